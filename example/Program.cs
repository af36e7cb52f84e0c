// The host's part: opens the inspector as the Unity editor does, or runs a Lua script with both
// wraps registered.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentsInspectorLib;
using LuaInterface;

static class Program
{
    /// <summary>
    /// Windows Forms needs the single-threaded apartment on its UI thread.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
        // "inspector" with no type names leaves the list empty, and that empty list goes down the
        // array branch below.
        if (args.Length > 0 && args[0] == "inspector")
        {
            return Inspector(args);
        }
        // The lua mode needs exactly one script path.
        if (args.Length == 2 && args[0] == "lua")
        {
            return Lua(args[1]);
        }
        Console.Error.WriteLine("usage: Example.exe inspector [Text|Image|Button|InputField|Entity|TabPage ...]\n       Example.exe lua <script.lua>");
        // Exit code 2 marks a usage error, 1 a Lua load or run failure and 0 success.
        return 2;
    }

    static int Inspector(string[] args)
    {
        // Every hook is set before the inspector opens, so each change made in the form is printed
        // as the hook's name followed by its value.
        TInspectLib.UnityDebugLogDelegate = Console.WriteLine;
        PropertyInspector.xPosChanged = v => Report("xPosChanged", v);
        PropertyInspector.yPosChanged = v => Report("yPosChanged", v);
        PropertyInspector.widthChanged = v => Report("widthChanged", v);
        PropertyInspector.heightChanged = v => Report("heightChanged", v);
        PropertyInspector.isShowChangeCallback = v => Report("isShowChangeCallback", v);
        PropertyInspector.siblingIndexChanged = v => Report("siblingIndexChanged", v);
        PropertyInspector.textColorsChanged = v => Report("textColorsChanged", v);
        PropertyInspector.textFontSizeChanged = v => Report("textFontSizeChanged", v);
        PropertyInspector.textContentChanged = v => Report("textContentChanged", v);
        PropertyInspector.imageColorChanged = v => Report("imageColorChanged", v);
        PropertyInspector.imageSourcePathChanged = v => Report("imageSourcePathChanged", v);
        PropertyInspector.imageDefaultSizeCallback = () => Report("imageDefaultSizeCallback", "");
        PropertyInspector.buttonColorChanged = v => Report("buttonColorChanged", v);
        PropertyInspector.buttonTextColor_TextChanged = v => Report("buttonTextColor_TextChanged", v);
        PropertyInspector.buttonTextFontSize_TextChanged = v => Report("buttonTextFontSize_TextChanged", v);
        PropertyInspector.buttonDefaultImageChanged = v => Report("buttonDefaultImageChanged", v);
        PropertyInspector.buttonHighLightImageChanged = v => Report("buttonHighLightImageChanged", v);
        PropertyInspector.buttonDownImageChanged = v => Report("buttonDownImageChanged", v);
        PropertyInspector.buttonDisableImageChanged = v => Report("buttonDisableImageChanged", v);
        PropertyInspector.tabDir_TabChanged = v => Report("tabDir_TabChanged", v);
        PropertyInspector.tabBg_ImageChanged = v => Report("tabBg_ImageChanged", v);
        PropertyInspector.tabItemSizeWidth_TabChanged = v => Report("tabItemSizeWidth_TabChanged", v);
        PropertyInspector.tabItemSizeHeight_TabChanged = v => Report("tabItemSizeHeight_TabChanged", v);
        // Describe prints a page as its function id, content and font size.
        PropertyInspector.tabOnePage_TabChanged = v => Report("tabOnePage_TabChanged", Describe(v));
        // v is the page list; ConvertAll turns each page into its description, and an empty list
        // prints nothing after the name.
        PropertyInspector.tabAllPage_TabChanged = v => Report("tabAllPage_TabChanged", string.Join(", ", v.ConvertAll(Describe)));

        PropertyInspector inspector = TInspectLib.ShowInspector();
        var comps = new List<ComponentsTypeDefine>();
        for (int i = 1; i < args.Length; i++)
        {
            // "Button" becomes "UGUIButton"; Enum.Parse is case-sensitive and throws
            // ArgumentException for a name the enum lacks, which ends the program.
            var type = (CompsType)Enum.Parse(typeof(CompsType), "UGUI" + args[i]);
            comps.Add(new ComponentsTypeDefine(args[i], (int)type));
        }
        // TabPage gets its own view only when it is the sole type; mixed with others it goes
        // through the array path.
        if (comps.Count == 1 && comps[0].CompType == (int)CompsType.UGUITabPage)
        {
            inspector.ShowTabPage();
        }
        else if (comps.Count == 1)
        {
            inspector.ResetViewBySingleType(comps[0]);
        }
        else
        {
            inspector.ResetInspectorGroupViewByArray(comps.ToArray());
        }
        // Runs the message loop until the inspector closes; ShowInspector has already shown it.
        Application.Run(inspector);
        return 0;
    }

    static void Report(string name, object value)
    {
        Console.WriteLine(name + ": " + value);
    }

    static string Describe(OneTabPageData page)
    {
        return page.systemFuncId + " " + page.content + " " + page.fontSize;
    }

    static int Lua(string path)
    {
        nint L = LuaDLL.luaL_newstate();
        LuaDLL.luaL_openlibs(L);
        // Both wraps are registered before the script is loaded, so its top-level code can reach
        // them.
        ComponentsInspectorLib_HierarchyTreeDataWrap.Register(L);
        DG_Tweening_Core_ABSSequentiableWrap.Register(L);
        // The || means pcall runs only after a successful load; either failure leaves its message
        // on top of the stack, which index -1 reads.
        if (LuaDLL.luaL_loadfile(L, path) != 0 || LuaDLL.lua_pcall(L, 0, 0, 0) != 0)
        {
            Console.Error.WriteLine(LuaDLL.lua_tostring(L, -1));
            return 1;
        }
        LuaDLL.lua_close(L);
        return 0;
    }
}
