/*
 * Two channels, with Local at zero, so an unset value reads as Local.
 */
namespace Board
{
    public enum Channel
    {
        Local,
        Server
    }
}
