/*
 * The single field key for a ghost boss deletion reply; BossId is zero.
 */
namespace CardGame.Enums
{
    public enum GhostDelBossReplyEnum
    {
        BossId
    }
}
