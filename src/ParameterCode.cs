/// <summary>
/// Parameter keys of the plain task request.
/// </summary>
public enum ParameterCode : byte
{
    UserName = 0,
    TaskID = 1,
}
