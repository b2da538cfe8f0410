using System.Collections.Generic;

/// <summary>
/// Chapters and levels in table row order, as the task loaders hand them on.
/// </summary>
public class WlvrManager
{
    private static WlvrManager m_Instance = new WlvrManager();

    private List<TaskChapter> m_ListChapter = new List<TaskChapter>();
    private List<TaskLevelMonsterInfo> m_ListLevel = new List<TaskLevelMonsterInfo>();

    public static WlvrManager GetInstance()
    {
        return m_Instance;
    }

    public List<TaskChapter> MChapterList
    {
        get { return m_ListChapter; }
    }

    public List<TaskLevelMonsterInfo> MLevelList
    {
        get { return m_ListLevel; }
    }

    public void AddWlvrChapter(TaskChapter info)
    {
        m_ListChapter.Add(info);
    }

    public void AddWlvrLevel(TaskLevelMonsterInfo info)
    {
        m_ListLevel.Add(info);
    }
}
