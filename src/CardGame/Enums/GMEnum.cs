namespace CardGame.Enums
{
    /// <summary>
    /// No access modifier, so this enum is internal to the assembly. Commands are numbered by
    /// position, from Card at 0 to LadderPoint at 23.
    /// </summary>
    enum GMEnum
    {
        Card = 0,           //赠送武将
        Pos,                //赠送坐骑
        Skill,              //赠送战法
        Fight,              //增加武将经验
        Money,              //增加钱币
        TaskDayTime,        //任务副本刷新
        LikeProp,           //赠送神器碎片
        Task,               //增加探寻令
        REC,                //增加兵符
        Exp,                //增加玩家经验
        SchoolPt,           //增加武将培养点
        FriendPt,           //增加友情点
        Role,               //增加qq武将
        Mail,               //增加邮箱
        School,             //增加武将培养次数
        Soul,               //增加将魂
        CQY,                //增加传奇雁
        GPt,                //增加将星点
        GPai,               //将星牌
        Gold,               //赠送钻石
        WXD,                //<弑魔破界物>（prop） <弑魔破界卡>          战魔(魔王系列)    armorequip
        Table,              //更新热更表(小于)
        BroadCast,           //跑马灯广播测试
        /// <summary>
        /// Add new commands after this one so earlier command numbers stay the same.
        /// </summary>
        LadderPoint          //天梯积分 
    }
}
