/*
 * Field keys for PVP requests, from UserName at zero to BattleCards at four.
 */
namespace CardGame.Enums
{
    public enum PVPRequestEnum
    {
        UserName,
        RequestType,
        IntValue,
        IntCount,
        BattleCards,
    }
}
