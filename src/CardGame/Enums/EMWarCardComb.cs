/*
 * Byte field keys for card piece combination replies, numbered zero to three.
 */
namespace CardGame.Enums
{
    public enum EMWarCardComb : byte
    {
        ErrorCode = 0,
        UserName,//用户名
        WarCardPiece, //所需武将碎片
        Flag//返回碎片或者武将索引
    }
}
