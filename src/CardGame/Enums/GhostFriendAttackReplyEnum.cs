/*
 * Field keys for friend assist replies, numbered from BossId at zero to AttackCount at six.
 */
namespace CardGame.Enums
{
    /// <summary>
    /// 好友助战回复
    /// </summary>
    public enum GhostFriendAttackReplyEnum
    {
        BossId,
        RoleId,
        Name,
        Level,
        LeadCard,
        HP,
        AttackCount
    }
}
