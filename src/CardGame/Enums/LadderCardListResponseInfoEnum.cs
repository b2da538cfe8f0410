namespace CardGame.Enums
{
    /// <summary>
    /// Byte keys numbered by position. Partner is 19, so new keys go after it to leave all the
    /// others unchanged.
    /// </summary>
    public enum LadderCardListResponseInfoEnum : byte
    {
        ErrorCode = 0, //错误吗
        RoleId,//角色ID
        LeadCard, //主将ID
        Rank,//排名
        TroopCurrentLeadership,
        FightPower,//角色战力
        UserName, 
        RoleImageID, //角色头像
        RoleTroopHeadID, 
        Level,//角色等级
        Hp,
        Sp,   
        Name,
        Star,//主将星级
        MaxStarAndQuality,//主将最大星级和品质
        Vocation,//主将职业
        CountryCode,//主将所属国家
        CardFightPower,//主将战力
        ChiefSkill,//主将战法
        Partner,//除主将以外的武将

       
    }
}
