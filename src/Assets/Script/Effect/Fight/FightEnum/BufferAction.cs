/*
 * Tells whether a buff has no side, belongs to the shooter, or belongs to the target.
 */
namespace Assets.Script.Effect.Fight.FightEnum
{
    public enum BufferAction
    {
        BufferAction_None = 0,       //无BUF
        BufferAction_Shot = 1,       //射击BUF
        BufferAction_Hit = 2,        //被击BUF
    }
}
