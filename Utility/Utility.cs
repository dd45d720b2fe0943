/*
 * Static helpers for Unity logging, argument formatting, color packing and PVP id packing. Every
 * log method checks the shared disable_log flag first. printf and error_printf turn each argument
 * into text with get_output_string, then pass the result through Log or LogError.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public sealed class Utility
{
	public static bool disable_log {get; set;}

	/// <summary>
	/// Any ICollection is enumerated and written as {a,b,c}, and an empty one gives "{}". Any other
	/// value is appended through its ToString.
	/// </summary>
	private static string get_output_string(System.Object data)
	{
		bool is_not_begin = false;
		System.Text.StringBuilder sb= new System.Text.StringBuilder();

		if(data is System.Collections.ICollection)
		{
			sb.Append("{");
			foreach(System.Object val in data as System.Collections.IEnumerable)
			{
				if(is_not_begin) 
				{
					sb.Append(",");
				}
				sb.Append(string.Format("{0}",val));
				is_not_begin = true;
			}
			sb.Append("}");
		}
		else
		{
			sb.Append(data);
		}
		return sb.ToString();
    }

	/// <summary>
	/// Formats the arguments the same way as printf but returns the string, and ignores
	/// disable_log.
	/// </summary>
	public static string str_printf(string format , params object[] values)
	{
		List<System.Object> list = new List<object>();
		for(int i = 0 ; i < values.Length ; ++i)
		{
			list.Add(get_output_string(values[i]));
		}

		return string.Format(format , list.ToArray());

	}

	public static void Log(System.Object info)
	{
		if(disable_log) return;
		
		Debug.Log(info);
	}

	public static void LogWarning(System.Object info)
	{
		if(disable_log) return;
		Debug.LogWarning(info);
	}
	
	public static void LogError(System.Object info)
	{
		if(disable_log)  return;
		Debug.LogError(info);
	}

    public static void printf(string format , params object[] values)
    {

        if (disable_log) return;

        List<System.Object> list = new List<object>();
		for(int i = 0 ; i < values.Length ; ++i)
		{
			list.Add(get_output_string(values[i]));
		}
		
		Log(string.Format(format , list.ToArray()));
    }

	public static void error_printf(string format , params object[] values)
	{


		if (disable_log) return;
		
		List<System.Object> list = new List<object>();
		for(int i = 0 ; i < values.Length ; ++i)
		{
			list.Add(get_output_string(values[i]));
		}
		                   
		LogError(string.Format(format , list.ToArray()));
	}
    
    public static uint colorToUint(Color color) 
    {
        const uint kAlpha = 0xff000000;
        // Packs the color as 0xAARRGGBB with alpha always 255. Each channel is floored, so r = 0.5
        // gives 127 (0x7F).
        return (uint) ( 
                     kAlpha |
                     (Mathf.FloorToInt((color.r) * 255) << 16) |
                     (Mathf.FloorToInt((color.g) * 255) << 8) |
                     (Mathf.FloorToInt((color.b) * 255) << 0));
    }

    #region pvp rank list
    public static ulong pvp_unique_id(int char_id, int npc_id)
    {
        // For example, npc_id 3 and char_id 7 give 0x0000000300000007.
        return (ulong)npc_id << 32 | (uint)char_id;
    }

    public static int pvp_get_char_id_from_unique_id(ulong unique_id)
    {
        // Takes the low 32 bits. Casting back to int restores a negative char_id, which
        // pvp_unique_id stored as uint.
        return (int)(unique_id & 0xFFFFFFFF);
    }

    public static int pvp_get_npc_id_from_unique_id(ulong unique_id)
    {
        return (int)((unique_id >> 32) & 0xFFFFFFFF);
    }
    #endregion
}
