/*
 * Routes events by their MsgEvent key to multicast handlers, so CTableManage and UIManager can
 * signal without knowing who listens.
 */
using System.Collections.Generic;

/// <summary>
/// Calls the handlers registered for an event when it is sent.
/// </summary>
public class MsgEventCenter
{
    private static MsgEventCenter m_Instance = new MsgEventCenter();

    private Dictionary<MsgEvent, EventMsg.OnEvent> m_DictEvent = new Dictionary<MsgEvent, EventMsg.OnEvent>();

    public static MsgEventCenter GetIns()
    {
        return m_Instance;
    }

    public void RegisterEvent(MsgEvent eEvent, EventMsg.OnEvent onEvent)
    {
        EventMsg.OnEvent handler;
        m_DictEvent.TryGetValue(eEvent, out handler);
        // A missing key yields null, and null plus a delegate is that delegate; registering one
        // handler twice makes it run twice per send.
        m_DictEvent[eEvent] = handler + onEvent;
    }

    public void UnRegisterEvent(MsgEvent eEvent, EventMsg.OnEvent onEvent)
    {
        EventMsg.OnEvent handler;
        if (m_DictEvent.TryGetValue(eEvent, out handler))
        {
            // Removing the last handler leaves null under the key, which SendEvent's null check
            // covers.
            m_DictEvent[eEvent] = handler - onEvent;
        }
    }

    public void SendEvent(MsgEvent eEvent, MsgEventParam param)
    {
        EventMsg.OnEvent handler;
        if (m_DictEvent.TryGetValue(eEvent, out handler) && handler != null)
        {
            handler(param);
        }
    }
}

public class EventMsg
{
    public delegate void OnEvent(MsgEventParam param);
}

/// <summary>
/// The argument that an event is sent with.
/// </summary>
public class MsgEventParam
{
}
