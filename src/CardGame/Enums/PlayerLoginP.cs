/*
 * Internal byte keys for login parameters, numbered from ErrorCode at zero to ScreenHight at
 * fifteen; inserting a member renumbers every later one.
 */
namespace CardGame.Enums
{
    enum PlayerLoginP : byte
    {
        ErrorCode,
        UserName,
        UserId,
        DoFlag,
        RandomID,
        RandomName,
        TableFlag,
        NicknameNull,//是否有昵称
        HeroNull, //是否有英雄
        PlatID,
        ChannelID,
        SystemSoftware,
        SystemHardware,
        NetWork,           //网络接口
        ScreenWidth,
        ScreenHight,
    }
}
