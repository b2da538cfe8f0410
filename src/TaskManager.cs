/*
 * Keeps the PVE task tables and the player's battle-request state in one shared instance, reached
 * through GetInst. The three Load methods read tables asynchronously, and each callback fills the
 * lookups and then flags CTableManage so the next load step can run. Level rows go into a
 * Hashtable keyed by task ID and also into MonsterList, which nests difficulty, chapter index and
 * small level and is read by the star total and the elite screen. Task IDs pack difficulty,
 * chapter, small level and team into decimal digits, which the three DIGIT constants split apart.
 * DoTask sends battle requests and refuses a second one until a wait effect ends.
 */
using System.Collections;
using System.Collections.Generic;
using Common.Table.Reader;
using UnityEngine;

public class TaskManager
{
    /// <summary>
    /// Set by CheckIsFirstWinCurLev when a battle is sent, and read back through IsFirstWinCurLev.
    /// </summary>
    bool bFirstWinCurLev = false; // 当前等级是否首次战胜
    public int m_iCurrentTaskID = 0; // 当前正在进行Task ID
    /// <summary>
    /// Set by DoTask and cleared by SendAttackRequest when the wait effect that DoTask adds has
    /// finished.
    /// </summary>
    bool m_bIsSecondAttack = false; // 是否进行了第二次攻击
    ///////////副本数据所需参数///////////////////

    ///// <summary>
    ///// 章节表
    ///// </summary>
    private static Hashtable mHtblTaskChapter = new Hashtable();

    /// <summary>
    /// 小关卡对应的信息
    /// </summary>
    private static Hashtable mHtblTaskLevMonsterInfo = new Hashtable();

    /// <summary>
    /// 怪物ID, 难度（不同难度对应不同的表），章节，小关卡，怪物ID
    /// 同一小关卡不同序号对应小关卡的敌方战阵
    /// </summary>
    private Dictionary<int, Dictionary<int, List<List<int>>>> m_nMonsterList = new Dictionary<int, Dictionary<int, List<List<int>>>>();
    private static TaskManager instance = new TaskManager();
    /// <summary>
    /// Length of the star bitmask arrays in TaskStarModel, and the highest star count
    /// GetTaskStarState can return.
    /// </summary>
    public static int Task_Star_Max = 3;  // 任务星级最大

    /// <summary>
    /// Task IDs are read as decimal fields. 1030205 splits into difficulty 1 (/ TASK_DIGIT),
    /// chapter 03 (/ TASKCHAPT_DIGIT % 100), small level 02 (/ TASKLEVEL_DIGIT % 100) and team 05
    /// (% TASKLEVEL_DIGIT).
    /// </summary>
    public static int TASK_DIGIT = 1000000;
    public static int TASKCHAPT_DIGIT = 10000;
    public static int TASKLEVEL_DIGIT = 100;

    /// <summary>
    /// Returns the live nested collection itself. GetSmallLevMonster hands out its inner lists
    /// directly.
    /// </summary>
    public Dictionary<int, Dictionary<int, List<List<int>>>> MonsterList
    {
        get { return m_nMonsterList; }
    }
    // 任务 章节信息列表
    public Hashtable TaskChapterList
    {
        get { return mHtblTaskChapter; }
    }

    // 任务 小关卡信息列表
    public Hashtable AllMonsterInfoList
    {
        get { return mHtblTaskLevMonsterInfo; }
    }

    /// <summary>
    /// The static instance is created along with the class and is not reassigned, so this always
    /// returns the same object.
    /// </summary>
    public static TaskManager GetInst()
    {
        return instance;
    }

    /// <summary>
    /// Compares normal-difficulty progress with m_iCurrentTaskID. If stored progress is already
    /// past the task, the win is a repeat; otherwise it counts as a first win. With no progress,
    /// GetCurrentDoingTeamId returns 1, so any task ID of 1 or more counts as a first win.
    /// </summary>
    public void CheckIsFirstWinCurLev() // 检查是否首次胜利
    {
        if (GetCurrentDoingTeamId(1) > m_iCurrentTaskID)
        {
             bFirstWinCurLev = false;
        }
        else
        {
            bFirstWinCurLev = true;
        }
    }
    public bool IsFirstWinCurLev()
    {
        return bFirstWinCurLev;
    }
    #region 解析表格

    /// <summary>
    /// Keyed by task ID. A later table row with the same ID replaces the earlier one.
    /// </summary>
    private Dictionary<int, TaskEnterLv> m_DictTaskEnterLv = new Dictionary<int, TaskEnterLv>();
    public Dictionary<int, TaskEnterLv> DictTaskEnterLv
    {
        get { return m_DictTaskEnterLv; }
        set { m_DictTaskEnterLv = value; }
    }

    /// <summary>
    /// Maps each key to a list of values, which AddDictAwardDropTask appends to.
    /// </summary>
    private Dictionary<int, List<int>> m_DictAwardDropTask = new Dictionary<int, List<int>>();
    public Dictionary<int, List<int>> DictAwardDropTask
    {
        set { m_DictAwardDropTask = value; }
        get { return m_DictAwardDropTask; }
    }


    /// <summary>
    /// 加载PVE副本进入等级
    /// </summary>
    /// <param name="strFileName">表名</param>
    public void LoadTaskEnterLv(string strFileName)
    {
        // LoadFile completes later through the callback, so the dictionary is only filled once the
        // callback has run.
        TextReader textReader = new TextReader();
        System.Action callback = delegate
        {
            int count = textReader.RowCount();
            DictTaskEnterLv.Clear();
            // Rows 0 to 2 are skipped, and data starts at row 3.
            for (int i = 3; i < count; i++)
            {
                TaskEnterLv enterlv = new TaskEnterLv();
                textReader.ReadRow = i;
                enterlv.m_iTaskID = textReader.GetInt("TaskID");
                enterlv.m_iEnterLv = textReader.GetInt("EnterLV");

                if (!DictTaskEnterLv.ContainsKey(enterlv.m_iTaskID))
                {
                    DictTaskEnterLv.Add(enterlv.m_iTaskID, enterlv);
                }
                else
                {
                    DictTaskEnterLv[enterlv.m_iTaskID] = enterlv;
                }
            }
            try
            {
                UIDebug.LogError("@@@kai@@" + strFileName + "::count= " + DictTaskEnterLv.Count);
            }
            catch
            {
                UIDebug.LogError("@@@kai@@ read " + strFileName + "fail");
            }
            // The flag is set first so that it is already true when afterLoadOtherTable runs.
            CTableManage.GetTableMng().loadTaskEnterLv = true;
            CTableManage.GetTableMng().afterLoadOtherTable();
        };
        textReader.LoadFile(strFileName, callback);
    }
    /// <summary>
    /// 加载章节信息
    /// </summary>
    /// <param name="strFileName">表列表</param>
    public void LoadTaskChapterInfo(string strFileName)
    {
        TextReader textReader = new TextReader();
        System.Action callback = delegate
        {
        int count = textReader.RowCount();
        // Both lookups are cleared first, so reloading the table replaces the earlier chapters
        // instead of merging with them.
        mHtblTaskChapter.Clear();
        WlvrManager.GetInstance().MChapterList.Clear();
        // Every row goes to WlvrManager, but AddChapterInfo keeps only the first row for each ID
        // and skips ID -1.
        for (int i = 3; i < count; i++)
        {
            TaskChapter taskChapterInfo = new TaskChapter();
            textReader.ReadRow = i;
            taskChapterInfo.ChapterId = textReader.GetInt("ID");
            taskChapterInfo.szName = textReader.GetString("name");
            taskChapterInfo.szDescribe = textReader.GetString("miaoshu");
            taskChapterInfo.nBigBoss = textReader.GetInt("bigboss");
            taskChapterInfo.nBoss1 = textReader.GetInt("boss1");
            taskChapterInfo.nBoss2 = textReader.GetInt("boss2");
            taskChapterInfo.nBoss3 = textReader.GetInt("boss3");
            taskChapterInfo.szPath = textReader.GetString("ImagePath");
            taskChapterInfo.nEnterLev = textReader.GetInt("enterlv");
            WlvrManager.GetInstance().AddWlvrChapter(taskChapterInfo);
            AddChapterInfo(taskChapterInfo.ChapterId, taskChapterInfo);
        }
        try
        {
            UIDebug.LogError("@@@kai@@" + strFileName + "::count= " + mHtblTaskChapter.Count);
        }
        catch
        {
            UIDebug.LogError("@@@kai@@ read " + strFileName + "fail");
        }
        CTableManage.GetTableMng().loadTaskChapter = true;
        CTableManage.GetTableMng().afterLoadOtherTable();
        };
        textReader.LoadFile(strFileName, callback);
    }

    /// <summary>
    /// 加载小关卡信息
    /// </summary>
    /// <param name="strFileName">表名</param>
    public void LoadTaskLevelInfo(string strFileName)
    {
        TextReader textReader = new TextReader();
        System.Action callback = delegate
        {
        // Unlike the chapter loader, nothing is cleared here. On a reload, AddLevelMonsterInfo
        // skips IDs that are already present, so the rows from the first load stay.
        int count = textReader.RowCount();
        for (int i = 3; i < count; i++)
        {
            TaskLevelMonsterInfo taskLevelInfo = new TaskLevelMonsterInfo();
            textReader.ReadRow = i;
            // Six empty slots are created first so the place1 to place6 columns below can be
            // written to indexes 0 to 5.
            for (int j = 0; j < 6; j++)
            {
                TaskLevelMonsterInfo.MonsterInfo monsterInfo = new TaskLevelMonsterInfo.MonsterInfo();
                taskLevelInfo.monsterList.Add(monsterInfo);
            }
            taskLevelInfo.nTeamId = textReader.GetInt("ID");
            taskLevelInfo.szLevelName = textReader.GetString("name");
            taskLevelInfo.nPower = textReader.GetInt("power");
            taskLevelInfo.nIconId = textReader.GetInt("iconid");
            taskLevelInfo.nHalfIconId = textReader.GetInt("Halficonid");
            taskLevelInfo.nClearNum = textReader.GetInt("clearNum");
            taskLevelInfo.byAnchor = (byte)textReader.GetInt("anchor");
            taskLevelInfo.byCountry = (byte)textReader.GetInt("country");
            taskLevelInfo.byArmy = (byte)textReader.GetInt("arm");

            // 怪物信息
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[0]).nMonsterId = textReader.GetInt("place1");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[0]).nLevel = textReader.GetInt("level1");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[0]).nDropId = textReader.GetInt("drop1");

            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[1]).nMonsterId = textReader.GetInt("place2");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[1]).nLevel = textReader.GetInt("level2");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[1]).nDropId = textReader.GetInt("drop2");

            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[2]).nMonsterId = textReader.GetInt("place3");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[2]).nLevel = textReader.GetInt("level3");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[2]).nDropId = textReader.GetInt("drop3");

            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[3]).nMonsterId = textReader.GetInt("place4");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[3]).nLevel = textReader.GetInt("level4");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[3]).nDropId = textReader.GetInt("drop4");

            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[4]).nMonsterId = textReader.GetInt("place5");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[4]).nLevel = textReader.GetInt("level5");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[4]).nDropId = textReader.GetInt("drop5");

            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[5]).nMonsterId = textReader.GetInt("place6");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[5]).nLevel = textReader.GetInt("level6");
            ((TaskLevelMonsterInfo.MonsterInfo)taskLevelInfo.monsterList[5]).nDropId = textReader.GetInt("drop6");

            // 掉落信息
            taskLevelInfo.nDropGold = textReader.GetInt("dropGold");
            taskLevelInfo.nDropExp = textReader.GetInt("dropExp");
            taskLevelInfo.dropList.Add(textReader.GetInt("dropshow1"));
            taskLevelInfo.dropList.Add(textReader.GetInt("dropshow2"));
            taskLevelInfo.dropList.Add(textReader.GetInt("dropshow3"));
            taskLevelInfo.m_iExploit = textReader.GetInt("exploit");
            // 首次通关 若为0 表示无奖励
            taskLevelInfo.FirstRwType = textReader.GetInt("firstType");
            // 唯一标识id
            taskLevelInfo.FirstRwID = textReader.GetInt("firstID");
            // 奖励数量
            taskLevelInfo.FirstRwNum = textReader.GetInt("firstNum");
            // 首次通关奖励功勋
            taskLevelInfo.m_iFirstExploit = textReader.GetInt("firstexploit");

            // WlvrManager receives every row, while the task lookup and MonsterList keep only the
            // first row for each ID.
            WlvrManager.GetInstance().AddWlvrLevel(taskLevelInfo);
            AddLevelMonsterInfo(taskLevelInfo.nTeamId, taskLevelInfo);
        }
        try
        {
            UIDebug.LogError("@@@kai@@" + strFileName + "::count= " + mHtblTaskLevMonsterInfo.Count);
        }
        catch
        {
            UIDebug.LogError("@@@kai@@ read " + strFileName + "fail");
        }
        // This loader reports to AfterLoadBigTable, unlike the other two loaders, which call
        // afterLoadOtherTable.
        CTableManage.GetTableMng().loadTaskLevel = true;
        Debug.Log("<color=green> 表格 loadtaskLevel 加载完毕</color>");
        CTableManage.GetTableMng().AfterLoadBigTable();
        };
        textReader.LoadFile(strFileName, callback);
    }
    #endregion


    #region 添加 DictAwardDropTask 字典的值
    /// <summary>
    /// Appends value to the list for key, creating a one-item list the first time a key is used.
    /// Returns without doing anything if the dictionary was set to null through the property.
    /// </summary>
    private void AddDictAwardDropTask(int key, int value)
    {
        if (DictAwardDropTask == null)
        {
            return;
        }
        if (DictAwardDropTask.ContainsKey(key))
        {
            DictAwardDropTask[key].Add(value);
        }
        else
        {
            DictAwardDropTask.Add(key, new List<int> { value });
        }
    }
    #endregion
    #region 添加章节 和小关卡信息
    /// <summary>
    /// Returns info when it is stored. Returns null when the ID is -1 or already present, so the
    /// first row for an ID wins.
    /// </summary>
    public TaskChapter AddChapterInfo(int nChapterId, TaskChapter info)
    {
        if (nChapterId != -1 && !mHtblTaskChapter.Contains(nChapterId))
        {
            mHtblTaskChapter.Add(nChapterId, info);
            return info;
        }
        return null;
    }
    /// <summary>
    /// 章节能否开启
    /// </summary>
    public bool IsChapterCanOpen(int chapterId)
    {
        // An unknown chapter cannot open. Otherwise the player's level must be at least the
        // chapter's entry level.
        TaskChapter taskChapter = GetCharpterInfo(chapterId);
        if (taskChapter == null) { return false; }
        int levelself = CharacterManager.GetInst().GetCharacterInfo().mLevel;
        return levelself >= taskChapter.nEnterLev;
    }

    /// <summary>
    /// The first parameter is a full task ID. The method stores the level under that ID and files
    /// the ID into MonsterList. For an ID that is already present, it returns null and changes
    /// nothing.
    /// </summary>
    public TaskLevelMonsterInfo AddLevelMonsterInfo(int nMonsterId, TaskLevelMonsterInfo info)
    {
        if (!mHtblTaskLevMonsterInfo.Contains(nMonsterId))
        {
            mHtblTaskLevMonsterInfo.Add(nMonsterId, info);
            // For 1030205: nDifficult is 1, nCharpter is 103, nCharpterIdx is 3, nSmallLev is
            // 10302, and 10302 % 103 gives small level 2.
            int nDifficult = nMonsterId / TASK_DIGIT;
            int nCharpter = nMonsterId / TASKCHAPT_DIGIT;
            // IDs of 10,000,000 and up keep three chapter digits: 12030405 gives nCharpter 1203
            // and index 203.
            int nCharpterIdx = nCharpter < 1000 ? nCharpter % 100 : nCharpter % 1000;

            int nSmallLev = nMonsterId / TASKLEVEL_DIGIT;
            // IDs below TASKCHAPT_DIGIT have no chapter part. They are stored in the Hashtable but
            // not in MonsterList.
            if (nCharpter != 0)
            {
                // The remainder equals the small-level digits because nSmallLev is nCharpter * 100
                // plus those digits, as long as the digits are below nCharpter.
                int nSmallLevel = nSmallLev % nCharpter;
                if (!m_nMonsterList.ContainsKey(nDifficult))
                {
                    Dictionary<int, List<List<int>>> nCharpterDic = new Dictionary<int, List<List<int>>>();
                    m_nMonsterList[nDifficult] = nCharpterDic;
                }

                if (!m_nMonsterList[nDifficult].ContainsKey(nCharpterIdx))
                {
                    List<List<int>> nSmallLevelList = new List<List<int>>();
                    m_nMonsterList[nDifficult][nCharpterIdx] = nSmallLevelList;
                }

                // Only one list is appended per call, so rows are expected in ascending
                // small-level order with no gaps. Otherwise the index below would point past the
                // end of the list.
                if (m_nMonsterList[nDifficult][nCharpterIdx].Count < nSmallLevel)
                {
                    List<int> nMonsterList = new List<int>();
                    m_nMonsterList[nDifficult][nCharpterIdx].Add(nMonsterList);
                }

                // Teams of the same small level share one list, in table order.
                m_nMonsterList[nDifficult][nCharpterIdx][nSmallLevel - 1].Add(nMonsterId);
            }

            return info;
        }
        return null;
    }
    #endregion

    #region 取信息
    /// <summary>
    /// 取得章节信息
    /// </summary>
    /// <param name="nCharpterID"></param>
    /// <returns></returns>
    public TaskChapter GetCharpterInfo(int nCharpterID)
    {
        if (mHtblTaskChapter.Contains(nCharpterID))
        {
            return (TaskChapter)mHtblTaskChapter[nCharpterID];
        }

        return null;
    }

    /// <summary>
    /// 取得怪物信息
    /// </summary>
    /// <param name="nId"></param>
    /// <returns></returns>
    public TaskLevelMonsterInfo GetMonsterInfo(int nId)
    {
        // Reads the same shared Hashtable that AddLevelMonsterInfo writes. Returns null for an
        // unknown ID.
        if (GetInst().AllMonsterInfoList.ContainsKey(nId))
        {
            return (TaskLevelMonsterInfo)GetInst().AllMonsterInfoList[nId];
        }

        return null;
    }
    #endregion
    /// <summary>
    /// 获取当前任务的团ID
    /// </summary>
    /// <param name="nCharpterIdx"></param>
    /// <param name="nBigLevIdx"></param>
    /// <param name="nLevIdx"></param>
    public void GetCurTaskTeamIdx(int nDifficult, ref int nCharpterIdx, ref int nBigLevIdx, ref int nLevIdx)
    {
        // Progress is stored per difficulty, 1 to 4, at array index nDifficult - 1. A difficulty
        // outside that range is treated as no progress.
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        int nTeamId = 0;
        if (nDifficult <= 4 && nDifficult >= 1)
        {
            nTeamId = info.TaskProgressInfo[nDifficult - 1];
        }
        int nCharpter = nTeamId / TaskManager.TASKCHAPT_DIGIT;
        nCharpterIdx = nCharpter < 1000 ? nCharpter % 100 : nCharpter % 1000;

        // For progress 1030205: nCharpterIdx is 3, nBigLevIdx is 10302 % 103 = 2, and nLevIdx is
        // 1030205 % 10302 = 5. With no progress, only nCharpterIdx is written (as 0), and the
        // other two refs keep the caller's values.
        int nSmallLev = nTeamId / TASKLEVEL_DIGIT;
        if (nSmallLev != 0)
        {
            if (nCharpter != 0)
            {
                nBigLevIdx = nSmallLev % nCharpter;
            }
            nLevIdx = nTeamId % nSmallLev;
        }
    }
    /// <summary>
    /// Returns the chapter index of stored progress. Returns 1 when there is no progress or the
    /// difficulty is outside 1 to 4.
    /// </summary>
    public int GetCurTaskCharpterIdx(int nDifficult)
    {
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        int nTeamId = 0;
        if (nDifficult <= 4 && nDifficult >= 1)
        {
            nTeamId = info.TaskProgressInfo[nDifficult - 1];
        }
        if (nTeamId == 0)
        {
            return 1;
        }
        int nCharpter = nTeamId / TaskManager.TASKCHAPT_DIGIT;
        int nCharpterIdx = nCharpter < 1000 ? nCharpter % 100 : nCharpter % 1000;

        return nCharpterIdx;
    }
    /// <summary>
    /// Same lookup as the other progress getters, but it also checks the array length. Returns the
    /// raw progress ID, or 1 when there is none.
    /// </summary>
    public int GetCurrentDoingTeamId(int nDifficult)
    {
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        int nTeamId = 0;
        if (nDifficult <= 4 && nDifficult >= 1 && nDifficult - 1 < info.TaskProgressInfo.Length)
        {
            nTeamId = info.TaskProgressInfo[nDifficult - 1];
        }
        if (nTeamId == 0)
        {
            return 1;
        }

        return nTeamId;
    }
    /// <summary>
    /// Returns the team digits of stored progress: for 1030205 that is 1030205 % 10302 = 5. Returns
    /// 1 when there is no progress.
    /// </summary>
    public int GetTaskTeamIdx(int nDifficult)
    {
        CharacterManager.CharacterInfo info = CharacterManager.GetInst().GetCharacterInfo();
        int nTeamId = 0;
        if (nDifficult <= 4 && nDifficult >= 1)
        {
            nTeamId = info.TaskProgressInfo[nDifficult - 1];
        }

        if (nTeamId == 0)
        {
            return 1;
        }
        int nCharpter = nTeamId / TaskManager.TASKCHAPT_DIGIT;

        int nSmallLev = nTeamId / TASKLEVEL_DIGIT;
        int nSmallLevel = nSmallLev % nCharpter;
        int nCurrentLev = nTeamId % nSmallLev;
        return nCurrentLev;
    }
    #region 任务激活逻辑判断
    /// <summary>
    /// Elite task iDTask opens only when two things hold. Normal progress must have reached the
    /// same level and team one chapter further on. iDTask must also not be exactly one chapter past
    /// elite progress. For 2030105 the check ID is 1000000 + 4 * 10000 + 105 = 1040105.
    /// </summary>
    public bool IsJingYingOpen(int iDTask)
    {
        int charpter = iDTask / TASKCHAPT_DIGIT;
        int index = charpter % 100;
        int iDCheck = TASK_DIGIT + (index + 1) * TASKCHAPT_DIGIT + iDTask % TASKCHAPT_DIGIT;
        if (CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[0] < iDCheck//不满足前面一轮全部通关
            || iDTask == CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo[1] + TASKCHAPT_DIGIT//跳章节
            )
        {
            return false;
        }
        return true;
    }
    #endregion

    #region 任务请求
    // 任务战斗请求
    public void DoTask(int nTaskId)
    {
        // While m_bIsSecondAttack is set, further calls return without sending anything.
        if (m_bIsSecondAttack)
        {
            return; // 上一个攻击未响应
        }
        canRefreshPlayer = false;
        m_bIsSecondAttack = true;
        m_iCurrentTaskID = nTaskId; // 表示本地正在战斗的副本task编号
        Dictionary<byte, object> sendData = new Dictionary<byte, object>();
        sendData[(byte)ParameterCode.TaskID] = nTaskId;
        sendData[(byte)ParameterCode.UserName] = SanGuoLogin.UserName;
        UIDebug.LogError("1.-------------发送战斗请求！" + nTaskId);
        SanGuoClient.GetActiveInst().Request((byte)OpCode.FightTask, sendData, true);

        // The wait effect's done event calls SendAttackRequest, which lifts the request lock. The
        // lock therefore lasts as long as the effect.
        Dictionary<byte, object> droData = new Dictionary<byte, object>();
        droData.Add((byte)2, 3f);
        FightEffectBase droEffect = FightEffectManager.GetInst().AddEffect(FightEffectManager.FightEffectType.FET_Wait, CTimeManage.GetInstance().gameObject, droData, true, true);
        droEffect.EvnFightEffectDone += SendAttackRequest;

        UIManager.GetIns().ShowLoadingImmidity();
        // Must run after m_iCurrentTaskID is set, because it compares progress with that ID.
        CheckIsFirstWinCurLev();
    }
    /// <summary>
    /// Uses the same lock and wait-effect flow as the other overload. It sends a Battle_PVE request
    /// built from the friend IDs, the array and nQuickCount, and shows no loading image.
    /// </summary>
    public void DoTask(int nTaskId, long friendid, long friendLeader, long[] bArray, int nQuickCount = 0)
    {
        if (m_bIsSecondAttack)
        {
            return; // 上一个攻击未响应
        }
        canRefreshPlayer = false;
        m_bIsSecondAttack = true;
        m_iCurrentTaskID = nTaskId; // 表示本地正在战斗的副本task编号
        CardGame.Enums.BattlePVERequest request = new CardGame.Enums.BattlePVERequest(SanGuoLogin.UserName,nTaskId,friendid,friendLeader,bArray, nQuickCount,SanGuoLogin.SSECRET_KEY);

        Dictionary<byte, object> send_data = new Dictionary<byte, object>();
        request.ToDictionary(ref send_data);

        UIDebug.LogError("1.-------------发送战斗请求！" + nTaskId);
        SanGuoClient.GetActiveInst().Request((byte)OpCode.Battle_PVE, send_data, true);

        Dictionary<byte, object> droData = new Dictionary<byte, object>();
        droData.Add((byte)2, 5f);
        FightEffectBase droEffect = FightEffectManager.GetInst().AddEffect(FightEffectManager.FightEffectType.FET_Wait, CTimeManage.GetInstance().gameObject, droData, true, true);
        droEffect.EvnFightEffectDone += SendAttackRequest;
        CheckIsFirstWinCurLev();
    }
    /// <summary>
    /// Done handler of the wait effect that DoTask adds. It lifts the request lock.
    /// </summary>
    void SendAttackRequest(int hash)
    {
        m_bIsSecondAttack = false;    
    }
    #endregion

    #region 任务星级
    // 任务星级
    public List<TaskStarModel> mTaskStarList = new List<TaskStarModel>();
    /// <summary>
    /// Linear search for the model of a chapter from 1 to 99. Returns null for other chapter
    /// numbers, an empty list, or no match, and skips null entries.
    /// </summary>
    public TaskStarModel GetTaskStarModel(int nChapter)
    {
        if (mTaskStarList == null || mTaskStarList.Count <= 0)
        {
            return null;
        }

        if (nChapter <= 0 || nChapter > 99)
        {
            return null;
        }

        foreach(TaskStarModel obj in mTaskStarList)
        {
            if(obj == null)
            {
                continue;
            }

            if(obj.Chapter == nChapter)
            {
                return obj;
            }
        }
        return null;
    }
    /// <summary>
    /// Creates and stores a model for a new chapter, then stores nValue as the type 1 or type 2
    /// star array. The array reference is kept, so later changes by the caller show up here. Other
    /// task types leave the arrays alone but still return true. For a chapter outside 1 to 99,
    /// GetTaskStarModel finds nothing, so every call adds another model.
    /// </summary>
    public bool UpTaskStar(int nTaskType, int nChapter, int[] nValue)
    {
        TaskStarModel taskStarModel = GetTaskStarModel(nChapter);
        if(taskStarModel == null)
        {
            taskStarModel = new TaskStarModel();
            taskStarModel.Chapter = nChapter;

            if (mTaskStarList == null)
            {
                mTaskStarList = new List<TaskStarModel>();
            }
            mTaskStarList.Add(taskStarModel);
        }

        if (taskStarModel == null)
        {
            return false;
        }
        if (nTaskType == 1)
        {
            taskStarModel.TaskT1 = nValue;
        }
        else if (nTaskType == 2)
        {
            taskStarModel.TaskT2 = nValue;
        }

        return true;
    }

    /// <summary>
    /// Each array holds Task_Star_Max bitmasks. Bit k of entry i marks team k + 1 of the chapter,
    /// and GetTaskStarState reports i + 1 stars for the highest entry with that bit set. TaskT1 is
    /// read for Battle_ForTask, TaskT2 for Battle_ForMasTask.
    /// </summary>
    public class TaskStarModel
    {
        public TaskStarModel()
        {
            this.Chapter = 0;
            this.TaskT1 = new int[TaskManager.Task_Star_Max];
            this.TaskT2 = new int[TaskManager.Task_Star_Max];
        }
        public int Chapter { get; set; }
        public int[] TaskT1 { get; set; }
        public int[] TaskT2 { get; set; }
    }
    
    // 章节总星级
    public int GetCharpterStartAmont(int nTaskId)
    {
        // The argument is a task ID. 2030105 gives difficulty 2 and chapter 3.
        // Only small level 1 of that chapter is summed, so the total is at most Task_Star_Max
        // times its task count.
        int nStartAmount = 0;
        int nDifficult = nTaskId / TaskManager.TASK_DIGIT;
        int nChapterIndex = (nTaskId % TaskManager.TASK_DIGIT) / TaskManager.TASKCHAPT_DIGIT;
        List<int> idxList = GetSmallLevMonster(nDifficult, nChapterIndex, 1);
        for (int i = 0; i < idxList.Count; i++)
        {
            int nMonsterId = idxList[i];
            // IDs in MonsterList were put into this Hashtable by the same AddLevelMonsterInfo
            // call, so the lookup finds them.
            TaskLevelMonsterInfo info = (TaskLevelMonsterInfo)AllMonsterInfoList[nMonsterId];
            // 通关星级
            int nCurState = GetTaskStarState(info.nTeamId);
            nStartAmount += nCurState;
        }

        return nStartAmount;
    }

    /// <summary>
    /// For a known difficulty and chapter, returns the stored list itself, so callers share it;
    /// otherwise returns a new empty list. nSmallLev counts from 1 and must not exceed the number
    /// of small levels filed.
    /// </summary>
    public List<int> GetSmallLevMonster(int nDifficult, int nCharpter, int nSmallLev)
    {
        List<int> monsterList = new List<int>();
        if (GetInst().MonsterList.ContainsKey(nDifficult))
        {
            if (GetInst().MonsterList[nDifficult].ContainsKey(nCharpter))
            {
                List<List<int>> smalllevList = GetInst().MonsterList[nDifficult][nCharpter];
                monsterList = smalllevList[nSmallLev - 1];
            }
        }

        return monsterList;
    }

    // 任务星级
    /// <summary>
    /// 星级转换
    /// </summary>
    /// <param name="nTaskID"></param>
    /// <returns>注：nTaskId num1 num2 num3当前关卡的星级（已经之前所有关卡通关星级）</returns>
    public int GetTaskStarState(int nTaskID)
    {
        // Takes only the chapter digits (3 for 1030205). Difficulty is not part of the lookup, so
        // one model holds the stars for both battle reasons.
        int nChapter = nTaskID / TaskManager.TASKCHAPT_DIGIT % 100;
        TaskStarModel taskModel = GetTaskStarModel(nChapter);
        if (taskModel == null)
        {
            return 0;
        }
        // The battle reason selects TaskT1 or TaskT2. Any other reason gives 0.
        Assets.Script.Common.BattleReason eType = BattleManager.GetInst().GetBattleReason(nTaskID);
        // Team digits, 5 for 1030205. Only 1 to 32 fit a 32-bit mask; other values give 0.
        int nOffset = nTaskID % TaskManager.TASKLEVEL_DIGIT;
        if (nOffset <= 0 || nOffset > 32)
        {
            return 0;
        }
        if (eType == Assets.Script.Common.BattleReason.Battle_ForTask)
        {
            if (taskModel.TaskT1 == null)
            {
                return 0;
            }
            // For team 5 the mask is 16. The loop tests from the top entry down, so with
            // Task_Star_Max at 3, a bit set in TaskT1[2] returns 3 even if lower entries also have
            // it set.
            int mask = 1 << (nOffset - 1);
            for (int i = Task_Star_Max - 1; i >= 0; i--)
            {
                if (taskModel.TaskT1.Length > i && (taskModel.TaskT1[i] & mask) > 0)
                {
                    return i + 1;
                }
            }
        }
        else if (eType == Assets.Script.Common.BattleReason.Battle_ForMasTask)
        {
            if (taskModel.TaskT2 == null)
            {
                return 0;
            }
            // Same highest-first scan as above, over TaskT2.
            int mask = 1 << (nOffset - 1);
            for (int i = Task_Star_Max - 1; i >= 0; i--)
            {
                if (taskModel.TaskT2.Length > i && (taskModel.TaskT2[i] & mask) > 0)
                {
                    return i + 1;
                }
            }
        }
        return 0;
    }
    #endregion

    /// <summary>
    /// 清零任务通关次数
    /// </summary>
    public void ClearTaskPassCount()
    {
        // Resets the clear count of every loaded level. UITaskAmla shows nClearNum minus this
        // count as the remaining tries.
        foreach(TaskLevelMonsterInfo info in mHtblTaskLevMonsterInfo.Values)
        {
            info.nCurClearCount = 0;
        }
    }

    /// <summary>
    /// DoTask sets this to false when it sends a battle request.
    /// </summary>
    public bool canRefreshPlayer = true;
}
