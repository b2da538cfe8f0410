/*
 * Server error codes, grouped into numeric ranges by explicit starting values, with unvalued
 * members counting up from the one before. Codes 0 to 4 are general, 10 and up cover account
 * checks, 50 covers resource shortfalls, 200 table errors and 300 database errors. From 500 onward
 * come tasks, VIP limits, troops, cards, pieces, strengthening, relive and talents.
 */
namespace SanGuo.Common
{
    /// <summary>
    /// 服务器返回错误码
    /// </summary>
    public enum ErrCodeEnum
    {
       /// <summary>
       /// NULL is 0 and Succeed is 1, so a zero or default code does not mean success.
       /// </summary>
       NULL,
       Succeed ,
       Error ,
       DBError,
       ParamError,
       /// <summary>
       /// The account range runs from NoName at 10 to CountryError at 23.
       /// </summary>
       NoName = 10,
       NoPassWord,
       NameNoMatch,
       PassWordNoMatch,
       EmailNoMatch,
       NameHas,
       PassWordError,
       UserStop,
       NickCountryError,
       HeadInfoError,
       HasDevice,
       DeviceError,
       NameLength,
       CountryError,

       /// <summary>
       /// The shortfall range runs from 50 to 64, ending at TodayNoTimes.
       /// </summary>
       LevelLow = 50,
       SilverLow,
       GoldLow,           
       APLow,           
       HPLow,
       BossPointLow,
       BossPaiLow,
       BossSoulLow,
       SchoolPointLow,
       PVPPointLow,
       FriendPointLow,
       NumLow,
       NumError,
       TimeNoMatch,
       TodayNoTimes,

       /// <summary>
       /// These count 97 to 99, up to the explicit 100 below, so a member added here would share
       /// 100 with CharInfoUpError.
       /// </summary>
       PlayerNoFind = 97,
       TargetNoFind,
       TargetDataError,
       CharInfoUpError = 100,

       RMBTableError = 200,
       LikePropTableError,
       LevelUpTableError,
       SchoolTableError,
       AwardTableError,
       SearchCardTableError,
       GamblingRoleTableError,
       HeroPartyTableError,

       DBErrorCharInfo = 300,
       DBErrorLikeProp,
       DBErrorCardUp,
       DBErrorCardDel,
       DBErrorSchoolUp,
       DBErrorAwardUp,
       DBErrorThingDayUp,

       TaskTypeError = 500,
       TaskNoOpen,
       TaskChapterError,
       TaskDayTimesFull,
       TaskNoOne,
       SaveGirlEnd,
       /// <summary>
       /// The numbering restarts at 550 after the task codes end at 505 with SaveGirlEnd.
       /// </summary>
       VIPLow = 550,
       BagMaxFull,
       FriendMaxFull,
       MonthCardFull,

       /// <summary>
       /// The troop range runs from 600 to 621.
       /// </summary>
       TroopSetupError = 600,
       TroopNoMajor,
       TroopGridOut,
       TroopArmyOut,
       TroopHasSame,
       LeaderShipOut,
       TroopIsMajor,       //武将已经是主将不能上下阵
       TroopToMajorError,
       TroopToRelativeError,
       TroopMajorNull,
       TroopVocationNoMatch,
       MajorStarLow,
       RelativeStarHigh,
       TroopIsSame,        //队伍中已经存在武将
       RelativeHasSame,    //已经存在该武将类型
       TroopNoFind,        //找不到武将信息
       MajorNoRelative,    //主将界面不能点击
       TroopZhenOut,
       WarSetZhenError,
       WarNoInZhen,
       WarNoSame,
       TroopCardDisable,   //武将不能上阵

       CardTypeError=700,
       CardNoFind,
       CardIsNull,
       CardTableError,
       CardNewError,
       CardTroopNoSale,

       LikePropIDError = 750,
       LikePropNumError,
       LikePropUpError,    //喜欢碎片数量达到上限
       PieceNumLow,        //碎片不够
       ReliveNoFind,       //找不到死亡卡
       PieceNoFind,        //找不到神器碎片    
       WarCardNoFind,

       StrengthNoEatMe = 800,
       CardTroopNoStrength,  //在队列中不能被培养
       CardLevelMax,         //武将已满级
       StrengthCardDisable,
       CardStarMax = 850,
       ReliveTableError,

       /// <summary>
       /// ReliveTableError takes 851 implicitly, so the explicit 852 here continues the run with no
       /// gap or overlap.
       /// </summary>
       RelivePropLow = 852,  //点券不足
       ReliveNoEatMe,        //没有武将可以被重生吞噬
       ReliveEatTypeError,
       ReliveEatStarError,
       CardTroopNoReliveEat,
       ReliveEatNoSame,      //该武将不能被同一个副将吞噬
       ReliveEatNumLow,      //横排武将不够
       ReliveCardDisable,    //武将不能被重生

       IQerNoTalent = 900,   //武将无天赋
       TalentTypeError,      //武将天赋类型错误
       TalentNoOpen,     //类型没有开发
       TalentUpError,        //装备升级出错
       /// <summary>
       /// The talent codes above run 900 to 903, and this restarts at 910.
       /// </summary>
       SchoolNoOpen = 910,   //武术馆武将培养类型开发 
       AwardTimesLow = 920,  //今日培养次数不足
       AwardAlreadyGet,//奖励已经领取(价值培养的)
       ChiefRandTypeError=930,//请求主将战法出错
       UpDayTimesChiefError,//每日操作次数不足（价值主将战法的）
       ChiefStudyIDError, //请求的战法信息出错
       SearchCardThreeError=940,//魔幻转换器只能选择三个武将
    }
}
