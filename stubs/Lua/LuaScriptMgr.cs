// Stand-in for the Lua binding's LuaScriptMgr, LuaMethod and LuaField, which no registry serves.
// Written from the wraps' calls; Lua 5.1 itself (liblua5.1.so.0) does the work through LuaDLL.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LuaInterface;

public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

/// <summary>
/// Registers C# types for Lua scripts and moves values between C# and the Lua stack. A C# object
/// reaches Lua as a userdata holding a handle, with one metatable per type.
/// </summary>
public class LuaScriptMgr
{
    // A C# function raises an error by returning this marker and the message; the Lua closure
    // around it then calls error(), so no Lua error jumps over a C# frame.
    const string WrapperChunk = @"
local E = {}
local function check(marker, ...)
    if marker == E then error((...), 0) end
    return marker, ...
end
return E, function(f) return function(...) return check(f(...)) end end";

    static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
    static int lastHandle;
    // Lua keeps only function pointers: every delegate handed to it must stay alive here.
    static readonly List<LuaCSFunction> liveFunctions = new List<LuaCSFunction>();
    static readonly LuaCSFunction collect = Guard(CollectObject);
    static readonly LuaCSFunction objectToString = Guard(ObjectToString);

    /// <summary>
    /// A global table libName with the methods; the fields are read and written on objects of
    /// type t, and reading one on the table itself reaches its getter with the table in slot 1.
    /// </summary>
    public static void RegisterLib(nint L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        var fieldsByName = new Dictionary<string, LuaField>();
        foreach (LuaField field in fields)
        {
            fieldsByName[field.name] = field;
        }

        LuaDLL.lua_createtable(L, 0, regs.Length);
        foreach (LuaMethod method in regs)
        {
            PushFunction(L, method.func);
            LuaDLL.lua_setfield(L, -2, method.name);
        }
        LuaDLL.lua_createtable(L, 0, 1);
        PushFunction(L, l => Index(l, fieldsByName));
        LuaDLL.lua_pushvalue(L, -1);
        LuaDLL.lua_setfield(L, -3, "__index");
        LuaDLL.lua_insert(L, -3);
        LuaDLL.lua_setmetatable(L, -2);
        LuaDLL.lua_setglobal(L, libName);

        PushMetatable(L, t);
        LuaDLL.lua_insert(L, -2);
        LuaDLL.lua_setfield(L, -2, "__index");
        PushFunction(L, l => NewIndex(l, fieldsByName));
        LuaDLL.lua_setfield(L, -2, "__newindex");
        LuaDLL.lua_settop(L, -2);
    }

    public static void PushObject(nint L, object o)
    {
        if (o == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        nint block = LuaDLL.lua_newuserdata(L, sizeof(int));
        int handle = ++lastHandle;
        Marshal.WriteInt32(block, handle);
        objects[handle] = o;
        PushMetatable(L, o.GetType());
        LuaDLL.lua_setmetatable(L, -2);
    }

    public static void Push(nint L, Type t)
    {
        PushObject(L, t);
    }

    public static void Push(nint L, int number)
    {
        LuaDLL.lua_pushnumber(L, number);
    }

    public static void Push(nint L, bool value)
    {
        LuaDLL.lua_pushboolean(L, value ? 1 : 0);
    }

    public static void Push(nint L, string value)
    {
        if (value == null)
        {
            LuaDLL.lua_pushnil(L);
        }
        else
        {
            LuaDLL.lua_pushstring(L, value);
        }
    }

    /// <summary>
    /// Pushes by the value's runtime type: a string, a boolean, a number, else a C# object.
    /// </summary>
    public static void PushVarObject(nint L, object o)
    {
        TypeCode code = Convert.GetTypeCode(o);
        if (code == TypeCode.Empty || code == TypeCode.String)
        {
            Push(L, (string)o);
        }
        else if (code == TypeCode.Boolean)
        {
            Push(L, (bool)o);
        }
        else if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
        {
            LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
        }
        else
        {
            PushObject(L, o);
        }
    }

    /// <summary>
    /// The C# object in the slot, or null when the slot holds anything else.
    /// </summary>
    public static object GetLuaObject(nint L, int stackPos)
    {
        if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TUSERDATA || LuaDLL.lua_getmetatable(L, stackPos) == 0)
        {
            return null;
        }
        LuaDLL.lua_getfield(L, -1, "__csobject");
        bool isObject = LuaDLL.lua_toboolean(L, -1) != 0;
        LuaDLL.lua_settop(L, -3);
        object o = null;
        if (isObject)
        {
            objects.TryGetValue(Marshal.ReadInt32(LuaDLL.lua_touserdata(L, stackPos)), out o);
        }
        return o;
    }

    public static double GetNumber(nint L, int stackPos)
    {
        if (LuaDLL.lua_isnumber(L, stackPos) == 0)
        {
            LuaDLL.luaL_error(L, Expected(L, stackPos, "number"));
        }
        return LuaDLL.lua_tonumber(L, stackPos);
    }

    /// <summary>
    /// A string or number as text; nil gives null.
    /// </summary>
    public static string GetString(nint L, int stackPos)
    {
        LuaTypes type = LuaDLL.lua_type(L, stackPos);
        if (type != LuaTypes.LUA_TSTRING && type != LuaTypes.LUA_TNUMBER && type != LuaTypes.LUA_TNIL)
        {
            LuaDLL.luaL_error(L, Expected(L, stackPos, "string"));
        }
        return LuaDLL.lua_tostring(L, stackPos);
    }

    public static bool GetBoolean(nint L, int stackPos)
    {
        if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TBOOLEAN)
        {
            LuaDLL.luaL_error(L, Expected(L, stackPos, "boolean"));
        }
        return LuaDLL.lua_toboolean(L, stackPos) != 0;
    }

    /// <summary>
    /// nil, a number (double), a string, a boolean or a C# object, by the value's Lua type.
    /// </summary>
    public static object GetVarObject(nint L, int stackPos)
    {
        switch (LuaDLL.lua_type(L, stackPos))
        {
            case LuaTypes.LUA_TNONE:
            case LuaTypes.LUA_TNIL:
                return null;
            case LuaTypes.LUA_TNUMBER:
                return LuaDLL.lua_tonumber(L, stackPos);
            case LuaTypes.LUA_TSTRING:
                return LuaDLL.lua_tostring(L, stackPos);
            case LuaTypes.LUA_TBOOLEAN:
                return LuaDLL.lua_toboolean(L, stackPos) != 0;
        }
        object o = GetLuaObject(L, stackPos);
        if (o == null)
        {
            LuaDLL.luaL_error(L, Expected(L, stackPos, "C# object"));
        }
        return o;
    }

    /// <summary>
    /// The C# object of type t in the slot; nil gives null.
    /// </summary>
    public static object GetNetObject(nint L, int stackPos, Type t)
    {
        if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TNIL)
        {
            return null;
        }
        object o = GetLuaObject(L, stackPos);
        if (!t.IsInstanceOfType(o))
        {
            LuaDLL.luaL_error(L, Expected(L, stackPos, t.FullName));
        }
        return o;
    }

    static string Expected(nint L, int stackPos, string expected)
    {
        object o = GetLuaObject(L, stackPos);
        string got = o != null ? o.GetType().FullName : LuaDLL.luaL_typename(L, stackPos);
        return "bad argument #" + stackPos + " (" + expected + " expected, got " + got + ")";
    }

    static int Index(nint L, Dictionary<string, LuaField> fields)
    {
        LuaField field;
        string key = LuaDLL.lua_tostring(L, 2);
        if (key != null && fields.TryGetValue(key, out field))
        {
            return field.getter(L);
        }
        LuaDLL.lua_pushnil(L);
        return 1;
    }

    static int NewIndex(nint L, Dictionary<string, LuaField> fields)
    {
        LuaField field;
        string key = LuaDLL.lua_tostring(L, 2);
        if (key == null || !fields.TryGetValue(key, out field))
        {
            return LuaDLL.luaL_error(L, "field or property " + key + " does not exist");
        }
        return field.setter(L);
    }

    static int CollectObject(nint L)
    {
        objects.Remove(Marshal.ReadInt32(LuaDLL.lua_touserdata(L, 1)));
        return 0;
    }

    static int ObjectToString(nint L)
    {
        Push(L, GetLuaObject(L, 1).ToString());
        return 1;
    }

    /// <summary>
    /// Pushes the metatable of C# objects of type t, made on first use.
    /// </summary>
    static void PushMetatable(nint L, Type t)
    {
        if (LuaDLL.luaL_newmetatable(L, t.AssemblyQualifiedName) == 0)
        {
            return;
        }
        LuaDLL.lua_pushboolean(L, 1);
        LuaDLL.lua_setfield(L, -2, "__csobject");
        LuaDLL.lua_pushcclosure(L, collect, 0);
        LuaDLL.lua_setfield(L, -2, "__gc");
        PushWrapped(L, objectToString);
        LuaDLL.lua_setfield(L, -2, "__tostring");
    }

    /// <summary>
    /// Pushes a Lua function that calls f and raises as a Lua error what f throws.
    /// </summary>
    static void PushFunction(nint L, LuaCSFunction f)
    {
        LuaCSFunction guarded = Guard(f);
        liveFunctions.Add(guarded);
        PushWrapped(L, guarded);
    }

    static void PushWrapped(nint L, LuaCSFunction guarded)
    {
        LuaDLL.lua_getfield(L, LuaDLL.LUA_REGISTRYINDEX, "cs_wrap");
        if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TNIL)
        {
            LuaDLL.lua_settop(L, -2);
            LuaDLL.luaL_loadstring(L, WrapperChunk);
            LuaDLL.lua_call(L, 0, 2);
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "cs_wrap");
            LuaDLL.lua_insert(L, -2);
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "cs_error");
        }
        LuaDLL.lua_pushcclosure(L, guarded, 0);
        LuaDLL.lua_call(L, 1, 1);
    }

    static LuaCSFunction Guard(LuaCSFunction f)
    {
        return L =>
        {
            try
            {
                return f(L);
            }
            catch (Exception e)
            {
                LuaDLL.lua_settop(L, 0);
                LuaDLL.lua_getfield(L, LuaDLL.LUA_REGISTRYINDEX, "cs_error");
                Push(L, e.Message);
                return 2;
            }
        };
    }
}
