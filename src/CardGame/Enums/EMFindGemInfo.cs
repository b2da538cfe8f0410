namespace CardGame.Enums
{
    /// <summary>
    /// Tishi is 11; adding a key mid-list renumbers every later key.
    /// </summary>
    public enum EMFindGemInfo : byte
    {
        ErrorCode = 0,
        UserName,//用户名
        DoFlag,//消耗类型
        FindGemNum,//寻宝消耗奖励
        NowPos,//当前位置
        GoStep,//走的步数
        PriceGold,//消耗的元宝
        GoPos,//走到的位置
        RewID,//发送物品的ID
        StrReward,//发送物品的数量和类型
        CardWeiyiID,//武将唯一数据
        Tishi
    }
}
