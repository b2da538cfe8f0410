/*
 * Gives each message's fields the byte keys they travel under in a Photon parameter dictionary,
 * one nested enum per message, so the sender and the reader of a message agree on its slots. A
 * message class such as BattlePVERequest writes its fields under these keys, and BaseMsg's
 * dictionary constructor reads the secret key back from 200.
 */
using CardGame.Enums;

namespace CardGame.MessageProtocols
{
    /// <summary>
    /// The parameter keys of each message. Where CardGame.Enums holds a message's keys, they take
    /// their values from there; the others count from 0. SECRETE_KEY is 200 in every one.
    /// </summary>
    public class ByteMsg
    {
        /// <summary>
        /// Each cast is a constant expression, so a source value above 255 stops the build instead
        /// of wrapping.
        /// </summary>
        public enum GhostRequest : byte
        {
            USER_NAME = (byte)GhostRequestEnum.UserName,
            PAGE = (byte)GhostRequestEnum.Page,
            BOSS_ID = (byte)GhostRequestEnum.BossId,
            REQUEST_TYPE = (byte)GhostRequestEnum.RequestType,
            /// <summary>
            /// The source values above must stay off 200: C# lets two members share a value, and
            /// that field would then sit in the secret key's slot.
            /// </summary>
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// Replies carry SECRETE_KEY too, so BaseMsg's dictionary constructor can read the key out
        /// of a reply as well as a request.
        /// </summary>
        public enum GhostRankReply : byte
        {
            PAGE = (byte)GhostRankReplyEnum.Page,
            COUNT = (byte)GhostRankReplyEnum.Count,
            ROLE_ID = (byte)GhostRankReplyEnum.RoleId,
            NAME = (byte)GhostRankReplyEnum.Name,
            LEAD_CARD = (byte)GhostRankReplyEnum.LeadCard,
            LEVEL = (byte)GhostRankReplyEnum.Level,
            BOSS_POINT = (byte)GhostRankReplyEnum.BossPoint,
            RANK = (byte)GhostRankReplyEnum.Rank,
            SECRETE_KEY = 200,
        }

        public enum GhostRewardReply : byte
        {
            PAGE = (byte)GhostRewardReplyEnum.Page,
            COUNT = (byte)GhostRewardReplyEnum.Count,
            INDEX = (byte)GhostRewardReplyEnum.Index,
            HAS_RECEIVE = (byte)GhostRewardReplyEnum.HasReceive,
            SECRETE_KEY = 200,
        }

        public enum GhostBossReply : byte
        {
            PAGE = (byte)GhostBossReplyEnum.Page,
            COUNT = (byte)GhostBossReplyEnum.Count,
            BOSS_ID = (byte)GhostBossReplyEnum.BossId,
            ROLE_ID = (byte)GhostBossReplyEnum.RoleId,
            EXCEL_ID = (byte)GhostBossReplyEnum.ExcelId,
            LEVEL = (byte)GhostBossReplyEnum.Level,
            CREATE_TIME = (byte)GhostBossReplyEnum.CreateTime,
            HP = (byte)GhostBossReplyEnum.HP,
            ATTACK_COUNT = (byte)GhostBossReplyEnum.AttackCount,
            /// <summary>
            /// Names need not match the source: BOSS_TEMPLATE_ID comes from Id and POINT from
            /// pointNum, so match these enums to their sources by value, not by name.
            /// </summary>
            BOSS_TEMPLATE_ID = (byte)GhostBossReplyEnum.Id,
            KILL_ROLE = (byte)GhostBossReplyEnum.KillRole,
            SHARED = (byte)GhostBossReplyEnum.Shared,
            POINT = (byte)GhostBossReplyEnum.pointNum,
            SECRETE_KEY = 200,
        }

        public enum GhostFriendAttackReply : byte
        {
            BOSS_ID = (byte)GhostFriendAttackReplyEnum.BossId,
            ROLE_ID = (byte)GhostFriendAttackReplyEnum.RoleId,
            NAME = (byte)GhostFriendAttackReplyEnum.Name,
            LEVEL = (byte)GhostFriendAttackReplyEnum.Level,
            LEAD_CARD = (byte)GhostFriendAttackReplyEnum.LeadCard,
            HP = (byte)GhostFriendAttackReplyEnum.HP,
            ATTACK_COUNT = (byte)GhostFriendAttackReplyEnum.AttackCount,
            SECRETE_KEY = 200,
        }

        public enum FiendInfoReply : byte
        {
            ROLE_ID = (byte)FiendInfoReplyEnum.RoleId,
            NAME = (byte)FiendInfoReplyEnum.Name,
            FIGHT_POWER = (byte)FiendInfoReplyEnum.FightPower,
            LEVEL = (byte)FiendInfoReplyEnum.Level,
            CARDS_ID = (byte)FiendInfoReplyEnum.CardId,
            HP = (byte)FiendInfoReplyEnum.HP,
            ATTACK = (byte)FiendInfoReplyEnum.Attack,
            SPEED = (byte)FiendInfoReplyEnum.Speed,
            SECRETE_KEY = 200,
        }

        public enum ReceiveRewardReply : byte
        {
            INDEX = (byte)ReceiveRewardReplyEnum.Index,
            RESULT = (byte)ReceiveRewardReplyEnum.Result,
            TYPE = (byte)ReceiveRewardReplyEnum.TypeList,
            ID = (byte)ReceiveRewardReplyEnum.IDList,
            VALUE = (byte)ReceiveRewardReplyEnum.ValueList,
            CARD_WEIYI_ID = (byte)ReceiveRewardReplyEnum.CardWeiyiID,
            SECRETE_KEY = 200,
        }

        public enum GhostSysSend : byte
        {
            BOSS_POINT = (byte)GhostSysSendEnum.BossPoint,
            RANK = (byte)GhostSysSendEnum.Rank,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// Its only member comes from the boss-delete reply's enum, and it has no SECRETE_KEY
        /// member.
        /// </summary>
        public enum GhostDelBossRequest : byte
        {
            BOSS_ID = (byte)GhostDelBossReplyEnum.BossId,
        }

        public enum PVPRequest : byte
        {
            USER_NAME = (byte)PVPRequestEnum.UserName,
            REQUEST_TYPE = (byte)PVPRequestEnum.RequestType,
            N_INT = (byte)PVPRequestEnum.IntValue,
            N_COUNT = (byte)PVPRequestEnum.IntCount,
            BATTLE_CARDS = (byte)PVPRequestEnum.BattleCards,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// Bare members number from 0: USER_NAME 0, ID 1, COUNT 2, then SECRETE_KEY jumps to 200.
        /// </summary>
        public enum PayRequest : byte
        {
            USER_NAME,
            ID,
            COUNT,
            SECRETE_KEY = 200,
        }

        public enum PVPSystemReply : byte
        {
            CHALLENGE_COUNT = (byte)PVPSystemReplyEnum.ChallengeCount,
            COOL_DOWN = (byte)PVPSystemReplyEnum.CoolDown,
            INDEX = (byte)PVPSystemReplyEnum.Index,
            ROLE_ID = (byte)PVPSystemReplyEnum.RoleId,
            NAME = (byte)PVPSystemReplyEnum.Name,
            LEVEL = (byte)PVPSystemReplyEnum.Level,
            LEAD_CARD = (byte)PVPSystemReplyEnum.LeadCard,
            FIGHT_POWER = (byte)PVPSystemReplyEnum.FightPower,
            Troop = (byte)PVPSystemReplyEnum.Troop,
            SLOT_TYPE = (byte)PVPSystemReplyEnum.SlotType,
            CAN_CHALLENGE = (byte)PVPSystemReplyEnum.CanChallenge,
            FIGHT_TIMES = (byte)PVPSystemReplyEnum.FightTimes,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// errorCode 0, heroID 1, userName 2; unlike most enums here it has no SECRETE_KEY member,
        /// so nothing takes 200.
        /// </summary>
        public enum BossPaiShopRequest : byte
        {
            errorCode,
            heroID,
            userName,
        }

        /// <summary>
        /// Same layout as the shop request above: errorCode 0, resultInt 1, rewardStr 2, with no
        /// secret key slot.
        /// </summary>
        public enum PlunderPVPResult : byte
        {
            errorCode,
            resultInt,
            rewardStr,
        }

        public enum RoleDataDay : byte
        {
            PROP_SHOP_RECORD = (byte)RoleDataDayEnum.PropShopRecord,
            BUY_AP_NUM = (byte)RoleDataDayEnum.BuyAPNum,
            LADDER_SHOP_RECORD = (byte)RoleDataDayEnum.LadderShopRecord,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// errorCode takes 0 here, as in the shop enums below, so userName sits at 1 rather than at
        /// 0 as in PayRequest.
        /// </summary>
        public enum VIPGiftBuyRequest : byte
        {
            errorCode,
            userName,
            vipLevel,
            resId,
            SECRETE_KEY = 200,
        }

        public enum PropShopBuyRequest : byte
        {
            errorCode,
            userName,
            itemIdx,
            itemCount,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// Counting from 0 puts watched at 6; a member added just before SECRETE_KEY takes 7, while
        /// one inserted earlier shifts every later key and breaks agreement with anything that
        /// reads the old keys.
        /// </summary>
        public enum FightRecordRequest : byte
        {
            errorCode,
            userName,
            chapterId,
            names,
            rids,
            fightValues,
            watched,
            SECRETE_KEY = 200,
        }

        public enum WatchRecordRequest : byte
        {
            errorCode,
            userName,
            chapterId,
            star,
            SECRETE_KEY = 200,
        }

        public enum LadderRecordRequest : byte
        {
            errorCode,
            RecordID,
            SECRETE_KEY = 200,
        }

        /// <summary>
        /// BattlePVERequest.ToDictionary writes under these keys; USER_NAME 0 and TASK_ID 1 match
        /// ParameterCode.UserName and TaskID, so both task requests put the name and the task in
        /// the same slots.
        /// </summary>
        public enum BattlePVERequest : byte
        {
            USER_NAME,
            TASK_ID,
            FRIEND_ID,
            FRIEND_LEADER,
            BATTLE_CARDS,
            QUICK_COUNT,
            SECRETE_KEY = 200,
        }
    }
}
