/*
 * Drives the inspector window directly: each test takes the form ShowInspector opens, points the
 * static PropertyInspector callbacks at the reports list, then sets control text, raises protected
 * Control events or calls the form's methods. It then checks either the ordered reports or the
 * comma-joined names of the visible group boxes. Dispose closes the form so that the next test
 * gets a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentsInspectorLib;
using Xunit;

// Windows Forms and the inspector's static callbacks are shared: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InspectorTests : IDisposable
{
    /// <summary>
    /// Assertions compare this list as a sequence, so both which events fired and the order they
    /// fired in count.
    /// </summary>
    readonly List<string> reports = new List<string>();
    readonly PropertyInspector form = TInspectLib.ShowInspector();

    public void Dispose()
    {
        form.Close();
    }

    /// <summary>
    /// Single throws on zero or several matches, so a renamed or duplicated control fails the test
    /// instead of one being picked.
    /// </summary>
    T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    static void Raise(Control control, string method, EventArgs e)
    {
        // The On methods are protected, hence reflection; calling them fires the handlers the form
        // attached to KeyDown or Leave, as real input would.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    string VisibleGroups()
    {
        string[] groups = { "TabGroup_Box", "Transform_GroupBox", "Text_GroupBox", "Image_GroupBox", "Button_GroupBox" };
        // The expected strings follow this fixed order, not the layout, and Visible reads false
        // while the form is hidden.
        return string.Join(",", groups.Where(g => Find<GroupBox>(g).Visible));
    }

    [Fact]
    public void StartOpensOneInspectorAndANewOneAfterClosing()
    {
        Assert.Same(form, TInspectLib.ShowInspector());
        Assert.True(form.Visible);
        form.Close();
        // Closing clears inspectorForm, so ShowInspector then builds a new form rather than
        // returning the closed one.
        Assert.Null(TInspectLib.inspectorForm);
        PropertyInspector next = TInspectLib.ShowInspector();
        Assert.NotSame(form, next);
        next.Close();

        TInspectLib.UnityDebugLogDelegate = reports.Add;
        TInspectLib.ShowSthInUnityConsole("hello");
        TInspectLib.UnityDebugLogDelegate = null;
        // With no delegate set, the message is dropped without an error, so only "hello" is
        // recorded.
        TInspectLib.ShowSthInUnityConsole("nobody");
        Assert.Equal(new[] { "hello" }, reports);
    }

    [Fact]
    public void EditsReachTheHostThroughTheCallbacks()
    {
        PropertyInspector.xPosChanged = v => reports.Add("x " + v);
        form.XValueTextBox.Text = "12";
        // Enter, any other key and leaving the box each push the text, so one value of 12 gives
        // three "x 12" reports.
        Raise(form.XValueTextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Raise(form.XValueTextBox, "OnKeyDown", new KeyEventArgs(Keys.A));
        Raise(form.XValueTextBox, "OnLeave", EventArgs.Empty);
        Assert.Equal(new[] { "x 12", "x 12", "x 12" }, reports);

        reports.Clear();
        PropertyInspector.siblingIndexChanged = v => reports.Add("index " + v);
        PropertyInspector.isShowChangeCallback = v => reports.Add("shown " + v);
        // "abc" yields no report while "-3" does, and two RefreshActive(true) calls yield a single
        // "shown True".
        form.m_SiblingIndex_TextBox.Text = "abc";
        form.m_SiblingIndex_TextBox.Text = "-3";
        form.RefreshActive(true);
        form.RefreshActive(true);
        Assert.Equal(new[] { "index -3", "shown True" }, reports);
    }

    [Fact]
    public void RefreshedValuesEchoToTheHost()
    {
        PropertyInspector.xPosChanged = v => reports.Add("x " + v);
        PropertyInspector.yPosChanged = v => reports.Add("y " + v);
        PropertyInspector.widthChanged = v => reports.Add("w " + v);
        PropertyInspector.heightChanged = v => reports.Add("h " + v);
        // Values set from the host side are echoed back through the same change callbacks, in x,
        // y, width, height order.
        form.RefreshPos(5, 6);
        form.RefreshSize(70, 80);
        Assert.Equal(new[] { "x 5", "y 6", "w 70", "h 80" }, reports);
    }

    [Theory]
    [InlineData(CompsType.UGUIText, "Transform_GroupBox,Text_GroupBox")]
    [InlineData(CompsType.UGUIImage, "Transform_GroupBox,Image_GroupBox")]
    [InlineData(CompsType.UGUIButton, "Transform_GroupBox,Text_GroupBox,Image_GroupBox,Button_GroupBox")]
    [InlineData(CompsType.UGUIInputField, "Transform_GroupBox")]
    [InlineData(CompsType.UGUITabPage, "TabGroup_Box,Transform_GroupBox,Image_GroupBox")]
    [InlineData(null, "Transform_GroupBox")]
    public void SingleTypeShowsItsGroups(CompsType? type, string groups)
    {
        form.ShowTabPage();
        form.oneTabPageDatas.Add(new OneTabPageData());
        form.ResetViewBySingleType(type == null ? null : new ComponentsTypeDefine("comp", (int)type));
        Assert.Equal(groups, VisibleGroups());
        // Only the tab page type clears the tab page entry added above; every other case leaves
        // its count at 1.
        Assert.Equal(type == CompsType.UGUITabPage ? 0 : 1, form.oneTabPageDatas.Count);
    }

    [Fact]
    public void ArrayShowsTheUnionOfItsTypes()
    {
        form.ResetInspectorGroupViewByArray(new[] { new ComponentsTypeDefine("t", (int)CompsType.UGUIText), new ComponentsTypeDefine("i", (int)CompsType.UGUIImage) });
        Assert.Equal("Transform_GroupBox,Text_GroupBox,Image_GroupBox", VisibleGroups());
        // Null keeps the previous view. Button with entity shows only Transform and Button,
        // without the Text and Image groups that a lone button shows.
        form.ResetInspectorGroupViewByArray(null);
        Assert.Equal("Transform_GroupBox,Text_GroupBox,Image_GroupBox", VisibleGroups());
        form.ResetInspectorGroupViewByArray(new[] { new ComponentsTypeDefine("b", (int)CompsType.UGUIButton), new ComponentsTypeDefine("e", (int)CompsType.UGUIEntity) });
        Assert.Equal("Transform_GroupBox,Button_GroupBox", VisibleGroups());
    }

    [Fact]
    public void TabPagesAreAddedChangedReopenedAndDeleted()
    {
        PropertyInspector.tabOnePage_TabChanged = p => reports.Add("page " + p.systemFuncId + " " + p.content);
        PropertyInspector.tabAllPage_TabChanged = l => reports.Add("all " + string.Join(",", l.Select(p => p.systemFuncId)));
        form.ShowTabPage();
        var combo = Find<ComboBox>("已有标签页");
        Find<Button>("添加标签按钮").PerformClick();
        // The dialog is reached by reflection on a private instance field of the form.
        var dialog = (标签属性设置)typeof(PropertyInspector).GetField("bq", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        Assert.True(dialog.Visible);

        // A font size of "abc" makes save do nothing: no entry, no callback, and the dialog stays
        // open for correction.
        dialog.功能Id.Text = "3";
        dialog.字号.Text = "abc";
        dialog.保存按钮.PerformClick();
        Assert.Empty(form.oneTabPageDatas);
        Assert.Empty(reports);
        Assert.True(dialog.Visible);

        dialog.字号.Text = "24";
        dialog.内容.Text = "home";
        dialog.保存按钮.PerformClick();
        Assert.False(dialog.Visible);
        Find<Button>("添加标签按钮").PerformClick();
        Assert.Equal("", dialog.功能Id.Text);
        dialog.功能Id.Text = "5";
        dialog.字号.Text = "20";
        dialog.保存按钮.PerformClick();
        Find<Button>("添加标签按钮").PerformClick();
        // Saving id 3 a second time updates the first entry instead of adding one: the combo still
        // lists 3 and 5, and entry 0 takes the vertical direction chosen at index 1.
        dialog.功能Id.Text = "3";
        dialog.字号.Text = "30";
        dialog.内容.Text = "first";
        dialog.文字方向.SelectedIndex = 1;
        dialog.保存按钮.PerformClick();
        Assert.Equal(new[] { "page 3 home", "page 5 ", "page 3 first" }, reports);
        Assert.Equal(new[] { "3", "5" }, combo.Items.Cast<string>());
        Assert.Equal(DirectionType.Vertical, form.oneTabPageDatas[0].wordDir);

        dialog.Close();
        // Picking a combo item reopens the dialog filled with that page's saved id and font size.
        combo.SelectedIndex = 1;
        Assert.True(dialog.Visible);
        Assert.Equal("5", dialog.功能Id.Text);
        Assert.Equal("20", dialog.字号.Text);
        // Deleting closes the dialog, reports the remaining ids through tabAllPage_TabChanged and
        // drops the item from the combo.
        dialog.删除按钮.PerformClick();
        Assert.False(dialog.Visible);
        Assert.Equal("all 3", reports.Last());
        Assert.Equal(new[] { "3" }, combo.Items.Cast<string>());
        form.ShowTabPage();
        Assert.Empty(combo.Items);
    }

    [Fact]
    public void TabGroupDirectionAndSizes()
    {
        PropertyInspector.tabDir_TabChanged = reports.Add;
        form.ShowTabPage();
        form.Init_TabPage(new TabPageData { directionType = DirectionType.Vertical, itemWidth = 120, itemHeight = 40 });
        Assert.Equal("纵向", Find<ComboBox>("标签组方向").SelectedItem);
        Assert.Equal("120", form.单个页签宽度.Text);
        Assert.Equal("40", form.单个页签高度.Text);
        Find<ComboBox>("标签组方向").SelectedIndex = 0;
        // The last two reports are "1" then "0": the direction reaches the host as its combo index
        // in text, the final one coming from selecting index 0.
        Assert.Equal(new[] { "1", "0" }, reports.Skip(reports.Count - 2));
    }

    [Fact]
    public void NumberRules()
    {
        // IsNumber takes "12" but none of the inputs below, so zero, leading zeros, signs,
        // decimals, empty text and null all fail; IsCorrectNumberInput passes 999 and fails 1000.
        Assert.True(TextUtils.IsNumber("12"));
        foreach (string input in new[] { "0", "007", "-5", "1.5", "", null })
        {
            Assert.False(TextUtils.IsNumber(input));
        }
        Assert.True(TextUtils.IsCorrectNumberInput("999"));
        Assert.False(TextUtils.IsCorrectNumberInput("1000"));
    }
}
