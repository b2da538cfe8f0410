/*
 * Two field keys for chat results: Username at 0 and WorldID at 1.
 */
namespace CardGame.Enums
{
    public enum ChatResultEnum
    {
        Username = 0,
        WorldID = 1,

    }
}
