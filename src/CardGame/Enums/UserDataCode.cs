/*
 * Byte codes for user account fields, explicitly numbered zero through four.
 */
namespace CardGame.Enums
{
    public enum UserDataCode : byte
    {
        UserName = 0,
        Password = 1,
        DeviceID = 2,
        UserID = 3,
        Email = 4,
    }
}
