namespace CardGame.Enums
{
    /// <summary>
    /// 获取天梯列表前100名的用户
    /// </summary>
    public enum LadderListRequestEnum : byte
    {
        /// <summary>
        /// Positional byte keys: FightMark is 7 and LadderPoint is 13.
        /// </summary>
        ErrorCode = 0,
        RoleID,
        UserName, 
        Level,
        Leader,
        FightPower, 
        SlotType,
        FightMark,// 挑战种类 0 第数字机会挑战 ，1第2次机会挑战
        Rank,//排名
        RankPoint,//排名积分
        WinPoint,
        EnemyMark,//敌方标记
        Troop,
        LadderPoint //各类神器数量
    }
}
