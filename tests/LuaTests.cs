/*
 * Each test opens a fresh Lua state with the standard libraries, registers two wrapped types, runs
 * chunks and converts the value they return with GetVarObject. They cover field conversions, C#
 * objects as field values, and errors raised in C# arriving at the script's pcall as messages.
 */
using System;
using System.Collections.Generic;
using ComponentsInspectorLib;
using LuaInterface;
using Xunit;

public class LuaTests : IDisposable
{
    readonly nint L = LuaDLL.luaL_newstate();

    public LuaTests()
    {
        LuaDLL.luaL_openlibs(L);
        ComponentsInspectorLib_HierarchyTreeDataWrap.Register(L);
        DG_Tweening_Core_ABSSequentiableWrap.Register(L);
    }

    public void Dispose()
    {
        LuaDLL.lua_close(L);
    }

    object Run(string chunk)
    {
        // On a load or runtime failure the message is on top of the stack and becomes the
        // exception.
        if (LuaDLL.luaL_loadstring(L, chunk) != 0 || LuaDLL.lua_pcall(L, 0, 1, 0) != 0)
        {
            throw new Exception(LuaDLL.lua_tostring(L, -1));
        }
        // The result is read before the stack is cleared; numbers come back as double, hence 500.0
        // below.
        object result = LuaScriptMgr.GetVarObject(L, -1);
        LuaDLL.lua_settop(L, 0);
        return result;
    }

    [Fact]
    public void ScriptsCreateNodesAndUseTheirFields()
    {
        // Numeric fields truncate toward zero: 3.7 gives 3, -3.7 gives -3 and 2.9 gives 2.
        // bindingObj holds a string, a number or a node, and an unset list reads as nil.
        Assert.Equal("3 -3 节点 Canvas/A true 2 s 1.5 -3 nil", Run(@"
            local n = HierarchyTreeData.New()
            local m = HierarchyTreeData.New()
            n.instanceId = 3.7; m.instanceId = -3.7
            n.NodeShowName = '节点'; n.nodePath = 'Canvas/A'; n.isPrefabNode = true; n.ComponentType = 2.9
            n.bindingObj = 's'; local s = n.bindingObj
            n.bindingObj = 1.5; local num = n.bindingObj
            n.bindingObj = m
            return table.concat({ n.instanceId, m.instanceId, n.NodeShowName, n.nodePath, tostring(n.isPrefabNode),
                n.ComponentType, s, num, n.bindingObj.instanceId, tostring(n.childNodeList) }, ' ')"));

        var node = new HierarchyTreeData();
        var list = new List<HierarchyTreeData> { new HierarchyTreeData { NodeShowName = "child" } };
        LuaScriptMgr.PushObject(L, node);
        LuaDLL.lua_setglobal(L, "node");
        LuaScriptMgr.PushObject(L, list);
        LuaDLL.lua_setglobal(L, "list");
        Run("node.childNodeList = list");
        // The field receives the same List instance, not a copy.
        Assert.Same(list, node.childNodeList);
    }

    [Fact]
    public void ErrorsReachTheScriptsPcall()
    {
        Assert.Equal("invalid arguments to method: ComponentsInspectorLib.HierarchyTreeData.New", Run("return select(2, pcall(HierarchyTreeData.New, 1))"));
        Assert.Equal("unknown member name instanceId", Run("return select(2, pcall(function() return HierarchyTreeData.instanceId end))"));
        Assert.Equal("DG.Tweening.Core.ABSSequentiable class does not have a constructor function", Run("return select(2, pcall(ABSSequentiable.New))"));
        Assert.Contains("boolean expected", (string)Run("return select(2, pcall(function() HierarchyTreeData.New().isPrefabNode = 1 end))"));
        // Each of the 500 failing calls is caught by pcall, and none escapes the loop.
        Assert.Equal(500.0, Run("local n = 0 for i = 1, 500 do if not pcall(HierarchyTreeData.New, i) then n = n + 1 end end return n"));
        // GetClassType returns the Type object, which is read back as the same instance.
        Assert.Same(typeof(HierarchyTreeData), Run("return HierarchyTreeData.GetClassType()"));
        Assert.Same(typeof(DG.Tweening.Core.ABSSequentiable), Run("return ABSSequentiable.GetClassType()"));
    }
}
