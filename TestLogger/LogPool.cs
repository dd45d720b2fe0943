/*
 * Holds ten fixed log channels, each with a display name and text color, plus one shared list of
 * log entries. Channel ids run from 1 to 10 and map to list index id minus one. Each public method
 * that takes an id rejects any other id by returning false, null or black.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Collections.Generic;
using System.Drawing;

namespace TestLogger
{
    public class LogChannelInfo
    {
	    private int m_channel_id = 0;
	    private String m_name = "";
	    private Color m_normal_color = Color.Black;

	    public LogChannelInfo(int channel_id)
	    {
	        m_channel_id = channel_id;
	        // The default name stays until init is called; channel 3, for example, gets "ch3".
	        m_name = "ch" + m_channel_id.ToString();
	    }

	    public bool init(string channel_name, Color channel_text_color)
	    {
	        m_name = channel_name;
	        m_normal_color = channel_text_color;

	        return true;
	    }

	    public Color normal_color ()
        {
	        return m_normal_color;
	    }

	    public String name ()
        {
	        return m_name;
	    }
    }

    public class LogPool : Singleton<LogPool>
	{
	    List<LogChannelInfo> m_channel_info_list = null;
	    /// <summary>
	    /// Entries from all channels are kept in the order they were added. The list has no size
	    /// limit and is emptied only by clear, which leaves the channel settings as they are.
	    /// </summary>
	    List<LogData> m_log_data_list = null;

	    public LogPool()
		{
		    m_channel_info_list = new List<LogChannelInfo>();
		    m_log_data_list = new List<LogData>();

		    // Starting at 1 puts channel i at index i-1, which the lookups below rely on.
		    for (int i = 1; i <= 10; ++i)
		    {
		        m_channel_info_list.Add(new LogChannelInfo(i));
		    }
		}

	    public bool init_channel(int channel_id, string channel_name, Color channel_text_color)
	    {
	        if (channel_id <= 0 || channel_id > 10)
	            return false;

	        return m_channel_info_list[channel_id - 1].init(channel_name, channel_text_color);
	    }

	    public bool add(int channel_id, LogLevel log_level, string str)
	    {
	        if (channel_id <= 0 || channel_id > 10)
		        return false;

	        m_log_data_list.Add(new LogData(channel_id, log_level, str));
	        return true;
	    }

	    public LogChannelInfo get_channel_info(int channel_id)
	    {
	        if (channel_id <= 0 || channel_id > 10)
		        return null;

	        return m_channel_info_list[channel_id - 1];
	    }

	    public List<LogData> get_all_data()
	    {
	        // This returns the live list rather than a copy, so callers see later adds and clears.
	        return m_log_data_list;
	    }

	    public Color get_normal_color(int channel_id)
	    {
	        if (channel_id <= 0 || channel_id > 10)
		        return Color.Black;

	        return m_channel_info_list[channel_id - 1].normal_color();
	    }

	    public Color get_color(int channel_id, LogLevel log_level)
	    {
	        if (channel_id <= 0 || channel_id > 10)
	            return Color.Black;

            // The color stays black if log_level is cast from a number outside the three defined
            // levels.
            Color c = Color.Black;

            switch (log_level)
            {
                case LogLevel.info:
                    c = m_channel_info_list[channel_id - 1].normal_color();
                    break;

                case LogLevel.warning:
                    // Warning and error colors are shared by all channels; only info uses the
                    // per-channel color.
                    c = LoggerDefine.warning_color;
                    break;

                case LogLevel.error:
                    c = LoggerDefine.error_color;
                    break;
            }

	        return c;
	    }

	    public void clear()
	    {
	        m_log_data_list.Clear();
	    }
	}
}
