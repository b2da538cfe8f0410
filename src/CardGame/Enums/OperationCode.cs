using CardGame.Enums;
using System;

namespace CardGame.Enums
{
    /// <summary>
    /// Class to define the operation codes used by this server.
    /// </summary>
    /// <remarks>
    /// Byte type can be used for operation AND event codes, if needed.
    /// Note that the lower type-range of event codes is "reserved" for Photon.
    /// </remarks>
    public enum OperationCode : byte
    {
        /// <summary>
        /// Every member has an explicit value that must fit a byte. Log-server codes sit at 230 and
        /// 231, clear of the game range 1 to 213.
        /// </summary>
        L2S_LogServerLogin = 230,
        S2L_LogRegInfo = 231,
        /// <summary>
        /// 250 is left unused between Ping and GetProperties.
        /// </summary>
        Ping = 249,
        /// <summary>
        /// Codes 251 to 255 are the Photon-style property, event, leave and join operations; keep
        /// game codes below them.
        /// </summary>
        GetProperties = 251,

        SetProperties = 252,
        /// <summary>
        /// Raise Event
        /// </summary>
        RaiseEvent = 253,
        /// <summary>
        /// Leave Server
        /// </summary>
        Leave = 254,
        /// <summary>
        /// Join Server
        /// </summary>
        Join = 255,
        /// <summary>
        /// Game codes start at 1. Since 0 is not a member, a default OperationCode names no
        /// operation.
        /// </summary>
        PropChanged = 1,     //属性改变  
        LevelUp = 2,   //请求king信息  
        GiveReward = 3, //领奖  
        ActiveScene = 4,
        /// <summary>
        /// 完成任务
        /// </summary> 
        DoTask = 5,//请求king信息  
        CardList = 6, //查看武将列表  
        CardOp = 7, //武将操作--点击  
        BattleOp = 8, //战斗操作
        CardInstall = 9, //武将配阵操作
        Strength = 10, //武将培养
        Relive = 11,//武将重生
        ActiveChapter = 12, //主线任务章节激活
        QuestBossProp = 13, //询问副本信息
        QuestBossFight = 14, //副本战斗
        HPIncreaseTime = 15, //体力增加倒计时
        APIncreaseTime = 16, //行动力增加倒计时
        GetQueueInfo = 17, //获取武将队列信息
        GetEquipInfo = 18, //已经装备的装备
        SetEquipInfo = 19, //装备的装备
        ActiveOpen = 20, //点击事件
        RelativeLevelUp = 21, //副将升级
        ChangePiecesCard = 22,//武将分解
        CombinePiecesCard = 23,//武将合成
        /// <summary>
        /// Device login (24), account login (25) and trial login (115) each use their own code.
        /// </summary>
        PlayerLogin = 24,//设备号登陆
        PlayerLoginYanZheng=25,//正式账号登陆

        MallGoodsInfo = 26,//商城信息
        BuyInfo = 27,//购买信息
        GetPropInfo = 28,//获取道具信息
        UsePropInfo = 29,//使用道具信息
        MallGetRewardInfo = 30,//使用宝箱码获奖励信息
        RechargeInfo = 31,//充值信息
        QueueInfo = 32,//队列信息操作
        QueueOpration = 33, //上阵 下阵
        QueueSwip = 34,//队列交换位置
        TimeToEnd = 35,//体力充值倒计时
        HotUpTable = 36,//热更新表
        GMLogOpen = 37,//GM命令行打开
        GiftKey = 38,//礼包码
        RMBPayCheck=39,//苹果越狱充值
        MonthCardReward = 40,//月卡领取奖励
        DiaoChanGetAP = 41,//刁蝉领取体力
        OnlineReward = 42,//在线奖励
        MonthAdCardReward = 43,//广告月卡奖励

        /// <summary>
        /// A second block starts at 100, leaving 44 to 99 unassigned.
        /// </summary>
        PlayerInfo = 100,    //玩家详细信息（111）
        GiveMeAllInfo = 101,//给玩家自己的所有信息
        GetCurrentChapterIndex = 102, //获取当前的章节的索引
       
       
        AllCardList=103, //查看武将拥有列表  kk  
        SaleCards = 104,     //出售武将消息类型  
        PickCards = 105, //选择随机获取武将  
        ApplyGoods = 106,//购买物品和改名  
        BoardMsg = 107,//公共留言板  
        CWReplace = 108,//武将替换武器
        SetNickInfo = 109,//设置昵称信息
        GetNickInfo = 110,//获取昵称信息
        VerifyNickName = 111,//昵称验证     
        VerifyRegisterInfo = 112,//注册信息验证
        Register = 113,//注册帐户
        UserRename = 114,//玩家改名
        PlayerLoginByDevice = 115,//试玩登录
        PlayerGlanceShop = 116,//瞄一眼商店
        BuyGoods = 117,//购买物品
        GetPlayerGoodsList = 118,//获取玩家购买物品列表
        PlayerShopPickUpCard = 119,//玩家购物车抽卡
        NewIntroValue = 120,//新手完成操作
        BuyGiftPackage = 121, //购买礼包
        GMCommand = 122,  //GM命令
        FriendPropInfo = 123, //好友赠送体力
        FccreditFriends = 124,//好友点赠送
        GetRoleFriendInfo = 125,//获取好友详细内容
        RequestFriends = 126, //请求添加好友
        OperationFriends = 127, //好友操作
        DelFriends = 128, //删除好友
        FightFriends = 129,  //好友战斗信息
        ChiefFriends = 130,  //更换好友主将
        TaskDayTimes = 131,  //增加每日任务次数
        TeamLeader = 132,  //更换主将上场
        ClearRelative = 133,//清空武将位置  
        HandBook = 134,//图鉴操作
        LikePropInfo = 135,//点击碎片按钮消息
        WarCardTroopInfo = 136,//详细信息(原始设置时)  
        ChiefSkillRandom = 137,//请求随机主将技能  
        ChiefSkillStudy = 138,//随机学习主将技能  
        RewardDayTimes = 139,
        RewardDayAgree = 140,
        TalentTransfer = 141,//天赋转移
        GoldShop = 142,//元宝商城
        RMBtoGold = 143,//钻石兑换  144 邮箱
        MailPage = 144,// 获取邮箱列表
        SSendMail = 145,// 发送邮件
        COpMail = 146,// 操作邮件
        CSendMail = 147, // 给好友发送邮件 
        SchoolTimes = 148, //武将培养次数
        SearchCard = 149, //武将搜索消息类型用
        SalePiece = 150, //神器碎片出售
        GhostRequest = 151, //鬼魂Boss请求
        SBossList = 152, //鬼魂Boss列表
        SFriendAttack = 153,  //鬼魂Boss好友信息
        SFriendInfo = 154, //鬼魂Boss详细信息
        SBossRank = 155,  //鬼魂Boss排行榜
        SBossReward = 156, //鬼魂Boss奖励
        SReceiveRewardSuc = 157, //鬼魂成功领取奖励
        SSendGhost = 158,
        SSendBossInfo = 159,
        SDelBoss = 160,
        /// <summary>
        /// PVP and plunder each use a client request code and separate server codes: 161/162 for
        /// PVP, and 184 to 186 for plunder.
        /// </summary>
        CRequestPVP = 161, //客户端发送争夺战
        SPVPReply = 162, //争夺战回复
        TimeCheck = 163, //时间判断
        SaveGirl = 164, //获取救美请求
        GamblingRole = 165, //人人赌狼狈
        HeroParty = 166, //英雄派对
        ErrorTishi = 167, //服务器错误提示
        BossPaiShop = 168, //将星牌商店
        TimeServerOpen = 169, //开服时间
        TaskStar = 170, //星宿星星操作
        RewardNumInfo = 171, //连续天数发送奖励
        CardRewardInfo = 172, //领取武将奖励
        ShopSpiritInfo = 173, //精魄商店
        FindGemInfo = 174, //寻宝
        RandomNameInfo = 175,//起名操作
        EquipmentStrength = 176,//神器强化
        WarCardComInfo = 177, //副将合成操作
        EquipStrip=178, //神器剥离
        EquipFuse = 179,//神器融合
        SparCombine = 180, //火种合成
        TreasureCombine = 181, //宝物合成
        EquipRefine = 182,//神器精炼
        TreasureAppInfo=183, //宝物精炼
        CPlunderPVP = 184,//掠夺战
        SPlunderPVPReply = 185, //掠夺回复
        SPlunderPVPResult = 186, //掠夺结果
        VIPGetInfo = 187, //VIP奖励领取
        SearchGoodsInfo = 188, //刷新商品
        VIPGiftBuy = 189, //VIP礼包购买
        CFightRecord = 190, //获取战斗录像
        CWatchRecord = 191,//观看录像
        VIPGetWelfare = 192,//领取VIP福利
        GetFirstGift = 193,//获取首充礼包
        RoleDataDay = 194,//角色每天数据变化
        CPropShopBuy = 195, //道具兑换
        TaskInfoToday = 196, //今日任务
        BroadCast = 197,  //跑马灯广播
        LadderInfo = 198, // 天梯排名信息
        LadderList = 199, //天梯列表请求
        LadderCardList = 200, //天梯武将列表
        ChatMessage = 201, //聊天消息
        TalkWorldMessage = 202, //世界聊天返回
        SendTalkMessage = 203, //客户端发送私聊消息
        TalkprivateMessage = 204, //私聊信息返回
        TalkRoleResult = 205, //明细获取
        TalkRoleMessage = 206, //客户端发送聊天列表获取
        LadderLuckyRank = 207, //幸运星挑战榜
        ReName = 208,  //重命名
        FriendOfflineOrOnline = 209, //好友登录下线 
        FirstRechargeInfo = 210, //首冲
        UpRechargeReward = 211, //升级奖励
        PayScorceBuy = 212, //圣芒商店
        /// <summary>
        /// 213 is the highest game code, so 214 to 229 are free below the log-server codes.
        /// </summary>
        FundMessage = 213, //基金消息
    }
}
