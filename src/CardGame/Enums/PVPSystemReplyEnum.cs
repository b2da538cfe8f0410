/*
 * Field keys for PVP system replies, numbered from ChallengeCount at zero through FightTimes at
 * eleven.
 */
using System;

namespace CardGame.Enums
{
    public enum PVPSystemReplyEnum
    {
        ChallengeCount,
        CoolDown,
        Index,
        RoleId,
        Name,
        Level,
        LeadCard,
        FightPower,
        Troop,
        SlotType,
        CanChallenge,
        FightTimes
    }
}
