namespace Assets.Script.Common
{
    /// <summary>
    /// 开战原因，没被战斗引用，故放到最后
    /// </summary>
    public enum BattleReason
    {
        /// <summary>
        /// Values are explicit and contiguous from 0 to 12. A new reason takes 13, so that no
        /// existing number changes meaning.
        /// </summary>
        Battle_ForNull = 0,
        Battle_ForTask = 1,
        Battle_ForAct = 2,
        Battle_ForGirl = 3,
        Battle_ForHero = 4,
        Battle_ForPVP = 5,
        Battle_ForLadder = 6,            // 天梯的就是任务
        Battle_ForNewIntro1 = 7,			//进入战场的引导第一场战斗
        Battle_ForNewIntro2 = 8,			//进入战场的引导第二场战斗
        Battle_ForMasTask = 9,//武断天下任务
        Battle_ForPLunder = 10,//掠取以及邀战（战斗引用，暗中占用枚举值，勿随便变动）
        Battle_ForBoss = 11,//boss入侵
        Battle_ForRecord = 12,//战报录像
    };

    /// <summary>
    /// 每日次数记录类型
    /// </summary>
    public enum EDayTimes
    {
        /// <summary>
        /// Error=0
        /// </summary>
        EDay_Error = 0,

        EDay_Chief = 1, //领主上阵(超级武将主动上阵)
        EDay_PVP = 2, //军研挑战
        EDay_FreeChallenge = 3, //免费加置点可以挑战的次数
        EDay_ShopAP = 4,  //商店补充体力购买次数（买VIP礼包也被统计了）
        EDay_ShopHP = 5,  //商店补充精力购买次数（买VIP礼包也被统计了）
        EDay_BuyChallenge = 6,  //商店PVP置点购买(已废弃)
        EDay_RefSpiritShop = 7, //军研强化商店刷新(买VIP礼包也被统计了）

        EDay_LadderBuyChallenge = 8,  //从商店购买天梯挑战的购买次数
        EDay_ladderfreechallengecount = 9,  //从免费加置点购买天梯挑战的购买次数

        EDay_XBquanshu = 10,  //从VIP购买寻宝圈数的次数
        EDay_GamblingSoulTm = 11,  //求才若渴
        EDay_GamblingGoldTm = 12,  //赏识
		EDay_MonthCardReward = 13,  //月卡领取
		EDay_DiaoChanGetAP  = 14,  //貂蝉赠美
        EDay_OnlineReward = 15,   //在线奖励
        EDay_AdMonthCardReward = 16,   //成长月卡

        EDay_SaveGirl = 100,    //解救美女

        /// <summary>
        /// HeroPartyBegin and HeroPartyEnd bound a span of 20 values (120 - 101 + 1). The values
        /// between them have no names here, so new counters belong outside that span.
        /// </summary>
        EDay_HeroPartyBegin = 101,  //热血鏖战开始
        EDay_HeroPartyEnd   = 120,  //热血鏖战结束
        EDay_LevelAwardDouble = 121,  //等级动态奖励         
        EDay_UpOrbDropDouble = 122,   //怪物掉宝物碎片活动
        EDay_FindGemDouble=123,       //寻宝翻倍活动


        #region 任务类刷新次数相关ID

        /// <summary>
        /// Refresh and execute IDs for the same task differ by 1, e.g. 2010100 and 2010101 for the
        /// Master task.
        /// </summary>
        EDay_TaskBuyNormal = 1010100,   //任务刷新
        EDay_TaskBuyMaster = 2010100,   //武断天下任务刷新
        EDay_TaskBuyActiveMoney = 3010100,// 农畜矿林任务刷新
        EDay_TaskBuyActiveExp = 3020100,//   土木石财任务刷新

        EDay_TaskDoMaster = 2010101,   //武断天下任务执行
        EDay_TaskDoActiveMoney = 3010101,// 农畜矿林任务执行
        EDay_TaskDoActiveExp = 3020101,//   土木石财任务执行

        #endregion 
    };



    //-------------------------------

}

namespace Assets.Script.Common
{
    /// <summary>
    /// 槽类型
    /// </summary>
    public enum FightSkill
    {
        /// <summary>
        /// 技能圈数
        /// </summary>
        SKILL_EFF_NUM = 6,

        /// <summary>
        /// These members hold counts read as int, e.g. (int)FightSkill.ZHEN_TWO_NUM is 4.
        /// </summary>
        ZHEN_ONE_NUM = 2,	//阵型1号位数量
        ZHEN_TWO_NUM = 4,	//阵型2号位数量
    }
}
