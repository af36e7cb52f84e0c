/*
 * Extension helpers for pulling typed values out of the Dictionary<string, object> trees a JSON
 * reader produces, plus plain string-to-number parsers. Scalar readers turn the stored value into
 * text with ToString and parse that, so an int, a long or a numeric string under the key all read
 * the same way. Array readers instead match the exact runtime array type with an as-cast and copy
 * the outer array. A null dictionary, a missing key, a null value or a failed parse leaves the
 * caller's defaultValue, and number parsing follows the current culture's format.
 */
using System;
using System.Collections.Generic;
using System.Text;

public static class JsonParseUtil2{
    static int[] intArray0 = new int[0];
    #region String
    /// <summary>
    /// Appends each non-null parameter after str, in order, with no separators or placeholder
    /// handling; "id".FormatMore2(7, null, "b") gives "id7b".
    /// </summary>
    public static string FormatMore2(this string str, params object[] parameters)
    {
        StringBuilder result = new StringBuilder(str);
        if (parameters != null)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i] != null)
                {
                    result.Append(parameters[i]);
                }
            }
        }
        return result.ToString();
    }

    /// <summary>
    /// Null or empty text returns defaultValue without parsing; "12" gives 12, while "12a" or
    /// "99999999999" fails TryParse and gives defaultValue.
    /// </summary>
    public static int TryGetInt2(this string str, int defaultValue = default(int))
    {
        int result = defaultValue;
        if (!string.IsNullOrEmpty(str))
        {
            // TryParse writes 0 into result when it fails, so here and in every reader below
            // defaultValue has to be put back afterwards.
            if (!int.TryParse(str, out result))
                result = defaultValue;
        }
        return result;
    }

    /// <summary>
    /// Has no default parameter: a missing key, a null value or text bool.TryParse rejects all give
    /// false. Parsing ignores case, so a stored true (text "True") or the string "true" both give
    /// true, while 1 or "yes" give false.
    /// </summary>
    public static bool TryGetBool2(this Dictionary<string, object> dict, string key)
    {
        bool tempBool = false;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = (object)dict[key];
            if (!bool.TryParse(tempDictObj?.ToString(), out tempBool))
            {
            }
        }
        return tempBool;
    }

    /// <summary>
    /// Returns the stored array itself only when the value is a string[]; anything else, including
    /// an object[] of strings, gives null. TryGetStringArr2 below returns a copy instead.
    /// </summary>
    public static string[] TryGetStringArray2(this Dictionary<string, object> dict, string key)
    {
        string[] result = null;
        if (dict != null && dict.ContainsKey(key))
        {
            result = dict[key] as string[];
        }
        return result;
    }

    /// <summary>
    /// A stored 5, 5L or "5" all give 5 because the value's text is parsed; 5.5 gives the text
    /// "5.5", which int parsing rejects, so defaultValue comes back. A null value makes the ?.
    /// yield null, which TryParse also rejects.
    /// </summary>
    public static int TryGetInt2(this Dictionary<string, object> dict, string key, int defaultValue = default(int))
    {
        int result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = (object)dict[key];
            if (!int.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// No conversion happens: the value is returned only when its runtime type is T or derives from
    /// it. A stored long with T = int gives 0, and a stored null gives default(T) because null
    /// never passes the is test.
    /// </summary>
    public static T TryGet2<T>(this Dictionary<string, object> dict, string key)  
    {
        if (dict != null && dict.ContainsKey(key))
        {
            object obj = (object) dict[key];
            if (obj is T)
            {
                return (T) obj;
            }
        }
        return default(T);
    }

    /// <summary>
    /// Negative or too-large text fails the unsigned parse, so -1 or 4294967296 give defaultValue.
    /// </summary>
    public static uint TryGetUint2(this Dictionary<string, object> dict, string key, uint defaultValue = default(uint))
    {
        uint result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = dict[key];
            if (!uint.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Only 0 to 255 parse; 256 or -1 give defaultValue.
    /// </summary>
    public static byte TryGetByte2(this Dictionary<string, object> dict, string key, byte defaultValue = default(byte))
    {
        byte result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = dict[key];
            if (!byte.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// The range is -32768 to 32767; 40000 gives defaultValue.
    /// </summary>
    public static short TryGetShort2(this Dictionary<string, object> dict, string key, short defaultValue = default(short))
    {
        short result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = dict[key];
            if (!short.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// A stored null gives the default, as in the other numeric readers.
    /// </summary>
    public static float TryGetFloat2(this Dictionary<string, object> dict, string key, float defaultValue = default(float))
    {
        float result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = (object)dict[key];
            if (tempDictObj != null)
            {
                // A stored double is printed and reparsed, so 0.1 comes back as the float nearest
                // 0.1; text such as "1e3" gives 1000.
                if (!float.TryParse(tempDictObj.ToString(), out result))
                {
                    result = defaultValue;
                    if (tempDictObj is string)
                    {
                        if (string.IsNullOrEmpty(tempDictObj.ToString()))
                            return result;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Follows the same flow as the int reader with double parsing, so "2.5" and a stored 2 both
    /// succeed.
    /// </summary>
    public static double TryGetDouble2(this Dictionary<string, object> dict, string key, double defaultValue = default(double))
    {
        double result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = dict[key];
            if (!double.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// A stored int widens through its text, so 7 gives 7L; values past long's range give
    /// defaultValue.
    /// </summary>
    public static long TryGetLong2(this Dictionary<string, object> dict, string key, long defaultValue = default(long))
    {
        long result = defaultValue;
        if (dict != null && dict.ContainsKey(key))
        {
            object tempDictObj = dict[key];
            if (!long.TryParse(tempDictObj?.ToString(), out result))
            {
                result = defaultValue;
                if (tempDictObj is string)
                {
                    if (string.IsNullOrEmpty(tempDictObj.ToString()))
                        return result;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Any non-null value is converted with ToString, so a stored 3 gives "3" and a stored true
    /// gives "True". A missing key or a null value keeps defaultValue, which is the empty string
    /// unless given.
    /// </summary>
    public static string TryGetString2(this Dictionary<string, object> dict, string key, string defaultValue = "")
    {
        string result = defaultValue;
        object value = null;
        if (dict != null && dict.TryGetValue(key, out value))
        {
            if (value != null)
                result = value.ToString();
        }
        return result;
    }

    /// <summary>
    /// Returns the raw value, or null when dict is null or the key is absent, so a stored null and
    /// a missing key look the same.
    /// </summary>
    public static object TryGetObject2(this Dictionary<string, object> dict, string key)
    {
        object value = null;
        if (dict != null)
        {
            dict.TryGetValue(key, out value);
        }
        return value;
    }

    /// <summary>
    /// Needs the value to be an object[]. Its elements go into a new array, so replacing entries in
    /// the result leaves the stored array as it was, though the element objects are shared. An
    /// empty dictionary skips the lookup and keeps defaultValue, as does a value of any other type.
    /// </summary>
    public static object[] TryGetObjectArr2(this Dictionary<string, object> dict, string key, object[] defaultValue = null)
    {
        object[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    object[] objJsonArr = objJson as object[];
                    if (objJsonArr != null)
                    {
                        result = new object[objJsonArr.Length];
                        for (int i = 0; i < objJsonArr.Length; ++i)
                        {
                            result[i] = objJsonArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Matches only a real string[]: an object[] whose items are strings fails the as-cast and
    /// yields defaultValue.
    /// </summary>
    public static string[] TryGetStringArr2(this Dictionary<string, object> dict, string key, string[] defaultValue = null)
    {
        string[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    string[] tempStrArr = objJson as string[];
                    if (tempStrArr != null)
                    {
                        result = new string[tempStrArr.Length];
                        for (int i = 0; i < tempStrArr.Length; ++i)
                        {
                            result[i] = tempStrArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Matches only int[]; a long[] or double[] under the key yields defaultValue.
    /// </summary>
    public static int[] TryGetIntArr2(this Dictionary<string, object> dict, string key, int[] defaultValue = null)
    {
        int[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    int[] tempInts = objJson as int[];
                    if (tempInts != null)
                    {
                        result = new int[tempInts.Length];
                        for (int i = 0; i < tempInts.Length; ++i)
                        {
                            result[i] = tempInts[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Reads an int[] and widens each element, so {1, 2} gives {1L, 2L}; a stored long[] fails the
    /// int[] cast and yields defaultValue. An empty dictionary simply fails TryGetValue here rather
    /// than being checked first.
    /// </summary>
    public static long[] TryGetLongArr2(this Dictionary<string, object> dict, string key, long[] defaultValue = null)
    {
        long[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.TryGetValue(key, out objJson))
        {
            if (objJson != null)
            {
                int[] tempInts = objJson as int[];
                if (tempInts != null)
                {
                    result = new long[tempInts.Length];
                    for (int i = 0; i < tempInts.Length; ++i)
                    {
                        result[i] = tempInts[i];
                    }
                }
                else
                {
                    if (objJson is string)
                    {
                        if (string.IsNullOrEmpty(objJson.ToString()))
                            return result;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Accepts int[] or double[]. Ints widen exactly, while doubles narrow to the nearest float,
    /// and one beyond float's range, such as 1e40, becomes positive infinity.
    /// </summary>
    public static float[] TryGetFloatArr2(this Dictionary<string, object> dict, string key, float[] defaultValue = null)
    {
        float[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.TryGetValue(key, out objJson))
        {
            if (objJson != null)
            {
                int[] tempInts = objJson as int[];
                double[] tempDoubles = objJson as double[];
                if (tempInts != null)
                {
                    result = new float[tempInts.Length];
                    for (int i = 0; i < tempInts.Length; ++i)
                    {
                        result[i] = tempInts[i];
                    }
                }
                else if (tempDoubles != null)
                {
                    result = new float[tempDoubles.Length];
                    for (int i = 0; i < tempDoubles.Length; ++i)
                    {
                        result[i] = (float)tempDoubles[i];
                    }
                }
                else
                {
                    if (objJson is string)
                    {
                        if (string.IsNullOrEmpty(objJson.ToString()))
                            return result;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Matches only double[]; an int[] of whole numbers yields defaultValue.
    /// </summary>
    public static double[] TryGetDoubleArr2(this Dictionary<string, object> dict, string key, double[] defaultValue = null)
    {
        double[] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    double[] tempInts = objJson as double[];
                    if (tempInts != null)
                    {
                        result = new double[tempInts.Length];
                        for (int i = 0; i < tempInts.Length; ++i)
                        {
                            result[i] = tempInts[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// The outer array is new, but each row is the same int[] object as in the dictionary, so
    /// editing a row edits the stored data.
    /// </summary>
    public static int[][] TryGetIntDyadicArr2(this Dictionary<string, object> dict, string key, int[][] defaultValue = null)
    {
        int[][] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    int[][] tempIntDyadicArr = objJson as int[][];
                    if (tempIntDyadicArr != null)
                    {
                        result = new int[tempIntDyadicArr.Length][];
                        for (int i = 0; i < tempIntDyadicArr.Length; ++i)
                        {
                            result[i] = tempIntDyadicArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Rows are shared with the stored value in the same way as in TryGetIntDyadicArr2, here for
    /// string rows.
    /// </summary>
    public static string[][] TryGetStringDyadicArr2(this Dictionary<string, object> dict, string key, string[][] defaultValue = null)
    {
        string[][] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    string[][] tempStrDArr = objJson as string[][];
                    if (tempStrDArr != null)
                    {
                        result = new string[tempStrDArr.Length][];
                        for (int i = 0; i < tempStrDArr.Length; ++i)
                        {
                            result[i] = tempStrDArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                        
                    }
                }
            }
        }
        return result;
    }
    
    /// <summary>
    /// Expects an object[] of rows, each int[] or double[], converted as in TryGetFloatArr2. Array
    /// covariance lets a stored int[][] or double[][] pass the object[] cast too. A row of any
    /// other type leaves that slot null.
    /// </summary>
    public static float[][] TryGetFloatDyadicArr2(this Dictionary<string, object> dict, string key, float[][] defaultValue = null)
    {
        float[][] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    object[] tempObjDArr = objJson as object[];
                    if (tempObjDArr != null)
                    {
                        result = new float[tempObjDArr.Length][];
                        for (int i = 0; i < tempObjDArr.Length; ++i)
                        {
                            int[] tempInts = tempObjDArr[i] as int[];
                            double[] tempDoubles = tempObjDArr[i] as double[];
                            if (tempInts != null)
                            {
                                result[i] = new float[tempInts.Length];
                                for (int j = 0; j < tempInts.Length; ++j)
                                {
                                    result[i][j] = tempInts[j];
                                }
                            }
                            else if (tempDoubles != null)
                            {
                                result[i] = new float[tempDoubles.Length];
                                for (int j = 0; j < tempDoubles.Length; ++j)
                                {
                                    result[i][j] = (float)tempDoubles[j];
                                }
                            }
                            else
                            {
                                if (tempObjDArr[i] is string)
                                {
                                    if (string.IsNullOrEmpty(tempObjDArr[i].ToString()))
                                        return result;
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Matches only double[][], and the rows are shared with the stored value.
    /// </summary>
    public static double[][] TryGetDoubleDyadicArr2(this Dictionary<string, object> dict, string key, double[][] defaultValue = null)
    {
        double[][] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    double[][] tempDoubleDArr = objJson as double[][];
                    if (tempDoubleDArr != null)
                    {
                        result = new double[tempDoubleDArr.Length][];
                        for (int i = 0; i < tempDoubleDArr.Length; ++i)
                        {
                            result[i] = tempDoubleDArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Matches only long[][], with rows shared as in the other jagged readers.
    /// </summary>
    public static long[][] TryGetLongDyadicArr2(this Dictionary<string, object> dict, string key, long[][] defaultValue = null)
    {
        long[][] result = defaultValue;
        object objJson = null;
        if (dict != null && dict.Count > 0)
        {
            if (dict.TryGetValue(key, out objJson))
            {
                if (objJson != null)
                {
                    long[][] tempLongDArr = objJson as long[][];
                    if (tempLongDArr != null)
                    {
                        result = new long[tempLongDArr.Length][];
                        for (int i = 0; i < tempLongDArr.Length; ++i)
                        {
                            result[i] = tempLongDArr[i];
                        }
                    }
                    else
                    {
                        if (objJson is string)
                        {
                            if (string.IsNullOrEmpty(objJson.ToString()))
                                return result;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Because it is a static extension, it can be called on a null reference:
    /// ((string)null).IsNullOrEmpty2() returns true.
    /// </summary>
    public static bool IsNullOrEmpty2(this string str)
    {
        if (string.IsNullOrEmpty(str) || str.Length == 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// string转换为int  如果转换失败 返回默认值
    /// </summary>
    /// <returns>The try parse.</returns>
    /// <param name="str">String.</param>
    public static int IntTryParse2(this string str, int defaultValue = 0)
    {
        // Null goes straight to TryParse, which rejects it, so null also gives defaultValue;
        // surrounding spaces are allowed, so " 42 " gives 42.
        int result = 0;
        if (!int.TryParse(str, out result))
        {
            result = defaultValue;
        }
        return result;
    }

    /// <summary>
    /// string转换为long  如果转换失败 返回默认值
    /// </summary>
    /// <returns>The try parse.</returns>
    /// <param name="str">String.</param>
    public static long LongTryParse2(this string str, long defaultValue = 0)
    {
        // "9223372036854775808" is one past long's maximum and gives defaultValue.
        long result = 0;
        if (!long.TryParse(str, out result))
        {
            result = defaultValue;
        }
        return result;
    }

    /// <summary>
    /// string转换为short  如果转换失败 返回默认值
    /// </summary>
    /// <returns>The try parse.</returns>
    /// <param name="str">String.</param>
    public static short ShortTryParse2(this string str, short defaultValue = 0)
    {
        // 40000 is outside short's range and gives defaultValue.
        short result = 0;
        if (!short.TryParse(str, out result))
        {
            result = defaultValue;
        }
        return result;
    }

    /// <summary>
    /// string转换为float  如果转换失败 返回默认值
    /// </summary>
    /// <returns>The try parse.</returns>
    /// <param name="str">String.</param>
    public static float FloatTryParse2(this string str, float defaultValue = 0)
    {
        // Exponents and the current culture's separators are accepted, so "1e3" gives 1000.
        float result = 0;
        if (!float.TryParse(str, out result))
        {
            result = defaultValue;
        }
        return result;
    }


    #endregion
}
