namespace CardGame.Enums
{
    /// <summary>
    /// Username is 0 and TargetID is 1, by position.
    /// </summary>
    public enum TalkRoleResultEnum
    {
        Username,//消息发信者名称

         TargetID//消息收信ID 客户端传入
    }
}
