/// <summary>
/// Shows the loading image only indirectly, by sending UIMsg_Loading through MsgEventCenter to
/// whatever handlers registered for it.
/// </summary>
public class UIManager
{
    private static UIManager m_Instance = new UIManager();

    public static UIManager GetIns()
    {
        return m_Instance;
    }

    /// <summary>
    /// 立即显示加载图
    /// </summary>
    public void ShowLoadingImmidity()
    {
        MsgEventCenter.GetIns().SendEvent(MsgEvent.UIMsg_Loading, null);
    }
}
