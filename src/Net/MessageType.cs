/*
 * Message kinds for server attachment, login, registration and update checks, numbered from zero
 * upward, with MT_UnKnown last at fifteen.
 */
namespace Net
{
    public enum MessageType
    {
        MT_AttachServer,
        MT_AttachPlayer,
        MT_ModifyPlayer,
        MT_ServerInfo,
        MT_Login,
        MT_LoginReply,
        MT_Regieter,
        MT_RegisterReply,
        MT_NewServer,
        MT_AppointState,
        MT_UpdateServer,
        MT_CheckUpdate,
        MT_CheckUpdateReply,
        MT_ClickUpdate,
        MT_ClickUpdateReply,
        MT_UnKnown
    }
}
