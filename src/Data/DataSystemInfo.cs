namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// System settings of the radio. DataApplication creates one; nothing reads it yet.
    /// </summary>
    public class DataSystemInfo
    {
    }
}
