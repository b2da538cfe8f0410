/*
 * Checks that TaskManager.DoTask sends one operation through the shared client's peer and then
 * holds back any further request until frames pass. SendAndCount measures each call by how much
 * the peer's recorded list grows. PlayerLoop.RunFrame then advances time across the wait: 3
 * seconds after a plain task, 5 seconds after a PVE battle. Each test ends with a long frame so
 * the next test does not start inside a wait.
 */
using System.Collections.Generic;
using CardGame.Enums;
using CardGame.MessageProtocols;
using UnityEngine;
using Xunit;

public class BattleRequestTests
{
    /// <summary>
    /// The peer's own list, shared by every test, so sends are counted as differences rather than
    /// totals.
    /// </summary>
    private readonly List<KeyValuePair<byte, Dictionary<byte, object>>> m_ListSent = SanGuoClient.GetActiveInst().m_Peer.SentOperations;
    private int m_nLoading = 0;

    /// <summary>
    /// A call that is held back during the wait adds nothing, so the result is 0.
    /// </summary>
    private int SendAndCount(System.Action request)
    {
        int nBefore = m_ListSent.Count;
        request();
        return m_ListSent.Count - nBefore;
    }

    [Fact]
    public void TaskRequestGoesOutOnceUntilTheWaitEffectEnds()
    {
        SanGuoLogin.UserName = "player01";
        CharacterManager.GetInst().GetCharacterInfo().TaskProgressInfo = new[] { 1020102, 0, 0, 0 };
        EventMsg.OnEvent onLoading = delegate { m_nLoading++; };
        MsgEventCenter.GetIns().RegisterEvent(MsgEvent.UIMsg_Loading, onLoading);

        // Task 1010102 with progress 1020102 goes out as a plain DoTask operation carrying the
        // task id and user name, and raises the loading event once.
        Assert.Equal(1, SendAndCount(() => TaskManager.GetInst().DoTask(1010102)));
        MsgEventCenter.GetIns().UnRegisterEvent(MsgEvent.UIMsg_Loading, onLoading);
        Assert.Equal((byte)OperationCode.DoTask, m_ListSent[m_ListSent.Count - 1].Key);
        Dictionary<byte, object> sent = m_ListSent[m_ListSent.Count - 1].Value;
        Assert.Equal(1010102, sent[(byte)ParameterCode.TaskID]);
        Assert.Equal("player01", sent[(byte)ParameterCode.UserName]);
        Assert.Equal(1, m_nLoading);
        Assert.False(TaskManager.GetInst().canRefreshPlayer);
        Assert.False(TaskManager.GetInst().IsFirstWinCurLev());

        // 2.9 seconds into the wait the task is still held back; after another 0.2 seconds (3.1 in
        // all) it goes out.
        Assert.Equal(0, SendAndCount(() => TaskManager.GetInst().DoTask(1010103)));
        PlayerLoop.RunFrame(2.9f);
        Assert.Equal(0, SendAndCount(() => TaskManager.GetInst().DoTask(1010103)));
        PlayerLoop.RunFrame(0.2f);
        Assert.Equal(1, SendAndCount(() => TaskManager.GetInst().DoTask(1010103)));
        // Lets the wait from the last send run out before any later test calls DoTask.
        PlayerLoop.RunFrame(3.1f);
    }

    [Fact]
    public void PveRequestCarriesTheBattleMessageWithoutTheLoadingImage()
    {
        SanGuoLogin.UserName = "player01";
        SanGuoLogin.SSECRET_KEY = "login-key";
        EventMsg.OnEvent onLoading = delegate { m_nLoading++; };
        MsgEventCenter.GetIns().RegisterEvent(MsgEvent.UIMsg_Loading, onLoading);

        // The long overload sends a QuestBossFight operation keyed by BattlePVERequest fields,
        // adds the login secret key under key 200, and raises no loading event.
        Assert.Equal(1, SendAndCount(() => TaskManager.GetInst().DoTask(2020101, 77L, 88L, new long[] { 5, 6 }, 2)));
        MsgEventCenter.GetIns().UnRegisterEvent(MsgEvent.UIMsg_Loading, onLoading);
        Assert.Equal((byte)OperationCode.QuestBossFight, m_ListSent[m_ListSent.Count - 1].Key);
        Dictionary<byte, object> sent = m_ListSent[m_ListSent.Count - 1].Value;
        Assert.Equal("player01", sent[(byte)ByteMsg.BattlePVERequest.USER_NAME]);
        Assert.Equal(2020101, sent[(byte)ByteMsg.BattlePVERequest.TASK_ID]);
        Assert.Equal(77L, sent[(byte)ByteMsg.BattlePVERequest.FRIEND_ID]);
        Assert.Equal(88L, sent[(byte)ByteMsg.BattlePVERequest.FRIEND_LEADER]);
        Assert.Equal(new long[] { 5, 6 }, sent[(byte)ByteMsg.BattlePVERequest.BATTLE_CARDS]);
        Assert.Equal(2, sent[(byte)ByteMsg.BattlePVERequest.QUICK_COUNT]);
        Assert.Equal("login-key", sent[(byte)200]);
        Assert.Equal(0, m_nLoading);

        // 4.9 seconds is still within this wait, and 5.1 is past it; the short overload then also
        // sends.
        PlayerLoop.RunFrame(4.9f);
        Assert.Equal(0, SendAndCount(() => TaskManager.GetInst().DoTask(2020101, 77L, 88L, new long[] { 5, 6 }, 2)));
        PlayerLoop.RunFrame(0.2f);
        Assert.Equal(1, SendAndCount(() => TaskManager.GetInst().DoTask(2020101)));
        PlayerLoop.RunFrame(3.1f);
    }
}
