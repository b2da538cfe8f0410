/*
 * Carries a dungeon battle request and flattens it into the byte-keyed parameter dictionary that a
 * Photon operation takes. The constructor passes the key to BaseMsg and sets the inherited
 * userName itself, since no BaseMsg constructor takes a name.
 */
using System.Collections.Generic;
using CardGame.MessageProtocols;

namespace CardGame.Enums
{
    /// <summary>
    /// 副本战斗请求: the task, the friend who helps and his leader, the cards and the quick count.
    /// </summary>
    public class BattlePVERequest : BaseMsg
    {
        public int nTaskId;
        public long friendId;
        public long friendLeader;
        public long[] battleCards;
        public int nQuickCount;

        public BattlePVERequest(string userName, int nTaskId, long friendId, long friendLeader, long[] battleCards, int nQuickCount, string sKey) : base(sKey)
        {
            this.userName = userName;
            this.nTaskId = nTaskId;
            this.friendId = friendId;
            this.friendLeader = friendLeader;
            this.battleCards = battleCards;
            this.nQuickCount = nQuickCount;
        }

        /// <summary>
        /// Writes by indexer, so keys already in dict are overwritten rather than rejected; the
        /// secret key lands under 200 and the other fields under 0 to 5.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.BattlePVERequest.USER_NAME] = this.userName;
            dict[(byte)ByteMsg.BattlePVERequest.TASK_ID] = this.nTaskId;
            dict[(byte)ByteMsg.BattlePVERequest.FRIEND_ID] = this.friendId;
            dict[(byte)ByteMsg.BattlePVERequest.FRIEND_LEADER] = this.friendLeader;
            dict[(byte)ByteMsg.BattlePVERequest.BATTLE_CARDS] = this.battleCards;
            dict[(byte)ByteMsg.BattlePVERequest.QUICK_COUNT] = this.nQuickCount;
            dict[(byte)ByteMsg.BattlePVERequest.SECRETE_KEY] = this.secretKey;
        }
    }
}
