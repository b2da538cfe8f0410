/*
 * Field keys for ghost boss requests: user name, page, boss id and request type.
 */
namespace CardGame.Enums
{
    public enum GhostRequestEnum
    {
        UserName,
        Page,
        BossId,
        RequestType
    }
}
