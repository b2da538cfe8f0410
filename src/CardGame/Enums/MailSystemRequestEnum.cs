namespace CardGame.Enums
{
    /// <summary>
    /// 用户请求获取邮件列表 自定义字段类型
    /// </summary>
    public enum MailSystemRequestEnum : byte
    {
        /// <summary>
        /// Count is 4; positional byte keys after ErrorCode at 0.
        /// </summary>
        ErrorCode = 0,
        UserName,
        MailType, //请求邮件类型 用户 系统
        Page, //请求页码
        Count //邮件总封数
    }
}
