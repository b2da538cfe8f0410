namespace CardGame.Enums
{
    /// <summary>
    /// 热更新
    /// </summary>
    public enum EHotTable
    {
        /// <summary>
        /// 0 means no table. Real tables start at 1 and count up by position, so ETable_PropShop is
        /// 5.
        /// </summary>
        ETable_NULL = 0,
        /// <summary>
        /// 连续签到7天奖励
        /// </summary>
        ETable_Rw7DayTable = 1,
        /// <summary>
        ///30天签到
        /// </summary>
        ETable_Rw30DayTable,
        /// <summary>
        /// 自选礼包
        /// </summary>
        ETable_AwardTable,
        /// <summary>
        /// 武将
        /// </summary>
        ETable_GamblingRole,
        /// <summary>
        /// 热更新表-道具商店
        /// </summary>
        ETable_PropShop,
    }
}
