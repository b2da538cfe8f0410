using UnityEngine;

/// <summary>
/// Loads the tables when the host starts it. Each loader sets its flag when its table is in, then
/// reports here.
/// </summary>
public class CTableManage : MonoBehaviour
{
    private static CTableManage m_Instance;

    public bool loadTaskEnterLv = false;
    public bool loadTaskChapter = false;
    public bool loadTaskLevel = false;

    public static CTableManage GetTableMng()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        TaskManager.GetInst().LoadTaskEnterLv("Table/TaskEnterLv");
        TaskManager.GetInst().LoadTaskChapterInfo("Table/TaskChapter");
        TaskManager.GetInst().LoadTaskLevelInfo("Table/TaskLevel");
    }

    /// <summary>
    /// 进入等级表和章节表都加载完毕
    /// </summary>
    public void afterLoadOtherTable()
    {
        if (loadTaskEnterLv && loadTaskChapter)
        {
            MsgEventCenter.GetIns().SendEvent(MsgEvent.UIMsg_LoadOtherTableFinish, null);
        }
    }

    /// <summary>
    /// 小关卡表加载完毕
    /// </summary>
    public void AfterLoadBigTable()
    {
        if (loadTaskLevel)
        {
            MsgEventCenter.GetIns().SendEvent(MsgEvent.UIMsg_LoadBigTableFinish, null);
        }
    }
}
