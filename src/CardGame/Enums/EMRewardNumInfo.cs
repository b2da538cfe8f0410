namespace CardGame.Enums
{
    /// <summary>
    /// CardWeiyiID is 7; each key after ErrorCode takes its position.
    /// </summary>
    public enum EMRewardNumInfo : byte
    {
        ErrorCode = 0,
        UserName, //用户名
        ContinueDay, //连续奖励天数
        Reward, //奖励下标
        StrReward,//奖励内容
        FlagReward,//奖励标记
        RewFlag,//已经领取标志
        CardWeiyiID //武将唯一数据
    }
}
