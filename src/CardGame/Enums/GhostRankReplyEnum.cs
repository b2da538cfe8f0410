namespace CardGame.Enums
{
    /// <summary>
    /// 鬼魂 排行榜 回复信息 
    /// </summary>
    public enum GhostRankReplyEnum
    {
        /// <summary>
        /// Page is 0 and Rank is 7; no member sets its own value.
        /// </summary>
        Page,
        Count,
        RoleId,
        Name,
        LeadCard,
        Level,
        BossPoint,
        Rank,
    }
}
