using UnityEngine;

/// <summary>
/// Detail panel of one elite stage.
/// </summary>
public class CUIEliteTask : MonoBehaviour
{
    public CUIEliteTaskItem.CEliteTaskBaseInfo m_EliteTaskBaseInfo;

    /// <summary>
    /// Shows the stage; bRecord keeps it as the one to reopen when the list comes back.
    /// </summary>
    public void Init(CUIEliteTaskItem.CEliteTaskBaseInfo info, bool bRecord)
    {
        m_EliteTaskBaseInfo = info;
        if (bRecord)
        {
            FightManager.GetInst().CurCEliteTaskBaseInfo = info;
        }
    }
}
