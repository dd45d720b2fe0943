/*
 * Checks Utility formatting, logging, colour packing and pvp ids; the logging test captures the
 * console, where Debug writes, and compares exact text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class UtilityTests
{
    [Fact]
    public void str_printf_prints_collections_in_braces_and_the_rest_as_is()
    {
        // Only one level is expanded: the inner list prints through its ToString.
        var nested = new List<object> { new List<int> { 1 } };
        Assert.Equal("{1,2} ab {} {System.Collections.Generic.List`1[System.Int32]}",
            Utility.str_printf("{0} {1} {2} {3}", new List<int> { 1, 2 }, "ab", new int[0], nested));
    }

    [Fact]
    public void logging_reaches_debug_and_disable_log_silences_every_call()
    {
        var output = new StringWriter();
        var saved = Console.Out;
        Console.SetOut(output);
        try
        {
            Utility.Log("a");
            Utility.LogWarning("b");
            Utility.LogError("c");
            Utility.printf("p {0}", new[] { 1, 2 });
            Utility.error_printf("e {0}", 3);
            Utility.disable_log = true;
            Utility.Log("a");
            Utility.LogWarning("b");
            Utility.LogError("c");
            Utility.printf("p {0}", 1);
            Utility.error_printf("e {0}", 3);
        }
        finally
        {
            // Both statics are restored even on failure, so later tests print normally.
            Utility.disable_log = false;
            Console.SetOut(saved);
        }
        // The five calls before disable_log each give one line and the five after give none; the
        // trailing empty string adds the final newline.
        Assert.Equal(string.Join(Environment.NewLine, "a", "Warning: b", "Error: c", "p {1,2}", "Error: e 3", ""),
            output.ToString());
    }

    [Fact]
    public void colorToUint_packs_channels_and_forces_alpha()
    {
        // Alpha 0 still packs as 0xFF in the top byte, then red 0xFF, green 0x7F from 0.5, blue
        // 0x00.
        Assert.Equal(0xFFFF7F00u, Utility.colorToUint(new UnityEngine.Color(1f, 0.5f, 0f, 0f)));
    }

    [Fact]
    public void pvp_ids_pack_and_come_back_a_negative_char_id_too()
    {
        Assert.Equal(0x0000000300000007ul, Utility.pvp_unique_id(7, 3));
        ulong id = Utility.pvp_unique_id(-5, 3);
        Assert.Equal(-5, Utility.pvp_get_char_id_from_unique_id(id));
        Assert.Equal(3, Utility.pvp_get_npc_id_from_unique_id(id));
    }
}
