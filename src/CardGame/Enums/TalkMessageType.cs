/*
 * Chat message kinds; PrivateMessage is zero and so is the default value.
 */
namespace CardGame.Enums
{
    public enum TalkMessageType
    {
        PrivateMessage,//私聊信息类型
        WordMessage //世界聊天信息类型 
    }
}
