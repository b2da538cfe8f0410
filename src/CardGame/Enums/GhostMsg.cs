/*
 * Defines the message objects for the ghost boss, PVP, shop, VIP gift, fight record and ladder
 * features. Each one is a BaseMsg subclass that converts to and from a byte-keyed dictionary.
 * Every class has a dictionary constructor that reads only the keys that are present, so fields
 * keep their initial values when a key is missing. Each class also has a ToDictionary method that
 * writes its fields back, together with the inherited secret key. Most key numbers come from the
 * matching ByteMsg table, while LadderLuckyRankRequest uses its own nested enum. Values arrive
 * boxed, so every cast needs the stored object to be exactly the field's type.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using CardGame.MessageProtocols;
namespace CardGame.Enums
{
    //Ghost
    public class GhostRequest : BaseMsg {
        /// <summary>
        /// Request kinds for the ghost feature. The enum is declared over int, but the value
        /// travels as one byte: ToDictionary casts it to byte and the dictionary constructor
        /// unboxes a byte. So every member must stay within 0 to 255.
        /// </summary>
        public enum RequestType : int {
            /// <summary>
            /// Every member has an explicit value, so reordering or inserting members does not
            /// change the numbers sent in the dictionary.
            /// </summary>
            RequestType_Rank = 0,
            RequestType_Reward = 1,
            RequestType_BossList = 2,
            RequestType_FriendAttack = 3,
            RequestType_FriendInfo = 4,
            RequestType_AttackBoss = 5,
            RequestType_ReceiveReward = 6,
            RequestType_DelBoss  = 7,
			RequestType_ShareBoss = 8,

            RequestType_KillReward = 9,

            /// <summary>
            /// Value 10 is the default for mRequestType, so a dictionary without REQUEST_TYPE
            /// yields this kind.
            /// </summary>
            RequestType_UnKnown = 10,
        }
        /// <summary>
        /// Starts at 1, and the dictionary constructor keeps 1 when no PAGE key is sent.
        /// </summary>
        public int nPage = 1;
        /// <summary>
        /// Empty rather than null by default, so a request rebuilt without BOSS_ID still writes an
        /// empty string back out.
        /// </summary>
        public string sBossId = string.Empty;
        public RequestType mRequestType = RequestType.RequestType_UnKnown;
		/// <summary>
		/// Builds an outgoing request. sKey goes to the BaseMsg constructor and userName is the
		/// inherited field. The other arguments are copied as given, with no range checks.
		/// </summary>
		public GhostRequest(string userName,int nPage,string sBossId,RequestType mRequestType,string sKey):base(sKey) {
            this.userName = userName;
            this.nPage = nPage;
            this.sBossId = sBossId;
            this.mRequestType = mRequestType;
		}
		/// <summary>
		/// Rebuilds a request from a received dictionary. Each key is optional. Absent keys leave
		/// the initial values in place: page 1, empty boss id and UnKnown type.
		/// </summary>
		public GhostRequest(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.GhostRequest.USER_NAME)) {
                this.userName = (string)dict[(byte)ByteMsg.GhostRequest.USER_NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRequest.PAGE)) {
                // Unboxing to int throws InvalidCastException if the sender stored any other
                // numeric type under PAGE, such as a long or a short.
                this.nPage = (int)dict[(byte)ByteMsg.GhostRequest.PAGE];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRequest.BOSS_ID)) {
                this.sBossId = (string)dict[(byte)ByteMsg.GhostRequest.BOSS_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRequest.REQUEST_TYPE)) {
                // The stored value must be a boxed byte: it is unboxed as byte and then widened to
                // the enum. A byte 5 becomes RequestType_AttackBoss. A byte matching no member is
                // kept as an unnamed enum value rather than rejected.
                this.mRequestType = (RequestType)((byte)dict[(byte)ByteMsg.GhostRequest.REQUEST_TYPE]);
            }
        }
        /// <summary>
        /// Writes all four fields plus the inherited secret key through the indexer, so existing
        /// entries under these keys are overwritten rather than causing an exception. The
        /// dictionary is passed by ref, but only its contents change. The enum is narrowed to byte
        /// to match the unboxing in the dictionary constructor.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict) {
            dict[(byte)ByteMsg.GhostRequest.USER_NAME] = this.userName;
            dict[(byte)ByteMsg.GhostRequest.PAGE] = this.nPage;
            dict[(byte)ByteMsg.GhostRequest.BOSS_ID] = this.sBossId;
            dict[(byte)ByteMsg.GhostRequest.REQUEST_TYPE] = (byte)this.mRequestType;
            dict[(byte)ByteMsg.GhostRequest.SECRETE_KEY] = this.secretKey;
        }
    }
    /// <summary>
    /// Paged ranking reply. A page is carried as a count plus one array per column: role id, name,
    /// lead card, level, points and rank.
    /// </summary>
    public class GhostRankReply : BaseMsg {
        /// <summary>
        /// Sent separately from the arrays. Nothing in this class compares it with their lengths.
        /// </summary>
        public int nCount = 0;
        public long[] nRoleId;
        public string[] sName;
        public int[] nLeadCard;
        /// <summary>
        /// Level values are shorts, so the sender must box a short[]. An int[] under LEVEL fails
        /// the cast.
        /// </summary>
        public short[] nLevel;
        public long[] nBossPoint;
        public short[] nRank;
        public int nPage = 1;
        /// <summary>
        /// For building a reply locally. The arrays stay null until the caller assigns them.
        /// </summary>
        public GhostRankReply() {
        }
        /// <summary>
        /// Each array is taken by reference from the dictionary, not copied, so later changes to
        /// those array objects show up here too. Missing keys leave the arrays null, nCount 0 and
        /// nPage 1.
        /// </summary>
        public GhostRankReply(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.PAGE)) {
                this.nPage = (int)dict[(byte)ByteMsg.GhostRankReply.PAGE];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.COUNT)) {
                this.nCount = (int)dict[(byte)ByteMsg.GhostRankReply.COUNT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.ROLE_ID)) {
                this.nRoleId = (long[])dict[(byte)ByteMsg.GhostRankReply.ROLE_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.NAME)) {
                this.sName = (string[])dict[(byte)ByteMsg.GhostRankReply.NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.LEAD_CARD)) {
                this.nLeadCard = (int[])dict[(byte)ByteMsg.GhostRankReply.LEAD_CARD];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.LEVEL)) {
                this.nLevel = (short[])dict[(byte)ByteMsg.GhostRankReply.LEVEL];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.BOSS_POINT)) {
                this.nBossPoint = (long[])dict[(byte)ByteMsg.GhostRankReply.BOSS_POINT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRankReply.RANK)) {
                this.nRank = (short[])dict[(byte)ByteMsg.GhostRankReply.RANK];
            }
        }
        /// <summary>
        /// Writes every field even when an array is null, so the receiver finds the key with a null
        /// value. Casting that null to the array type succeeds, and the field simply stays null.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.GhostRankReply.PAGE] = this.nPage;
            dict[(byte)ByteMsg.GhostRankReply.COUNT] = this.nCount;
            dict[(byte)ByteMsg.GhostRankReply.ROLE_ID] = this.nRoleId;
            dict[(byte)ByteMsg.GhostRankReply.NAME] = this.sName;
            dict[(byte)ByteMsg.GhostRankReply.LEAD_CARD] = this.nLeadCard;
            dict[(byte)ByteMsg.GhostRankReply.LEVEL] = this.nLevel;
            dict[(byte)ByteMsg.GhostRankReply.BOSS_POINT] = this.nBossPoint;
            dict[(byte)ByteMsg.GhostRankReply.RANK] = this.nRank;
            dict[(byte)ByteMsg.GhostRankReply.SECRETE_KEY] = this.secretKey;

        }
    }
    /// <summary>
    /// Reward-list reply: a page number, a count and two arrays, nIndex and bHasReceive.
    /// </summary>
    public class GhostRewardReply:BaseMsg {
        public int nCount = 0;
        public int[] nIndex;
        public bool[] bHasReceive;
        public int nPage = 1;
        public GhostRewardReply() {
        }
        /// <summary>
        /// Reads each of the four keys only if present. With none of them, the object keeps page 1,
        /// count 0 and null arrays.
        /// </summary>
        public GhostRewardReply(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.GhostRewardReply.PAGE)) {
                this.nPage = (int)dict[(byte)ByteMsg.GhostRewardReply.PAGE];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRewardReply.COUNT)) {
                this.nCount = (int)dict[(byte)ByteMsg.GhostRewardReply.COUNT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRewardReply.INDEX)) {
                this.nIndex = (int[])dict[(byte)ByteMsg.GhostRewardReply.INDEX];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostRewardReply.HAS_RECEIVE)) {
                this.bHasReceive = (bool[])dict[(byte)ByteMsg.GhostRewardReply.HAS_RECEIVE];
            }
        }
        /// <summary>
        /// Writes both arrays as they stand, null included, then the inherited secret key.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.GhostRewardReply.PAGE] = this.nPage;
            dict[(byte)ByteMsg.GhostRewardReply.COUNT] = this.nCount;
            dict[(byte)ByteMsg.GhostRewardReply.INDEX] = this.nIndex;
            dict[(byte)ByteMsg.GhostRewardReply.HAS_RECEIVE] = this.bHasReceive;
            dict[(byte)ByteMsg.GhostRewardReply.SECRETE_KEY] = this.secretKey;
        }
    }
    /// <summary>
    /// Boss-list reply with one array per boss attribute. It holds two separate identifiers:
    /// sBossId, read from BOSS_ID, and nBossId, read from BOSS_TEMPLATE_ID.
    /// </summary>
    public class GhostBossReply:BaseMsg {
        public int nCount = 0;
        public string[] sBossId;
        public long[] nRoleId;
        public int[] nExcelId;
        /// <summary>
        /// Filled from the BOSS_TEMPLATE_ID key, not from BOSS_ID. The BOSS_ID strings go into
        /// sBossId.
        /// </summary>
        public int[] nBossId;
        public short[] nLevel;
        public long[] nCreateTime;
        public int[] nHp;
        public int[] nAttackCount;
        public long[] nKillRole;
        public bool[] bShared;
        /// <summary>
        /// Read from and written to the POINT key.
        /// </summary>
        public int[] pointNum;

        public int nPage = 1;
        public GhostBossReply() {
        }
        /// <summary>
        /// Thirteen optional keys are read. Each missing key leaves its field at its initial value
        /// (page 1, count 0) or null for the arrays.
        /// </summary>
        public GhostBossReply(IDictionary<byte,object> dict) :base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.PAGE)) {
                this.nPage = (int)dict[(byte)ByteMsg.GhostBossReply.PAGE];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.COUNT)) {
                this.nCount = (int)dict[(byte)ByteMsg.GhostBossReply.COUNT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.BOSS_ID)) {
                this.sBossId = (string[])dict[(byte)ByteMsg.GhostBossReply.BOSS_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.ROLE_ID)) {
                this.nRoleId = (long[])dict[(byte)ByteMsg.GhostBossReply.ROLE_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.EXCEL_ID)) {
                this.nExcelId = (int[])dict[(byte)ByteMsg.GhostBossReply.EXCEL_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.LEVEL)) {
                this.nLevel = (short[])dict[(byte)ByteMsg.GhostBossReply.LEVEL];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.CREATE_TIME)) {
                this.nCreateTime = (long[])dict[(byte)ByteMsg.GhostBossReply.CREATE_TIME];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.HP)) {
                this.nHp = (int[])dict[(byte)ByteMsg.GhostBossReply.HP];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.ATTACK_COUNT)) {
                this.nAttackCount = (int[])dict[(byte)ByteMsg.GhostBossReply.ATTACK_COUNT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.BOSS_TEMPLATE_ID)) {
                this.nBossId = (int[])dict[(byte)ByteMsg.GhostBossReply.BOSS_TEMPLATE_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.KILL_ROLE)) {
                this.nKillRole = (long[])dict[(byte)ByteMsg.GhostBossReply.KILL_ROLE];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.SHARED)) {
                this.bShared = (bool[])dict[(byte)ByteMsg.GhostBossReply.SHARED];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostBossReply.POINT)) {
                this.pointNum = (int[])dict[(byte)ByteMsg.GhostBossReply.POINT];
            }
        }
        /// <summary>
        /// The order of writes has no effect on the dictionary. POINT is added after the secret key
        /// but is read back the same way as the other keys.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.GhostBossReply.PAGE] = this.nPage;
            dict[(byte)ByteMsg.GhostBossReply.COUNT] = this.nCount;
            dict[(byte)ByteMsg.GhostBossReply.BOSS_ID] = this.sBossId;
            dict[(byte)ByteMsg.GhostBossReply.ROLE_ID] = this.nRoleId;
            dict[(byte)ByteMsg.GhostBossReply.EXCEL_ID] = this.nExcelId;
            dict[(byte)ByteMsg.GhostBossReply.LEVEL] = this.nLevel;
            dict[(byte)ByteMsg.GhostBossReply.CREATE_TIME] = this.nCreateTime;
            dict[(byte)ByteMsg.GhostBossReply.HP] = this.nHp;
            dict[(byte)ByteMsg.GhostBossReply.ATTACK_COUNT] = this.nAttackCount;
            dict[(byte)ByteMsg.GhostBossReply.BOSS_TEMPLATE_ID] = this.nBossId;
            dict[(byte)ByteMsg.GhostBossReply.KILL_ROLE] = this.nKillRole;
            dict[(byte)ByteMsg.GhostBossReply.SHARED] = this.bShared;
            dict[(byte)ByteMsg.GhostBossReply.SECRETE_KEY] = this.secretKey;
            dict[(byte)ByteMsg.GhostBossReply.POINT] = this.pointNum;
        }
    }
    /// <summary>
    /// Reply for a single boss: one boss id string plus one array per attacker column (role id,
    /// name, level, lead card, hp, attack count).
    /// </summary>
    public class GhostFriendAttackReply:BaseMsg {
        public string sBossId;
        public long[] nRoleId;
        public string[] sName;
        public short[] nLevel;
        public int[] nLeadCard;
        public int[] nHp;
        public int[] nAttackCount;

        public GhostFriendAttackReply() {
        }
        /// <summary>
        /// sBossId has no initial value, so it stays null when BOSS_ID is absent. In GhostRequest
        /// the same-named field defaults to an empty string instead.
        /// </summary>
        public GhostFriendAttackReply(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.BOSS_ID)) {
                this.sBossId = (string)dict[(byte)ByteMsg.GhostFriendAttackReply.BOSS_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.ROLE_ID)) {
                this.nRoleId = (long[])dict[(byte)ByteMsg.GhostFriendAttackReply.ROLE_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.NAME)) {
                this.sName = (string[])dict[(byte)ByteMsg.GhostFriendAttackReply.NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.LEVEL)) {
                this.nLevel = (short[])dict[(byte)ByteMsg.GhostFriendAttackReply.LEVEL];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.LEAD_CARD)) {
                this.nLeadCard = (int[])dict[(byte)ByteMsg.GhostFriendAttackReply.LEAD_CARD];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.HP)) {
                this.nHp = (int[])dict[(byte)ByteMsg.GhostFriendAttackReply.HP];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostFriendAttackReply.ATTACK_COUNT)) {
                this.nAttackCount = (int[])dict[(byte)ByteMsg.GhostFriendAttackReply.ATTACK_COUNT];
            }
        }
        /// <summary>
        /// Writes the boss id and all six arrays, nulls included, then the secret key.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.GhostFriendAttackReply.BOSS_ID] = this.sBossId;
            dict[(byte)ByteMsg.GhostFriendAttackReply.ROLE_ID] = this.nRoleId;
            dict[(byte)ByteMsg.GhostFriendAttackReply.NAME] = this.sName;
            dict[(byte)ByteMsg.GhostFriendAttackReply.LEVEL] = this.nLevel;
            dict[(byte)ByteMsg.GhostFriendAttackReply.LEAD_CARD] = this.nLeadCard;
            dict[(byte)ByteMsg.GhostFriendAttackReply.HP] = this.nHp;
            dict[(byte)ByteMsg.GhostFriendAttackReply.ATTACK_COUNT] = this.nAttackCount;
            dict[(byte)ByteMsg.GhostFriendAttackReply.SECRETE_KEY] = this.secretKey;
        }
    }
    /// <summary>
    /// Detail reply made of three scalars (role id, name, fight power) and five arrays (level, card
    /// id, hp, attack, speed).
    /// </summary>
    public class FiendInfoReply:BaseMsg {
         public long	nRoleId;
		 public string	sName;
		 /// <summary>
		 /// The 0 and null initial values are what a receiver sees for any key the sender left out.
		 /// </summary>
		 public int		nFightPower=0;
        public short[] nLevel = null;
        public int[] nCardID = null;
        public int[] nHp = null;
        public int[] nAttack = null;
        public int[] nSpeed = null;

		public FiendInfoReply() {
        }
        public FiendInfoReply(IDictionary<byte,object> dict):base(dict) {
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.ROLE_ID)){
				// Needs a boxed long; an int stored under ROLE_ID throws when unboxed.
				this.nRoleId = (long)dict[(byte)ByteMsg.FiendInfoReply.ROLE_ID];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.NAME)){
				this.sName = (string)dict[(byte)ByteMsg.FiendInfoReply.NAME];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.FIGHT_POWER)){
				this.nFightPower = (int)dict[(byte)ByteMsg.FiendInfoReply.FIGHT_POWER];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.LEVEL)){
				this.nLevel = (short[])dict[(byte)ByteMsg.FiendInfoReply.LEVEL];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.CARDS_ID)){
				this.nCardID = (int[])dict[(byte)ByteMsg.FiendInfoReply.CARDS_ID];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.HP)){
				this.nHp = (int[])dict[(byte)ByteMsg.FiendInfoReply.HP];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.ATTACK)){
				this.nAttack = (int[])dict[(byte)ByteMsg.FiendInfoReply.ATTACK];
			}
			if(dict.ContainsKey((byte)ByteMsg.FiendInfoReply.SPEED)){
				this.nSpeed = (int[])dict[(byte)ByteMsg.FiendInfoReply.SPEED];
			}
        }
        /// <summary>
        /// Role id and fight power are boxed as long and int, matching the casts in the dictionary
        /// constructor.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.FiendInfoReply.ROLE_ID] = this.nRoleId;
			dict[(byte)ByteMsg.FiendInfoReply.NAME] = this.sName;
			dict[(byte)ByteMsg.FiendInfoReply.FIGHT_POWER] = this.nFightPower;
            dict[(byte)ByteMsg.FiendInfoReply.LEVEL] = this.nLevel;
            dict[(byte)ByteMsg.FiendInfoReply.CARDS_ID] = this.nCardID;
            dict[(byte)ByteMsg.FiendInfoReply.HP] = this.nHp;
            dict[(byte)ByteMsg.FiendInfoReply.ATTACK] = this.nAttack;
            dict[(byte)ByteMsg.FiendInfoReply.SPEED] = this.nSpeed;
            dict[(byte)ByteMsg.FiendInfoReply.SECRETE_KEY] = this.secretKey;
        }
    }
    /// <summary>
    /// Result of claiming a reward: a result code, an index, three parallel-named lists (type, id,
    /// value) and a single-byte cardWeiyiID.
    /// </summary>
    public class ReceiveRewardReply:BaseMsg {
        public int nIndex = 0;
        public int nResult = 0;
        public int[] nTypeList = null;
        public long[] nIDList = null;
        public int[] nValueList = null;
        /// <summary>
        /// Stored and read as a byte, so its range is 0 to 255 and the dictionary must hold a boxed
        /// byte.
        /// </summary>
        public byte cardWeiyiID = 0;

        public ReceiveRewardReply() {
        }
        /// <summary>
        /// RESULT and INDEX are read first. The list keys may be absent, because ToDictionary
        /// leaves them out when nTypeList is empty. In that case the lists stay null and
        /// cardWeiyiID stays 0.
        /// </summary>
        public ReceiveRewardReply(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.RESULT)) {
                this.nResult = (int)dict[(byte)ByteMsg.ReceiveRewardReply.RESULT];
            }
            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.INDEX)) {
                this.nIndex = (int)dict[(byte)ByteMsg.ReceiveRewardReply.INDEX];
            }
            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.TYPE)) {
                this.nTypeList = (int[])dict[(byte)ByteMsg.ReceiveRewardReply.TYPE];
            }

            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.ID)) {
                this.nIDList = (long[])dict[(byte)ByteMsg.ReceiveRewardReply.ID];
            }

            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.VALUE)) {
                this.nValueList = (int[])dict[(byte)ByteMsg.ReceiveRewardReply.VALUE];
            }
            if (dict.ContainsKey((byte)ByteMsg.ReceiveRewardReply.CARD_WEIYI_ID)) {
                this.cardWeiyiID = (byte)dict[(byte)ByteMsg.ReceiveRewardReply.CARD_WEIYI_ID];
            }
        }
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.ReceiveRewardReply.RESULT] = this.nResult;
            dict[(byte)ByteMsg.ReceiveRewardReply.INDEX] = this.nIndex;
            // The three lists and cardWeiyiID are written only when nTypeList has at least one
            // entry. If nTypeList is null or empty, the dictionary carries just RESULT, INDEX and
            // the secret key. The check looks only at nTypeList: when it has entries, nIDList and
            // nValueList are written even if they are null.
            if (this.nTypeList != null && this.nTypeList.Length > 0)
            {
                dict[(byte)ByteMsg.ReceiveRewardReply.TYPE] = this.nTypeList;
                dict[(byte)ByteMsg.ReceiveRewardReply.ID] = this.nIDList;
                dict[(byte)ByteMsg.ReceiveRewardReply.VALUE] = this.nValueList;
                dict[(byte)ByteMsg.ReceiveRewardReply.CARD_WEIYI_ID] = this.cardWeiyiID;
            }
            dict[(byte)ByteMsg.ReceiveRewardReply.SECRETE_KEY] = this.secretKey;
        }
    }

    /// <summary>
    /// Pushed status message with two scalars: a long point total and a short rank.
    /// </summary>
    public class GhostSysSend : BaseMsg
    {
        //我的伤害
        public long nBossPoint = 0;

        //当前排名
        public short nRank = 0;

        public GhostSysSend()
        {
        }
        public GhostSysSend(IDictionary<byte, object> dict) : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.GhostSysSend.BOSS_POINT))
            {
                this.nBossPoint = (long)dict[(byte)ByteMsg.GhostSysSend.BOSS_POINT];
            }
            if (dict.ContainsKey((byte)ByteMsg.GhostSysSend.RANK))
            {
                // RANK must hold a boxed short; unboxing an int here throws InvalidCastException.
                this.nRank = (short)dict[(byte)ByteMsg.GhostSysSend.RANK];
            }
        }
        /// <summary>
        /// Writes nRank as a boxed short and nBossPoint as a boxed long, matching the casts in the
        /// dictionary constructor.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.GhostSysSend.BOSS_POINT] = this.nBossPoint;
            dict[(byte)ByteMsg.GhostSysSend.RANK] = this.nRank;
            dict[(byte)ByteMsg.GhostSysSend.SECRETE_KEY] = this.secretKey;
        }
    }


    /// <summary>
    /// Carries a single boss id string.
    /// </summary>
    public class  GhostDelBossReply :BaseMsg
    {
        public string sBossId;

        public GhostDelBossReply()
        {
        }
        /// <summary>
        /// Reads the boss id with the GhostDelBossRequest key table, so the sender of this reply
        /// must use that table's BOSS_ID number too.
        /// </summary>
        public GhostDelBossReply(IDictionary<byte, object> dict) : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.GhostDelBossRequest.BOSS_ID))
            {
                this.sBossId = (string)dict[(byte)ByteMsg.GhostDelBossRequest.BOSS_ID];
            }
        }
        /// <summary>
        /// The boss id goes under GhostDelBossRequest.BOSS_ID and the secret key under
        /// GhostRequest.SECRETE_KEY, not under keys of a table named after this class.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.GhostDelBossRequest.BOSS_ID] = this.sBossId;
            dict[(byte)ByteMsg.GhostRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    //PVP
    public class PVPRequest: BaseMsg {
        /// <summary>
        /// Byte-based, so the value is written and read as one byte. RequestType_UnKnown is 5. It
        /// sits between the first five kinds (0 to 4) and the three plunder kinds (6 to 8), and it
        /// is the default when no type key arrives.
        /// </summary>
        public enum RequestType : byte { RequestType_List=0, RequestType_Challenge=1, RequestType_Buy=2, RequestType_Reflush=3,RequestType_BuyChallenge=4 ,
        RequestType_UnKnown=5, RequestType_PlunderList=6, RequestType_Plunder=7, RequestType_PlunderReflush=8};
        public int nInt = 0;
        public RequestType mRequestType = RequestType.RequestType_UnKnown;
        /// <summary>
        /// Card identifiers for the battle. May be null, in which case ToDictionary writes a null
        /// under BATTLE_CARDS.
        /// </summary>
        public long[] battleCards;
        //挑战类型 0: PVP乱战 1：PVP补充挑战 2： 掠夺
        public int nCount = 0;

		/// <summary>
		/// Builds an outgoing PVP request. btCards is stored by reference, so later edits to the
		/// caller's array change what ToDictionary sends.
		/// </summary>
		public PVPRequest(string userName,int nInt,RequestType mRequestType,int nCount,long[] btCards,string sKey):base(sKey) {
            this.userName = userName;
            this.nInt = nInt;
            this.mRequestType = mRequestType;
			this.nCount = nCount;//挑战类型 0: PVP乱战 1：PVP补充挑战 2： 掠夺
            this.battleCards = btCards;
		}
		/// <summary>
		/// Reads up to five optional keys. Absent ones leave nInt and nCount at 0, the type at
		/// RequestType_UnKnown and battleCards null.
		/// </summary>
		public PVPRequest(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.PVPRequest.USER_NAME)) {
                this.userName = (string)dict[(byte)ByteMsg.PVPRequest.USER_NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPRequest.N_INT)) {
                this.nInt = (int)dict[(byte)ByteMsg.PVPRequest.N_INT];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPRequest.BATTLE_CARDS)) {
                this.battleCards  = (long[])dict[(byte)ByteMsg.PVPRequest.BATTLE_CARDS];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPRequest.REQUEST_TYPE)) {
                // Needs a boxed byte under REQUEST_TYPE. For example, a byte 7 maps to
                // RequestType_Plunder.
                this.mRequestType = (RequestType)((byte)dict[(byte)ByteMsg.PVPRequest.REQUEST_TYPE]);
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPRequest.N_COUNT)) {
                this.nCount = (int)dict[(byte)ByteMsg.PVPRequest.N_COUNT];
            }
        }
        /// <summary>
        /// Drops the battle card array after the base reset. nInt, nCount and the request type keep
        /// their values.
        /// </summary>
        public override void Clear () {
            base.Clear();
            battleCards = null;
        }
        /// <summary>
        /// Narrows the enum to byte so it round-trips through the byte unboxing in the dictionary
        /// constructor.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.PVPRequest.USER_NAME] = this.userName;
            dict[(byte)ByteMsg.PVPRequest.N_INT] = this.nInt;
            dict[(byte)ByteMsg.PVPRequest.BATTLE_CARDS] = this.battleCards;
            dict[(byte)ByteMsg.PVPRequest.REQUEST_TYPE] = (byte)this.mRequestType;
            dict[(byte)ByteMsg.PVPRequest.N_COUNT] = this.nCount;
            dict[(byte)ByteMsg.PVPRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    /// <summary>
    /// Purchase request that uses the PayRequest key table for its user name, id, count and secret
    /// key.
    /// </summary>
    public class PayScoreShopBuyRequest : BaseMsg
    {
        public int nId;
        public int nCount;

        /// <summary>
        /// The nInt argument is stored in nId.
        /// </summary>
        public PayScoreShopBuyRequest(string userName, int nInt, int nCount, string sKey) : base(sKey)
        {
            this.userName = userName;
            this.nId = nInt;
            this.nCount = nCount;
        }

        /// <summary>
        /// Reads USER_NAME, ID and COUNT when present. Missing ones leave nId and nCount at 0 and
        /// userName as the BaseMsg constructor left it.
        /// </summary>
        public PayScoreShopBuyRequest(IDictionary<byte, object> dict) : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.PayRequest.USER_NAME))
            {
                this.userName = (string)dict[(byte)ByteMsg.PayRequest.USER_NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.PayRequest.ID))
            {
                this.nId = (int)dict[(byte)ByteMsg.PayRequest.ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.PayRequest.COUNT))
            {
                this.nCount = (int)dict[(byte)ByteMsg.PayRequest.COUNT];
            }
        }
        /// <summary>
        /// Only calls BaseMsg.Clear; nId and nCount keep their values.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
        }
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.PayRequest.USER_NAME] = this.userName;
            dict[(byte)ByteMsg.PayRequest.ID] = this.nId;
            dict[(byte)ByteMsg.PayRequest.COUNT] = this.nCount;
            dict[(byte)ByteMsg.PayRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    /// <summary>
    /// PVP list reply: a challenge count and a cool-down value, plus one array per opponent column.
    /// </summary>
    public class PVPSystemReply:BaseMsg {
        public int nChallengeCount = 0;
        /// <summary>
        /// Carried as a long, so it must arrive as a boxed long.
        /// </summary>
        public long mCoolDown = 0;
        public int[] nIndex;
        public long[] nRoleId;
        public string[] sName;
        public int[] nLevel;
        public int[] nLeadCard;
        public int[] nFightPower;
        public int[] nTroop;
        public short[] nSlotType;//格子类型
        public bool[] bCanChallenge;
        /// <summary>
        /// Byte array, so each entry ranges from 0 to 255.
        /// </summary>
        public byte[] bFightTimes;
		public PVPSystemReply() {
        }
		/// <summary>
		/// Each of the twelve keys is optional. The two scalars default to 0 and the ten arrays to
		/// null.
		/// </summary>
		public PVPSystemReply(IDictionary<byte,object> dict):base(dict) {
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.CHALLENGE_COUNT)) {
                this.nChallengeCount = (int)dict[(byte)ByteMsg.PVPSystemReply.CHALLENGE_COUNT];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.COOL_DOWN)) {
                this.mCoolDown = (long)dict[(byte)ByteMsg.PVPSystemReply.COOL_DOWN];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.INDEX)) {
                this.nIndex = (int[])dict[(byte)ByteMsg.PVPSystemReply.INDEX];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.ROLE_ID)) {
                this.nRoleId = (long[])dict[(byte)ByteMsg.PVPSystemReply.ROLE_ID];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.NAME)) {
                this.sName = (string[])dict[(byte)ByteMsg.PVPSystemReply.NAME];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.LEVEL)) {
                // LEVEL here is an int array, unlike the short arrays used for level in the ghost
                // replies, so the sender must box an int[] for this key.
                this.nLevel = (int[])dict[(byte)ByteMsg.PVPSystemReply.LEVEL];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.LEAD_CARD)) {
                this.nLeadCard = (int[])dict[(byte)ByteMsg.PVPSystemReply.LEAD_CARD];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.SLOT_TYPE)) {
                this.nSlotType = (short[])dict[(byte)ByteMsg.PVPSystemReply.SLOT_TYPE];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.FIGHT_POWER)) {
                this.nFightPower = (int[])dict[(byte)ByteMsg.PVPSystemReply.FIGHT_POWER];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.Troop)) {
                this.nTroop = (int[])dict[(byte)ByteMsg.PVPSystemReply.Troop];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.CAN_CHALLENGE)) {
                this.bCanChallenge = (bool[])dict[(byte)ByteMsg.PVPSystemReply.CAN_CHALLENGE];
            }
            if (dict.ContainsKey((byte)ByteMsg.PVPSystemReply.FIGHT_TIMES)) {
                this.bFightTimes = (byte[])dict[(byte)ByteMsg.PVPSystemReply.FIGHT_TIMES];
            }
        }	
    	/// <summary>
    	/// Nulls all ten arrays after the base reset but leaves nChallengeCount and mCoolDown
    	/// unchanged. A later ToDictionary call writes those two values alongside null arrays.
    	/// </summary>
    	public override void Clear () {
            base.Clear();
            nIndex = null;
            nRoleId = null;
            sName = null;
            nLevel = null;
            nLeadCard = null;
            nFightPower = null;
            nTroop = null;
            nSlotType = null;
            bCanChallenge = null;
            bFightTimes = null;
        }
        public void ToDictionary(ref Dictionary<byte,object> dict) {
            dict[(byte)ByteMsg.PVPSystemReply.CHALLENGE_COUNT] = this.nChallengeCount;
            dict[(byte)ByteMsg.PVPSystemReply.COOL_DOWN] = this.mCoolDown;
            dict[(byte)ByteMsg.PVPSystemReply.INDEX] = this.nIndex;
            dict[(byte)ByteMsg.PVPSystemReply.ROLE_ID] = this.nRoleId;
            dict[(byte)ByteMsg.PVPSystemReply.NAME] = this.sName;
            dict[(byte)ByteMsg.PVPSystemReply.LEVEL] = this.nLevel;
            dict[(byte)ByteMsg.PVPSystemReply.LEAD_CARD] = this.nLeadCard;
            dict[(byte)ByteMsg.PVPSystemReply.SLOT_TYPE] = this.nSlotType;
            dict[(byte)ByteMsg.PVPSystemReply.FIGHT_POWER] = this.nFightPower;
            dict[(byte)ByteMsg.PVPSystemReply.Troop] = this.nTroop;
            dict[(byte)ByteMsg.PVPSystemReply.CAN_CHALLENGE] = this.bCanChallenge;
            dict[(byte)ByteMsg.PVPSystemReply.FIGHT_TIMES] = this.bFightTimes;
            dict[(byte)ByteMsg.PVPSystemReply.SECRETE_KEY] = this.secretKey;
        }
    }
    
    //boss 商店
    public class BossPaiShopRequest : BaseMsg
    {
        /// <summary>
        /// Filled only from a received dictionary. The value-taking constructor leaves it at 0.
        /// </summary>
        public int errorCode;
        public int heroID;
        public BossPaiShopRequest()
        {
        }

        /// <summary>
        /// Builds a request from a hero id and user name; sKey goes to the BaseMsg constructor.
        /// </summary>
        public BossPaiShopRequest(int nHeroID, string uName, string sKey) : base(sKey)
        {
            this.heroID = nHeroID;
            this.userName = uName;
        }

        /// <summary>
        /// errorCode, heroID and userName are each read only if present. userName is assigned after
        /// the base constructor runs, so a value here replaces whatever BaseMsg set.
        /// </summary>
        public BossPaiShopRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.BossPaiShopRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.BossPaiShopRequest.errorCode];
            }

            if (dict.ContainsKey((byte)ByteMsg.BossPaiShopRequest.heroID))
            {
                this.heroID = (int)dict[(byte)ByteMsg.BossPaiShopRequest.heroID];
            }

            if (dict.ContainsKey((byte)ByteMsg.BossPaiShopRequest.userName))
            {
                this.userName = (string)dict[(byte)ByteMsg.BossPaiShopRequest.userName];
            }
        }
        /// <summary>
        /// The secret key is written under PVPRequest.SECRETE_KEY, not under a key from this
        /// class's own table.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.BossPaiShopRequest.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.BossPaiShopRequest.heroID] = this.heroID;
            dict[(byte)ByteMsg.BossPaiShopRequest.userName] = this.userName;
            dict[(byte)ByteMsg.PVPRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    //掠夺保护
    public class PlunderPVPResult : BaseMsg
    {
        public int errorCode;
        public int resultInt;
        /// <summary>
        /// Empty string by default. The value constructor overwrites it with whatever is passed,
        /// null included.
        /// </summary>
        public string rewardStr = string.Empty;
        public PlunderPVPResult()
        {
        }

        /// <summary>
        /// errorCode is not set here and stays 0.
        /// </summary>
        public PlunderPVPResult(int resInt, string rewStr, string sKey) : base(sKey)
        {
            this.resultInt = resInt;
            this.rewardStr = rewStr;
        }

        /// <summary>
        /// Reads errorCode, resultInt and rewardStr when present. A missing rewardStr keeps the
        /// empty-string default.
        /// </summary>
        public PlunderPVPResult(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.PlunderPVPResult.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.PlunderPVPResult.errorCode];
            }

            if (dict.ContainsKey((byte)ByteMsg.PlunderPVPResult.resultInt))
            {
                this.resultInt = (int)dict[(byte)ByteMsg.PlunderPVPResult.resultInt];
            }

            if (dict.ContainsKey((byte)ByteMsg.PlunderPVPResult.rewardStr))
            {
                this.rewardStr = (string)dict[(byte)ByteMsg.PlunderPVPResult.rewardStr];
            }
        }
        /// <summary>
        /// As in BossPaiShopRequest, the secret key uses the PVPRequest table's key.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.PlunderPVPResult.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.PlunderPVPResult.resultInt] = this.resultInt;
            dict[(byte)ByteMsg.PlunderPVPResult.rewardStr] = this.rewardStr;
            dict[(byte)ByteMsg.PVPRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    //荣誉商店,角色背包商店信息
    public class RoleDataDay : BaseMsg
    {
        /// <summary>
        /// Empty string by default; replaced only when PROP_SHOP_RECORD is present.
        /// </summary>
        public string propShopRecord = string.Empty;
        //购买体力次数
        public int buyAPNum;
        //购买精英关次数
        public int buyExChapNum;
        //购买大师关次数
        public int buyMasterChapNum;
        public string ladderShopRecord = string.Empty;

        public RoleDataDay()
        { }

        /// <summary>
        /// Reads PROP_SHOP_RECORD, BUY_AP_NUM and LADDER_SHOP_RECORD when present. BUY_AP_NUM must
        /// be a boxed int.
        /// </summary>
        public RoleDataDay(IDictionary<byte, object> dict) : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.RoleDataDay.PROP_SHOP_RECORD))
            {
                this.propShopRecord = (string)dict[(byte)ByteMsg.RoleDataDay.PROP_SHOP_RECORD];
            }
            if(dict.ContainsKey((byte)ByteMsg.RoleDataDay.BUY_AP_NUM))
            {
                this.buyAPNum = (int)dict[(byte)ByteMsg.RoleDataDay.BUY_AP_NUM];
            }
            if (dict.ContainsKey((byte)ByteMsg.RoleDataDay.LADDER_SHOP_RECORD))
            {
                this.ladderShopRecord = (string)dict[(byte)ByteMsg.RoleDataDay.LADDER_SHOP_RECORD];
            }
        } 
        /// <summary>
        /// Writes only the fields whose key bytes are listed in cType, then the secret key. For
        /// example, cType {BUY_AP_NUM, LADDER_SHOP_RECORD} adds those two entries plus the key.
        /// Bytes that match none of the three keys are skipped.
        /// </summary>
        public void ToDictionary(List<byte> cType, ref Dictionary<byte, object> dict)
        {
            // Returns without writing anything, not even the secret key, when the selection list
            // is null or empty or the dictionary is null.
            if (null == cType || cType.Count <= 0 || null == dict)
            {
                return;
            }

            int count = cType.Count;
            for (int i = 0; i < count; i++)
            {
                byte typeIdx = cType[i];
                if ((byte)ByteMsg.RoleDataDay.PROP_SHOP_RECORD == typeIdx)
                {
                    // Uses Add rather than the indexer, so a key already in dict, or listed twice
                    // in cType, throws ArgumentException.
                    dict.Add((byte)ByteMsg.RoleDataDay.PROP_SHOP_RECORD, this.propShopRecord);
                }
                else if ((byte)ByteMsg.RoleDataDay.BUY_AP_NUM == typeIdx)
                {
                    dict.Add((byte)ByteMsg.RoleDataDay.BUY_AP_NUM, this.buyAPNum);
                }
                else if ((byte)ByteMsg.RoleDataDay.LADDER_SHOP_RECORD == typeIdx)
                {
                    dict.Add((byte)ByteMsg.RoleDataDay.LADDER_SHOP_RECORD, this.ladderShopRecord);
                }
            }
            // The secret key is set with the indexer, so an existing entry is overwritten rather
            // than causing an exception.
            dict[(byte)ByteMsg.RoleDataDay.SECRETE_KEY] = this.secretKey;
        }
    }


    

    //VIP礼包领取情况
    public class VIPGiftBuyRequest : BaseMsg
    {
        /// <summary>
        /// Filled only from a received dictionary; the value constructor leaves it at 0.
        /// </summary>
        public int errorCode;
        public int vipLevel;
        public int resId;

        public VIPGiftBuyRequest()
        {
        }

        /// <summary>
        /// Stores the user name, VIP level and resource id; sKey goes to the BaseMsg constructor.
        /// </summary>
        public VIPGiftBuyRequest(string un, int vl, int rid, string sKey) : base(sKey)
        {
            this.userName = un;
            this.vipLevel = vl;
            this.resId = rid;
        }

        /// <summary>
        /// Reads errorCode, userName, vipLevel and resId, each only if present. The three ints must
        /// arrive as boxed ints.
        /// </summary>
        public VIPGiftBuyRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.VIPGiftBuyRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.VIPGiftBuyRequest.errorCode];
            }
            if (dict.ContainsKey((byte)ByteMsg.VIPGiftBuyRequest.userName))
            {
                this.userName = (string)dict[(byte)ByteMsg.VIPGiftBuyRequest.userName];
            }
            if (dict.ContainsKey((byte)ByteMsg.VIPGiftBuyRequest.vipLevel))
            {
                this.vipLevel = (int)dict[(byte)ByteMsg.VIPGiftBuyRequest.vipLevel];
            }
            if (dict.ContainsKey((byte)ByteMsg.VIPGiftBuyRequest.resId))
            {
                this.resId = (int)dict[(byte)ByteMsg.VIPGiftBuyRequest.resId];
            }
        }

        /// <summary>
        /// Writes all four fields and the secret key, overwriting any earlier entries under those
        /// keys.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.VIPGiftBuyRequest.errorCode] = this.errorCode;

            dict[(byte)ByteMsg.VIPGiftBuyRequest.userName] = this.userName;

            dict[(byte)ByteMsg.VIPGiftBuyRequest.vipLevel] = this.vipLevel;
            dict[(byte)ByteMsg.VIPGiftBuyRequest.resId] = this.resId;
			dict[(byte)ByteMsg.VIPGiftBuyRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    //道具商店
    public class PropShopBuyRequest : BaseMsg
    {
        public int errorCode;
        public int itemIdx;
        public int itemCount;

        public PropShopBuyRequest()
        { }

        /// <summary>
        /// Stores the user name, item index and count; errorCode stays 0.
        /// </summary>
        public PropShopBuyRequest(string un, int idx, int count, string sKey) : base(sKey)
        {
            this.userName = un;
            this.itemIdx = idx;
            this.itemCount = count;
        }

        /// <summary>
        /// Each of the four keys is optional; missing ints stay 0.
        /// </summary>
        public PropShopBuyRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.PropShopBuyRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.PropShopBuyRequest.errorCode];
            }
            if (dict.ContainsKey((byte)ByteMsg.PropShopBuyRequest.userName))
            {
                this.userName = (string)dict[(byte)ByteMsg.PropShopBuyRequest.userName];
            }
            if (dict.ContainsKey((byte)ByteMsg.PropShopBuyRequest.itemIdx))
            {
                this.itemIdx = (int)dict[(byte)ByteMsg.PropShopBuyRequest.itemIdx];
            }
            if (dict.ContainsKey((byte)ByteMsg.PropShopBuyRequest.itemCount))
            {
                this.itemCount = (int)dict[(byte)ByteMsg.PropShopBuyRequest.itemCount];
            }
        }
        /// <summary>
        /// Writes errorCode even for outgoing requests, as 0 unless it was set.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.PropShopBuyRequest.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.PropShopBuyRequest.userName] = this.userName;
            dict[(byte)ByteMsg.PropShopBuyRequest.itemIdx] = this.itemIdx;
            dict[(byte)ByteMsg.PropShopBuyRequest.itemCount] = this.itemCount;
            dict[(byte)ByteMsg.PropShopBuyRequest.SECRETE_KEY] = this.secretKey;
        }
    }


    //录像系统
    public class FightRecordRequest : BaseMsg
    {
        public int errorCode;
        public int chapterId;
        /// <summary>
        /// Three-slot arrays are allocated for each instance. The parameterless constructor leaves
        /// names as three nulls and rids as three zeros. The value constructor fills them with
        /// empty strings and -1 instead.
        /// </summary>
        public string[] names = new string[3];
        public long[] rids = new long[3];
        public int[] fightValues = new int[3];
        public byte[] watched = new byte[3];

        public FightRecordRequest() { }

        /// <summary>
        /// Takes the user name, chapter id and key string, then resets every record slot.
        /// </summary>
        public FightRecordRequest(string name, int cid, string sKey) : base(sKey)
        {
            this.userName = name;
            this.chapterId = cid;
            // Fills all three slots, so an outgoing request has empty names, rid -1, fight value 0
            // and watched 0 in each slot.
            for (int i = 0; i < 3; i++)
            {
                this.names[i] = string.Empty;
                this.rids[i] = -1;
                this.fightValues[i] = 0;
                this.watched[i] = 0;
            }
        }

        /// <summary>
        /// Received arrays replace the three-slot defaults outright, so their lengths follow the
        /// sender and may differ from 3.
        /// </summary>
        public FightRecordRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.FightRecordRequest.errorCode];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.userName))
            {
                this.userName = (string)dict[(byte)ByteMsg.FightRecordRequest.userName];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.chapterId))
            {
                this.chapterId = (int)dict[(byte)ByteMsg.FightRecordRequest.chapterId];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.names))
            {
                this.names = (string[])dict[(byte)ByteMsg.FightRecordRequest.names];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.rids))
            {
                this.rids = (long[])dict[(byte)ByteMsg.FightRecordRequest.rids];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.fightValues))
            {
                this.fightValues = (int[])dict[(byte)ByteMsg.FightRecordRequest.fightValues];
            }
            if (dict.ContainsKey((byte)ByteMsg.FightRecordRequest.watched))
            {
                this.watched = (byte[])dict[(byte)ByteMsg.FightRecordRequest.watched];
            }
        }
        /// <summary>
        /// Nulls the four arrays after the base reset without reallocating them. Code that indexes
        /// names or rids after Clear gets a NullReferenceException.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            names = null;
            rids = null;
            fightValues = null;
            watched = null;
        }

        /// <summary>
        /// Writes the arrays as they stand, which is null after Clear.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.FightRecordRequest.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.FightRecordRequest.userName] = this.userName;
            dict[(byte)ByteMsg.FightRecordRequest.chapterId] = this.chapterId;
            dict[(byte)ByteMsg.FightRecordRequest.names] = this.names;
            dict[(byte)ByteMsg.FightRecordRequest.rids] = this.rids;
            dict[(byte)ByteMsg.FightRecordRequest.fightValues] = this.fightValues;
            dict[(byte)ByteMsg.FightRecordRequest.watched] = this.watched;
            dict[(byte)ByteMsg.FightRecordRequest.SECRETE_KEY] = this.secretKey;
        }
    }
    public class WatchRecordRequest : BaseMsg
    {
        public int errorCode;
        public int chapterId;
        public int star;
        public WatchRecordRequest() { }
        /// <summary>
        /// Stores the user name, chapter id and star value; errorCode stays 0.
        /// </summary>
        public WatchRecordRequest(string name, int cid, int cstar, string sKey) : base(sKey)
        {
            this.userName = name;
            this.chapterId = cid;
            this.star = cstar;
        }
        /// <summary>
        /// Reads errorCode, userName, chapterId and star when present; the ints must be boxed ints.
        /// </summary>
        public WatchRecordRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.WatchRecordRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.WatchRecordRequest.errorCode];
            }
            if (dict.ContainsKey((byte)ByteMsg.WatchRecordRequest.userName))
            {
                this.userName = (string)dict[(byte)ByteMsg.WatchRecordRequest.userName];
            }
            if (dict.ContainsKey((byte)ByteMsg.WatchRecordRequest.chapterId))
            {
                this.chapterId = (int)dict[(byte)ByteMsg.WatchRecordRequest.chapterId];
            }
            if (dict.ContainsKey((byte)ByteMsg.WatchRecordRequest.star))
            {
                this.star = (int)dict[(byte)ByteMsg.WatchRecordRequest.star];
            }
        }
        /// <summary>
        /// Writes all four fields and the secret key.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.WatchRecordRequest.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.WatchRecordRequest.userName] = this.userName;
            dict[(byte)ByteMsg.WatchRecordRequest.chapterId] = this.chapterId;
            dict[(byte)ByteMsg.WatchRecordRequest.star] = this.star;
            dict[(byte)ByteMsg.WatchRecordRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    
    public class LadderRecordRequest : BaseMsg
    {
        public int errorCode;
        public long RecordID;

        public LadderRecordRequest()
        { }

        /// <summary>
        /// The int id is widened to long, so an id built this way always lies in int range.
        /// </summary>
        public LadderRecordRequest(int id, string sKey) : base(sKey)
        {
            this.RecordID = (long)id;
        }

        public LadderRecordRequest(IDictionary<byte, object> dict)
            : base(dict)
        {
            if (dict.ContainsKey((byte)ByteMsg.LadderRecordRequest.errorCode))
            {
                this.errorCode = (int)dict[(byte)ByteMsg.LadderRecordRequest.errorCode];
            }
            if (dict.ContainsKey((byte)ByteMsg.LadderRecordRequest.RecordID))
            {
                // Needs a boxed long; an int stored under RecordID throws when unboxed.
                this.RecordID = (long)dict[(byte)ByteMsg.LadderRecordRequest.RecordID];
            }
        }
        /// <summary>
        /// RecordID goes out as a boxed long, matching the cast in the dictionary constructor.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)ByteMsg.LadderRecordRequest.errorCode] = this.errorCode;
            dict[(byte)ByteMsg.LadderRecordRequest.RecordID] = this.RecordID;
            dict[(byte)ByteMsg.LadderRecordRequest.SECRETE_KEY] = this.secretKey;
        }
    }

    //幸运排行榜
    public class LadderLuckyRankRequest : BaseMsg
    {
        /// <summary>
        /// Local key table for this message instead of a ByteMsg one. errorCode is 0 and the other
        /// members count up from it, so RankToday is 1 and UserNameYesterday is 6.
        /// </summary>
        public enum LadderLuckyRankRequestEnum : byte
        {
            errorCode = 0,

            RankToday,
            RewardToday,
            UserNameToday,

            RankYesterday,
            RewardYesterday,
            UserNameYesterday,
        }

        public int errorCode;

        /// <summary>
        /// Today's ranks, rewards and user names, one array each, under keys 1 to 3.
        /// </summary>
        public int[] nRankToday;
        public long[] nRewardToday;
        public string[] nUserNameToday;

        /// <summary>
        /// Yesterday's matching arrays, under keys 4 to 6.
        /// </summary>
        public int[] nRankYesterday;
        public long[] nRewardYesterday;
        public string[] nUserNameYesterday;

        public LadderLuckyRankRequest()
        {

        }

        /// <summary>
        /// Reads the six arrays under the local enum keys; any missing one stays null.
        /// </summary>
        public LadderLuckyRankRequest(IDictionary<byte, object> dict) : base(dict)
        {
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.RankToday))
            {
                nRankToday = (int[])dict[(byte)LadderLuckyRankRequestEnum.RankToday];
            }
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.RewardToday))
            {
                nRewardToday = (long[])dict[(byte)LadderLuckyRankRequestEnum.RewardToday];
            }
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.UserNameToday))
            {
                nUserNameToday = (string[])dict[(byte)LadderLuckyRankRequestEnum.UserNameToday];
            }
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.RankYesterday))
            {
                nRankYesterday = (int[])dict[(byte)LadderLuckyRankRequestEnum.RankYesterday];
            }
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.RewardYesterday))
            {
                nRewardYesterday = (long[])dict[(byte)LadderLuckyRankRequestEnum.RewardYesterday];
            }
            if (dict.ContainsKey((byte)LadderLuckyRankRequestEnum.UserNameYesterday))
            {
                nUserNameYesterday = (string[])dict[(byte)LadderLuckyRankRequestEnum.UserNameYesterday];
            }
        }

        /// <summary>
        /// Writes the six arrays, nulls included. The secret key goes under the literal key 200
        /// rather than an enum member, so a reader must look for it under that number.
        /// </summary>
        public void ToDictionary(ref Dictionary<byte, object> dict)
        {
            dict[(byte)LadderLuckyRankRequestEnum.RankToday] = this.nRankToday;
            dict[(byte)LadderLuckyRankRequestEnum.RewardToday] = this.nRewardToday;
            dict[(byte)LadderLuckyRankRequestEnum.UserNameToday] = this.nUserNameToday;
            dict[(byte)LadderLuckyRankRequestEnum.RankYesterday] = this.nRankYesterday;
            dict[(byte)LadderLuckyRankRequestEnum.RewardYesterday] = this.nRewardYesterday;
            dict[(byte)LadderLuckyRankRequestEnum.UserNameYesterday] = this.nUserNameYesterday;
            dict[(byte)200] = this.secretKey;
        }

        /// <summary>
        /// Nulls the six rank, reward and name arrays; errorCode is not changed here.
        /// </summary>
        public override void Clear()
        {
            nRankToday = null;
            nRewardToday = null;
            nUserNameToday = null;

            nRankYesterday = null;
            nRewardYesterday = null;
            nUserNameYesterday = null;
        }
    }
}
