namespace CardGame.Enums
{
    /// <summary>
    /// Byte keys numbered by position from ErrorCode at 0; TreAtt is 5.
    /// </summary>
    public enum EMTreasureAppInfo : byte
    {
        ErrorCode = 0,
        UserName, //用户名
        TreasureID,//宝物ID
        TreAttNum,//宝物精炼属性索引
        ActionFlag,//操作类型0宝物精炼初级属性1宝物精炼高级属性，2宝物精炼属性锁定
        TreAtt        //宝物属性
    }
}
