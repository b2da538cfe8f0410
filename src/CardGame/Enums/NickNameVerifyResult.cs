/*
 * The single byte result key for nickname verification, with AvailableID at zero.
 */
namespace CardGame.Enums
{
    public enum NickNameVerifyResult : byte
    {
        AvailableID = 0,
    }
}
