using Assets.Script.Common;

public class BattleManager
{
    private static BattleManager m_Instance = new BattleManager();

    public static BattleManager GetInst()
    {
        return m_Instance;
    }

    /// <summary>
    /// The difficulty of the task ID gives the reason: 1 the campaign, 2 the elite stages.
    /// </summary>
    public BattleReason GetBattleReason(int nTaskId)
    {
        switch (nTaskId / TaskManager.TASK_DIGIT)
        {
            case 1:
                return BattleReason.Battle_ForTask;
            case 2:
                return BattleReason.Battle_ForMasTask;
            default:
                return BattleReason.Battle_ForNull;
        }
    }
}
