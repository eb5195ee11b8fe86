namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// DTMF settings of the radio. DataApplication creates one; nothing reads it yet.
    /// </summary>
    public class DataDTMF
    {
    }
}
