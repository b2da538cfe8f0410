/// <summary>
/// The player, as the server's replies fill it in.
/// </summary>
public class CharacterManager
{
    public class CharacterInfo
    {
        public int mLevel = 0;
        /// <summary>
        /// The task ID reached on each difficulty, 1 to 4 at index 0 to 3; 0 is none.
        /// </summary>
        public int[] TaskProgressInfo = new int[4];
        /// <summary>
        /// 今日精英副本剩余挑战次数
        /// </summary>
        public int GetEliteChallengeCount { get; set; }
    }

    private static CharacterManager m_Instance = new CharacterManager();

    private CharacterInfo m_CharacterInfo = new CharacterInfo();

    public static CharacterManager GetInst()
    {
        return m_Instance;
    }

    public CharacterInfo GetCharacterInfo()
    {
        return m_CharacterInfo;
    }
}
