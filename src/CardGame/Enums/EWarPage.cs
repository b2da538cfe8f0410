namespace CardGame.Enums
{
    /// <summary>
    /// CardChange is key 4; keys follow declaration order from 0.
    /// </summary>
    public enum EWarPage : byte
    {
        ErrorCode = 0,
        UserName, //用户名
        LocationId, //地貌ID
        WarId, //阵营ID
        CardChange //0-不允许换武将   1-允许
    }
}
