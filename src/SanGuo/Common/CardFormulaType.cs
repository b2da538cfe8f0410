/*
 * Card formula kinds, with character through treasure as 0 to 4 and Unknown at 5.
 */
namespace SanGuo.Common
{
    public enum CardFormulaType
    {
        CFT_Character = 0,
        CFT_Weapon,
        CFT_Armor,
        CFT_Mount,
        CFT_Treasure,
        Unknown
    }
}
