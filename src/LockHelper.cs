using ExitGames.Client.Photon;
using UnityEngine;

/// <summary>
/// Members share names with LockNameValue but count from 0 implicitly, while LockNameValue holds
/// explicit IDs. Casting one enum to the other does not turn BingFa into 1020108, so convert by
/// name, e.g. Enum.Parse on ToString(). NameChatOpen exists only in LockNameValue, so a name lookup
/// from here never yields it.
/// </summary>
public enum LockName
{
    ANone,
    BingFa,
    GuiJiang,
    HaoYouZhanDou,
    HuanJiang,
    JiaoChang,
    JiChengTianFu,
    QiuJiangYuanBao,
    QiuJiangYuanZhu,//求将到元宝，显示按钮
    ShuangBeiSu,
    TiaoGuo,
    WaiZhuan,
    WuDouZhuan, //对应模块的开启id
    ZhangHaoJiangLi,
    ZhenRong,
    LianHuaLu,//熔炉解锁
    Acitivty,
    //新增加的名字替换，语文建议的名字
    NameReward,                     //奖    修改为  奖励
    NameJiangReplace,       //替换武将  修改为  替将
    NameJiangUpGrade,       //龙虎升级  修改为  武将升级
    NameJiangUpStar,        //龙虎升星  修改为  武将升星
    NameQiuJiangChiHun,     //求将迟暮  修改为  求将出将
    NameTeamEquip,          //配置装备  修改为  出战装备
    NameEquipStrength,      //装备强化  修改为  武器强化
    NameEquipSmelt,         //装备熔炼  修改为  武器升级
    NameSkill,                      //技能      修改为  战法

    NameJiangCombine,       //融将      修改为  武将
    NameEquipTiLian,        //装备锤炼  修改为  武器锤炼

    NameFriendOpen,         //好友开启  修改为  挑战
    NameHelp,                       //帮助      修改为  玩法
    NameImprove,            //提升      修改为  战力提升

    NameSellWuJiang,        //出售将灵  修改为  出售武将
    NameSellEquip,  //出售装备  修改为  出售武器

    NamePartner,            //小伙伴      修改为  小伙伴邀战

    //2013.08.18 增加2个新名词
    NameHaveNotOpenButShow,  	//未开启但显示
    NameHaveNotOpenAndNotShow,  //未开启并不显示
    //2013.8.21新增
    NameThreeSpeed,             //新加3倍速按钮 解锁
    //2013.9.25增加寻宝
    NameXunBao,                 //寻宝
    NameQiYuan,                 //祈愿
    //2013.10.18
    NameCapatureTreasure , //  宝物掠夺
    NameAttackPrepare,     //  队伍备战
    NameSelectReinforcements,//战况
    NameLevelReward,      //等级提示升级功能
    NameTeamFangJu,     //配置防具
    NameTeamTreasure,   //出战宝物
    NameTeamZuoQi,      //配置坐骑
    //2013.10.28
    NameYongWuLu,//战报，或叫征途

    //2013.11.19
    NameTreasureStrength, //宝物强化
    NameTreasureLight,     //宝物点亮
    NameTreasureXiLian,   //宝物洗练

    NameStrengthWuJiang,           //强化武将
    NameSaoDang,                    //扫荡
    //2014.1.6
    NameTask,                       //任务

    NameConditionOfUseBossOrder,//求将元宝，条件为达到攻击虎牢关令的等级
    NameTreasureSell,//宝物出售
}


/// <summary>
/// Several members are aliases of one value; GuiJiang, JiChengTianFu, NameQiuJiangChiHun and
/// NameChatOpen are all 1010116. A switch can hold only one case per value, and ToString on a
/// shared value may return any of the names that carry it.
/// </summary>
public enum LockNameValue
{
    /// <summary>
    /// ANone is the only member with value 0, the default, so an unset field reads as ANone.
    /// </summary>
    ANone,
    BingFa = 1020108,
    GuiJiang = 1010116,
    HaoYouZhanDou = 1010105,
    HuanJiang = 1010102,
    JiaoChang = 1300101,
    JiChengTianFu = 1010116,
    QiuJiangYuanBao = 1010104,
    QiuJiangYuanZhu = 1010110,
    ShuangBeiSu = 1010103,
    TiaoGuo = 1010103,
    WaiZhuan = 1030111,
    WuDouZhuan = 1020106,
    ZhangHaoJiangLi = 10,
    ZhenRong = 1010103,
    LianHuaLu = 1010118,
    Acitivty = 1020111,
    //新增加的名字替换，语文建议的名字
    NameReward = 1010106,
    NameJiangReplace = 1010104, //替换武将  修改为  替将
    NameJiangUpGrade = 1010103,    //龙虎升级  修改为  武将升级
    NameJiangUpStar = 1010103,     //龙虎升星  修改为  武将升星
    NameQiuJiangChiHun = 1010116,  //求将迟暮  修改为  求将出将
    NameTeamEquip = 1010111,       //配置装备  修改为  出战装备
    NameEquipStrength = 1010111,    //装备强化  修改为  武器强化
    NameEquipSmelt = 1010118,       //装备熔炼  修改为  武器升级
    NameEquipTiLian = 1010118,      //装备锤炼  修改为  武器锤炼
    NameSkill = 1020116,           //技能      修改为  战法
    NameJiangCombine = 1010101,    //融将      修改为  武将
    NameFriendOpen = 1010105,      //好友开启  修改为  挑战
    NameHelp = 1020116,                  //帮助      修改为  玩法
    NameImprove = 1020116,         //提升      修改为  战力提升
    NameSellWuJiang = 1010106,     //出售将灵  修改为  出售武将
    NameSellEquip = 1010111,       //出售装备  修改为  出售武器
    NamePartner = 1010111,         //小伙伴      修改为  小伙伴邀战

    //2013.08.18 增加2个新名词
    NameHaveNotOpenButShow = 1010112,  	//未开启但显示
    NameHaveNotOpenAndNotShow = 1010113,  //未开启并不显示
    //2013.8.21新增
    NameThreeSpeed = 1050101,             //新加3倍速按钮 解锁
    //2013.9.25增加寻宝
    NameXunBao = 1040101,                 //寻宝
    NameQiYuan = 1040116,                 //祈愿
    //2013.10.18
    NameCapatureTreasure = 1020114 , //  宝物掠夺
    NameAttackPrepare = 1010102,     //  队伍备战
    NameSelectReinforcements= 1010102,//战况
    NameLevelReward = 1010106,      //等级提示升级功能
    NameTeamFangJu    = 1020106,     //配置防具
    NameTeamTreasure  = 1020114,   //出战宝物
    NameTeamZuoQi    = 1020108,      //配置坐骑

    NameYongWuLu= 1050111,             //战报，或叫征途

    //2013.11.19
    NameTreasureStrength = 1040107, //宝物强化
    NameTreasureLight = 1030116,     //宝物点亮
    NameTreasureXiLian    = 1030116,   //宝物洗练

    NameStrengthWuJiang = 1020111,           //强化武将
    NameSaoDang = 1020102,                    //扫荡
    //2014.1.6
    NameTask = 1010104,

    NameConditionOfUseBossOrder = 1010116,//求将元宝，条件为达到攻击虎牢关令的等级
    NameTreasureSell = 1020114,//宝物出售

    //聊天功能开启
    NameChatOpen = 1010116,
}




// 锁类型
public enum LockType
{
    /// <summary>
    /// Lock is 0 and therefore the default for an unset LockType.
    /// </summary>
    Lock = 0,							// 未开启不让点击
    Hide = 1,							// 隐藏
    Collider = 2,						// 碰撞体
    OnlyHideSelf = 3,			//只隐藏自己
}
public enum LockTerm
{
    /// <summary>
    /// HaveNotOpen is 0 and the default; Level is 1 and Task is 2.
    /// </summary>
    HaveNotOpen,                    //未开启但显示
    Level,                                  //等级
    Task,                                   //任务
}
