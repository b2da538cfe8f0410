/*
 * Plunder outcomes; Lose is zero, so a default value reads as a loss.
 */
namespace CardGame.Enums
{
    public enum PlunderResultEnum
    {
        Lose,
        WinNoPlunder,
        WinPlunder,
        AvoidWar,
        NotPiece,
        NotAllow,
        NotLeadFinish        //主将未配置完成，不能掠夺     
    }
}
