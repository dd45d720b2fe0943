using System.Drawing;

namespace TestLogger
{
    /// <summary>
    /// The colours that warning and error lines take on every channel.
    /// </summary>
    public static class LoggerDefine
    {
        public static readonly Color warning_color = Color.Orange;
        public static readonly Color error_color = Color.Red;
    }
}
