/*
 * Holds one row of the small-level table, filled by TaskManager.LoadTaskLevelInfo: six enemy
 * slots, drop and reward values, and a clear counter that TaskManager.ClearTaskPassCount resets.
 */
using System.Collections;
using UnityEngine;

public class TaskLevelMonsterInfo
{
    public int nTeamId = -1; // 当前任务小关卡ID
    public string szLevelName = string.Empty; // 当前任务小关卡的名称
    public int nPower = -1; // 小关卡推荐战力
    public int nIconId = -1; // 小关卡头像ID（包括头像框）
    public int nHalfIconId = -1; // 小关卡头像ID（包括头像框）
    public int nClearNum = -1; // 剩余次数（精英副本使用）
    public int nDropGold = -1; // 掉落
    public int nDropExp = -1; // 掉落经验
    // 当前小关卡拥有的怪物列表
    public ArrayList monsterList = new ArrayList();
    /// <summary>
    /// Holds three boxed ints read from the dropshow1 to dropshow3 columns.
    /// </summary>
    public ArrayList dropList = new ArrayList();

    public int m_iExploit = -1;
    public int m_iFirstExploit = -1;

    public bool bBoss = false;
    public int nCurClearCount = 0; // 通关次数
    public byte byAnchor = 0; // 主线摆阵
    public byte byCountry = 0; // 国家
    public byte byArmy = 0;  // 兵种

    /// <summary>
    /// Returns the small-level digits, not the team: 1030205 % 10000 = 205, then 205 / 100 = 2.
    /// </summary>
    public int GetTeamIdx()
    {
        return nTeamId % TaskManager.TASKCHAPT_DIGIT / TaskManager.TASKLEVEL_DIGIT;
    }

    public int FirstRwType = -1;          //首次通关奖励类型 若为0 表示无奖励
    public int FirstRwID = -1;       //唯一标识id
    public int FirstRwNum = -1;        //奖励数量

    /// <summary>
    /// One enemy slot, filled from the placeN, levelN and dropN columns.
    /// </summary>
    public class MonsterInfo
    {
        public int nMonsterId = -1;
        public int nLevel = -1;
        public int nDropId = -1;
    }
}
