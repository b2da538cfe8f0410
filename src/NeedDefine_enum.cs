using System;

#region common enums
/// <summary>
/// 奖励类型
/// </summary>
public enum RewardType
{
    /// <summary>
    /// NONO is 0, the default, so an uninitialized RewardType reads as NONO. The others count 1 to
    /// 7 in declaration order.
    /// </summary>
    NONO,
    Day,  //每日
    NormalTask,  //普通任务
    Achi,       // 成就
    MengJiZhuanAwardBox,  //靓武将成长宝箱--在盟击转的奖励
    PlayerGradeUp,     // 主角等级升级
    WuDouZhuan,		    // 武斗传
    EverydayTaskBoxAward,     //每日任务宝箱
}


// 卡牌进击之路类型
public enum WlvrListType
{
	Chapter,
	Level
}
#endregion




#region user Enum
public enum SchoolType
{
    /// <summary>
    /// Starts at 1 with no member for 0, so default(SchoolType) is not a named value and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    Arm = 1,
    Country = 2,
    ZhenWei = 3,
}
#endregion




#region Node Infos enums
// node infos
public enum PageEnum
{
    None = 0,
    Left = 1,
    Right = 2,
}

public enum SelectType
{
    Enter,
    Cancel,
    Close,
    /// <summary>
    /// Enter, Cancel and Close take 0, 1 and 2, and Enter2 is fixed at 4. Value 3 has no name, and
    /// a member added after Enter2 would take 5.
    /// </summary>
    Enter2 = 4,
}



/// <summary>
/// 文字位置
/// </summary>
public enum PositinStyle
{
	left,
	middle,
	right
}

/// <summary>
/// 数字图片样式
/// </summary>
public enum NumberStyle
{
    gray,
    blue,
    green,
    black,
}

#endregion

#region table 表变量
/// <summary>
/// 任务奖励类型表  j_jubao_reward.txt
/// </summary>
public enum RewardTypeByProperties
{
    /// <summary>
    /// Error=0
    /// </summary>
    EAwd_Error = 0,

    /// <summary>
    /// 玩家等级升级一级 Level=1	玩家等级	level
    /// </summary>
    EAwd_LevelUp = 1,

    /// <summary>
    /// 玩家领地升级一级 LandUp=2	玩家领地等级	landlevel
    /// </summary>
    EAwd_LandUp = 2,

    /// <summary>
    /// 玩家战斗胜利并取得3星 Fight3Star=3	玩家战斗胜利并取得3星	3star
    /// </summary>
    EAwd_Fight3Star = 3,

    /// <summary>
    /// 武将融合成功次数 Combine=4	武将融合成功次数	combine
    /// </summary>
    EAwd_Combine = 4,

    /// <summary>
    /// 统帅学习/升级等级技能 ChiefSkill=5	统帅学习/升级等级技能	chiefskill 
    /// </summary>
    EAwd_ChiefSkill = 5,

    /// <summary>
    /// 才能激活等级蓝色 TalentBlue=6	才能激活等级蓝色	talention_blue
    /// </summary>
    EAwd_TalentBlue = 6,

    /// <summary>
    /// 指定国家类型武将达到S级 CardClassS=7	指定国家类型武将达到S级	cardlvl30
    /// </summary>
    EAwd_CardClassS = 7,

    /// <summary>
    /// 战斗胜利次数 FightWin=8	战斗胜利次数	FNUMtask
    /// </summary>
    EAwd_FightWin = 8,

    /// <summary>
    /// 伯乐赏识次数 GamblePoint=9	伯乐赏识次数	gamblepoint 
    /// </summary>
    EAwd_GamblePoint = 9,

    /// <summary>
    /// 求才若渴次数 GambleGold=10	求才若渴次数	gamblegold  
    /// </summary>
    EAwd_GambleGold = 10,

    /// <summary>
    /// 领地天数，LandDays=11	领地天数	land
    /// </summary>
    EAwd_LandDays = 11,

    /// <summary>
    /// 进击之路大章节编目，TaskClass=12	进击之路大章节编目（累计）	task(A-B+1)(B-章节编号，A-20次点击)
    /// </summary>
    EAwd_TaskClass = 12,

    /// <summary>
    /// 进击之路大章节中的所有关卡获得3星，TaskChapter3Star=13	进击之路大章节中的所有关卡获得3星	3starall
    /// </summary>
    EAwd_TaskChapter3Star = 13,

    /// <summary>
    /// 绑定玩家securityid，BindUserID=14	绑定玩家securityid	FXID0
    /// </summary>
    EAwd_BindUserID = 14,

    /// <summary>
    /// 进击之路全3星，TaskAllStar=15	进击之路全3星		3starall  
    /// </summary>
    EAwd_TaskAllStar = 15,

    /// <summary>
    /// 相克见面奖励，RelativeSkill=16	相克见面奖励	skillxk   
    /// </summary>
    EAwd_RelativeSkill = 16,

    /// <summary>
    /// 统兵满X星,CardXStar=17	统兵满X星	equitsnd* (其中*是星)
    /// </summary>
    EAwd_CardXStar = 17,

    /// <summary>
    /// 才能战力,FightAbli=18	才能战力	fightcombat* （实际是确认是否有达到某个才能战力*，则奖励奖章）
    /// </summary>
    EAwd_FightAbli = 18,

    /// <summary>
    /// 才能紫色激活,TalentViolet=19	才能紫色激活	talention_viol
    /// </summary>
    EAwd_TalentViolet = 19,

    ///<summary>
    ///好友马 20=FriendMax  好友马达到最高等级   friendnum
    ///</summary>
    EAwd_FriendMax = 20,

    ///<summary>
    ///21=APCost  体力消耗达到足够数量    apcost
    ///</summary>
    EAwd_APCost = 21,

    ///<summary>
    ///22=累积挑战X次游戏副本即可获取图章，挑战的游戏副本没有次数限制  ACTnum22
    ///</summary>
    EAwd_ActWin = 22,

    ///<summary>
    ///23=游戏副本累积总星数达到  xingjititle
    ///</summary>
    EAwd_SpiritShop = 23,


    ///<summary>
    ///24=寻宝   findgem
    ///</summary>
    EAwd_FindGem = 24,

    ///<summary>
    ///25=PVP累积胜利   ItemID0，Num0都填25
    ///</summary>
    EAwd_PVPWin = 25,

    ///<summary>
    ///26=万金油达到全统兵全满星  equiptsndall
    ///</summary>
    EAwd_ALLALLStar = 26,

    ///<summary>
    ///27=体力消耗   hpcost
    ///</summary>
    EAwd_HPCost = 27,

    ///<summary>
    ///28=武将升级   cardlvlup
    ///</summary>
    EAwd_CardLevelUp = 28,

    ///<summary>
    ///29=掠取次数   jarCityWin
    ///</summary>
    EAwd_Plunder = 29,

    ///<summary>
    ///30=武断天下任务  MasTask
    ///</summary>
    EAwd_MasTask = 30,

    ///<summary>
    ///31=探险物品，type：非0=0，条件是：每探险通关1次  SearchGoods
    ///</summary>
    EAwd_SearchGoods = 31,

    /// <summary>
    /// 33=EAwd_TaskBox  每日任务计算
    /// </summary>
    EAwd_TaskBox = 33,

    ///<summary>
    ///34=完成微学习   Column100
    ///</summary>
    EAwd_WX = 34,

    /// <summary>
    /// EAwd_NUM=最大类型
    /// </summary>
    EAwd_Num=35,
}
#endregion


/// <summary>
/// 资源类型
/// </summary>
public enum ResType
{
	EmSrcouceRes = 0,
	EmTextureById = 1,
	EmTexture = 2
}



public enum ResUse
{
    /// <summary>
    /// EmInvalid is 0, the default; implicit values then run from EmNormal 1 through
    /// EmFight_RoundBegin 8.
    /// </summary>
    EmInvalid = 0,		// 无用的资源
	EmNormal,			// 普通资源
    EmFight_LeadSkill,  // 战斗资源--主角技能
    EmFight_Aura,       // 战斗资源--气场
    EmFight_JunShi,     // 战斗资源--军师技
    EmFight_NormalAttack, // 战斗资源--普通攻击
    EmFight_RoundSkill, // 战斗资源--回合技
    EmFight_AttackZone, // 战斗资源--战场
    EmFight_RoundBegin, // 战斗资源--回合开始

};

/// <summary>
/// 背"拍新卡TYPE
/// </summary>
public enum NewCardType
{
    CT_TypeAttack = 0x00,
    CT_TypeDefend = 0x01,
    CT_Unknown = 0x02,
};

public enum WarcraftType
{
    None = 0,
    ShenDian = 1,
    ShiJi = 2,
    MouGong = 3,
    JunXin = 4,
    TianJie = 5,
    /// <summary>
    /// Count is 6, one past TianJie. Looping from ShenDian while below Count visits the five types
    /// 1 to 5, and an array sized by Count leaves index 0 for None.
    /// </summary>
    Count = 6,
}





////---------------------------------------------------
public enum RewardState
{
    Doing = 0x00,
    Finish = 0x01,
    Done = 0x02,
    GroupNoDone = 0x03,
};
////---------------------------------------------------
public enum ReturnType
{
    HideUI = 0,
    LastUI = 1,
    NextUI = 2
}

public enum StoneIndexEnum
{
    White = 0,
    Green = 1,
    Blue = 2,
    Violet = 3,
    VioletStone = 4,
}

public enum StoneIDEnum
{
    /// <summary>
    /// Each ID is 4200006 plus the StoneIndexEnum value of the same name, e.g. Blue: 4200006 + 2 =
    /// 4200008.
    /// </summary>
    White = 4200006,
    Green = 4200007,
    Blue = 4200008,
    Violet = 4200009,
    VioletStone = 4200010,
}

public enum NeedEquipEnum
{
    /// <summary>
    /// Blue and VioletStone are both 2, so casting 2 back to NeedEquipEnum cannot tell them apart;
    /// look values up by member name.
    /// </summary>
    White = 6,
    Green = 4,
    Blue = 2,
    Violet = 1,
    VioletStone = 2,
}





#region slot
/// <summary>
/// 槽位类型
/// </summary>
public enum SlotType
{
    SlotType_SuperStrong = 0, // 超强槽位
    SlotType_Strong = 1, // 强槽位
    SlotType_General = 2, // 一般槽位
    SlotType_Weak = 3, // 弱槽位
    /// <summary>
    /// SlotType_Max equals the number of slot types, 0 to 3, so it works as an array length or loop
    /// bound.
    /// </summary>
    SlotType_Max = 4  // 数量
};


/// <summary>
/// 不同槽位允许挑战的次数
/// </summary>
public enum SlotTypeChallengeTimes
{
    /// <summary>
    /// Casting a SlotType to this enum does not give its count: SlotType_SuperStrong is 0 but its
    /// times are 2. Three members alias 1, and SlotType_Max aliases SlotType_SuperStrongTimes, so
    /// it follows that value if it changes.
    /// </summary>
    SlotType_SuperStrongTimes = 2,     // 超强槽位
    SlotType_StrongTimes = 1,          // 强槽位
    SlotType_GeneralTimes = 1,         // 一般槽位
    SlotType_WeakTimes = 1,            // 弱槽位
    SlotType_Max = SlotType_SuperStrongTimes    // 最高挑战次数
};

#endregion



//### 记录索引
public enum VipRecordIndex
{
	VipWeal = 13,   // VIP供奉次数
};

//===============T_战技ID  <BEGIN>===================
public enum T_CardID
{
	Xyns = 1100076,//小乔
};
//===============T_战技ID  <END>===================

public interface UIChatSentencePart
{
    void SetName();
}






public enum VectorType
{
    Position,
    Rotation,
    Scale,
    Alpha,
    Delay,
}

public enum UpdateSystemUserType
{
    Unknow = 0,
    Comom,
    White,
}


public enum UIDebugLogType
{
    Error,
    Wanring,
    UILog,
    Debug,
}
