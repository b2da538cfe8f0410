namespace CardGame.Enums
{
    /// <summary>
    /// GoodsInfo is 8; keys are numbered by declaration order.
    /// </summary>
    public enum EMSearchGoodsInfo : byte
    {
        ErrorCode = 0,
        UserName, //用户名
        CardID,//搜索的武将类型
        FriendCardID,//所在装备栏的武将类型
        Flag, //搜索类型
        OpenNum,//搜索次数
        GoodsList,//搜索到的物品
        Num, //搜索到的数量
        GoodsInfo //要购买的物品信息ID:类型
    }
}
