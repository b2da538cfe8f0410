/*
 * Drives the elite task popup through the game's scene, managers and player loop, seeding campaign
 * progress, stars and clear counts before opening it. OpenPopup sets the shared manager state,
 * passes a parameter and advances frames, and each test then reads the list rows, the detail panel
 * and the challenge label. Because this state lives in singletons, OpenPopup resets the remembered
 * stage and the pass counts on every call.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class UITaskAmlaTests
{
    // Tables, a player a chapter ahead on the campaign, and the popup run past its 0.2 s refresh.
    private static UITaskAmla OpenPopup(object param)
    {
        Scene.StartTables();
        // Without this reset, a stage remembered by an earlier test would reopen the detail panel
        // on activation.
        FightManager.GetInst().CurCEliteTaskBaseInfo = null;
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        info.TaskProgressInfo = new[] { 1030102, 2020101, 0, 0 };
        info.GetEliteChallengeCount = 4;
        TaskManager.GetInst().UpTaskStar(2, 1, new[] { 7, 3, 1 });
        TaskManager.GetInst().UpTaskStar(2, 2, new[] { 1, 0, 0 });
        TaskManager.GetInst().UpTaskStar(2, 3, new[] { 0, 0, 0 });
        // Only two stages get clear counts after the wipe, so every other stage starts at zero.
        TaskManager.GetInst().ClearTaskPassCount();
        TaskManager.GetInst().GetMonsterInfo(2020101).nCurClearCount = 1;
        TaskManager.GetInst().GetMonsterInfo(2010101).nCurClearCount = 5;

        UITaskAmla taskAmla = Scene.BuildEliteTaskPopup();
        taskAmla.SetParam(param);
        taskAmla.gameObject.SetActive(true);
        for (int i = 0; i < 3; i++)
        {
            PlayerLoop.RunFrame(0.1f);
        }
        return taskAmla;
    }

    private static CUIEliteTask Detail(UITaskAmla taskAmla)
    {
        return taskAmla.m_objectDetailUI.GetComponent<CUIEliteTask>();
    }

    [Fact]
    public void PopupListsEliteStagesNewestChapterFirst()
    {
        UITaskAmla taskAmla = OpenPopup(null);

        // Rows are read in child order, so the first row is the newest chapter.
        Transform[] rows = taskAmla.m_ObjectElitTask.transform.children.ToArray();
        CUIEliteTaskItem.CEliteTaskBaseInfo[] infos = rows.Select(row => row.GetComponent<CUIEliteTaskItem>().m_EliteTaskBaseInfo).ToArray();
        Assert.Equal(new[] { "TaskAmla_001(Clone)", "TaskAmla_002(Clone)", "TaskAmla_003(Clone)" }, rows.Select(row => row.name));
        Assert.All(rows, row => Assert.True(row.gameObject.activeSelf));
        Assert.Equal(new[] { 2030101, 2020101, 2010101 }, infos.Select(info => info.CurrentTaskID));
        Assert.Equal(new[] { 2020101, 2010101, 2000101 }, infos.Select(info => info.PreviousTaskID));
        Assert.Equal(new[] { 0, 1, 6 }, infos.Select(info => info.StarNum));
        // Clear counts of 0, 1 and 5 give remaining times of 3, 2 and 0.
        Assert.Equal(new[] { 3, 2, 0 }, infos.Select(info => info.LeaveTimes));
        // The first row is closed, which is why clicking it below leaves the detail hidden.
        Assert.Equal(new[] { false, true, true }, infos.Select(info => info.bState));
        Assert.Equal("Elite challenges left today: 4", taskAmla.m_LabelRemainChallengeCount.text);
        Assert.False(taskAmla.m_objectDetailUI.activeSelf);

        // A closed row does not open; an open one shows its stage and is remembered.
        rows[0].GetComponent<CUIEliteTaskItem>().OnClick();
        Assert.False(taskAmla.m_objectDetailUI.activeSelf);
        rows[1].GetComponent<CUIEliteTaskItem>().OnClick();
        Assert.True(taskAmla.m_objectDetailUI.activeSelf);
        Assert.Equal(2020101, Detail(taskAmla).m_EliteTaskBaseInfo.CurrentTaskID);
        Assert.Same(infos[1], FightManager.GetInst().CurCEliteTaskBaseInfo);

        // Closing the popup hides its rows; opening it again reopens the remembered stage.
        taskAmla.gameObject.SetActive(false);
        Assert.All(rows, row => Assert.False(row.gameObject.activeSelf));
        taskAmla.gameObject.SetActive(true);
        Assert.False(taskAmla.m_objectDetailUI.activeSelf);
        // The remembered stage reappears once a frame past the refresh delay has run.
        PlayerLoop.RunFrame(0.3f);
        Assert.True(taskAmla.m_objectDetailUI.activeSelf);
        Assert.Equal(2020101, Detail(taskAmla).m_EliteTaskBaseInfo.CurrentTaskID);
    }

    [Fact]
    public void TaskGivenToSetParamOpensItsRow()
    {
        // An object array holding a task ID selects the row with that CurrentTaskID.
        UITaskAmla taskAmla = OpenPopup(new object[] { 2010101 });

        Assert.True(taskAmla.m_objectDetailUI.activeSelf);
        Assert.Equal(2010101, Detail(taskAmla).m_EliteTaskBaseInfo.CurrentTaskID);
    }

    [Fact]
    public void RefreshEventUpdatesTheCountLabel()
    {
        // A task ID of 0 matches no row, so the detail panel stays hidden.
        UITaskAmla taskAmla = OpenPopup(new object[] { 0 });
        Assert.False(taskAmla.m_objectDetailUI.activeSelf);

        CharacterManager.GetInst().GetCharacterInfo().GetEliteChallengeCount = 1;
        // The label is rewritten from the new count when the refresh event is sent.
        MsgEventCenter.GetIns().SendEvent(MsgEvent.UIMsg_EliteTaskRefresh, null);

        Assert.Equal("Elite challenges left today: 1", taskAmla.m_LabelRemainChallengeCount.text);
    }
}
