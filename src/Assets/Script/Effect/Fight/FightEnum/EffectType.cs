/*
 * Byte-sized codes name which fighter an effect step acts on and what it changes: plain display,
 * HP, rage, speed vector, zeroed speed position or silver-needle effect.
 */
namespace Assets.Script.Effect.Fight.FightEnum
{
    public enum EffectType : byte
    {
        /// <summary>
        /// Values come in attacker/target pairs: even values are the attacker side and the odd
        /// value after each is the matching target side, e.g. 0x02 attacker HP and 0x03 target HP.
        /// </summary>
        EffectType_AttackNone = 0x00,  //播放表现---攻击方
        EffectType_TargetNone = 0x01,  //播放表现---攻目标
        EffectType_AttackHp = 0x02,  //播放表现---攻击方血量变化
        EffectType_TargetHp = 0x03,  //播放表现---攻目标血量变化
        EffectType_AttackMp = 0x04,  //播放表现---攻击方怒气值变化
        EffectType_TargetMp = 0x05,  //播放表现---攻目标怒气值变化
        EffectType_AttackSpeed = 0x06,  //攻击方速度向量
        EffectType_TargetSpeed = 0x07,  //目标方速度向量
        EffectType_AttackSpeedPosToZero = 0x08,  //攻击方速度向量坐标置为0
        EffectType_TargetSpeedPosToZero = 0x09,  //目标方速度向量坐标置为0
        EffectType_AttackMpNeedle = 0x0A,  //普通攻击银针特效--攻击方血量变化
        EffectType_TargetMpNeedle = 0x0B,  //普通攻击银针特效--目标方血量变化
    };
}
