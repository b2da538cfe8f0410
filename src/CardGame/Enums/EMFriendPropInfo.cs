/*
 * Byte field keys for friend replies, numbered by position from ErrorCode at zero to BOnline at
 * eighteen, so inserting a member shifts every later key.
 */
using System;

namespace CardGame.Enums
{
    public enum EMFriendPropInfo : byte
    {
        ErrorCode = 0,
        FriendId,
        UserName,
        DoType,
        FriendNum,
        FriendMax,
        ID,
        Level,
        Name,
        ChiefID,
        CardId,
        LeaderRID,
        LeaderLevel,
        LandTime,
        Result, //用来那当前登录的玩家是否有赠送好友点
        FriendPoint,
        GMMark,
        Progress,
        BOnline
    }
}
