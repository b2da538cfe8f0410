namespace CardGame.Enums
{
    /// <summary>
    /// 服务器返回邮件内容 自定义枚举类型
    /// </summary>
    public enum MailSystemSendEnum : byte
    { 
        /// <summary>
        /// Slot 2 is OpType here and Page in the reply enum. Keys 4 to 13 carry the same names in
        /// both enums.
        /// </summary>
        ErrorCode = 0,
        MailType,//邮件类型
        OpType,
        Count,//邮件数量
        Id,//邮件唯一ID
        Name, //发件人名称
        Content, //邮件内容
        IsOpen, //是否已阅读
        Attment, //是否有附件
        Image, //用于表示收到用户邮件的OpType 1是收 2是删 3是看邮件 4是名字不存在 5是 背包已满请先清理
        FromId, //来自角色ID
        Level, //等级
        CreateTime, //创建邮件时间
        CardWeiyiID //武将唯一数据ID
    }
}
