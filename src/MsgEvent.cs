/*
 * Gathers the UI and game message identifiers into one enum. No member sets an explicit value, so
 * each one takes its zero-based position in declaration order. Where a member sits therefore fixes
 * its number.
 */
using UnityEngine;



/// <summary>
/// Some game messages.
/// </summary>
public enum MsgEvent
{  
    #region UI消息
    /// <summary>
    /// This first member is 0 and each later member is one more than the one before.
    /// Msg_ServerTimeChange, the tenth member, is therefore 9.
    /// </summary>
    UIMsg_WarcraftCountChange,
    UIMsg_RewardStateChange,                //奖励状态改变
    UIMsg_LoadScene,                        //加载场景   回到主界面
    UIMsg_NewHandOk,                        //新手完成
    UIMsg_SchoolInfoChange,                 //通知势力信息更新
    UIMsg_ShowBack,                         //显示回退
    UIMsg_RefreshPVPList,                   //更新PVP排行版
    UIMsg_RefreshPVPUI,                     //更新PVP排行版相应信息
    UIMsg_RefreshPVPCount,                  //更新PVP挑战次数显示
    /// <summary>
    /// It has a Msg_ prefix instead of UIMsg_, but it stays in the same sequence and takes the next
    /// consecutive value. A prefix has no effect on numbering.
    /// </summary>
    Msg_ServerTimeChange,                   //服务器时间更新        
    UIMsg_RefreshRankList,                  //更新排行榜
    UIMsg_enemyBattle,                      //敌军来袭
    UIMsg_ReceiveFriendInfo,                //收到玩家信息
    UIMsg_BossInvadeReceiveAward,           //玩家打到boss，发送获得玩家奖励
    UIMsg_BossInvadeSysSend,                //发送将要通知boss玩家开始攻击
    UIMsg_BossInvadeFriendAttack,           //协助boss消息
    UIMsg_BossInvadeBossList,               //服务器下发boss列表
    UIMsg_BossInvadeBossListUpdate,         //服务器下发boss列表更新
    UIMsg_BossInvadeBossChange,             //服务器下发boss挑战信息发生变化
    UIMsg_OfficersExplore,                  //寻访武将
    UIMsg_OfficersPiece,                    //武将碎片
    UIMsg_HeroOfficersPiece,                //武将碎片合成更新
    UIMsg_OfficersChangeClip,               //武将剪贴框改变
    UIMsg_ActivitiesRescueDiaoChan,         //救美女活动
    UIMsg_ActivitiesTreasureHunt,           //宝藏开启
    UIMsg_RefreshMainPlayerInfo,            //更新势力信息显示
    UIMsg_BagItemsChange,                   //背包信息改变
    UIMsg_RefUseItem,                       //刷新使用道具界面
    UIMsg_ReliveSuc,                        //复活成功
    UIMsg_StrengthSuc,                      //武将强化成功
    UIMsg_EquipStrengthSuc,                 //装备强化成功
    UIMsg_TreasureStrengthSuc,              //宝物强化成功
    UIMsg_EquipRefineSuc,                   //装备精炼成功
    UIMsg_TreasureOpenLightSuc,             //宝物点亮成功
    UIMsg_TreasurePieceComposeSuc,          //宝物碎片合成成功
    /// <summary>
    /// The battle messages here are consecutive values. UIMsg_ReceiveBattleMsg is 35,
    /// UIMsg_SetFightForm is 36 and UIMsg_BattleSettle is 37. Reordering them swaps their numbers.
    /// </summary>
    UIMsg_ReceiveBattleMsg,                 //收到战斗结果数据
    UIMsg_SetFightForm,                     //战斗阵型
    UIMsg_BattleSettle,                     //战斗结束
    UIMsg_RefAskCard,                       //收到skserver卡牌信息
    UIMsg_SelectFriend,                     //选择到好友                        
    UIMsg_RefSelectFriend,                  //查看好友信息
    UIMsg_EffectDone,                       //战斗结束记录
    UIMsg_BattleWatchRecord,                //战斗录像
    UIMsg_TipItemUse,                       //道具tips使用信息
    UIMsg_Loading,                          //显示
    UIMsg_HideLoading,                      //关闭
    UIMsg_UIStartHide,                      //刷新开始播放时间
    UIMsg_UIHideFinished,                   //刷新时间
    UIMsg_UIShowFinished,                   //刷新时间
    /// <summary>
    /// Counting from 0 at the top with no gaps, UIMsg_StartFight is 49 and UIMsg_StartDBFight is
    /// 50. These are the numbers that appear if the enum is logged or stored as an int.
    /// </summary>
    UIMsg_StartFight,                       //开始战斗
    UIMsg_StartDBFight,                     //开始DB战斗
    UIMsg_InitFightEventFinish,             //crate fightshowui
    UIMsg_FightResPreLoadFinish,            //战斗资源准备完毕
    UIMsg_Reward_7,                         //7天签到
    UIMsg_Reward_30,                        //30天签到
    UIMsg_HotUdpateTable,
    UIMsg_Skill_Ref,                        //战令ui刷新
    UIMsg_Stove,                            //武将熔炼
    UIMsg_Spirit,                           //武将洗涤
    UIMsg_ShowBuyWarcraft,                  //购买战令
    UIMsg_EliteTaskRefresh,                 //刷新精英任务
    UIMsg_RefreshGrabPlayerList,            //抢夺列表      
    UIMsg_RefreshUIPlayerList,              //界面显示列表
    UIMsg_TreasureGrabResult,               //宝物抢夺结果
    UIMsg_SetTreasurePieceID,               //宝物碎片期望    
    UIMsg_TreasureGrabPlayerInfo,           //抢夺玩家信息
    UIMsg_PlayRandomSound,                  //播人物战斗声音
    UIMsg_RecoverTime,                      //体力精力恢复时间
    UIMsg_UserRename,                       //玩家改名
    UIMsg_Recharge,                         //充值
    UIMsg_PlayerGradeUpReceiveAward,		  // 封臣官职升级奖励领取
    UIMsg_BossPointAward,				  //公爵战功增加

    /// <summary>
    /// The blank lines that group the following pairs skip no values. UIMsg_EquipPieceChange
    /// follows UIMsg_BossPointAward (71) directly as 72.
    /// </summary>
    UIMsg_EquipPieceChange,
    UIMsg_WarcraftPieceProduceSucccess,

    UIMsg_AllItemRefresh,
    UIMsg_StoneRefresh,

    UIMsg_EquipStove,
    UIMsg_EquipSmelt,

    UIMsg_ShopVip,
    UIMsg_ShopProp,

    UIMsg_RewardVip,
    UIMsg_RewardFirst,

    UIMsg_ActivitiesExploreChooseCard,
    UIMsg_ActivitiesExplore,

    UIMsg_OperationGM,
    UIMsg_RewardBox,

    UIMsg_RecieveFriendApply,
    UIMsg_RecieveRankbuyTimesCoun,//收到Rank 战技goumai次数
    UIMsg_RecieveLuckRankData,
    UIMsg_ReciveAskSoulTm,
    UIMsg_ReciveAskGoldTm,
    /// <summary>
    /// Counting on through the grouped pairs, UIMsg_LoginServerConnFail is 91. The two table-load
    /// completion messages after it are 92 and 93.
    /// </summary>
    UIMsg_LoginServerConnFail,  //登陆服务器连接失败
    UIMsg_LoadOtherTableFinish,
    UIMsg_LoadBigTableFinish,

    UIMsg_ReloginTip,                       //封号提示
    UIMsg_ReNameSuccess,                    //改名成功消息
    UIMsg_RefreshTreasureHuntNum,           //刷新宝图收集数
    UIMsg_SetTreasurePlayerID,              //点击收集UI，播放主相
    UIMsg_ShowOnlineTime,                   //显示在线时间界面
    UIMsg_RefreshOnlineTime,                //刷新在线随机时间消息
    UIMsg_RefreshDiaoChanAP,                //刷新现在貂蝉提供AP量
    UIMsg_RefMonthCardReward,               //刷新月卡奖励
    UIMsg_RefRechargeRw30DayList,           //刷新充值有礼30天领取情况
    UIMsg_RefRechargeRwListStates,          //刷新充值有礼成就状态
    UIMsg_RefreshRechargeRwTips,            //刷新充值有礼提示
    UIMsg_RefPayScroceShop,                 //刷新内政商店列表
    UIMsg_RefGrowFundUI,                    //刷新成长基金界面
    /// <summary>
    /// This last member is 107, which makes 108 members in all. Appending new names after it leaves
    /// every existing value unchanged. Inserting, removing or moving a member anywhere above shifts
    /// the number of every member that follows it.
    /// </summary>
    UIMsg_RechargeTips,                     //充值提示

    #endregion
}
