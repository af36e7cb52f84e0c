/// <summary>
/// Registers DG.Tweening.Core.ABSSequentiable in Lua as "ABSSequentiable", with no fields and only
/// a type lookup. Scripts can use its type but cannot construct it.
/// </summary>
public class DG_Tweening_Core_ABSSequentiableWrap
{
	public static void Register(nint L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDG_Tweening_Core_ABSSequentiable),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "ABSSequentiable", typeof(DG.Tweening.Core.ABSSequentiable), regs, fields, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDG_Tweening_Core_ABSSequentiable(nint L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "DG.Tweening.Core.ABSSequentiable class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	static System.Type classType = typeof(DG.Tweening.Core.ABSSequentiable);
}
