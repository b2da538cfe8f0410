/*
 * Byte field keys for registration results, implicitly numbered zero through four.
 */
namespace CardGame.Enums
{
    public enum UserRegResult : byte
    {
        AvailableID,
        UserID,
        UserName,
        Password,
        DeviceID
    }
}
