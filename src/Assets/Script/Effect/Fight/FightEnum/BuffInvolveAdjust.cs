namespace Assets.Script.Effect.Fight.FightEnum
{
    // 服务器要求拆分模块，所以添加了Buff，

    /// <summary>
    /// BUFF的展示效果ID
    /// </summary>
    #region ==战斗表现buff枚举说明==
    /*  修改战斗表现buff的流程
	 * 
	 * 1、此文件BuffInvolveAdjust枚举，当你修改战斗表现的buff时，你必须给每个buff枚值；
	 * 2、在UpBuffEffect文件中，实现对应的buff的特效表现，如果无特定表现，可以加入 case BuffInvolveAdjust.V_ADJUST_NONE://无特效
	 * 3、在scene_fight_list.txt中，UnioneffectId行数据中，写入你添加buff的扩展功能数值，如无表现的buff写0，有表现的buff写枚举顺序的数值；
	 * 4、打开同级目录下的FightEffectInit.cs，将之前UnioneffectId中的行数据放置到FightEffect_Init方法中此行结尾；')'小括号左侧不要出现空行；
	 * 5、服务器插入的buff，会把buff综合buff加入中， 等待结合FightEffectInit.cs的shuju代码来区分buffEfefct集合，是走战斗loading界面；
	 */
    #endregion

    public enum BuffInvolveAdjust
    {
        /// <summary>
        /// Values run without gaps from 0x00 to 0x3B (59). Where a comment gives a decimal it is
        /// the same value, e.g. 0x0B is 11 and 0x2A is 42.
        /// </summary>
        V_ADJUST_NONE = 0x00,   // 无（0）
        /// <summary>
        /// Table rows store these numbers directly, with 0 for a buff that has no display, so
        /// renumbering any member changes how existing rows read.
        /// </summary>
        V_ONLYSHOW = 0x01,   //  非（1）
        V_ATTACK_CANCEL = 0x02,   // 止戈
        V_PERCENT_BLEED = 0x03,   // 虚弱
        V_ADDHP_MAXPER = 0x04,   // 恢复
        V_ADDHP_NUM = 0x05,   // 回血
        V_ADDSP = 0x06,   // 增怒
        V_CHARGE = 0x07,   // 冲锋
        V_FAINT = 0x08,   // 眩晕
        V_ARMOR = 0x09,   // 格挡
        V_FANJI = 0x0A,// 反击
        V_MAXH_SHIELD = 0x0B,   // 盾壁（11）
        V_BRING_ADDBUF = 0x0C,   // 绑定
        V_MUSTAODGE = 0x0D,   // 必中
        V_DAMAGE_SHIELD = 0x0E, // 受伤害护盾（14）
        V_SKILL_CANCEL = 0x0F, // 封秘       
        V_REBOUND = 0x10,   // 反弹
        V_FREEZE = 0x11,   // 冻结
        V_NIEPAN = 0x12,   // 涅盘
        V_DAMAGEBACK = 0x13,   // 伤害返还
        V_ROLLDAMAGE = 0x14,   // 暴击滚伤
        V_NUM_ADDBUF = 0x15,   // 给新加的buff赋予数值(21)
        V_BEATSTORMDEC = 0x16,   // 被连击减少伤害比例
        V_ATTACKAGAIN = 0x17,   // 必定再次攻击
        V_ATTACKAGAIN_ONCE = 0x18, // 额外再次攻击
        V_ATTACKAGAIN_SKILL = 0x19, // 技能后再次攻击 (25)       
        V_ACT_AGAIN = 0x1A,   // 再次行动
        V_INSERTACT = 0x1B,   // 额外行动
        V_INSERTNORMAL = 0x1C, // 指定普通攻击
        V_INSERTBEAT = 0x1D,   // 指定连击
        V_INSERTAIMNORMAL = 0x1E, // 指定目标普通攻击
        V_INSERTAIMBEAT = 0x1F, // 指定目标连击
        V_DAMADD_HP11 = 0x20, // 怒气平衡     (32)
        V_DAMADD_HP13 = 0x21, // 勇往直前, 杀气透支
        V_UPARMOR = 0x22, // 急先锋
        V_NEXTBEATSTORM = 0x23, // 趁胜追击
        V_HPHOLD = 0x24, // 以威制胜, 番薯
        V_REDUCTION_UPS = 0x25, // 虚柔
        V_FIRING = 0x26, // 灼目
        V_SKILLDEF = 0x27, // 以武为礼(39)
        V_ATTACKVERTIGO = 0x28, // 攻击眩晕
        V_ATTACK_CANCEL_SEC = 0x29, // 持续封秘(41)
        V_ATTACK_CANCEL_SECATT = 0x2A, // 持续止戈(42)
        V_SKILL_CANCEL_SEC = 0x2B, // 持续止戈(43)
        V_FAINT_SEC = 0x2C, // 持续眩晕(44)
        V_SPTOATT = 0x2D, // 转化gonggong
        V_SPPERUP = 0x2E, // 增加buff后自身怒气累计百分比增加 shizhu
        V_COMMONHITVAMPIRIC = 0x2F, // 普通攻击伤能采个吸血引导bufffillBloods
        V_DAMPERCENT_BLEED = 0x30, //随机克制属性削弱fillBloods
        V_DAMADD_ADD = 0x31, //受到每次攻击伤害增加千分比后伤害增加(49)
        V_ADDDAM1_ANGER1 = 0x32, //当怒气值超过多少时,则伤害增加多少
        V_BUF_SPEEDEND = 0x33, //BUFF添加时就是最后一个行动
        V_ANGER_DAMDEC = 0x34, //阳气不足时,受到伤害降低
        V_ANGER_DAMADD = 0x35, //阳气充足时,受到伤害增加
        V_ADDSP_ENEMY = 0x36, //增加对手怒气值变化
        V_ADDSP_ME_ENEMY = 0x37, //增加自己和对手怒气值变化
        V_PKHP_HIGH_DAMADD = 0x38, //如果武将自己的生命值大于等于敌方当前生命值时，战斗开始时增加再次攻击
        V_ENEMYSP_LOW_DAMADD = 0x39, //如果武将自己的生命值小于等于敌方当前怒气值时，战斗开始时增加再次攻击 
        V_NORMAL_FANSHANG = 0x3A, //反伤加成:能够从反击、反弹中获得额外的伤害
        /// <summary>
        /// The last member has no trailing comma, so add one here before appending; the next buff
        /// takes 0x3C (60).
        /// </summary>
        V_FINALDAM_OR_LIFE = 0x3B	//最终伤害区分
    };


    /// <summary>
    /// Backed by byte. DO_NONE is 0 and the default, so an unset drop reads as nothing dropped.
    /// </summary>
    public enum DropType : byte
    {
        DO_NONE = 0,  // 无
        DO_SILVER = 1,  // 银两
        DO_CARD = 2,  // 卡牌
        DO_GOODS = 3,  // 道具
        DO_PIECE = 4,  // 碎片
        DO_Equip = 5,  // 装备
    };
}
