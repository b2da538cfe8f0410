/*
 * Round-trip tests for the network message classes. Each case compares an object array of expected
 * values with one of the read-back fields, so a single assert covers a whole message. xUnit
 * compares nested arrays by content, but a boxed int never equals a boxed long or short. For that
 * reason the expected values carry each field's own type (9L, (short)3, (byte)6).
 */
using System.Collections.Generic;
using CardGame.Enums;
using Xunit;

// Each message is written by ToDictionary and read back by its dictionary constructor.
public class GhostMsgTests
{
    /// <summary>
    /// Matches the ToDictionary(ref dict) signature, so a method group such as request.ToDictionary
    /// converts to it directly.
    /// </summary>
    private delegate void Writer(ref Dictionary<byte, object> dict);

    /// <summary>
    /// Returns whatever dict holds after the call, which is the replacement if the writer assigns a
    /// new dictionary through the ref.
    /// </summary>
    private static Dictionary<byte, object> Write(Writer writer)
    {
        Dictionary<byte, object> dict = new Dictionary<byte, object>();
        writer(ref dict);
        return dict;
    }

    [Fact]
    public void BossMessagesRoundTrip()
    {
        GhostRequest request = new GhostRequest("player01", 3, "boss-7", GhostRequest.RequestType.RequestType_ShareBoss, "key");
        Dictionary<byte, object> dict = Write(request.ToDictionary);
        // The request type goes out as a byte rather than as the enum, and the test expects 8 for
        // RequestType_ShareBoss.
        Assert.Equal((byte)8, dict[(byte)GhostRequestEnum.RequestType]);
        GhostRequest requestRead = new GhostRequest(dict);
        // The constructor's argument order (user, page, boss id, type, key) is pinned by this
        // comparison.
        Assert.Equal(new object[] { "player01", 3, "boss-7", GhostRequest.RequestType.RequestType_ShareBoss, "key" },
            new object[] { requestRead.userName, requestRead.nPage, requestRead.sBossId, requestRead.mRequestType, requestRead.secretKey });

        // Every array here has one element, one per ranked entry, matching nCount = 1.
        GhostRankReply rank = new GhostRankReply { nPage = 2, nCount = 1, nRoleId = new long[] { 9 }, sName = new[] { "a" }, nLeadCard = new[] { 4 }, nLevel = new short[] { 30 }, nBossPoint = new long[] { 500 }, nRank = new short[] { 1 }, secretKey = "key" };
        GhostRankReply rankRead = new GhostRankReply(Write(rank.ToDictionary));
        Assert.Equal(new object[] { 2, 1, rank.nRoleId, rank.sName, rank.nLeadCard, rank.nLevel, rank.nBossPoint, rank.nRank, "key" },
            new object[] { rankRead.nPage, rankRead.nCount, rankRead.nRoleId, rankRead.sName, rankRead.nLeadCard, rankRead.nLevel, rankRead.nBossPoint, rankRead.nRank, rankRead.secretKey });

        GhostRewardReply reward = new GhostRewardReply { nPage = 2, nCount = 2, nIndex = new[] { 1, 2 }, bHasReceive = new[] { true, false } };
        GhostRewardReply rewardRead = new GhostRewardReply(Write(reward.ToDictionary));
        Assert.Equal(new object[] { 2, 2, reward.nIndex, reward.bHasReceive }, new object[] { rewardRead.nPage, rewardRead.nCount, rewardRead.nIndex, rewardRead.bHasReceive });

        GhostBossReply boss = new GhostBossReply { nPage = 1, nCount = 1, sBossId = new[] { "boss-7" }, nRoleId = new long[] { 9 }, nExcelId = new[] { 11 }, nBossId = new[] { 12 }, nLevel = new short[] { 40 }, nCreateTime = new long[] { 1000 }, nHp = new[] { 900 }, nAttackCount = new[] { 3 }, nKillRole = new long[] { 0 }, bShared = new[] { true }, pointNum = new[] { 70 } };
        dict = Write(boss.ToDictionary);
        // Assert.Same requires the dictionary to hold the very array instances, not copies, so
        // changing an array after writing changes what was written. The int ids go under Id and
        // the string ids under BossId.
        Assert.Same(boss.nBossId, dict[(byte)GhostBossReplyEnum.Id]);
        Assert.Same(boss.sBossId, dict[(byte)GhostBossReplyEnum.BossId]);
        GhostBossReply bossRead = new GhostBossReply(dict);
        Assert.Equal(new object[] { boss.sBossId, boss.nRoleId, boss.nExcelId, boss.nBossId, boss.nLevel, boss.nCreateTime, boss.nHp, boss.nAttackCount, boss.nKillRole, boss.bShared, boss.pointNum },
            new object[] { bossRead.sBossId, bossRead.nRoleId, bossRead.nExcelId, bossRead.nBossId, bossRead.nLevel, bossRead.nCreateTime, bossRead.nHp, bossRead.nAttackCount, bossRead.nKillRole, bossRead.bShared, bossRead.pointNum });

        GhostFriendAttackReply friend = new GhostFriendAttackReply { sBossId = "boss-7", nRoleId = new long[] { 9 }, sName = new[] { "a" }, nLevel = new short[] { 30 }, nLeadCard = new[] { 4 }, nHp = new[] { 800 }, nAttackCount = new[] { 2 } };
        GhostFriendAttackReply friendRead = new GhostFriendAttackReply(Write(friend.ToDictionary));
        Assert.Equal(new object[] { "boss-7", friend.nRoleId, friend.sName, friend.nLevel, friend.nLeadCard, friend.nHp, friend.nAttackCount },
            new object[] { friendRead.sBossId, friendRead.nRoleId, friendRead.sName, friendRead.nLevel, friendRead.nLeadCard, friendRead.nHp, friendRead.nAttackCount });

        // FiendInfoReply carries single values for role, name and power, and arrays for the
        // per-card stats.
        FiendInfoReply fiend = new FiendInfoReply { nRoleId = 9, sName = "a", nFightPower = 1200, nLevel = new short[] { 30 }, nCardID = new[] { 4 }, nHp = new[] { 800 }, nAttack = new[] { 90 }, nSpeed = new[] { 7 } };
        FiendInfoReply fiendRead = new FiendInfoReply(Write(fiend.ToDictionary));
        // 9L because nRoleId is a long: a plain 9 would box as int and fail the comparison.
        Assert.Equal(new object[] { 9L, "a", 1200, fiend.nLevel, fiend.nCardID, fiend.nHp, fiend.nAttack, fiend.nSpeed },
            new object[] { fiendRead.nRoleId, fiendRead.sName, fiendRead.nFightPower, fiendRead.nLevel, fiendRead.nCardID, fiendRead.nHp, fiendRead.nAttack, fiendRead.nSpeed });

        // The constant 6 converts implicitly to the byte cardWeiyiID, which reads back as (byte)6.
        ReceiveRewardReply receive = new ReceiveRewardReply { nIndex = 2, nResult = 1, nTypeList = new[] { 3 }, nIDList = new long[] { 44 }, nValueList = new[] { 5 }, cardWeiyiID = 6 };
        ReceiveRewardReply receiveRead = new ReceiveRewardReply(Write(receive.ToDictionary));
        Assert.Equal(new object[] { 2, 1, receive.nTypeList, receive.nIDList, receive.nValueList, (byte)6 },
            new object[] { receiveRead.nIndex, receiveRead.nResult, receiveRead.nTypeList, receiveRead.nIDList, receiveRead.nValueList, receiveRead.cardWeiyiID });
        // Without types, no list and no card id go out.
        receive.nTypeList = new int[0];
        // nIDList and nValueList still hold one element each, yet they are dropped along with the
        // empty type list. The reader leaves all three lists null and the card id at byte 0.
        receiveRead = new ReceiveRewardReply(Write(receive.ToDictionary));
        Assert.Equal(new object[] { null, null, null, (byte)0 }, new object[] { receiveRead.nTypeList, receiveRead.nIDList, receiveRead.nValueList, receiveRead.cardWeiyiID });

        GhostSysSend sys = new GhostSysSend { nBossPoint = 5000, nRank = 3 };
        // The long and short fields take int constants in the initializer; their types show only
        // in the expected 5000L and (short)3.
        GhostSysSend sysRead = new GhostSysSend(Write(sys.ToDictionary));
        Assert.Equal(new object[] { 5000L, (short)3 }, new object[] { sysRead.nBossPoint, sysRead.nRank });

        GhostDelBossReply del = new GhostDelBossReply { sBossId = "boss-7", secretKey = "key" };
        GhostDelBossReply delRead = new GhostDelBossReply(Write(del.ToDictionary));
        // Both sides are string arrays, so no boxing concerns apply.
        Assert.Equal(new[] { "boss-7", "key" }, new[] { delRead.sBossId, delRead.secretKey });
    }

    [Fact]
    public void PvpAndPlunderMessagesRoundTrip()
    {
        // Arguments run user, int value, type, count, cards, key. The next two asserts pin 12
        // under IntValue and 2 under IntCount, so swapping those parameters would fail here.
        PVPRequest request = new PVPRequest("player01", 12, PVPRequest.RequestType.RequestType_Plunder, 2, new long[] { 1, 2, 3 }, "key");
        Dictionary<byte, object> dict = Write(request.ToDictionary);
        Assert.Equal(12, dict[(byte)PVPRequestEnum.IntValue]);
        Assert.Equal(2, dict[(byte)PVPRequestEnum.IntCount]);
        PVPRequest requestRead = new PVPRequest(dict);
        Assert.Equal(new object[] { "player01", 12, PVPRequest.RequestType.RequestType_Plunder, 2, request.battleCards, "key" },
            new object[] { requestRead.userName, requestRead.nInt, requestRead.mRequestType, requestRead.nCount, requestRead.battleCards, requestRead.secretKey });
        // Clear empties the strings and nulls the card array but leaves nInt as it was (12).
        requestRead.Clear();
        Assert.Equal(new object[] { string.Empty, string.Empty, null, 12 }, new object[] { requestRead.userName, requestRead.secretKey, requestRead.battleCards, requestRead.nInt });

        PVPSystemReply reply = new PVPSystemReply { nChallengeCount = 5, mCoolDown = 60, nIndex = new[] { 1 }, nRoleId = new long[] { 9 }, sName = new[] { "a" }, nLevel = new[] { 30 }, nLeadCard = new[] { 4 }, nFightPower = new[] { 1200 }, nTroop = new[] { 2 }, nSlotType = new short[] { 1 }, bCanChallenge = new[] { true }, bFightTimes = new byte[] { 3 } };
        dict = Write(reply.ToDictionary);
        // As with the boss reply, the slot-type array is stored by reference.
        Assert.Same(reply.nSlotType, dict[(byte)PVPSystemReplyEnum.SlotType]);
        PVPSystemReply replyRead = new PVPSystemReply(dict);
        // mCoolDown is a long, hence 60L.
        Assert.Equal(new object[] { 5, 60L, reply.nIndex, reply.nRoleId, reply.sName, reply.nLevel, reply.nLeadCard, reply.nFightPower, reply.nTroop, reply.nSlotType, reply.bCanChallenge, reply.bFightTimes },
            new object[] { replyRead.nChallengeCount, replyRead.mCoolDown, replyRead.nIndex, replyRead.nRoleId, replyRead.sName, replyRead.nLevel, replyRead.nLeadCard, replyRead.nFightPower, replyRead.nTroop, replyRead.nSlotType, replyRead.bCanChallenge, replyRead.bFightTimes });
        // Clear keeps the challenge count (5) and nulls the arrays.
        replyRead.Clear();
        Assert.Equal(new object[] { 5, null, null }, new object[] { replyRead.nChallengeCount, replyRead.nIndex, replyRead.bFightTimes });

        // errorCode is not a constructor argument and is set afterwards by the initializer.
        PlunderPVPResult result = new PlunderPVPResult(1, "gold:100", "key") { errorCode = 4 };
        PlunderPVPResult resultRead = new PlunderPVPResult(Write(result.ToDictionary));
        Assert.Equal(new object[] { 4, 1, "gold:100", "key" }, new object[] { resultRead.errorCode, resultRead.resultInt, resultRead.rewardStr, resultRead.secretKey });
    }

    [Fact]
    public void ShopAndDailyMessagesRoundTrip()
    {
        PayScoreShopBuyRequest pay = new PayScoreShopBuyRequest("player01", 21, 2, "key");
        PayScoreShopBuyRequest payRead = new PayScoreShopBuyRequest(Write(pay.ToDictionary));
        Assert.Equal(new object[] { "player01", 21, 2, "key" }, new object[] { payRead.userName, payRead.nId, payRead.nCount, payRead.secretKey });

        BossPaiShopRequest boss = new BossPaiShopRequest(31, "player01", "key");
        BossPaiShopRequest bossRead = new BossPaiShopRequest(Write(boss.ToDictionary));
        // errorCode was never set and reads back as 0. The constructor order is hero id, user
        // name, key.
        Assert.Equal(new object[] { 0, 31, "player01", "key" }, new object[] { bossRead.errorCode, bossRead.heroID, bossRead.userName, bossRead.secretKey });

        // Only the chosen fields go out.
        RoleDataDay day = new RoleDataDay { propShopRecord = "1:2", buyAPNum = 3, ladderShopRecord = "4:5", secretKey = "key" };
        Dictionary<byte, object> dict = new Dictionary<byte, object>();
        // Two fields are chosen and three entries come out. The secret key goes out as well,
        // though it is not in the list.
        day.ToDictionary(new List<byte> { (byte)RoleDataDayEnum.BuyAPNum, (byte)RoleDataDayEnum.LadderShopRecord }, ref dict);
        Assert.Equal(3, dict.Count);
        RoleDataDay dayRead = new RoleDataDay(dict);
        // propShopRecord was not chosen, so it reads back as string.Empty and not as "1:2".
        Assert.Equal(new object[] { string.Empty, 3, "4:5", "key" }, new object[] { dayRead.propShopRecord, dayRead.buyAPNum, dayRead.ladderShopRecord, dayRead.secretKey });
        dict = new Dictionary<byte, object>();
        // With no fields chosen, not even the secret key is written.
        day.ToDictionary(new List<byte>(), ref dict);
        Assert.Empty(dict);

        VIPGiftBuyRequest vip = new VIPGiftBuyRequest("player01", 4, 41, "key");
        VIPGiftBuyRequest vipRead = new VIPGiftBuyRequest(Write(vip.ToDictionary));
        // The constructor takes user, VIP level, resource id and key; errorCode stays 0.
        Assert.Equal(new object[] { 0, "player01", 4, 41, "key" }, new object[] { vipRead.errorCode, vipRead.userName, vipRead.vipLevel, vipRead.resId, vipRead.secretKey });

        PropShopBuyRequest prop = new PropShopBuyRequest("player01", 6, 10, "key");
        PropShopBuyRequest propRead = new PropShopBuyRequest(Write(prop.ToDictionary));
        Assert.Equal(new object[] { "player01", 6, 10, "key" }, new object[] { propRead.userName, propRead.itemIdx, propRead.itemCount, propRead.secretKey });
    }

    // A reply's error code read as a server code names one error.
    [Fact]
    public void ServerErrorCodeNamesOneError()
    {
        // Casting the number to the enum and calling ToString gives the member's name. If the
        // enum's numbering changed, this would yield another name or the bare number.
        Assert.Equal("AwardAlreadyGet", ((SanGuo.Common.ErrCodeEnum)921).ToString());
        Assert.Equal("UpDayTimesChiefError", ((SanGuo.Common.ErrCodeEnum)931).ToString());
    }

    [Fact]
    public void FightRecordAndLadderMessagesRoundTrip()
    {
        FightRecordRequest record = new FightRecordRequest("player01", 102, "key");
        // The constructor sizes every array at three, so only slot 0 is filled here.
        record.names[0] = "a";
        record.rids[0] = 9;
        record.fightValues[0] = 1200;
        record.watched[0] = 1;
        FightRecordRequest recordRead = new FightRecordRequest(Write(record.ToDictionary));
        // Unfilled slots read back as "" for names, -1 for role ids and 0 for fight values and
        // watched flags.
        Assert.Equal(new object[] { "player01", 102, new[] { "a", "", "" }, new long[] { 9, -1, -1 }, new[] { 1200, 0, 0 }, new byte[] { 1, 0, 0 }, "key" },
            new object[] { recordRead.userName, recordRead.chapterId, recordRead.names, recordRead.rids, recordRead.fightValues, recordRead.watched, recordRead.secretKey });
        // Clear nulls the arrays and resets the key to string.Empty.
        recordRead.Clear();
        Assert.Equal(new object[] { null, null, string.Empty }, new object[] { recordRead.names, recordRead.watched, recordRead.secretKey });

        WatchRecordRequest watch = new WatchRecordRequest("player01", 102, 3, "key");
        WatchRecordRequest watchRead = new WatchRecordRequest(Write(watch.ToDictionary));
        Assert.Equal(new object[] { "player01", 102, 3, "key" }, new object[] { watchRead.userName, watchRead.chapterId, watchRead.star, watchRead.secretKey });

        LadderRecordRequest ladder = new LadderRecordRequest(77, "key");
        LadderRecordRequest ladderRead = new LadderRecordRequest(Write(ladder.ToDictionary));
        // The int argument 77 widens to the long RecordID, hence 77L.
        Assert.Equal(new object[] { 77L, "key" }, new object[] { ladderRead.RecordID, ladderRead.secretKey });

        // Today's and yesterday's lists run in parallel: index i of each rank, reward and name
        // array describes one entry.
        LadderLuckyRankRequest lucky = new LadderLuckyRankRequest { nRankToday = new[] { 1 }, nRewardToday = new long[] { 100 }, nUserNameToday = new[] { "a" }, nRankYesterday = new[] { 2 }, nRewardYesterday = new long[] { 50 }, nUserNameYesterday = new[] { "b" }, secretKey = "key" };
        LadderLuckyRankRequest luckyRead = new LadderLuckyRankRequest(Write(lucky.ToDictionary));
        Assert.Equal(new object[] { lucky.nRankToday, lucky.nRewardToday, lucky.nUserNameToday, lucky.nRankYesterday, lucky.nRewardYesterday, lucky.nUserNameYesterday, "key" },
            new object[] { luckyRead.nRankToday, luckyRead.nRewardToday, luckyRead.nUserNameToday, luckyRead.nRankYesterday, luckyRead.nRewardYesterday, luckyRead.nUserNameYesterday, luckyRead.secretKey });
    }
}
