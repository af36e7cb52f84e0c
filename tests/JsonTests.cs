/*
 * Checks that Jsontext2 writes node trees and reads JSON back into dictionaries: trees of property
 * data are wrapped in FormTreeNodeSerializeData, written to text, read again and probed with the
 * TryGet*2 readers. Further tests cover the reader on blank or broken text, typed reads with
 * defaults, the static key and value store, and HrefInfoData2 formatting.
 */
using System.Collections.Generic;
using System.Linq;
using ComponentsInspectorLib;
using Xunit;

public class JsonTests
{
    /// <summary>
    /// JSON objects come back as Dictionary&lt;string, object&gt;; a null result casts to null.
    /// </summary>
    static Dictionary<string, object> Read(string json)
    {
        return (Dictionary<string, object>)Jsontext2.ReadeData(json);
    }

    [Fact]
    public void NodeTreeIsExportedWithEachKindsFields()
    {
        var root = new BasePropertyData { NodeShowName = "root", nodePath = "Canvas", width = 300 };
        var text = new TextPropertyData { NodeShowName = "title", content = "你好", fontsize = 24, x = 10 };
        var image = new ImagePropertyData { NodeShowName = "bg", imgPath = "Assets/bg.png" };
        var button = new ButtonPropertyData(new BasePropertyData { NodeShowName = "ok", width = 80 });
        button.imgData.imgPath = "Assets/ok.png";
        var plain = new HierarchyTreeData { NodeShowName = "plain", bindingObj = "scene object" };
        var bare = new ButtonPropertyData(new BasePropertyData { NodeShowName = "bare" }) { imgData = null };
        // One child of each kind shows which keys it exports: width and height as w and h,
        // NodeShowName as name, and the text, image and nested button image fields under their own
        // names.
        root.childNodeList = new List<HierarchyTreeData> { text, image, button, new BasePropertyData { height = 5 }, plain, bare };

        string json = Jsontext2.WriteData(new JsonSerialData { treeNodeData = new FormTreeNodeSerializeData(root), panelName = "main" }).ToString();
        Dictionary<string, object> export = Read(json);
        Assert.Equal("main", export.TryGetString2("panelName"));
        var tree = export.TryGet2<Dictionary<string, object>>("treeNodeData");
        Assert.Equal(300, tree.TryGetInt2("w"));
        var children = tree.TryGetObjectArr2("childNodeList").Cast<Dictionary<string, object>>().ToArray();
        Assert.Equal("你好", children[0].TryGetString2("content"));
        Assert.Equal(24, children[0].TryGetInt2("fontsize"));
        Assert.Equal(10, children[0].TryGetInt2("x"));
        Assert.Equal("Assets/bg.png", children[1].TryGetString2("imgPath"));
        Assert.Equal("Assets/ok.png", children[2].TryGet2<Dictionary<string, object>>("imgData").TryGetString2("imgPath"));
        Assert.Equal(80, children[2].TryGetInt2("w"));
        Assert.Equal(5, children[3].TryGetInt2("h"));
        // A plain base node carries no text field.
        Assert.False(children[3].ContainsKey("content"));
        Assert.Equal("plain", children[4].TryGetString2("name"));
        // The default -1 is not returned, so x is written as 0 even for a bare node.
        Assert.Equal(0, children[4].TryGetInt2("x", -1));
        // A button whose image data was nulled still exports an imgData object, with a null
        // imgPath.
        Assert.Null(children[5].TryGet2<Dictionary<string, object>>("imgData")["imgPath"]);
        // An unset child list is written as null rather than left out.
        Assert.True(children.All(c => c.ContainsKey("childNodeList") && c["childNodeList"] == null));

        var copy = new FormTreeNodeSerializeData();
        copy.CopyFromHierarchyTreeData(root);
        // Comparing with GetType means the copied children are exactly this type, not the source
        // subclasses.
        Assert.True(copy.childNodeList.All(c => c.GetType() == typeof(FormTreeNodeSerializeData)));
        Assert.DoesNotContain("bindingObj", Jsontext2.WriteData(plain).ToString());
    }

    [Fact]
    public void TreesDeeperThanTheWritersDefaultAreWritten()
    {
        var root = new BasePropertyData { NodeShowName = "0" };
        BasePropertyData node = root;
        // Forty levels sit below the root; reading follows the first child forty times to reach
        // the deepest name.
        for (int i = 1; i <= 40; i++)
        {
            var child = new BasePropertyData { NodeShowName = i.ToString() };
            node.childNodeList = new List<HierarchyTreeData> { child };
            node = child;
        }
        Dictionary<string, object> read = Read(Jsontext2.WriteData(new FormTreeNodeSerializeData(root)).ToString());
        for (int i = 1; i <= 40; i++)
        {
            read = (Dictionary<string, object>)read.TryGetObjectArr2("childNodeList")[0];
        }
        Assert.Equal("40", read.TryGetString2("name"));
    }

    [Fact]
    public void ReaderGivesNullForBlankOrBrokenTextAndUnescapesNewlines()
    {
        // Empty, null, whitespace-only, truncated and trailing text all give null; a doubled
        // backslash before n stays a backslash rather than becoming a newline.
        Assert.Null(Jsontext2.ReadeData(""));
        Assert.Null(Jsontext2.ReadeData(null));
        Assert.Null(Jsontext2.ReadeData("\n"));
        Assert.Null(Jsontext2.ReadeData("{\"a\":"));
        Assert.Null(Jsontext2.ReadeData("{} trailing"));
        Assert.Equal("line1\nline2", Read("{\"a\":\"line1\\nline2\"}").TryGetString2("a"));
        Assert.Equal("C:\\new\\bg.png", Read("{\"a\":\"C:\\\\new\\\\bg.png\"}").TryGetString2("a"));
    }

    [Fact]
    public void TypedReadsOfWhatTheReaderReturns()
    {
        Dictionary<string, object> d = Read("{\"i\":7,\"big\":5000000000,\"f\":3.5,\"neg\":-1,\"s\":\"txt\",\"b\":true," +
            "\"ints\":[1,2],\"doubles\":[1.5,2.5],\"grid\":[[1,2],[3]],\"rows\":[[1,2],[0.5]],\"strs\":[\"a\",\"b\"],\"gaps\":[\"a\",null],\"n\":null}");
        Assert.Equal(7, d.TryGetInt2("i"));
        Assert.Equal(9, d.TryGetInt2("missing", 9));
        // A fractional value read as int, -1 read as uint and a JSON null all fall back to the
        // given default; 5000000000 exceeds int and needs TryGetLong2.
        Assert.Equal(4, d.TryGetInt2("f", 4));
        Assert.Equal(2u, d.TryGetUint2("neg", 2));
        Assert.Equal(5000000000L, d.TryGetLong2("big"));
        Assert.Equal(3.5f, d.TryGetFloat2("f"));
        Assert.Equal("txt", d.TryGetString2("s"));
        Assert.Equal("", d.TryGetString2("missing"));
        Assert.True(d.TryGetBool2("b"));
        Assert.Equal(6, d.TryGetInt2("n", 6));
        Assert.False(d.TryGetBool2("n"));
        Assert.Equal(new[] { 1, 2 }, d.TryGetIntArr2("ints"));
        Assert.Equal(new[] { 1.5f, 2.5f }, d.TryGetFloatArr2("doubles"));
        Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3 } }, d.TryGetIntDyadicArr2("grid"));
        Assert.Equal(new[] { new[] { 1f, 2f }, new[] { 0.5f } }, d.TryGetFloatDyadicArr2("rows"));
        Assert.Equal(new[] { "a", "b" }, d.TryGetStringArr2("strs"));
        // Ints and doubles convert to float, but one null element makes the whole string array
        // null.
        Assert.Null(d.TryGetStringArr2("gaps"));
    }

    [Fact]
    public void KeyValueStoreAndLinkData()
    {
        // The store is static, so it is cleared first; saving the same key again overwrites its
        // value.
        Jsontext2.ClearData();
        Jsontext2.SaveDictionary("a", 1);
        Jsontext2.SaveDictionary("a", 2);
        Jsontext2.SaveDictionary("b", "x");
        Jsontext2.RemoveDictionary("b", null);
        Assert.True(Jsontext2.FindData("a"));
        Assert.False(Jsontext2.FindData("b"));
        // WriteData with no argument writes the store, with no spaces.
        Assert.Equal("{\"a\":2}", Jsontext2.WriteData().ToString());
        Jsontext2.ClearData();
        Assert.Equal("{}", Jsontext2.WriteData().ToString());

        var link = new HrefInfoData2 { Name = "道具1", PlayerName = "p" };
        link.dic["ItemId"] = 1000;
        // ShowName wraps Name in brackets, PlayerName reads back wrapped, and Parameters is dic
        // written as JSON.
        Assert.Equal("[道具1]", link.ShowName);
        Assert.Equal("【p】", link.PlayerName);
        Assert.Equal("{\"ItemId\":1000}", link.Parameters);
    }
}
