using System;

namespace TestLogger
{
    /// <summary>
    /// One logged line: the channel it went to, its level and its text.
    /// </summary>
    public class LogData
    {
        private int m_channel_id = 0;
        private LogLevel m_log_level = LogLevel.info;
        private String m_str = "";

        public LogData(int channel_id, LogLevel log_level, string str)
        {
            m_channel_id = channel_id;
            m_log_level = log_level;
            m_str = str;
        }

        public int channel_id()
        {
            return m_channel_id;
        }

        public LogLevel log_level()
        {
            return m_log_level;
        }

        public String str()
        {
            return m_str;
        }
    }
}
