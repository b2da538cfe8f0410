public class FightManager
{
    private static FightManager m_Instance = new FightManager();

    /// <summary>
    /// The elite stage whose detail was last opened.
    /// </summary>
    public CUIEliteTaskItem.CEliteTaskBaseInfo CurCEliteTaskBaseInfo;

    public static FightManager GetInst()
    {
        return m_Instance;
    }
}
