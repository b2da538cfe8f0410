/*
 * Lists three board kinds: common, periodic and immediate.
 */
namespace Board
{
    public enum BoardType
    {
        Common,
        Period,         //周期性的
        Immediately
    }
}
