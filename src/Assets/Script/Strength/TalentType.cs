namespace Assets.Script.Strength
{
    /// <summary>
    /// Values follow declaration order from V_NONO at 0, so V_ARMOR is 19; inserting a talent
    /// mid-list renumbers every later one.
    /// </summary>
    public enum TalentType
    {
        V_NONO,
        V_PAY,
        V_CARDEXP,//武将经验增加
        V_MAX_HEALTH,//血量saga
        V_MAX_HEALTH_ABS,//血量
        V_ATTACT,//攻击saga
        V_ATTACT_ABS,//攻击
        V_CURRENT_SPEED,//速度saga
        V_CURRENT_SPEED_ABS,//速度
        V_CARD_COST,//武将费用
        V_SPEEDCHANGEATTACK,//天敌速度变攻击力
        V_ATTCKCHANGEHP,//攻击力变成血量
        V_HPCHANGESPEED,//血量变成速度
        V_AIM,//目标数
        V_ESCAPE,//看穿兵符
        V_BEATSTORM,//躲避
        V_TOUCHNESS,//韧性
        V_STORMDAM,// saga伤害
        V_STORMDAM_ABS,//伤害
        V_ARMOR //护甲
    }
}
