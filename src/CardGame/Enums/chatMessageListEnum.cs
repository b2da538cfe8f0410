namespace CardGame.Enums
{
    /// <summary>
    /// Positional: record fields take 0 to 7, and the custom fields sContent and mChatType take 8
    /// and 9. Inserting a field above them renumbers both.
    /// </summary>
    public enum chatMessageListEnum
    {
        /// <summary>
        ///存入数据库的消息记录ID
        /// </summary>
        nId,
        /// <summary>
        /// 消息发信者ID
        /// </summary>
        roleId,
        /// <summary>
        /// 消息收信者ID
        /// </summary>
        targetId,
        /// <summary>
        /// 消息收信者的名称
        /// </summary>
        targetName,
        /// <summary>
        /// 消息发信者头像
        /// </summary>
        roleHeadID,
        /// <summary>
        /// 消息发信者名称
        /// </summary>
        sName,
        /// <summary>
        /// 玩家角色类型：GM 或者普通玩家(以后的运营商等)
        /// </summary>
        roleType,
        /// <summary>
        /// 发信者角色VIP等级
        /// </summary>
        roleVipLev,
         /*
         * 
         * 以下为自定义字段
         * 
         */
        /// <summary>
        /// 聊天内容
        /// </summary>
      sContent,
        /// <summary>
        /// 聊天类型
        /// </summary>
        mChatType//聊天类型 为私聊还是 世界发言
        
    }
}
