/*
 * Defines three log severity levels, a handler delegate and an empty event-args type.
 */
namespace TestLogger
{
    public enum LogLevel
    {
        info = 0,
        warning = 1,
        error = 2
    }
    
    public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs e);

    public class DataReceivedEventArgs : System.EventArgs
    {
    }
}
