/*
 * Byte codes for character data fields. Every member has an explicit value, so reordering members
 * leaves each code unchanged. The values 0 through 55 run without gaps, and SecretKey stands apart
 * at 200.
 */
namespace CardGame.Enums
{
    /// <summary>
    /// The byte base type limits every code to the range 0 to 255.
    /// </summary>
    public enum CharDataCode : byte
    {
        AP = 0,
        APMax = 1,
        HP = 2,
        HPMax = 3,
        Exp = 4,
        ExpMax = 5,
        BP = 6,
        BPLastRecover = 7,
        AvoidWarTime = 8,
        Level = 9,
        Silver = 10,
        Gold = 11,
        AttackMin = 12,
        AttackMax = 13,
        DefenceMin = 14,
        DefenceMax = 15,
        Name = 16,
        Id = 17,
        Info = 18,
        RevwardIndex = 19,
        ActiveSceneIndex = 20,
        ActiveTaskIndex = 21,
        DoTaskCount = 22,
        ActiveChapterIndex = 23,
        TaskProgress1 = 24,
        TaskProgress2 = 25,
        NewbieProgress = 26,
        BossPoint = 27,
        BossPai = 28,
        BossSoul = 29,
        SchoolPoint = 30,
        PVPPoint = 31,
        PVPPointAll = 32,
        FriendPoint = 33,
        RoleSpirit = 34,
        GoldAll = 35,
        BagMax = 36,
        FriendMax = 37,
        MonthCard = 38,
        VIPRecord = 39,
        FirstGift = 40,
        BestFightAbi = 41,
        ArmyCountry = 42,
        GamblingTimes = 43,
        SchoolAll = 44,
        LadderPoint = 45,
        Morale = 46,
        ReName = 47,
        ReNameNum = 48,
        TotalFightingAbility = 49,
        IsGM = 50,
        AdMonthCard = 51,
        TodayRecharge = 52,
        PayScore = 53,
        IsBuyFund = 54,
        BuyFundPlan = 55,

        /// <summary>
        /// At 200 this leaves 56 through 199 free. A member added after BuyFundPlan without a value
        /// would get 56, but one added after SecretKey would get 201.
        /// </summary>
        SecretKey = 200,
    }
}
