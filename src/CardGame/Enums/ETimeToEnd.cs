namespace CardGame.Enums
{
    /// <summary>
    /// 体力值或ap值恢复倒计时
    /// </summary>
    public enum ETimeToEnd : byte
    {
        ETE_AP = 1,//体力值
        ETE_HP = 2,//HP
        ETE_WD = 4,//体力值增加 ap
        ETE_TT = 8,//HP增加
        /// <summary>
        /// Each member is a single bit, so ETE_ALL is 1 | 2 | 4 | 8 = 15.
        /// </summary>
        ETE_ALL = 15
    }
}
