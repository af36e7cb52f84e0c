// Stand-in for JsonFx's JsonReader (Pathfinding.Serialization.JsonFx), which no registry serves.
// Only the members Jsontext2 calls; the tokens come from Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Pathfinding.Serialization.JsonFx
{
    /// <summary>
    /// Reads an object as Dictionary&lt;string, object&gt;, a number as int, long or double, and an
    /// array as a typed array when all its items share one type (object[] otherwise).
    /// </summary>
    public class JsonReader
    {
        private readonly string input;

        public JsonReader(string input)
        {
            this.input = input;
        }

        /// <summary>
        /// Throws when the text is not one JSON value.
        /// </summary>
        public object Deserialize()
        {
            using (var reader = new JsonTextReader(new StringReader(input)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Double;
                reader.MaxDepth = null;
                Next(reader);
                object value = ReadValue(reader);
                while (reader.Read())
                {
                    if (reader.TokenType != JsonToken.Comment)
                    {
                        throw new JsonReaderException("Text after the JSON value.");
                    }
                }
                return value;
            }
        }

        private static object ReadValue(JsonTextReader reader)
        {
            switch (reader.TokenType)
            {
                case JsonToken.StartObject:
                    var dict = new Dictionary<string, object>();
                    while (Next(reader) == JsonToken.PropertyName)
                    {
                        string key = (string)reader.Value;
                        Next(reader);
                        dict[key] = ReadValue(reader);
                    }
                    return dict;
                case JsonToken.StartArray:
                    var items = new List<object>();
                    while (Next(reader) != JsonToken.EndArray)
                    {
                        items.Add(ReadValue(reader));
                    }
                    return ToArray(items);
                case JsonToken.Integer:
                    if (reader.Value is long number)
                    {
                        return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
                    }
                    return double.Parse(reader.Value.ToString(), CultureInfo.InvariantCulture);
                case JsonToken.Float:
                case JsonToken.String:
                case JsonToken.Boolean:
                case JsonToken.Null:
                    return reader.Value;
                default:
                    throw new JsonReaderException("Unexpected " + reader.TokenType + " at " + reader.Path + ".");
            }
        }

        private static JsonToken Next(JsonTextReader reader)
        {
            do
            {
                if (!reader.Read())
                {
                    throw new JsonReaderException("Unexpected end of JSON.");
                }
            }
            while (reader.TokenType == JsonToken.Comment);
            return reader.TokenType;
        }

        private static Array ToArray(List<object> items)
        {
            Type itemType = items.Count > 0 && items[0] != null ? items[0].GetType() : typeof(object);
            foreach (object item in items)
            {
                if (item == null || item.GetType() != itemType)
                {
                    itemType = typeof(object);
                    break;
                }
            }
            Array array = Array.CreateInstance(itemType, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                array.SetValue(items[i], i);
            }
            return array;
        }
    }
}
