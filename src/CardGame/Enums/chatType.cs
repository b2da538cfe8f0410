namespace CardGame.Enums
{
    /// <summary>
    /// 聊天类型
    /// </summary>
    public enum chatType
    {
        /// <summary>
        /// MailType_World is 0, so an unset chat type reads as world chat.
        /// </summary>
        MailType_World,//世界发言
        MailType_Private//私聊
    }
}
