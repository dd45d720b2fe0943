/*
 * Exercises Utility formatting, logging, colour packing and pvp ids, then the shared LogPool,
 * writing every result to the console. LogPool lines are added, read back in the order they were
 * accepted with their channel names and colours, then cleared.
 */
using System;
using System.Collections.Generic;
using TestLogger;

// Utility: formatting, logging through Unity's Debug (the stand-in prints it), colour packing, pvp ids.
Console.WriteLine(Utility.str_printf("list {0}, text {1}, empty {2}", new List<int> { 1, 2, 3 }, "abc", new string[0]));
Utility.printf("printf {0}", new List<string> { "x", "y" });
Utility.LogWarning("a warning");
Utility.error_printf("error_printf {0}", 42);
Utility.disable_log = true;
Utility.Log("not printed: disable_log is true");
// disable_log is static, so it is reset here or every later Utility log call would stay silent.
Utility.disable_log = false;
Console.WriteLine("colorToUint(1, 0.5, 0) = 0x{0:X8}", Utility.colorToUint(new UnityEngine.Color(1f, 0.5f, 0f)));
// Packs npc 3 into the upper 32 bits and char -5 into the lower; both come back unchanged.
ulong id = Utility.pvp_unique_id(-5, 3);
Console.WriteLine("pvp_unique_id(-5, 3) = 0x{0:X16}: char {1}, npc {2}", id,
    Utility.pvp_get_char_id_from_unique_id(id), Utility.pvp_get_npc_id_from_unique_id(id));

// LogPool: ten channels, the lines logged to them and their colours.
LogPool pool = LogPool.instance;
pool.init_channel(1, "net", System.Drawing.Color.Blue);
// Ids outside 1 to 10 are refused, so this prints False.
Console.WriteLine("init_channel(11) = {0}", pool.init_channel(11, "refused", System.Drawing.Color.Blue));
pool.add(1, LogLevel.info, "connected");
pool.add(3, LogLevel.warning, "slow frame");
Console.WriteLine("add(11) = {0}", pool.add(11, LogLevel.error, "refused"));
foreach (LogData line in pool.get_all_data())
{
    Console.WriteLine("channel {0} ({1}) {2}: {3}, colour {4}", line.channel_id(), pool.get_channel_info(line.channel_id()).name(),
        line.log_level(), line.str(), pool.get_color(line.channel_id(), line.log_level()).Name);
}
pool.clear();
Console.WriteLine("after clear: {0} lines", pool.get_all_data().Count);
