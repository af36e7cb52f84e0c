// Stand-in for the Lua binding's LuaInterface namespace (LuaDLL, LuaTypes, LuaCSFunction,
// MonoPInvokeCallback), which no registry serves. Written from the wraps' calls: the Lua work is
// done by Debian's Lua 5.1 library, liblua5.1.so.0, through P/Invoke.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    /// <summary>
    /// Lua 5.1's type numbers.
    /// </summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>
    /// A C# function Lua calls; it returns how many values it pushed.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(nint L);

    /// <summary>
    /// Marks a static method that native Lua calls back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    /// <summary>
    /// Thrown by luaL_error; the function LuaScriptMgr handed to Lua turns it into a Lua error.
    /// </summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        const string LIB = "liblua5.1.so.0";
        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_GLOBALSINDEX = -10002;

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern nint luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(nint L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(nint L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_loadstring(nint L, string chunk);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_loadfile(nint L, string fileName);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_pcall(nint L, int nargs, int nresults, int errfunc);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_call(nint L, int nargs, int nresults);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(nint L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_insert(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        static extern nint lua_typename(nint L, LuaTypes type);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isnumber(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumber(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_toboolean(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        static extern nint lua_tolstring(nint L, int index, out nuint length);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern nint lua_touserdata(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(nint L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(nint L, double number);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushboolean(nint L, int value);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_pushlstring(nint L, byte[] bytes, nuint length);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushcclosure(nint L, LuaCSFunction function, int upvalues);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern nint lua_newuserdata(nint L, nuint size);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(nint L, int arrayCount, int recordCount);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_getfield(nint L, int index, string key);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_setfield(nint L, int index, string key);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_getmetatable(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(nint L, int index);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_newmetatable(nint L, string name);

        /// <summary>
        /// Raises a Lua error with the message; it does not return.
        /// </summary>
        public static int luaL_error(nint L, string message)
        {
            // Unlike the binding, whose luaL_error raises the error natively inside Lua, this stub
            // throws a C# LuaException and leaves the error to whatever C# code catches it.
            throw new LuaException(message);
        }

        public static void lua_setglobal(nint L, string name)
        {
            lua_setfield(L, LUA_GLOBALSINDEX, name);
        }

        public static void lua_pushstring(nint L, string value)
        {
            // For null, Encoding.UTF8.GetBytes throws ArgumentNullException here, whereas Lua
            // 5.1's own lua_pushstring pushes nil for a null string; this stub also keeps text
            // after a zero character, which lua_pushstring would cut off.
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            lua_pushlstring(L, bytes, (nuint)bytes.Length);
        }

        /// <summary>
        /// The string or number at the index as text, else null.
        /// </summary>
        public static string lua_tostring(nint L, int index)
        {
            nuint length;
            nint chars = lua_tolstring(L, index, out length);
            if (chars == 0)
            {
                return null;
            }
            byte[] bytes = new byte[(int)length];
            Marshal.Copy(chars, bytes, 0, bytes.Length);
            return Encoding.UTF8.GetString(bytes);
        }

        public static string luaL_typename(nint L, int index)
        {
            return Marshal.PtrToStringAnsi(lua_typename(L, lua_type(L, index)));
        }
    }
}
