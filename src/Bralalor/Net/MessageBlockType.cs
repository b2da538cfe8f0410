/*
 * Kinds of message block, numbered one to five, so zero matches no member.
 */
namespace Bralalor.Net
{
    /// <summary>
    /// 此枚举是TLS支持的上层协议
    /// </summary>
    public enum MessageBlockType
    {
        Handshake = 0x01,
        AppData = 0x02,
        Alert = 0x03,
        CloseNotify = 0x04,
        HeartBeat = 0x05
    }
}
