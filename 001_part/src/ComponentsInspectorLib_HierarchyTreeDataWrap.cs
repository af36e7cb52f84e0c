/// <summary>
/// Exposes the HierarchyTreeData class to Lua, so that scripts can create instances and read or
/// write their seven members as plain fields. Register hands a method table and a field table to
/// LuaScriptMgr.RegisterLib, and each field entry pairs a getter callback with a setter callback.
/// Every callback works on the Lua stack of the state L: it reads the wrapped object from slot 1,
/// checks it, then either pushes the member's value or stores the value from slot 3. Each callback
/// returns how many values it pushed for Lua to take as results.
/// </summary>
public class ComponentsInspectorLib_HierarchyTreeDataWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses the "HierarchyTreeData" name.
	/// RegisterLib receives System.Object as the base type.
	/// </summary>
	public static void Register(nint L)
	{
		// "New" and "GetClassType" become callable functions on the library table. Everything else
		// is reached through the field accessors below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateComponentsInspectorLib_HierarchyTreeData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry's Lua-visible name is spelled exactly like the C# member, including the
		// capitalised NodeShowName and ComponentType, so scripts must use that casing.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("instanceId", get_instanceId, set_instanceId),
			new LuaField("isPrefabNode", get_isPrefabNode, set_isPrefabNode),
			new LuaField("bindingObj", get_bindingObj, set_bindingObj),
			new LuaField("nodePath", get_nodePath, set_nodePath),
			new LuaField("childNodeList", get_childNodeList, set_childNodeList),
			new LuaField("NodeShowName", get_NodeShowName, set_NodeShowName),
			new LuaField("ComponentType", get_ComponentType, set_ComponentType),
		};

		LuaScriptMgr.RegisterLib(L, "HierarchyTreeData", typeof(ComponentsInspectorLib.HierarchyTreeData), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Only a call with no arguments creates an object. A call such as New(5) has lua_gettop equal
	/// to 1 and reaches the error instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateComponentsInspectorLib_HierarchyTreeData(nint L)
	{
		if (LuaInterface.LuaDLL.lua_gettop(L) == 0)
		{
			ComponentsInspectorLib.HierarchyTreeData obj = new ComponentsInspectorLib.HierarchyTreeData();
			// One result, the new wrapped object, is left on the stack, which is why the method
			// returns 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: ComponentsInspectorLib.HierarchyTreeData.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type from classType, not a new typeof lookup on each call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the object being indexed. If it is not a HierarchyTreeData, the cast throws
	/// rather than yielding null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_instanceId(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		// A null object raises a Lua error, with a message chosen by what was passed. A plain Lua
		// table in slot 1 is reported as an unknown member; anything else is reported as indexing
		// a nil value.
		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name instanceId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index instanceId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.instanceId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPrefabNode(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isPrefabNode");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isPrefabNode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isPrefabNode);
		return 1;
	}

	/// <summary>
	/// bindingObj is declared loosely, so PushVarObject picks the Lua representation from the
	/// runtime value rather than from a fixed type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bindingObj(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bindingObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bindingObj on a nil value");
			}
		}

		LuaScriptMgr.PushVarObject(L, obj.bindingObj);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nodePath(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nodePath");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nodePath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nodePath);
		return 1;
	}

	/// <summary>
	/// The list is pushed as a wrapped .NET object, not copied into a Lua table. Lua code therefore
	/// works on the same List that the C# side holds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_childNodeList(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name childNodeList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index childNodeList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.childNodeList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NodeShowName(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NodeShowName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NodeShowName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NodeShowName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ComponentType(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ComponentType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ComponentType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ComponentType);
		return 1;
	}

	/// <summary>
	/// Setters follow the assignment form obj.field = value, with the object in slot 1, the key in
	/// slot 2 and the new value in slot 3. They return 0 because assignment yields no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_instanceId(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name instanceId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index instanceId on a nil value");
			}
		}

		// Lua numbers arrive as double, and the int cast truncates toward zero: assigning 3.7
		// stores 3 and assigning -2.9 stores -2.
		obj.instanceId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isPrefabNode(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isPrefabNode");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index isPrefabNode on a nil value");
			}
		}

		obj.isPrefabNode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bindingObj(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name bindingObj");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index bindingObj on a nil value");
			}
		}

		// GetVarObject accepts a value of any type, matching how the getter pushes this member
		// with PushVarObject.
		obj.bindingObj = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nodePath(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name nodePath");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index nodePath on a nil value");
			}
		}

		obj.nodePath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_childNodeList(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name childNodeList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index childNodeList on a nil value");
			}
		}

		// GetNetObject is given the exact List<HierarchyTreeData> type, so the value in slot 3 is
		// checked against that type before the cast.
		obj.childNodeList = (System.Collections.Generic.List<ComponentsInspectorLib.HierarchyTreeData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ComponentsInspectorLib.HierarchyTreeData>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NodeShowName(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name NodeShowName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index NodeShowName on a nil value");
			}
		}

		obj.NodeShowName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ComponentType(nint L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ComponentsInspectorLib.HierarchyTreeData obj = (ComponentsInspectorLib.HierarchyTreeData)o;

		if (obj == null)
		{
			if (LuaInterface.LuaDLL.lua_type(L, 1) == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ComponentType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ComponentType on a nil value");
			}
		}

		// The same int truncation as instanceId applies here: a Lua value of 1.5 becomes 1.
		obj.ComponentType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Set once when the wrapper class is initialised and shared by every GetClassType call.
	/// </summary>
	static System.Type classType = typeof(ComponentsInspectorLib.HierarchyTreeData);
}
