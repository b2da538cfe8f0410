namespace CardGame.Enums
{
    /// <summary>
    /// CardWeiyiID is 10; new keys go after it so earlier numbers stay fixed.
    /// </summary>
    public enum EMShopSpiritInfo : byte
    {
        ErrorCode = 0,
        UserName,//用户名
        DoFlag,//购买的物品类型
        ShopGoodsId,//商品ID
        GoodsID,//购买的物品ID
        GoodType,//购买的物品类型
        GoodsNum, //购买的物品数量
        CoinType,//消耗的货币类型
        CoinNum,//消耗的货币数量
        StrReward,
        CardWeiyiID //武将唯一数据
    }
}
