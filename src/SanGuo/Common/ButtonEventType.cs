/*
 * Button event identifiers with no explicit values, so each member's number is its position.
 * ButtonClick_PopupLevelUp_Confirm is zero and ButtonClick_Unknown is forty-seven, and moving any
 * member renumbers everything after it.
 */
namespace SanGuo.Common
{
    /// <summary>
    /// 注意同属性的先后顺序
    /// </summary>
    public enum ButtonEventType
    {
        
        /// <summary>
        /// As the first member with value 0, this is the default for an unset field of this type.
        /// </summary>
        ButtonClick_PopupLevelUp_Confirm,
        ButtonClick_PopupLowAp_Confirm,
        ButtonClick_DoTask_Confirm,
        ButtonClick_CardPreview_Confirm,
        //主包 

        ButtonClick_HeroCardBag_Opend,
        ButtonClick_StrengthBag_Opend,
        ButtonClick_SelectDeathCardBag_Opend,  //培养
        ButtonClick_ReliveBag_Opend,
        ButtonClick_BattleArray_Opend,
        ButtonClick_CombinOpend,
        ButtonClick_BattleSelectPlayer_Opend,
        ButtonClick_BattleSelectPlayer_Fight,
        ButtonClick_BattleSelectPlayer_Friend,
        ButtonClick_BattleConfirm_Fight,
        ButtonClick_BattleQueueCompare,
        ButtonClick_BattleQueueCompare_Win,
        ButtonClick_BattleAgain_Lose,
        ButtonClick_BattleAgain_Win,
        /// <summary>
        /// The four numbered refresh events take the values 18 through 21, so the event with suffix
        /// n has the value 17 + n.
        /// </summary>
        ButtonClick_BattleRefreshBattleQueue1,
        ButtonClick_BattleRefreshBattleQueue2,
        ButtonClick_BattleRefreshBattleQueue3,
        ButtonClick_BattleRefreshBattleQueue4,
        ButtonClick_SelectCardBag_Confirm,
        ButtonClick_Strength_Confirm,
        ButtonClick_Relive_Confirm,
        ButtonClick_GetCardFormula_Confirm,
        ButtonClick_CombinePiecesCard_Confirm,
        ButtonClick_PreviewCard_Hero_Confirm,
        ButtonClick_Quit_SelectQueueCard_Confirm,
        ButtonClick_Login_Confirm,
        ButtonClick_Popup_PreviewCard_Reward,
        ButtonClick_TaskForm_Opend,
        ButtonClick_ChestReward_Comfirm,
        ButtonClick_BattleSearchEnemy_Confirm,
        ButtonClick_WeaponBag_Opend,
        ButtonClick_AromorBag_Opend,
        ButtonClick_MountBag_Opend,
        ButtonClick_TreasureBag_Opend,
        ButtonClick_Battle_CompareForm_Opend,
        ButtonClick_BagListOpend,
        ButtonClick_CommonBagListGetNext,

        //充值打开商店界面
        ButtonClick_Shop_Opend,
        ButtonClick_Recharge_Opend,
        
        ButtonClick_StrengthEquipBag_Opend,
        ButtonClick_TaskFightDone,
        ButtonClick_CombineBattle,
        ButtonClick_GoodBagOpen,
        /// <summary>
        /// This is the last member at 47; a new event placed before it would move it to 48.
        /// </summary>
        ButtonClick_Unknown,
        
    }
}
