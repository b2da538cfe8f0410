/*
 * Byte codes for nickname data fields, explicitly numbered zero through five.
 */
namespace CardGame.Enums
{
    public enum NickDataCode : byte
    {
        UserID = 0,
        UserName = 1,
        NickName = 2,
        CountryID = 3,
        PlayerIconID = 4,
        TableFlag = 5,
    }
}
