/*
 * Byte field keys for a random chief skill reply, with ErrorCode first at zero.
 */
namespace CardGame.Enums
{
    public enum ChiefSkillRandomResult : byte
    {
        ErrorCode = 0,
        UserName = 1,
        AddCardId = 2,
        ChiefSkillId = 3,
    }
}
