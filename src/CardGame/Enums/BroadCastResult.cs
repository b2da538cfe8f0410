/*
 * Byte keys for broadcast reply fields, from ErrorCode at zero through EndTime at twelve.
 */
namespace CardGame.Enums
{
    public enum BroadCastResult : byte
    {
        ErrorCode = 0,
        ID,
        PlatformID,
        UIPos,
        Type,
        Title,
        Intro,
        Time,
        Content,
        Button,
        StartTime,
        Gap,
        EndTime,
    }
}
