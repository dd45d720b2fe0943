/*
 * Checks LogPool's channel table, stored lines and colour choice; most tests use fresh pools,
 * while the list test uses the shared instance.
 */
using System.Drawing;
using TestLogger;
using Xunit;

public class LogPoolTests
{
    [Fact]
    public void channels_take_name_and_colour_only_for_ids_1_to_10()
    {
        var pool = new LogPool();
        Assert.Equal("ch3", pool.get_channel_info(3).name());
        Assert.Equal(Color.Black, pool.get_normal_color(3));
        Assert.True(pool.init_channel(10, "net", Color.Blue));
        Assert.Equal("net", pool.get_channel_info(10).name());
        Assert.Equal(Color.Blue, pool.get_normal_color(10));
        // Ids 0 and 11 sit just outside the 1 to 10 range: init fails, there is no channel info
        // and the colour falls back to black.
        foreach (int id in new[] { 0, 11 })
        {
            Assert.False(pool.init_channel(id, "x", Color.Blue));
            Assert.Null(pool.get_channel_info(id));
            Assert.Equal(Color.Black, pool.get_normal_color(id));
        }
    }

    [Fact]
    public void lines_are_kept_in_order_in_the_shared_live_list_until_clear()
    {
        LogPool pool = LogPool.instance;
        Assert.Same(pool, LogPool.instance);
        // The shared instance may hold lines from other code, so it is emptied before counting.
        pool.clear();
        // The list is fetched once; later adds and clear show through it, so it is the pool's live
        // list, not a copy.
        var all = pool.get_all_data();
        Assert.True(pool.add(1, LogLevel.info, "one"));
        Assert.False(pool.add(11, LogLevel.info, "refused"));
        Assert.True(pool.add(10, LogLevel.error, "two"));
        Assert.Equal(2, all.Count);
        Assert.Equal(10, all[1].channel_id());
        Assert.Equal(LogLevel.error, all[1].log_level());
        Assert.Equal("two", all[1].str());
        pool.clear();
        Assert.Empty(all);
    }

    [Fact]
    public void get_color_uses_channel_colour_for_info_only()
    {
        var pool = new LogPool();
        pool.init_channel(2, "ui", Color.Green);
        Assert.Equal(Color.Green, pool.get_color(2, LogLevel.info));
        Assert.Equal(Color.Orange, pool.get_color(2, LogLevel.warning));
        Assert.Equal(Color.Red, pool.get_color(2, LogLevel.error));
        Assert.Equal(Color.Black, pool.get_color(0, LogLevel.error));
    }
}
