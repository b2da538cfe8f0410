namespace CardGame.Enums
{
    /// <summary>
    /// FightName is 11; each key's byte value is its position.
    /// </summary>
    public enum LadderRequestEnum : byte
    {
        ErrorCode = 0, //错误码
        UserName, //用户名
        ChallengeCount, //挑战剩余次数 
        Rank,//排名
        RankCountdown, //倒计时
        GoodsID, //货币类型
        GoodsType, //买次数双倍次数所消耗的货币类型
        GoodsCost, //买次数双倍次数所消耗的货币数量
        LadderRequestType, //字段类型 天梯请求的类型
        LadderMoraleEnum,
        FightRID,
        FightName
    }
}
