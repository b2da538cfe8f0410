/*
 * Shows the elite task list, with one item per chapter, built from the player's progress IDs.
 * Start creates hidden items from a prefab, one for each chapter reached in normal mode. OnEnable
 * registers for the elite refresh event and, after a short delay, RefreshItemList fills in the
 * items and shows them. RefreshItem builds each item's info (task IDs, star total, remaining
 * tries, open state) and names the items so that name order puts the highest chapter first.
 * Clicking an item, or passing a task ID in through SetParam, opens the detail panel.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using CardGame.Enums;

public class UITaskAmla : UIChildPopup
{
    public GameObject m_ObjectElitTask;
    public GameObject m_objectDetailUI;

    public UIGrid m_GridItem;
    public UILabel m_LabelRemainChallengeCount;

    /// <summary>
    /// 开放的最大的章节
    /// </summary>
    private int m_iOpenCharpterCount;
    /// <summary>
    /// Task ID to open on refresh, set by SetParam; 0 opens nothing.
    /// </summary>
    private int nFromTrigger;

    /// <summary>
    /// Filled once in Start, so RefreshItem shows at most this many chapters.
    /// </summary>
    List<CUIEliteTaskItem> m_ListElitTask = new List<CUIEliteTaskItem>();

    private void Start()
    {
        // Chapter index from normal progress (difficulty 1); 1 when there is no progress.
        m_iOpenCharpterCount = TaskManager.GetInst().GetCurTaskCharpterIdx(1);

        for (int i = 0; i < m_iOpenCharpterCount; i++)
        {
            GameObject senceTmp = NGUITools.AddChild(m_ObjectElitTask, (GameObject)Resources.Load("Item/EliteTaskItem"));
            CUIEliteTaskItem elitTaskTmpInfo = senceTmp.GetComponent<CUIEliteTaskItem>();
            // Objects whose prefab lacks CUIEliteTaskItem stay active and are not tracked.
            if (elitTaskTmpInfo != null)
            {
                m_ListElitTask.Add(elitTaskTmpInfo);
                senceTmp.SetActive(false);
            }
        }

        m_GridItem.arrangement = UIGrid.Arrangement.Vertical;
        UIDraggablePanel uiDraggableScrollView = m_ObjectElitTask.GetComponent<UIDraggablePanel>();
        if (null != uiDraggableScrollView)
        {
            uiDraggableScrollView.m_bIsResetPositionNow = true;
        }
        m_GridItem.repositionNow = true;
    }

    /// <summary>
    /// param must be an object[] whose first element is a boxed int. Any other shape throws on the
    /// casts.
    /// </summary>
    public override void SetParam(object param)
    {
        nFromTrigger = 0;
        if(param != null)
        {
            object[] paramArray = (object[])param;
            if(paramArray.Length > 0)
            {
                if((int)paramArray[0] != 0)
                {
                    nFromTrigger = (int)paramArray[0];
                }
            }
        }
    }

    private void OnEnable()
    {
        m_objectDetailUI.SetActive(false);
        base.OnEnable();
        MsgEventCenter.GetIns().RegisterEvent(MsgEvent.UIMsg_EliteTaskRefresh, new EventMsg.OnEvent(RefreshItem));
        UpdateChallengeCount();
        // The list is filled 0.2 seconds after enabling. OnDisable cancels this if the panel
        // closes first.
        Invoke("RefreshItemList", 0.2f);
    }

    /// <summary>
    /// 更新剩余挑战次数
    /// </summary>
    public void UpdateChallengeCount()
    {
        string remainCount = CharacterManager.GetInst().GetCharacterInfo().GetEliteChallengeCount.ToString();
        m_LabelRemainChallengeCount.text = UIHelper.GetNewString(ErrCodeEnum.EliteTaskPassNum, new string[] { remainCount });
    }

    private void RefreshItemList()
    {
        RefreshItem(null);

        // 如果次级界面中有记录着点击状态的Item，强制调用一次结果
        if(FightManager.GetInst().CurCEliteTaskBaseInfo != null)
        {
            OnClickOpenDetail(FightManager.GetInst().CurCEliteTaskBaseInfo);
        }
    }

    void RefreshItem(MsgEventParam param)
    {
        CharacterManager.CharacterInfo infoTmp = CharacterManager.GetInst().GetCharacterInfo();

        if (infoTmp != null)
        {
            // Level and team digits of elite progress, 105 for 2030105. Every chapter's item uses
            // these same digits.
            int curLevelIdIndex =  infoTmp.TaskProgressInfo[1] % TaskManager.TASKCHAPT_DIGIT;
            int nCharpter = GetShowNum();

            //摆阵根据对应的难度选中的Item子物体副本数元素ID也会变化
            int seq = 0;
            // Walks chapters from highest to lowest, with seq counting 1, 2 and so on in that
            // order. Chapters beyond the items created in Start are skipped.
            for (int i = nCharpter-1; i > -1; i--)
            {
                if(i < m_ListElitTask.Count)
                {
                    seq++;
                    CUIEliteTaskItem item = m_ListElitTask[i];
                    if (item != null)
                    {
                        CUIEliteTaskItem.CEliteTaskBaseInfo eliteTaskBaseInfo = new CUIEliteTaskItem.CEliteTaskBaseInfo();
                        // Elite ID for chapter i + 1 at difficulty 2. With i = 2 and digits 105,
                        // this gives 2030105, and PreviousTaskID is 2020105.
                        eliteTaskBaseInfo.CurrentTaskID = 2000000 + (i + 1) * TaskManager.TASKCHAPT_DIGIT + curLevelIdIndex;
                        eliteTaskBaseInfo.PreviousTaskID = 2000000 + i * TaskManager.TASKCHAPT_DIGIT + curLevelIdIndex;
                        eliteTaskBaseInfo.StarNum = TaskManager.GetInst().GetCharpterStartAmont(eliteTaskBaseInfo.CurrentTaskID);
                        TaskLevelMonsterInfo taskLevelMonsterInfo = TaskManager.GetInst().GetMonsterInfo(eliteTaskBaseInfo.CurrentTaskID);
                        // Remaining tries, never below 0.
                        eliteTaskBaseInfo.LeaveTimes= Mathf.Max(0, taskLevelMonsterInfo.nClearNum - taskLevelMonsterInfo.nCurClearCount);
                        eliteTaskBaseInfo.bState = IsOpen(eliteTaskBaseInfo.CurrentTaskID);
                        eliteTaskBaseInfo.OpenDetailUI =
                            new CUIEliteTaskItem.CEliteTaskBaseInfo.EventHandleOpenDetailUI(OnClickOpenDetail);

                        item.Init(eliteTaskBaseInfo);
                        // Pads seq to three digits (7 becomes 007) so that alphabetical name order
                        // follows seq.
                        if (seq.ToString().Length == 1)
                        {
                            item.name = "TaskAmla_00" + seq + "(Clone)";
                        }
                        else if (seq.ToString().Length == 2)
                        {
                            item.name = "TaskAmla_0" + seq + "(Clone)";
                        }
                        else if (seq.ToString().Length == 3)
                        {
                            item.name = "TaskAmla_" + seq + "(Clone)";
                        }

                        item.gameObject.SetActive(true);

                        // 如果检测到有OpenItem需求，就打开它
                        if(nFromTrigger == eliteTaskBaseInfo.CurrentTaskID)
                        {
                            // Opens the item whose task ID was passed in through SetParam.
                            item.OnClick();
                        }
                    }
                }

            }

            // sorted makes the grid order its children by name, so the highest chapter comes
            // first.
            m_GridItem.sorted = true;
            m_GridItem.repositionNow = true;
        }

        UpdateChallengeCount();
    }

    private int GetShowNum()
    {
        // Number of chapters to list: the elite progress chapter, plus one when normal progress
        // has reached the next chapter. For 2030105 the check ID is 1040105, so progress below it
        // gives 3 and progress at or above it gives 4.
        int taskID = CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[1];
        int nChapter = taskID / TaskManager.TASKCHAPT_DIGIT;
        int nCharpter = nChapter % 100;
        int nTaskID = TaskManager.TASK_DIGIT + (nCharpter + 1) * TaskManager.TASKCHAPT_DIGIT + taskID % TaskManager.TASKCHAPT_DIGIT;

        if (CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[0] < nTaskID)//前一轮未打完
        {
            return (nChapter % 100);
        }
        else
        {
            return (nChapter % 100) + 1;
        }
    }

    //检查精英副本是否激活 没有激活返回false,则不回应服务器
    private bool IsOpen(int iDTask)
    {
        // Same check as TaskManager.IsJingYingOpen, used for each item's open state.
        int charpter = iDTask / TaskManager.TASKCHAPT_DIGIT;//章节
        int index = charpter % 100;
        int iDCheck = TaskManager.TASK_DIGIT + (index + 1) * TaskManager.TASKCHAPT_DIGIT + iDTask % TaskManager.TASKCHAPT_DIGIT;
        if (CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[0] < iDCheck   //不满足前面一轮全部通关
            || iDTask == CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[1] + TaskManager.TASKCHAPT_DIGIT)//跳章节
        {
            return false;
        }
        return true;
    }

    private void OnDisable()
    {
        // Hides all items so the next enable starts with them hidden until the refresh shows them.
        for (int i = 0; i < m_ListElitTask.Count; i++)
        {
            m_ListElitTask[i].gameObject.SetActive(false);
        }
        CancelInvoke("RefreshItemList");
        MsgEventCenter.GetIns().UnRegisterEvent(MsgEvent.UIMsg_EliteTaskRefresh, new EventMsg.OnEvent(RefreshItem));
    }

    /// <summary>
    /// 点击副本Item后的响应函数
    /// </summary>
    /// <param name="cEliteTaskBaseInfo"></param>
    private void OnClickOpenDetail(CUIEliteTaskItem.CEliteTaskBaseInfo cEliteTaskBaseInfo)
    {
        // Shows the detail panel and passes the item's info to its CUIEliteTask component, if
        // there is one.
        if (m_objectDetailUI != null)
        {
            m_objectDetailUI.SetActive(true);
            CUIEliteTask cTaskElitTask = m_objectDetailUI.GetComponent<CUIEliteTask>();
            if (cTaskElitTask != null)
            {
                cTaskElitTask.Init(cEliteTaskBaseInfo, true);
            }
        }
    }
}
