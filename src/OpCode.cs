using CardGame.Enums;

/// <summary>
/// The task requests' names for their OperationCode values.
/// </summary>
public enum OpCode : byte
{
    FightTask = (byte)OperationCode.DoTask,        // 任务战斗
    Battle_PVE = (byte)OperationCode.QuestBossFight, // 副本战斗
}
