/*
 * Three odds tiers ordered from high to low, with HighOdds at zero.
 */
namespace CardGame.Enums
{
    public enum SlotType
    {
        HighOdds,
        NormalOdds,
        LowOdds,
    }
}
