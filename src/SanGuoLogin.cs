/// <summary>
/// The account that the login reply gave; each request carries it.
/// </summary>
public class SanGuoLogin
{
    public static string UserName = string.Empty;
    public static string SSECRET_KEY = string.Empty;
}
