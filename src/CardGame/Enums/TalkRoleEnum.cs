namespace CardGame.Enums
{
    /// <summary>
    /// Leve is 4; indices follow declaration order.
    /// </summary>
    public enum TalkRoleEnum
    {
        RoleID, //角色ID
        Username, //角色名
        RoleHeadID, //玩家头像
        Fight, //战力
        Leve //等级
    }
}
