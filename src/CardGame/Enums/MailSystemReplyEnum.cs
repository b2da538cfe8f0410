namespace CardGame.Enums
{
    /// <summary>
    /// 邮件系统回码 枚举表中内容
    /// </summary>
    public enum MailSystemReplyEnum : byte
    {
        /// <summary>
        /// Slot 2 is Page here but OpType in MailSystemSendEnum. Id through CardWeiyiID are 4 to 13
        /// in both enums.
        /// </summary>
        ErrorCode = 0,
        MailType, //邮件类型
        Page, //分页页码
        Count, //返回记录条数
        Id, //邮件唯一ID
        Name, //发件人名称
        Content, //邮件内容
        IsOpen, //是否已阅读
        Attment, //是否有附件
        Image,  //用于表示内容字符串
        FromId, //来自角色ID
        Level, //等级
        CreateTime, //创建邮件时间
        CardWeiyiID, //武将唯一数据ID
        YouXiao, //有效天数
        Days //发送邮件时间
    }
}
