/*
 * Keeps a static string-to-object store that every caller shares, writes it or any given object as
 * JSON text through JsonFx, and parses JSON text back into objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Pathfinding.Serialization.JsonFx;

public class Jsontext2
{
	public static Dictionary<string,object> data=new Dictionary<string,object>();
	public static void SaveDictionary(string i,object j)
	{		
		data[i]=j;				
	}

	public static StringBuilder WriteData()
	{
		StringBuilder sb = new StringBuilder();
		JsonWriter writer = new JsonWriter(sb);
		writer.Write(data);
		return sb;
	}

	
	public static void RemoveDictionary(string i,object j)
	{
		data.Remove(i);
	}	

	public static bool IsData()
	{
		if(data!=null)
		return true;
		else
		return false;
	}

	public static bool FindData(string i)
	{
		return data.ContainsKey(i);
	}

	//清空数据
	public static void ClearData()
	{
		data.Clear();
	}


	// 保存json
	public static StringBuilder WriteData<T>(T data)
	{
		// The parameter named data hides the static store, so only the argument is written, and
		// only this overload sets MaxDepth.
		StringBuilder sb = new StringBuilder();
		JsonWriter writer = new JsonWriter(sb);
		writer.Settings.MaxDepth = 1000;
		writer.Write(data);
		return sb;
	}

	public static object ReadeData(string text)
	{			
		// Blank or single-line-break text returns null without parsing, and a parse exception also
		// returns null, so null alone doesn't say which happened.
		if ((text == null) || (text == "")
			|| (text == "\n")
			|| (text == "\r\n")
			|| (text == "\r")) return null;
		// Turns escaped "\n" sequences into real newlines before parsing; a "\n" whose backslash is
		// itself escaped, as in "C:\\new", is left as it is.
		text = Regex.Replace(text, @"(?<!\\)((?:\\\\)*)\\n", "$1\n");
		var jsonReader = new JsonReader(text);
		if (jsonReader != null)
		{					
			try
			{
				object jsonReaderResult = jsonReader.Deserialize();
				return jsonReaderResult;
			}
			catch (Exception)
			{
				return null;
			}
		}
		return null;
	}

}
