/*
 * Two field keys for rename messages: RoleID at zero and Username at one.
 */
namespace CardGame.Enums
{
    public enum ReNameEnum
    {
        RoleID,
        Username
    }
}
