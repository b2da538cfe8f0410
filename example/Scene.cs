using UnityEngine;

/// <summary>
/// What the scenes would hold in Unity, built as Unity would build them.
/// </summary>
public static class Scene
{
    /// <summary>
    /// Starts CTableManage as a scene starts its scripts and runs one frame, so that the task
    /// tables load.
    /// </summary>
    public static void StartTables()
    {
        new GameObject("CTableManage").AddComponent<CTableManage>();
        PlayerLoop.RunFrame(0.02f);
    }

    /// <summary>
    /// The elite popup, inactive: its list object with the grid and the draggable panel, the detail
    /// panel and the count label, wired to the popup's fields.
    /// </summary>
    public static UITaskAmla BuildEliteTaskPopup()
    {
        GameObject popup = new GameObject("UITaskAmla");
        popup.SetActive(false);
        UITaskAmla taskAmla = popup.AddComponent<UITaskAmla>();

        GameObject list = new GameObject("EliteTaskList");
        list.transform.parent = popup.transform;
        taskAmla.m_ObjectElitTask = list;
        taskAmla.m_GridItem = list.AddComponent<UIGrid>();
        list.AddComponent<UIDraggablePanel>();

        taskAmla.m_objectDetailUI = new GameObject("EliteTaskDetail");
        taskAmla.m_objectDetailUI.transform.parent = popup.transform;
        taskAmla.m_objectDetailUI.AddComponent<CUIEliteTask>();

        GameObject label = new GameObject("RemainChallengeCount");
        label.transform.parent = popup.transform;
        taskAmla.m_LabelRemainChallengeCount = label.AddComponent<UILabel>();
        return taskAmla;
    }
}
