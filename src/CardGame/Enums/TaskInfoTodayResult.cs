/*
 * Byte field keys for today's task replies, from ErrorCode at zero to StrReward at four.
 */
namespace CardGame.Enums
{
    public enum TaskInfoTodayResult : byte
    {
        ErrorCode = 0,
        UserName,
        DoFlag,
        TaskBoxId,
        StrReward
    }
}
