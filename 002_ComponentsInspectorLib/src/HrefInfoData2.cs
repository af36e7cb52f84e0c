/*
 * Holds one link's name, player name and a parameter dictionary, handing the name and player name
 * to JsonParseUtil2.FormatMore2 with bracket strings for display.
 */
using System;
using System.Collections.Generic;

/// <summary>
///链接格式:
///<a href="Type=道具&Name=aa&Parameters={"Type":"tool","Data":{"ItemId":1000,"Create":true}}"> [道具1] </a>
/// </summary>
public class HrefInfoData2 {
    string name;

    public string Name {
        get { return name; }
        set { name = value; }
    }

    public string ShowName {
        get { return JsonParseUtil2.FormatMore2("[", Name, "]"); }
    }

    string playerName;

    public string PlayerName {
        get { return JsonParseUtil2.FormatMore2("【", playerName, "】"); }
        set { playerName = value; }
    }

    /// <summary>
    /// Callers fill this public dictionary directly, and Parameters reflects its current entries.
    /// </summary>
    public Dictionary<string, object> dic = new Dictionary<string, object>();

    /// <summary>
    /// json对象
    /// </summary>
    public string Parameters {
        // Serialized again on every read, so nothing is cached.
        get { return Jsontext2.WriteData(dic).ToString(); }
    }
}
