using UnityEngine;

/// <summary>
/// One row of the elite-stage list.
/// </summary>
public class CUIEliteTaskItem : MonoBehaviour
{
    public class CEliteTaskBaseInfo
    {
        public delegate void EventHandleOpenDetailUI(CEliteTaskBaseInfo info);

        public int CurrentTaskID;
        public int PreviousTaskID;
        public int StarNum;       // 章节星级
        public int LeaveTimes;    // 剩余次数
        public bool bState;       // 是否开启
        public EventHandleOpenDetailUI OpenDetailUI;
    }

    public CEliteTaskBaseInfo m_EliteTaskBaseInfo;

    public void Init(CEliteTaskBaseInfo info)
    {
        m_EliteTaskBaseInfo = info;
    }

    /// <summary>
    /// A click on an open row opens its detail.
    /// </summary>
    public void OnClick()
    {
        if (m_EliteTaskBaseInfo.bState)
        {
            m_EliteTaskBaseInfo.OpenDetailUI(m_EliteTaskBaseInfo);
        }
    }
}
