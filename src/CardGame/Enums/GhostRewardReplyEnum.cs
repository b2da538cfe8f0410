/*
 * Field keys for ghost boss reward list replies, from Page at zero to HasReceive at three.
 */
using System;

namespace CardGame.Enums
{
    public enum GhostRewardReplyEnum
    {
        Page,
        Count,
        Index,
        HasReceive,
    }
}
