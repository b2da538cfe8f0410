namespace CardGame.Enums
{
    /// <summary>
    /// 客户端发送好友邮件参数列表
    /// </summary>
    public enum MailSystemSendFriendEnum
    {
        /// <summary>
        /// The underlying type is int, not byte; values still run from 0 to Name at 4.
        /// </summary>
        ErrorCode = 0,
        UserName, //用户名
        Content, //邮件内容
        nRoleId,//好友邮件ID
        Name//好友邮件名称
    }
}
