/// <summary>
/// Holds one row of the chapter table: ID, name, description, boss IDs, entry level and image path.
/// Unset ints stay -1, and ToString leaves out bosses and path.
/// </summary>
public class TaskChapter
{
    public int ChapterId = -1;
    public string szName = string.Empty;
    public string szDescribe = string.Empty;
    public int nBigBoss = -1;
    public int nBoss1 = -1;
    public int nBoss2 = -1;
    public int nBoss3 = -1;
    public int nEnterLev = -1;
    public string szPath = string.Empty;

    public override string ToString()
    {
        return "ChapterId=" + ChapterId + ",szName=" + szName + ",szDescribe=" + szDescribe + ",nEnterLev=" +nEnterLev;
    }
}
