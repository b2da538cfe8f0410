/*
 * Byte field keys for mail operations, from ErrorCode at zero through Id at four.
 */
namespace CardGame.Enums
{
    public enum MailSystemOpEnum : byte
    {
        ErrorCode = 0,
        UserName,
        MailType,
        OpType,
        Id
    }
}
