/*
 * Plays one client session from the console: it loads the task tables, fills the player as a login
 * reply would, opens the elite-stage popup and prints its shown rows, clicks the first open one,
 * then asks for that stage's battle three times. Each step reads what the one before left behind,
 * so the steps must run in this order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the scripts as Unity and the game server would: the tables, the login, the elite popup and
/// a battle request.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Console.WriteLine("== 1. Tables");
        // The tables load in CTableManage.Start, which needs a frame to run, so this comes before
        // any task lookup.
        Scene.StartTables();
        Console.WriteLine("TaskManager holds " + TaskManager.GetInst().TaskChapterList.Count + " chapters and "
            + TaskManager.GetInst().AllMonsterInfoList.Count + " levels");

        Console.WriteLine("== 2. Login reply");
        SanGuoLogin.UserName = "player01";
        SanGuoLogin.SSECRET_KEY = "login-key";
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        info.mLevel = 30;
        // Index 0 is difficulty 1, so the campaign has reached 1030102 and the elite stages
        // 2020101.
        info.TaskProgressInfo = new int[] { 1030102, 2020101, 0, 0 };
        info.GetEliteChallengeCount = 5;
        TaskManager.GetInst().UpTaskStar(1, 1, new int[] { 7, 3, 1 });
        TaskManager.GetInst().UpTaskStar(2, 1, new int[] { 7, 3, 1 });
        TaskManager.GetInst().UpTaskStar(2, 2, new int[] { 1, 0, 0 });
        Console.WriteLine("level " + info.mLevel + ", progress " + string.Join(", ", info.TaskProgressInfo)
            + ", elite challenges " + info.GetEliteChallengeCount);

        Console.WriteLine("== 3. Elite popup");
        UITaskAmla taskAmla = Scene.BuildEliteTaskPopup();
        taskAmla.gameObject.SetActive(true);
        // The popup was built inactive; these frames let the scripts it starts on enable run
        // before the rows are read.
        for (int i = 0; i < 3; i++)
        {
            PlayerLoop.RunFrame(0.1f);
        }
        Console.WriteLine("label: " + taskAmla.m_LabelRemainChallengeCount.text);
        CUIEliteTaskItem firstOpen = null;
        foreach (Transform row in taskAmla.m_ObjectElitTask.transform.children)
        {
            if (!row.gameObject.activeSelf)
            {
                continue;
            }
            CUIEliteTaskItem item = row.GetComponent<CUIEliteTaskItem>();
            CUIEliteTaskItem.CEliteTaskBaseInfo rowInfo = item.m_EliteTaskBaseInfo;
            Console.WriteLine(row.name + ": task " + rowInfo.CurrentTaskID + ", stars " + rowInfo.StarNum
                + ", attempts left " + rowInfo.LeaveTimes + ", " + (rowInfo.bState ? "open" : "closed"));
            if (firstOpen == null && rowInfo.bState)
            {
                firstOpen = item;
            }
        }

        Console.WriteLine("== 4. Click the first open row");
        // OnClick does nothing on a closed row, so only an open one fills the detail panel.
        firstOpen.OnClick();
        int nTaskId = taskAmla.m_objectDetailUI.GetComponent<CUIEliteTask>().m_EliteTaskBaseInfo.CurrentTaskID;
        Console.WriteLine("detail shows task " + nTaskId);

        Console.WriteLine("== 5. Battle request");
        // The peer's own list, not a copy, so counts printed later include later sends.
        List<KeyValuePair<byte, Dictionary<byte, object>>> sent = SanGuoClient.GetActiveInst().m_Peer.SentOperations;
        TaskManager.GetInst().DoTask(nTaskId);
        KeyValuePair<byte, Dictionary<byte, object>> last = sent[sent.Count - 1];
        // ParameterCode and ByteMsg.BattlePVERequest both key the name at 0 and the task at 1, so
        // this read works for either kind of request.
        Console.WriteLine("the peer got operation " + last.Key + ": task " + last.Value[(byte)ParameterCode.TaskID]
            + " for " + last.Value[(byte)ParameterCode.UserName] + "; operations sent: " + sent.Count);
        TaskManager.GetInst().DoTask(nTaskId);
        Console.WriteLine("asked again at once, operations sent: " + sent.Count);
        for (int i = 0; i < 4; i++)
        {
            PlayerLoop.RunFrame(1f);
        }
        TaskManager.GetInst().DoTask(nTaskId);
        Console.WriteLine("asked after the wait effect, operations sent: " + sent.Count);
    }
}
