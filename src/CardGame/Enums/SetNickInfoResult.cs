/*
 * Byte result keys for setting nickname info: AvailableID at zero and UserID at one.
 */
namespace CardGame.Enums
{
    public enum SetNickInfoResult : byte
    {
        AvailableID = 0,
        UserID = 1,
    }
}
