/*
 * Field keys for ghost boss list replies; implicit numbering puts Page at 0 and pointNum at 12.
 */
namespace CardGame.Enums
{
    public enum GhostBossReplyEnum
    {
        Page,
        Count,//分页
        BossId,//对应boss表的唯一Id
        RoleId,//boss对应玩家ID
        ExcelId,
        Level,
        CreateTime,
        HP,
        AttackCount,
        Id,
        KillRole,
        Shared,
        pointNum
    }
}
