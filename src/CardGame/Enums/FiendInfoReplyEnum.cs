namespace CardGame.Enums
{
    /// <summary>
    /// 上线时，请求好友详细信息
    /// </summary>
    public enum FiendInfoReplyEnum
    {
        /// <summary>
        /// No member sets a value: RoleId is 0 and Speed is 7, so order is the index.
        /// </summary>
        RoleId,//角色ID
        Name,//名称
        FightPower,//战力
        Level,//等级
        CardId,
        HP,
        Attack,
        Speed
    }
}
