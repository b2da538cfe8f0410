/*
 * Field keys for reward receipt replies, from Index at zero through CardWeiyiID at five.
 */
using System;

namespace CardGame.Enums
{
    public enum ReceiveRewardReplyEnum
    {
        Index,
        Result,
        TypeList,
        IDList,
        ValueList,
        CardWeiyiID
    }
}
