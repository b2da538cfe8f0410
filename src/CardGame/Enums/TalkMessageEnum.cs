namespace CardGame.Enums
{
    /// <summary>
    /// Keys run from Username at 0 to TargetName at 4, by position.
    /// </summary>
    public enum TalkMessageEnum
    {
        Username, //消息发信者名称
        messageType,//消息类型
        sContent,//消息内容
        TargetID,//消息收信ID
        TargetName//被发信息者名称


    }
}
