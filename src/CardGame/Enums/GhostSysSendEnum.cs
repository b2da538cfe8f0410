/*
 * Two field keys for ghost system pushes: BossPoint at zero and Rank at one.
 */
namespace CardGame.Enums
{
    public enum GhostSysSendEnum
    {
        BossPoint,
        Rank
    }
}
