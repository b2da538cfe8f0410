/*
 * Tests TaskManager's reading of task tables and player progress through the shared singletons.
 * Scene.StartTables loads the tables and fills TaskManager and WlvrManager. SetProgress writes the
 * character's TaskProgressInfo, one number per difficulty; the test reads 1020305 as chapter 2,
 * small level 3, position 5. Task ids use the same layout with the difficulty in front, as 2020101
 * for difficulty 2.
 */
using System.Linq;
using Xunit;

// The scripts share their singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TaskManagerTests
{
    /// <summary>
    /// Changes the shared character in place and returns it, so later changes to the returned info
    /// (such as mLevel) reach TaskManager.
    /// </summary>
    private static CharacterManager.CharacterInfo SetProgress(params int[] progress)
    {
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        info.TaskProgressInfo = progress;
        return info;
    }

    [Fact]
    public void StartingTheTableManagerLoadsTheTaskTablesAndReportsBoth()
    {
        int nOtherFinish = 0;
        int nBigFinish = 0;
        EventMsg.OnEvent onOther = delegate { nOtherFinish++; };
        EventMsg.OnEvent onBig = delegate { nBigFinish++; };
        MsgEventCenter.GetIns().RegisterEvent(MsgEvent.UIMsg_LoadOtherTableFinish, onOther);
        MsgEventCenter.GetIns().RegisterEvent(MsgEvent.UIMsg_LoadBigTableFinish, onBig);
        // Other tests may have loaded the tables already, so the test counts how many levels this
        // call adds (17) and not the total.
        int nLevelsBefore = WlvrManager.GetInstance().MLevelList.Count;

        Scene.StartTables();
        MsgEventCenter.GetIns().UnRegisterEvent(MsgEvent.UIMsg_LoadOtherTableFinish, onOther);
        MsgEventCenter.GetIns().UnRegisterEvent(MsgEvent.UIMsg_LoadBigTableFinish, onBig);

        Assert.Equal(1, nOtherFinish);
        Assert.Equal(1, nBigFinish);
        TaskManager task = TaskManager.GetInst();
        Assert.Equal(17, task.DictTaskEnterLv.Count);
        Assert.Equal(16, task.DictTaskEnterLv[2020101].m_iEnterLv);
        Assert.Equal(new[] { 101, 102, 103, 201, 202, 203 }, WlvrManager.GetInstance().MChapterList.Select(chapter => chapter.ChapterId));
        Assert.Equal(6, task.TaskChapterList.Count);
        Assert.Equal("Chapter 2-2", task.GetCharpterInfo(202).szName);
        Assert.Equal(25, task.GetCharpterInfo(202).nEnterLev);
        Assert.Equal(17, task.AllMonsterInfoList.Count);
        Assert.Equal(17, WlvrManager.GetInstance().MLevelList.Count - nLevelsBefore);

        TaskLevelMonsterInfo level = task.GetMonsterInfo(2010102);
        Assert.Equal("Stage 1-1-2", level.szLevelName);
        Assert.Equal(3, level.nClearNum);
        Assert.Equal(5013, ((TaskLevelMonsterInfo.MonsterInfo)level.monsterList[1]).nMonsterId);
        // Slots beyond the level's monsters read as id 0.
        Assert.Equal(0, ((TaskLevelMonsterInfo.MonsterInfo)level.monsterList[5]).nMonsterId);
        Assert.Equal(new object[] { 701, 0, 0 }, level.dropList.ToArray());
        // Arguments are difficulty, chapter and small level; the result lists that small level's
        // task ids in order.
        Assert.Equal(new[] { 1010101, 1010102, 1010103 }, task.GetSmallLevMonster(1, 1, 1));
        Assert.Equal(new[] { 1010201, 1010202 }, task.GetSmallLevMonster(1, 1, 2));
        Assert.Single(task.MonsterList[2][3]);
    }

    [Fact]
    public void ChapterOpensFromItsEntryLevel()
    {
        Scene.StartTables();
        CharacterManager.CharacterInfo info = SetProgress(0, 0, 0, 0);

        info.mLevel = 24;
        // Chapter 202 has entry level 25, so level 24 is refused and 25 accepted. Chapter 909 is
        // not in the tables and stays shut.
        Assert.False(TaskManager.GetInst().IsChapterCanOpen(202));
        info.mLevel = 25;
        Assert.True(TaskManager.GetInst().IsChapterCanOpen(202));
        Assert.False(TaskManager.GetInst().IsChapterCanOpen(909));
    }

    [Fact]
    public void ProgressSplitsIntoChapterSmallLevelAndPosition()
    {
        TaskManager task = TaskManager.GetInst();
        SetProgress(1020305, 0, 0, 0);
        int nCharpter = -1, nBigLev = -1, nLev = -1;
        task.GetCurTaskTeamIdx(1, ref nCharpter, ref nBigLev, ref nLev);
        Assert.Equal(new[] { 2, 3, 5 }, new[] { nCharpter, nBigLev, nLev });
        Assert.Equal(2, task.GetCurTaskCharpterIdx(1));
        Assert.Equal(1020305, task.GetCurrentDoingTeamId(1));
        Assert.Equal(5, task.GetTaskTeamIdx(1));

        // No progress on a difficulty reads as chapter 1, team 1 and position 1.
        nCharpter = -1; nBigLev = -1; nLev = -1;
        task.GetCurTaskTeamIdx(2, ref nCharpter, ref nBigLev, ref nLev);
        // GetCurTaskTeamIdx alone reports chapter 0 and leaves the others untouched at -1.
        // Difficulty 5 is beyond the four progress entries and still gives 1.
        Assert.Equal(new[] { 0, -1, -1 }, new[] { nCharpter, nBigLev, nLev });
        Assert.Equal(1, task.GetCurTaskCharpterIdx(2));
        Assert.Equal(1, task.GetCurrentDoingTeamId(2));
        Assert.Equal(1, task.GetTaskTeamIdx(2));
        Assert.Equal(1, task.GetCurrentDoingTeamId(5));
    }

    [Fact]
    public void FirstWinOnlyWhileProgressHasNotPassedTheTask()
    {
        TaskManager task = TaskManager.GetInst();
        SetProgress(1020102, 0, 0, 0);

        task.m_iCurrentTaskID = 1010103;
        // CheckIsFirstWinCurLev must run before IsFirstWinCurLev reads the result. With progress
        // 1020102, task 1010103 lies behind it and is not a first win, while 1020102 itself is.
        task.CheckIsFirstWinCurLev();
        Assert.False(task.IsFirstWinCurLev());

        task.m_iCurrentTaskID = 1020102;
        task.CheckIsFirstWinCurLev();
        Assert.True(task.IsFirstWinCurLev());
    }

    [Fact]
    public void EliteStageOpensOnceTheCampaignIsAChapterAhead()
    {
        TaskManager task = TaskManager.GetInst();
        SetProgress(1030102, 2020101, 0, 0);
        // With the campaign in chapter 3 and elite progress at 2020101, elite chapter 1 is open,
        // and chapter 2 is open up to position 2, one past the progress. Position 3 stays shut.
        Assert.True(task.IsJingYingOpen(2010101));
        Assert.True(task.IsJingYingOpen(2020101));
        Assert.True(task.IsJingYingOpen(2020102));
        Assert.False(task.IsJingYingOpen(2020103));

        // The chapter right after the elite progress stays shut even when the campaign allows it.
        SetProgress(1040101, 2020101, 0, 0);
        Assert.False(task.IsJingYingOpen(2030101));
    }

    [Fact]
    public void StarsComeFromTheHighestTierThatHoldsThePositionBit()
    {
        Scene.StartTables();
        TaskManager task = TaskManager.GetInst();
        // Each array element is a bit mask for one star tier, element i meaning i+1 stars, and bit
        // n marking position n+1. With {7, 3, 1}, position 1 is in all three tiers (3 stars),
        // position 2 in the first two (2 stars), and position 3 only in the first (1 star).
        task.UpTaskStar(1, 1, new[] { 7, 3, 1 });
        task.UpTaskStar(2, 1, new[] { 2, 0, 0 });

        Assert.Equal(3, task.GetTaskStarState(1010101));
        Assert.Equal(2, task.GetTaskStarState(1010102));
        Assert.Equal(1, task.GetTaskStarState(1010103));
        Assert.Equal(0, task.GetTaskStarState(2010101));
        Assert.Equal(1, task.GetTaskStarState(2010102));
        Assert.Equal(0, task.GetTaskStarState(3010101));
        Assert.Equal(0, task.GetTaskStarState(1010100));
        Assert.Equal(0, task.GetTaskStarState(1090101));

        // A chapter's total counts its first small level only.
        task.UpTaskStar(1, 1, new[] { 31, 31, 31 });
        // All five positions now have 3 stars. The first small level holds three tasks (1010101 to
        // 1010103), so the total is 3 × 3 = 9. Difficulty 2 still has {2, 0, 0}, which is one
        // star.
        Assert.Equal(9, task.GetCharpterStartAmont(1010101));
        Assert.Equal(1, task.GetCharpterStartAmont(2010101));
    }

    [Fact]
    public void ClearingPassCountsGivesBackTheEliteAttempts()
    {
        Scene.StartTables();
        TaskLevelMonsterInfo level = TaskManager.GetInst().GetMonsterInfo(2020101);
        level.nCurClearCount = 2;

        // Resets the current pass count of every level to 0 but leaves the limit nClearNum (3)
        // unchanged.
        TaskManager.GetInst().ClearTaskPassCount();

        Assert.All(TaskManager.GetInst().AllMonsterInfoList.Values.Cast<TaskLevelMonsterInfo>(), info => Assert.Equal(0, info.nCurClearCount));
        Assert.Equal(3, level.nClearNum);
    }
}
