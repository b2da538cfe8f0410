/*
 * Keys for per-day role data records, numbered zero to two.
 */
namespace CardGame.Enums
{
    public enum RoleDataDayEnum
    {
        PropShopRecord,
        BuyAPNum,
        LadderShopRecord,
    }
}
