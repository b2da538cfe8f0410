/*
 * Two enums for bag lists. BagListLogicType chooses how clicks in a bag are handled. BagType names
 * each displayed bag or filter view, grouped by screen, and every member takes its value from its
 * position.
 */
namespace SanGuo.Common
{
    //点击处理
    public enum BagListLogicType
    {
        BLLT_CardBag = 0,
        BLLT_StrengthBag = 1,
        BLLT_StrengthSelectDeathCardBag = 2,
        BLLT_ReliveBag = 3,
        BLLT_SelectQueueHeroBag = 4,
        BLLT_SelectQueueEquipmentBag = 5,
        BLLT_SelectCombineCard = 6,
        /// <summary>
        /// Unknown follows the explicit 6 and so takes the value 7.
        /// </summary>
        Unknown
    }

    //BagType是用于权利和显示时的BagType类型
    public enum BagType
    {
        //全部
        BT_All = 0,
        //武将
        BT_Hero,
        BT_HeroPopup,
        //编队
        BT_HeroBattleQueue, 
        BT_BattleQueue,
        BT_BattleQueuePopup,

        //培养
        BT_Strength,
        /// <summary>
        /// These follow BT_Strength at 6 and take the values 7 to 10 in the order shown.
        /// </summary>
        BT_Strength_Weapon,
        BT_Strength_Aromor,
        BT_Strength_Mount,
        BT_Strength_Treasure,

        //死亡卡
        BT_DeathCard,
        BT_DeathCard_SD,
        BT_SelectHeroCard,
        //重生
        BT_Relive,
        BT_ReliveDone,
        BT_SelectDeathCard,
        BT_ReliveCost,
        BT_ReliveGen,

        //合成
        BT_CombinePieces,
        BT_CombineSelectHeroCard,

        //装备
        BT_SelectEquip,
        BT_SelectEquip_Weapon,
        BT_SelectEquip_Aromor,
        BT_SelectEquip_Mount,
        BT_SelectEquip_Treasure,
        BT_SelectEquip_Relation,

        //图鉴界面
        BT_Equip,
        BT_Weapon,
        BT_Aromor,
        BT_Mount,
        BT_Treasure,


        //主线剧情
        BT_ChapterSelected,
        BT_Prop,

        //Atlas--图鉴
        BT_Atlas_Hero,
        Bt_Atlas_Weapon,

        //关系界面
        BT_Relation,

        //仓库界面
        BT_WareHouse_Weapon,
        BT_WareHouse_Aromor,
        BT_WareHouse_Mount,

        //武将出售界面
        BT_HeroSale,

        /// <summary>
        /// Unknown comes last at 41, one more than BT_HeroSale, and its value moves whenever a
        /// member is added above it.
        /// </summary>
        Unknown
    }
}
