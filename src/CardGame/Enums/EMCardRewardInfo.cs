/*
 * Byte field keys for card reward replies, with Operate following CardWeiyiID as 5.
 */
namespace CardGame.Enums
{
    public enum EMCardRewardInfo : byte
    {
        ErrorCode = 0,
        UserName, //用户名
        MeltCardId, //分解的武将ID
        StrReward, //奖励内容
        CardWeiyiID, //武将唯一数据
        Operate
    }
}
