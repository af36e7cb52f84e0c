/*
 * Implements a Windows Forms property panel that shows and edits layout, text, image, button and
 * tab-page settings for a selected UI component. Values arrive through the Refresh* and
 * Init_TabPage methods. User edits leave as strings through the static Action fields, so whatever
 * subscribes to them receives every change. ResetViewBySingleType and
 * ResetInspectorGroupViewByArray decide which group boxes are visible for a component type. They
 * also empty the tab-page list, so they should run before Init_TabPage or Refresh_Table_已有标签页 fill
 * it again. Tab pages are kept in oneTabPageDatas and mirrored by systemFuncId into the 已有标签页
 * combo. A single 标签属性设置 form, created on demand, edits one page at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pathfinding.Serialization.JsonFx;

namespace ComponentsInspectorLib
{
    /// <summary>
    /// One panel whose group boxes are shown or hidden per component type; most edits are reported
    /// immediately through static delegates rather than returned to a caller.
    /// </summary>
    public class PropertyInspector : Form
    {
        /// <summary>
        /// Outgoing notifications are static, so a handler assigned once is shared by every
        /// PropertyInspector instance and stays attached after a form closes.
        /// </summary>
        public static Action<String> tabDir_TabChanged;
        public static Action<String> tabBg_ImageChanged;
        public static Action<String> tabItemSizeWidth_TabChanged;
        public static Action<String> tabItemSizeHeight_TabChanged;
        public static Action<OneTabPageData> tabOnePage_TabChanged;
        public static Action<List<OneTabPageData>> tabAllPage_TabChanged;

        /// <summary>
        /// Created on the first ShowOneTabPage call and then reused; it stays null until a page is
        /// added or edited.
        /// </summary>
        private 标签属性设置 bq = null;
        /// <summary>
        /// Replacing oneTabPageDatas drops every previously listed page, and RestTabPageInfo
        /// empties the 已有标签页 combo with it.
        /// </summary>
        public void ShowTabPage()
        {
            // Only the transform and image groups plus the tab group stay visible, matching the
            // UGUITabPage branch of ResetViewBySingleType.
            this.Transform_GroupBox.Visible = true;
            this.ResetTransformInfo();

            this.Text_GroupBox.Visible = false;
            this.Button_GroupBox.Visible = false;

            this.Image_GroupBox.Visible = true;

            this.TabGroup_Box.Visible = true;

            this.oneTabPageDatas = new List<OneTabPageData>();

            this.ResetImageInfo();
            this.RestTabPageInfo();
        }

        /// <summary>
        /// Each of these receives the raw text of its box, unparsed; a subscriber must handle empty
        /// or non-numeric input such as "" or "1a".
        /// </summary>
        public static Action<String> xPosChanged;
        public static Action<String> yPosChanged;
        public static Action<String> widthChanged;
        public static Action<String> heightChanged;

        public static Action<Boolean> isShowChangeCallback;
        public static Action<string> siblingIndexChanged;

        public static Action<String> textColorsChanged;
        public static Action<String> textFontSizeChanged;
        public static Action<String> textContentChanged;

        public static Action<String> imageColorChanged;
        public static Action<String> imageSourcePathChanged;
        public static Action imageDefaultSizeCallback;

        public static Action<String> buttonColorChanged;
        public static Action<String> buttonTextColor_TextChanged;
        public static Action<String> buttonTextFontSize_TextChanged;
        public static Action<String> buttonDefaultImageChanged;
        public static Action<String> buttonHighLightImageChanged;
        public static Action<String> buttonDownImageChanged;
        public static Action<String> buttonDisableImageChanged;

        public static Object curSelectTreeNode1;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        public System.Windows.Forms.TextBox heightValueTextBox;
        public System.Windows.Forms.TextBox XValueTextBox;
        private System.Windows.Forms.Label height;
        public System.Windows.Forms.TextBox widthValueTextBox;
        private System.Windows.Forms.Label posY;
        public System.Windows.Forms.TextBox YValueTextBox;

        private System.Windows.Forms.GroupBox Text_GroupBox;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textColorTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textContentTextBox;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textFontSizeTextBox;

        private System.Windows.Forms.GroupBox Image_GroupBox;
        public System.Windows.Forms.TextBox imageColorTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button imageSelectSourceButton;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox imageSourceTextBox;

        private System.Windows.Forms.GroupBox Button_GroupBox;
        private System.Windows.Forms.Button buttonDisableImageButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonMouseDownImageButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonHighLightImageButton;
        public System.Windows.Forms.TextBox buttonColor_TextBox;
        public System.Windows.Forms.TextBox buttonDisableImage_TextBox;
        public System.Windows.Forms.TextBox buttonDefaultImage_TextBox;
        private System.Windows.Forms.Button buttonDefaultImageButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox buttonHighLightImage_TextBox;
        public System.Windows.Forms.TextBox buttonDownImage_TextBox;
        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox buttonTextColor_TextBox;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox buttonTextFontSize_TextBox;

        private System.Windows.Forms.Label posX;

        private System.Windows.Forms.Label width_Label;

        public System.Windows.Forms.GroupBox Transform_GroupBox;

        private System.Windows.Forms.GroupBox TabGroup_Box;
        private System.Windows.Forms.ComboBox 标签组方向;
        private System.Windows.Forms.Label 添加标签;
        private System.Windows.Forms.Label lable111;
        private System.Windows.Forms.Button 添加标签按钮;
        public System.Windows.Forms.TextBox 单个页签宽度;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox 单个页签高度;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox 已有标签页;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox m_Show_CheckBox;
        private System.Windows.Forms.Button m_DefaultSize_Btn;
        public System.Windows.Forms.TextBox m_SiblingIndex_TextBox;
        private System.Windows.Forms.Label label16;

        private void 添加标签按钮_Click(object sender, EventArgs e)
        {
            // Passing no data asks the editor form for a new, empty page.
            this.ShowOneTabPage();
        }

        private void ShowOneTabPage(OneTabPageData oneTabPage = null)
        {
            // The editor form is shown once at creation and given a back-reference to this panel,
            // which it can use to report edited pages.
            if (this.bq == null)
            {
                this.bq = new 标签属性设置();
                this.bq.Show();
                this.bq.propertyInspectorForm = this;
            }
            if (this.bq != null)
            {
                // Both the first call and later calls end here, so a reused editor is refilled
                // with the requested page, or with null for a new one.
                this.bq.RefreshPageData(oneTabPage);
            }
        }

        public void RestTabPageInfo()
        {
            // Selecting index 0 raises 标签组方向_SelectedIndexChanged when the index actually changes,
            // so tabDir_TabChanged receives "0".
            this.标签组方向.SelectedIndex = 0;
            this.单个页签宽度.Text = "";
            this.单个页签高度.Text = "";
            // A null page skips the add and delete branches and only rebuilds the combo from the
            // current list, leaving nothing selected (index -1).
            this.Refresh_Table_已有标签页(null, false);
        }

        public void Init_TabPage(TabPageData tabPageData)
        {
            // The enum value is used directly as a combo index. 标签组方向 holds two items, so only
            // values 0 and 1 can be selected.
            this.Refresh_TabPage_标签页方向((int)tabPageData.directionType);
            this.Refresh_TabPage_单个页签大小(tabPageData.itemWidth, tabPageData.itemHeight);
        }

        public void Refresh_TabPage_标签页方向(int index)
        {
            this.标签组方向.SelectedIndex = index;
        }

        /// <summary>
        /// Sends the index as a string, for example "1" for the second entry, and not the item
        /// text.
        /// </summary>
        private void 标签组方向_SelectedIndexChanged(object sender, EventArgs e)
        {
            callback(tabDir_TabChanged, this.标签组方向.SelectedIndex.ToString());
        }

        public void Refresh_TabPage_单个页签大小(int width, int height)
        {
            // These boxes are read-only in the designer, so this method is their only writer in
            // the code shown.
            this.单个页签宽度.Text = width.ToString();
            this.单个页签高度.Text = height.ToString();
        }

        /// <summary>
        /// Item order must match the combo entries, because 已有标签页_SelectedIndexChanged uses the
        /// combo index to read this list.
        /// </summary>
        public List<OneTabPageData> oneTabPageDatas = new List<OneTabPageData>();

        public void Refresh_Table_已有标签页(OneTabPageData oneTabPage, bool isDelete)
        {
            // The combo selection afterwards is -1 unless an existing page was replaced, or a
            // delete left at least one page.
            int index = -1;

            if (oneTabPage != null)
            {
                if (!isDelete)
                {
                    bool isFind = false;
                    for (int i = 0; i < this.oneTabPageDatas.Count; i++)
                    {
                        // Pages are matched by systemFuncId, not by reference. For ids [3, 7],
                        // passing id 7 replaces entry 1 and selects it. Passing id 9 appends it at
                        // index 2 but leaves the selection at -1.
                        if (oneTabPage.systemFuncId == this.oneTabPageDatas[i].systemFuncId)
                        {
                            this.oneTabPageDatas[i] = oneTabPage;
                            isFind = true;
                            index = i;
                            break;
                        }
                    }
                    if (!isFind)
                    {
                        this.oneTabPageDatas.Add(oneTabPage);
                    }
                }
                else
                {
                    // Removal relies on List.Contains/Remove and the type's default equality,
                    // unlike the id match used when adding.
                    if (this.oneTabPageDatas.Contains(oneTabPage))
                    {
                        this.oneTabPageDatas.Remove(oneTabPage);
                    }
                    // After a deletion the first remaining page is selected. For ids [3, 7],
                    // deleting 3 leaves [7] with index 0 selected.
                    if (this.oneTabPageDatas != null && this.oneTabPageDatas.Count > 0)
                    {
                        index = 0;
                    }
                }
            }

            // The combo is rebound to a fresh list of id strings on each call, so its entries
            // always follow oneTabPageDatas order.
            List<string> strs = new List<string>();
            if (this.oneTabPageDatas != null && this.oneTabPageDatas.Count > 0)
            {
                for (int i = 0; i < this.oneTabPageDatas.Count; i++)
                {
                    strs.Add(this.oneTabPageDatas[i].systemFuncId.ToString());
                }
            }
            this.已有标签页.DataSource = strs;

            this.已有标签页.SelectedIndex = index;
        }

        public void 已有标签页_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns at -1, which is also the value set when the combo is rebuilt without a
            // selection.
            if (this.已有标签页.SelectedIndex == -1)
            {
                return;
            }

            // Only reopens an editor that exists but is hidden. While the editor is visible,
            // changing the selection does not load another page into it.
            if (this.bq != null && !this.bq.Visible)
            {
                this.bq.Visible = true;
                this.bq.RefreshPageData(this.oneTabPageDatas[this.已有标签页.SelectedIndex]);
            }
        }
        private System.ComponentModel.IContainer components = null;
        public PropertyInspector()
        {
            InitializeComponent();
        }


        #region 回调

        /// <summary>
        /// The control argument is not used; both overloads skip a null delegate and call it
        /// through late-bound DynamicInvoke with one string.
        /// </summary>
        private void callback(Control ctrl, Delegate @delegate, string param)
        {
            if (@delegate != null)
            {
                @delegate.DynamicInvoke(param);
            }
        }
        private void callback(Action<string> @delegate, string param)
        {
            if (@delegate != null)
            {
                @delegate.DynamicInvoke(param);
            }
        }
        #endregion

        /// <summary>
        /// Fires on every text change, including values set through RefreshPos, so subscribers also
        /// receive values that came from outside.
        /// </summary>
        private void XValueTextBox_TextChanged(object sender, EventArgs e)
        {
            if (xPosChanged != null && xPosChanged.GetInvocationList().Length > 0)
            {
                xPosChanged(XValueTextBox.Text);
            }


        }

        private void YValueTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(yPosChanged, YValueTextBox.Text);
        }

        private void widthValueTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(widthChanged, widthValueTextBox.Text);
        }

        private void heightValueTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(heightChanged, heightValueTextBox.Text);
        }

        private void textColorTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(textColorsChanged, textColorTextBox.Text);
        }

        private void textFontSizeTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(textFontSizeChanged, textFontSizeTextBox.Text);
        }

        private void textContentTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(textContentChanged, textContentTextBox.Text);
        }

        private void imageColorTextBox_TextChanged(object sender, EventArgs e)
        {
            callback(imageColorChanged, imageColorTextBox.Text);
        }

        /// <summary>
        /// Left empty; image path changes are reported by OpenSelectImageDialog after the dialog
        /// closes, not by this box's own text event.
        /// </summary>
        private void imageSourceTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void OpenSelectImageDialog(Action<String> action, TextBox tb)
        {
            // Only .png files can be chosen. A cancelled dialog or an empty file name leaves the
            // box and the subscribers unchanged.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "选择图片(*.png)|*.png";
            if(ofd.ShowDialog(this) == DialogResult.OK)
            {
                String path = ofd.FileName;
                if(!String.IsNullOrEmpty(path))
                {
                    // The text is set before the callback, so the callback and the box always hold
                    // the same path.
                    tb.Text = path;
                    callback(action, tb.Text);
                }
            }
        }

        private void imageSelectSourceButton_Click(object sender, EventArgs e)
        {
            OpenSelectImageDialog(imageSourcePathChanged, imageSourceTextBox);
        }

        private void buttonColor_TextBox_TextChanged(object sender, EventArgs e)
        {
            callback(buttonColorChanged, buttonColor_TextBox.Text);
        }

        private void buttonDefaultImageButton_Click(object sender, EventArgs e)
        {
            OpenSelectImageDialog(buttonDefaultImageChanged, buttonDefaultImage_TextBox);
        }

        private void buttonHighLightImageButton_Click(object sender, EventArgs e)
        {
            // Unlike OpenSelectImageDialog, there is no file filter and the dialog result is not
            // checked, so the empty-path test is the only guard.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            String path = ofd.FileName;
            if (!String.IsNullOrEmpty(path))
            {
                buttonHighLightImage_TextBox.Text = path;
                TInspectLib.ShowSthInUnityConsole("---------主动调用 改变通知--------");
                callback(buttonHighLightImageChanged, buttonHighLightImage_TextBox.Text);
            }
        }

        private void tbuttonDownImage_TextBox_TextChanged(object sender, EventArgs e)
        {
            // This handler is how the pressed-state image path is reported;
            // buttonMouseDownImageButton_Click only writes the box and relies on this event.
            callback(buttonDownImageChanged, buttonDownImage_TextBox.Text);
            TInspectLib.ShowSthInUnityConsole("---------通过文本自身注册的改变事件通知看看行不行--------");
        }

        private void buttonMouseDownImageButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            String path = ofd.FileName;
            if(!String.IsNullOrEmpty(path))
            {
                // Writing Text here raises tbuttonDownImage_TextBox_TextChanged, which calls
                // buttonDownImageChanged.
                buttonDownImage_TextBox.Text = path;
            }
        }

        private void buttonDisableImage_TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonDisableImageButton_Click(object sender, EventArgs e)
        {
            OpenSelectImageDialog(buttonDisableImageChanged, buttonDisableImage_TextBox);
        }
        private void imageColorTextBox_Click(object sender, EventArgs e)
        {
            // Sends a fixed message through TInspectLib.UnityDebugLogDelegate, using the string
            // callback overload, each time the box is clicked.
            callback(TInspectLib.UnityDebugLogDelegate, "----------点击了文本颜色 文本框，希望弹出Unity选取颜色窗口---------");
        }

        private void buttonTextColor_TextBox_TextChanged(object sender, EventArgs e)
        {
            callback(buttonTextColor_TextChanged, buttonTextColor_TextBox.Text);
        }

        private void buttonTextFontSize_TextBox_TextChanged(object sender, EventArgs e)
        {
            callback(buttonTextFontSize_TextChanged, buttonTextFontSize_TextBox.Text);
        }

        public void ResetViewBySingleType(ComponentsTypeDefine comp)
        {
            // Every group except transform is hidden first, so only groups for the given type end
            // up visible. A null comp leaves just the transform group.
            this.Transform_GroupBox.Visible = true;
            this.ResetTransformInfo();

            this.Text_GroupBox.Visible = false;
            this.Image_GroupBox.Visible = false;
            this.Button_GroupBox.Visible = false;

            this.TabGroup_Box.Visible = false;

            if (comp != null)
            {
                switch (comp.CompType)
                {

                    case (int)CompsType.UGUIText:
                        {
                            this.Text_GroupBox.Visible = true;
                            this.ResetTextInfo();
                        }
                        break;
                    case (int)CompsType.UGUIImage:
                        {
                            this.Image_GroupBox.Visible = true;
                            this.ResetImageInfo();
                        }
                        break;
                    // A button shows the text, image and button groups together. The array version
                    // below shows only the button group for this type.
                    case (int)CompsType.UGUIButton:
                        {
                            this.Text_GroupBox.Visible = true;
                            this.ResetTextInfo();

                            this.Image_GroupBox.Visible = true;
                            this.ResetImageInfo();

                            this.Button_GroupBox.Visible = true;
                            this.ResetButtonInfo();
                        }
                        break;
                    case (int)CompsType.UGUIInputField:
                        {

                        }
                        break;
                    case (int)CompsType.UGUITabPage:
                        {
                            TInspectLib.ShowSthInUnityConsole("dddd PropertyInspector ResetViewBySingleType ShowTabPage");
                            this.Image_GroupBox.Visible = true;
                            this.TabGroup_Box.Visible = true;

                            // A new list drops every page listed before, and RestTabPageInfo then
                            // empties the combo.
                            this.oneTabPageDatas = new List<OneTabPageData>();

                            this.ResetImageInfo();
                            this.RestTabPageInfo();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns before changing anything on a null or empty array, so the groups from the
        /// previous selection stay as they were.
        /// </summary>
        public void ResetInspectorGroupViewByArray(ComponentsTypeDefine[] comps)
        {
            if (comps == null)
                return;

            int num = comps.Length;
            if (comps == null || num <= 0)
                return;

            this.Transform_GroupBox.Visible = true;
            this.ResetTransformInfo();

            this.Text_GroupBox.Visible = false;
            this.Image_GroupBox.Visible = false;
            this.Button_GroupBox.Visible = false;

            this.TabGroup_Box.Visible = false;

            // Visibility adds up over the array: for [UGUIText, UGUIImage] both the text and image
            // groups are shown. Nothing hides a group again inside the loop.
            for (int i = 0; i < num; i++)
            {
                switch (comps[i].CompType)
                {
                    case (int)CompsType.UGUIText:
                        {
                            this.Text_GroupBox.Visible = true;
                            this.ResetTextInfo();
                        }
                        break;
                    case (int)CompsType.UGUIImage:
                        {
                            this.Image_GroupBox.Visible = true;
                            this.ResetImageInfo();
                        }
                        break;
                    case (int)CompsType.UGUIButton:
                        {
                            this.Button_GroupBox.Visible = true;
                            this.ResetButtonInfo();
                        }
                        break;
                    case (int)CompsType.UGUIInputField:
                        {

                        }
                        break;
                    case (int)CompsType.UGUIEntity:
                        {

                        }
                        break;

                    case (int)CompsType.UGUITabPage:
                        {
                            TInspectLib.ShowSthInUnityConsole("dddd PropertyInspector ResetInspectorGroupViewByArray ShowTabPage");
                            this.Image_GroupBox.Visible = true;
                            this.TabGroup_Box.Visible = true;

                            // Each UGUITabPage entry in the array starts a new, empty page list.
                            this.oneTabPageDatas = new List<OneTabPageData>();

                            this.ResetImageInfo();
                            this.RestTabPageInfo();
                        }
                        break;
                }
            }
        }

        public void ResetTransformInfo()
        {

        }

        public void ResetTextInfo()
        {

        }

        public void ResetImageInfo()
        {

        }

        public void ResetButtonInfo()
        {

        }

        public void RefreshPos(int x, int y)
        {
            // Setting Text raises TextChanged when the value differs, so these writes also reach
            // xPosChanged and yPosChanged.
            this.XValueTextBox.Text = x.ToString();
            this.YValueTextBox.Text = y.ToString();
        }

        public void RefreshAnchor(int anchor)
        {

        }

        public void RefreshSize(int w, int h)
        {
            this.widthValueTextBox.Text = w.ToString();
            this.heightValueTextBox.Text = h.ToString();
        }
        public void RefreshActive(bool active)
        {
            // Changing Checked raises CheckedChanged, which passes the new state on to
            // isShowChangeCallback.
            this.m_Show_CheckBox.Checked = active;
        }


        public void RefreshIndex(int index)
        {
            // Passes through siblingtValueTextBox_TextChanged, so a changed index is sent back out
            // through siblingIndexChanged.
            this.m_SiblingIndex_TextBox.Text = index.ToString();
        }

        public void RefreshText(string info)
        {
            this.textContentTextBox.Text = info;
        }

        public void RefreshImagePath(string path)
        {
            this.imageSourceTextBox.Text = path;
        }

        private void PropertyInspector_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears TInspectLib.inspectorForm after this window closes, so the static field does
            // not keep pointing at the closed form.
            TInspectLib.inspectorForm = null;
        }

        private void XValueTextBox_Enter(object sender, EventArgs e)
        {
            
        }

        private void XValueTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box sends the current text again, even if TextChanged already sent it.
            // Subscribers see repeated identical values.
            if (xPosChanged != null && xPosChanged.GetInvocationList().Length > 0)
            {
                xPosChanged(XValueTextBox.Text);
            }
            
        }

        private void XValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter re-sends the value. Every key press, Enter or not, is also logged to the Unity
            // console by the line below.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {

                if (xPosChanged != null && xPosChanged.GetInvocationList().Length > 0)
                {
                    xPosChanged(XValueTextBox.Text);
                }
            }
            TInspectLib.ShowSthInUnityConsole("---------XValueTextBox_KeyDown--------e.KeyCode: " + e.KeyCode.ToString() + "---KeyData: " + e.KeyData.ToString());
        }

        private void YValueTextBox_Leave(object sender, EventArgs e)
        {
            callback(yPosChanged, YValueTextBox.Text);
        }

        private void YValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                callback(yPosChanged, YValueTextBox.Text);
            }
        }

        private void widthValueTextBox_Leave(object sender, EventArgs e)
        {
            callback(widthChanged, widthValueTextBox.Text);
        }

        private void widthValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                callback(widthChanged, widthValueTextBox.Text);
            }
        }

        private void heightValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                callback(heightChanged, heightValueTextBox.Text);
            }
        }

        private void heightValueTextBox_Leave(object sender, EventArgs e)
        {
            callback(heightChanged, heightValueTextBox.Text);
        }

        private void siblingtValueTextBox_Leave(object sender, EventArgs e)
        {

        }

        private void siblingtValueTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void siblingtValueTextBox_TextChanged(object sender, EventArgs e)
        {
            int curInt;
            // Only text that Int32.TryParse accepts is forwarded: "5" and "-2" pass, while "" or
            // "a" do not. The original string is sent, not the parsed number.
            if (Int32.TryParse(this.m_SiblingIndex_TextBox.Text, out curInt))
            {
                siblingIndexChanged?.Invoke(this.m_SiblingIndex_TextBox.Text);
            }
        }

        private void m_Show_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            isShowChangeCallback?.Invoke(this.m_Show_CheckBox.Checked);
        }

        private void m_DefaultSize_Bt1_Click(object sender, EventArgs e)
        {
            // The button sends no value; the subscriber decides what the default size is.
            imageDefaultSizeCallback?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard designer disposal. Child controls are disposed through
            // base.Dispose, and the components container is disposed only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The group boxes sit in flowLayoutPanel1, which lays out only visible controls, so hiding
        /// a group closes its gap. TabGroup_Box and several button-image rows start hidden. The tab
        /// size and image path boxes are read-only, so they change only through code.
        /// </summary>
        private void InitializeComponent()
        {
            this.posX = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.TabGroup_Box = new System.Windows.Forms.GroupBox();
            this.已有标签页 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.单个页签高度 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.单个页签宽度 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.标签组方向 = new System.Windows.Forms.ComboBox();
            this.添加标签 = new System.Windows.Forms.Label();
            this.lable111 = new System.Windows.Forms.Label();
            this.添加标签按钮 = new System.Windows.Forms.Button();
            this.Transform_GroupBox = new System.Windows.Forms.GroupBox();
            this.m_Show_CheckBox = new System.Windows.Forms.CheckBox();
            this.m_SiblingIndex_TextBox = new System.Windows.Forms.TextBox();
            this.heightValueTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.XValueTextBox = new System.Windows.Forms.TextBox();
            this.height = new System.Windows.Forms.Label();
            this.widthValueTextBox = new System.Windows.Forms.TextBox();
            this.posY = new System.Windows.Forms.Label();
            this.YValueTextBox = new System.Windows.Forms.TextBox();
            this.width_Label = new System.Windows.Forms.Label();
            this.Text_GroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textColorTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textContentTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textFontSizeTextBox = new System.Windows.Forms.TextBox();
            this.Image_GroupBox = new System.Windows.Forms.GroupBox();
            this.m_DefaultSize_Btn = new System.Windows.Forms.Button();
            this.imageColorTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.imageSelectSourceButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.imageSourceTextBox = new System.Windows.Forms.TextBox();
            this.Button_GroupBox = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonTextColor_TextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonTextFontSize_TextBox = new System.Windows.Forms.TextBox();
            this.buttonDisableImageButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonMouseDownImageButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonHighLightImageButton = new System.Windows.Forms.Button();
            this.buttonColor_TextBox = new System.Windows.Forms.TextBox();
            this.buttonDisableImage_TextBox = new System.Windows.Forms.TextBox();
            this.buttonDefaultImage_TextBox = new System.Windows.Forms.TextBox();
            this.buttonDefaultImageButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonHighLightImage_TextBox = new System.Windows.Forms.TextBox();
            this.buttonDownImage_TextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.TabGroup_Box.SuspendLayout();
            this.Transform_GroupBox.SuspendLayout();
            this.Text_GroupBox.SuspendLayout();
            this.Image_GroupBox.SuspendLayout();
            this.Button_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // posX
            // 
            this.posX.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.posX.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.posX.Location = new System.Drawing.Point(13, 23);
            this.posX.Name = "posX";
            this.posX.Size = new System.Drawing.Size(40, 20);
            this.posX.TabIndex = 105;
            this.posX.Text = "X:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor =  ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.TabGroup_Box);
            this.flowLayoutPanel1.Controls.Add(this.Transform_GroupBox);
            this.flowLayoutPanel1.Controls.Add(this.Text_GroupBox);
            this.flowLayoutPanel1.Controls.Add(this.Image_GroupBox);
            this.flowLayoutPanel1.Controls.Add(this.Button_GroupBox);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(15, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(574, 643);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // TabGroup_Box
            // 
            this.TabGroup_Box.Controls.Add(this.已有标签页);
            this.TabGroup_Box.Controls.Add(this.label15);
            this.TabGroup_Box.Controls.Add(this.单个页签高度);
            this.TabGroup_Box.Controls.Add(this.label14);
            this.TabGroup_Box.Controls.Add(this.单个页签宽度);
            this.TabGroup_Box.Controls.Add(this.label13);
            this.TabGroup_Box.Controls.Add(this.标签组方向);
            this.TabGroup_Box.Controls.Add(this.添加标签);
            this.TabGroup_Box.Controls.Add(this.lable111);
            this.TabGroup_Box.Controls.Add(this.添加标签按钮);
            this.TabGroup_Box.Location = new System.Drawing.Point(3, 3);
            this.TabGroup_Box.Name = "TabGroup_Box";
            this.TabGroup_Box.Size = new System.Drawing.Size(557, 238);
            this.TabGroup_Box.TabIndex = 4;
            this.TabGroup_Box.TabStop = false;
            this.TabGroup_Box.Text = "标签页属性";
            this.TabGroup_Box.Visible = false;
            // 
            // 已有标签页
            // 
            this.已有标签页.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.已有标签页.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.已有标签页.FormattingEnabled = true;
            this.已有标签页.Location = new System.Drawing.Point(136, 180);
            this.已有标签页.Name = "已有标签页";
            this.已有标签页.Size = new System.Drawing.Size(121, 24);
            this.已有标签页.TabIndex = 118;
            this.已有标签页.SelectedIndexChanged += new System.EventHandler(this.已有标签页_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label15.Location = new System.Drawing.Point(13, 180);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 20);
            this.label15.TabIndex = 117;
            this.label15.Text = "现有标签页：";
            // 
            // 单个页签高度
            // 
            this.单个页签高度.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.单个页签高度.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.单个页签高度.ForeColor = System.Drawing.SystemColors.Window;
            this.单个页签高度.Location = new System.Drawing.Point(387, 119);
            this.单个页签高度.Name = "单个页签高度";
            this.单个页签高度.ReadOnly = true;
            this.单个页签高度.Size = new System.Drawing.Size(93, 27);
            this.单个页签高度.TabIndex = 116;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label14.Location = new System.Drawing.Point(250, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 20);
            this.label14.TabIndex = 115;
            this.label14.Text = "单个页签高度：";
            // 
            // 单个页签宽度
            // 
            this.单个页签宽度.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.单个页签宽度.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.单个页签宽度.ForeColor = System.Drawing.SystemColors.Window;
            this.单个页签宽度.Location = new System.Drawing.Point(135, 122);
            this.单个页签宽度.Name = "单个页签宽度";
            this.单个页签宽度.ReadOnly = true;
            this.单个页签宽度.Size = new System.Drawing.Size(93, 27);
            this.单个页签宽度.TabIndex = 114;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label13.Location = new System.Drawing.Point(6, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(124, 20);
            this.label13.TabIndex = 113;
            this.label13.Text = "单个页签宽度：";
            // 
            // 标签组方向
            // 
            this.标签组方向.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.标签组方向.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.标签组方向.FormattingEnabled = true;
            this.标签组方向.Items.AddRange(new object[] {
            "横向",
            "纵向"});
            this.标签组方向.Location = new System.Drawing.Point(136, 23);
            this.标签组方向.Name = "标签组方向";
            this.标签组方向.Size = new System.Drawing.Size(121, 24);
            this.标签组方向.TabIndex = 109;
            this.标签组方向.SelectedIndexChanged += new System.EventHandler(this.标签组方向_SelectedIndexChanged);
            // 
            // 添加标签
            // 
            this.添加标签.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.添加标签.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.添加标签.Location = new System.Drawing.Point(13, 77);
            this.添加标签.Name = "添加标签";
            this.添加标签.Size = new System.Drawing.Size(84, 20);
            this.添加标签.TabIndex = 92;
            this.添加标签.Text = "添加标签:";
            // 
            // lable111
            // 
            this.lable111.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lable111.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lable111.Location = new System.Drawing.Point(13, 26);
            this.lable111.Name = "lable111";
            this.lable111.Size = new System.Drawing.Size(104, 20);
            this.lable111.TabIndex = 80;
            this.lable111.Text = "标签组方向：";
            // 
            // 添加标签按钮
            // 
            this.添加标签按钮.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.添加标签按钮.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.添加标签按钮.ForeColor = System.Drawing.SystemColors.Window;
            this.添加标签按钮.Location = new System.Drawing.Point(136, 77);
            this.添加标签按钮.Name = "添加标签按钮";
            this.添加标签按钮.Size = new System.Drawing.Size(75, 23);
            this.添加标签按钮.TabIndex = 100;
            this.添加标签按钮.Text = "添加标签";
            this.添加标签按钮.UseVisualStyleBackColor = false;
            this.添加标签按钮.Click += new System.EventHandler(this.添加标签按钮_Click);
            // 
            // Transform_GroupBox
            // 
            this.Transform_GroupBox.Controls.Add(this.m_Show_CheckBox);
            this.Transform_GroupBox.Controls.Add(this.m_SiblingIndex_TextBox);
            this.Transform_GroupBox.Controls.Add(this.heightValueTextBox);
            this.Transform_GroupBox.Controls.Add(this.label16);
            this.Transform_GroupBox.Controls.Add(this.XValueTextBox);
            this.Transform_GroupBox.Controls.Add(this.height);
            this.Transform_GroupBox.Controls.Add(this.posX);
            this.Transform_GroupBox.Controls.Add(this.widthValueTextBox);
            this.Transform_GroupBox.Controls.Add(this.posY);
            this.Transform_GroupBox.Controls.Add(this.YValueTextBox);
            this.Transform_GroupBox.Controls.Add(this.width_Label);
            this.Transform_GroupBox.Location = new System.Drawing.Point(3, 247);
            this.Transform_GroupBox.Name = "Transform_GroupBox";
            this.Transform_GroupBox.Size = new System.Drawing.Size(480, 113);
            this.Transform_GroupBox.TabIndex = 0;
            this.Transform_GroupBox.TabStop = false;
            this.Transform_GroupBox.Text = "基本属性";
            // 
            // m_Show_CheckBox
            // 
            this.m_Show_CheckBox.AutoSize = true;
            this.m_Show_CheckBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_Show_CheckBox.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.m_Show_CheckBox.Location = new System.Drawing.Point(16, 87);
            this.m_Show_CheckBox.Name = "m_Show_CheckBox";
            this.m_Show_CheckBox.Size = new System.Drawing.Size(91, 20);
            this.m_Show_CheckBox.TabIndex = 113;
            this.m_Show_CheckBox.Text = "是否显示";
            this.m_Show_CheckBox.UseVisualStyleBackColor = true;
            this.m_Show_CheckBox.CheckedChanged += new System.EventHandler(this.m_Show_CheckBox_CheckedChanged);
            // 
            // m_SiblingIndex_TextBox
            // 
            this.m_SiblingIndex_TextBox.AcceptsReturn = true;
            this.m_SiblingIndex_TextBox.AcceptsTab = true;
            this.m_SiblingIndex_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.m_SiblingIndex_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.m_SiblingIndex_TextBox.Location = new System.Drawing.Point(198, 86);
            this.m_SiblingIndex_TextBox.Name = "m_SiblingIndex_TextBox";
            this.m_SiblingIndex_TextBox.Size = new System.Drawing.Size(100, 21);
            this.m_SiblingIndex_TextBox.TabIndex = 112;
            this.m_SiblingIndex_TextBox.TextChanged += new System.EventHandler(this.siblingtValueTextBox_TextChanged);
            this.m_SiblingIndex_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siblingtValueTextBox_KeyDown);
            this.m_SiblingIndex_TextBox.Leave += new System.EventHandler(this.siblingtValueTextBox_Leave);
            // 
            // heightValueTextBox
            // 
            this.heightValueTextBox.AcceptsReturn = true;
            this.heightValueTextBox.AcceptsTab = true;
            this.heightValueTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.heightValueTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.heightValueTextBox.Location = new System.Drawing.Point(233, 53);
            this.heightValueTextBox.Name = "heightValueTextBox";
            this.heightValueTextBox.Size = new System.Drawing.Size(100, 21);
            this.heightValueTextBox.TabIndex = 112;
            this.heightValueTextBox.TextChanged += new System.EventHandler(this.heightValueTextBox_TextChanged);
            this.heightValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.heightValueTextBox_KeyDown);
            this.heightValueTextBox.Leave += new System.EventHandler(this.heightValueTextBox_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label16.Location = new System.Drawing.Point(124, 90);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 110;
            this.label16.Text = "层级(正数):";
            // 
            // XValueTextBox
            // 
            this.XValueTextBox.AcceptsReturn = true;
            this.XValueTextBox.AcceptsTab = true;
            this.XValueTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.XValueTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.XValueTextBox.Location = new System.Drawing.Point(68, 18);
            this.XValueTextBox.Name = "XValueTextBox";
            this.XValueTextBox.Size = new System.Drawing.Size(100, 21);
            this.XValueTextBox.TabIndex = 107;
            this.XValueTextBox.TextChanged += new System.EventHandler(this.XValueTextBox_TextChanged);
            this.XValueTextBox.Enter += new System.EventHandler(this.XValueTextBox_Enter);
            this.XValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XValueTextBox_KeyDown);
            this.XValueTextBox.Leave += new System.EventHandler(this.XValueTextBox_Leave);
            // 
            // height
            // 
            this.height.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.height.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.height.Location = new System.Drawing.Point(188, 56);
            this.height.Name = "height";
            this.height.Size = new System.Drawing.Size(48, 20);
            this.height.TabIndex = 110;
            this.height.Text = "高:";
            // 
            // widthValueTextBox
            // 
            this.widthValueTextBox.AcceptsReturn = true;
            this.widthValueTextBox.AcceptsTab = true;
            this.widthValueTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.widthValueTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.widthValueTextBox.Location = new System.Drawing.Point(68, 51);
            this.widthValueTextBox.Name = "widthValueTextBox";
            this.widthValueTextBox.Size = new System.Drawing.Size(100, 21);
            this.widthValueTextBox.TabIndex = 111;
            this.widthValueTextBox.TextChanged += new System.EventHandler(this.widthValueTextBox_TextChanged);
            this.widthValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.widthValueTextBox_KeyDown);
            this.widthValueTextBox.Leave += new System.EventHandler(this.widthValueTextBox_Leave);
            // 
            // posY
            // 
            this.posY.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.posY.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.posY.Location = new System.Drawing.Point(188, 23);
            this.posY.Name = "posY";
            this.posY.Size = new System.Drawing.Size(40, 20);
            this.posY.TabIndex = 106;
            this.posY.Text = "Y:";
            // 
            // YValueTextBox
            // 
            this.YValueTextBox.AcceptsReturn = true;
            this.YValueTextBox.AcceptsTab = true;
            this.YValueTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.YValueTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.YValueTextBox.Location = new System.Drawing.Point(233, 20);
            this.YValueTextBox.Name = "YValueTextBox";
            this.YValueTextBox.Size = new System.Drawing.Size(100, 21);
            this.YValueTextBox.TabIndex = 108;
            this.YValueTextBox.TextChanged += new System.EventHandler(this.YValueTextBox_TextChanged);
            this.YValueTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.YValueTextBox_KeyDown);
            this.YValueTextBox.Leave += new System.EventHandler(this.YValueTextBox_Leave);
            // 
            // width_Label
            // 
            this.width_Label.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.width_Label.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.width_Label.Location = new System.Drawing.Point(13, 56);
            this.width_Label.Name = "width_Label";
            this.width_Label.Size = new System.Drawing.Size(48, 20);
            this.width_Label.TabIndex = 109;
            this.width_Label.Text = "宽:";
            // 
            // Text_GroupBox
            // 
            this.Text_GroupBox.Controls.Add(this.label1);
            this.Text_GroupBox.Controls.Add(this.textColorTextBox);
            this.Text_GroupBox.Controls.Add(this.label2);
            this.Text_GroupBox.Controls.Add(this.textContentTextBox);
            this.Text_GroupBox.Controls.Add(this.label3);
            this.Text_GroupBox.Controls.Add(this.textFontSizeTextBox);
            this.Text_GroupBox.Location = new System.Drawing.Point(3, 366);
            this.Text_GroupBox.Name = "Text_GroupBox";
            this.Text_GroupBox.Size = new System.Drawing.Size(480, 143);
            this.Text_GroupBox.TabIndex = 1;
            this.Text_GroupBox.TabStop = false;
            this.Text_GroupBox.Text = "文本属性";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.TabIndex = 82;
            this.label1.Text = "颜色:";
            // 
            // textColorTextBox
            // 
            this.textColorTextBox.AcceptsReturn = true;
            this.textColorTextBox.AcceptsTab = true;
            this.textColorTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.textColorTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.textColorTextBox.Location = new System.Drawing.Point(68, 13);
            this.textColorTextBox.Name = "textColorTextBox";
            this.textColorTextBox.Size = new System.Drawing.Size(100, 21);
            this.textColorTextBox.TabIndex = 83;
            this.textColorTextBox.TextChanged += new System.EventHandler(this.textColorTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label2.Location = new System.Drawing.Point(13, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 86;
            this.label2.Text = "内容:";
            // 
            // textContentTextBox
            // 
            this.textContentTextBox.AcceptsReturn = true;
            this.textContentTextBox.AcceptsTab = true;
            this.textContentTextBox.AllowDrop = true;
            this.textContentTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.textContentTextBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textContentTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.textContentTextBox.Location = new System.Drawing.Point(68, 51);
            this.textContentTextBox.Multiline = true;
            this.textContentTextBox.Name = "textContentTextBox";
            this.textContentTextBox.Size = new System.Drawing.Size(398, 74);
            this.textContentTextBox.TabIndex = 87;
            this.textContentTextBox.TextChanged += new System.EventHandler(this.textContentTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Location = new System.Drawing.Point(181, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.TabIndex = 88;
            this.label3.Text = "字号:";
            // 
            // textFontSizeTextBox
            // 
            this.textFontSizeTextBox.AcceptsReturn = true;
            this.textFontSizeTextBox.AcceptsTab = true;
            this.textFontSizeTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.textFontSizeTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.textFontSizeTextBox.Location = new System.Drawing.Point(234, 13);
            this.textFontSizeTextBox.Name = "textFontSizeTextBox";
            this.textFontSizeTextBox.Size = new System.Drawing.Size(100, 21);
            this.textFontSizeTextBox.TabIndex = 89;
            this.textFontSizeTextBox.TextChanged += new System.EventHandler(this.textFontSizeTextBox_TextChanged);
            // 
            // Image_GroupBox
            // 
            this.Image_GroupBox.Controls.Add(this.m_DefaultSize_Btn);
            this.Image_GroupBox.Controls.Add(this.imageColorTextBox);
            this.Image_GroupBox.Controls.Add(this.label6);
            this.Image_GroupBox.Controls.Add(this.imageSelectSourceButton);
            this.Image_GroupBox.Controls.Add(this.label4);
            this.Image_GroupBox.Controls.Add(this.imageSourceTextBox);
            this.Image_GroupBox.Location = new System.Drawing.Point(3, 515);
            this.Image_GroupBox.Name = "Image_GroupBox";
            this.Image_GroupBox.Size = new System.Drawing.Size(480, 107);
            this.Image_GroupBox.TabIndex = 2;
            this.Image_GroupBox.TabStop = false;
            this.Image_GroupBox.Text = "图片属性";
            // 
            // imageSelectSourceButton
            // 
            this.imageSelectSourceButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.imageSelectSourceButton.ForeColor = System.Drawing.SystemColors.Window;
            // 
            // m_DefaultSize_Btn
            // 
            this.m_DefaultSize_Btn.Location = new System.Drawing.Point(211, 32);
            this.m_DefaultSize_Btn.Name = "m_DefaultSize_Btn";
            this.m_DefaultSize_Btn.Size = new System.Drawing.Size(75, 23);
            this.m_DefaultSize_Btn.TabIndex = 115;
            this.m_DefaultSize_Btn.Text = "默认大小";
            this.m_DefaultSize_Btn.UseVisualStyleBackColor = false;
            this.m_DefaultSize_Btn.Click += new System.EventHandler(this.m_DefaultSize_Bt1_Click);
            // 
            // imageColorTextBox
            // 
            this.imageColorTextBox.AcceptsReturn = true;
            this.imageColorTextBox.AcceptsTab = true;
            this.imageColorTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.imageColorTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.imageColorTextBox.Location = new System.Drawing.Point(68, 34);
            this.imageColorTextBox.Name = "imageColorTextBox";
            this.imageColorTextBox.Size = new System.Drawing.Size(100, 21);
            this.imageColorTextBox.TabIndex = 85;
            this.imageColorTextBox.Click += new System.EventHandler(this.imageColorTextBox_Click);
            this.imageColorTextBox.TextChanged += new System.EventHandler(this.imageColorTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label6.Location = new System.Drawing.Point(13, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 81;
            this.label6.Text = "颜色:";
            // 
            // imageSelectSourceButton
            // 
            this.imageSelectSourceButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.imageSelectSourceButton.ForeColor = System.Drawing.SystemColors.Window;
            this.imageSelectSourceButton.Location = new System.Drawing.Point(331, 58);
            this.imageSelectSourceButton.Name = "imageSelectSourceButton";
            this.imageSelectSourceButton.Size = new System.Drawing.Size(75, 26);
            this.imageSelectSourceButton.TabIndex = 102;
            this.imageSelectSourceButton.Text = "选择图片";
            this.imageSelectSourceButton.UseVisualStyleBackColor = false;
            this.imageSelectSourceButton.Click += new System.EventHandler(this.imageSelectSourceButton_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label4.Location = new System.Drawing.Point(13, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 91;
            this.label4.Text = "图片:";
            // 
            // imageSourceTextBox
            // 
            this.imageSourceTextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.imageSourceTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.imageSourceTextBox.Location = new System.Drawing.Point(68, 61);
            this.imageSourceTextBox.Name = "imageSourceTextBox";
            this.imageSourceTextBox.ReadOnly = true;
            this.imageSourceTextBox.Size = new System.Drawing.Size(257, 21);
            this.imageSourceTextBox.TabIndex = 97;
            this.imageSourceTextBox.TextChanged += new System.EventHandler(this.imageSourceTextBox_TextChanged);
            // 
            // Button_GroupBox
            // 
            this.Button_GroupBox.AutoSize = true;
            this.Button_GroupBox.Controls.Add(this.label11);
            this.Button_GroupBox.Controls.Add(this.buttonTextColor_TextBox);
            this.Button_GroupBox.Controls.Add(this.label12);
            this.Button_GroupBox.Controls.Add(this.buttonTextFontSize_TextBox);
            this.Button_GroupBox.Controls.Add(this.buttonDisableImageButton);
            this.Button_GroupBox.Controls.Add(this.label5);
            this.Button_GroupBox.Controls.Add(this.buttonMouseDownImageButton);
            this.Button_GroupBox.Controls.Add(this.label7);
            this.Button_GroupBox.Controls.Add(this.buttonHighLightImageButton);
            this.Button_GroupBox.Controls.Add(this.buttonColor_TextBox);
            this.Button_GroupBox.Controls.Add(this.buttonDisableImage_TextBox);
            this.Button_GroupBox.Controls.Add(this.buttonDefaultImage_TextBox);
            this.Button_GroupBox.Controls.Add(this.buttonDefaultImageButton);
            this.Button_GroupBox.Controls.Add(this.label8);
            this.Button_GroupBox.Controls.Add(this.label10);
            this.Button_GroupBox.Controls.Add(this.buttonHighLightImage_TextBox);
            this.Button_GroupBox.Controls.Add(this.buttonDownImage_TextBox);
            this.Button_GroupBox.Controls.Add(this.label9);
            this.Button_GroupBox.Location = new System.Drawing.Point(3, 628);
            this.Button_GroupBox.Name = "Button_GroupBox";
            this.Button_GroupBox.Size = new System.Drawing.Size(557, 172);
            this.Button_GroupBox.TabIndex = 3;
            this.Button_GroupBox.TabStop = false;
            this.Button_GroupBox.Text = "按钮属性";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label11.Location = new System.Drawing.Point(218, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.TabIndex = 105;
            this.label11.Text = "文本颜色:";
            this.label11.Visible = false;
            // 
            // buttonTextColor_TextBox
            // 
            this.buttonTextColor_TextBox.AcceptsReturn = true;
            this.buttonTextColor_TextBox.AcceptsTab = true;
            this.buttonTextColor_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonTextColor_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonTextColor_TextBox.Location = new System.Drawing.Point(300, 21);
            this.buttonTextColor_TextBox.Name = "buttonTextColor_TextBox";
            this.buttonTextColor_TextBox.Size = new System.Drawing.Size(113, 21);
            this.buttonTextColor_TextBox.TabIndex = 106;
            this.buttonTextColor_TextBox.Visible = false;
            this.buttonTextColor_TextBox.TextChanged += new System.EventHandler(this.buttonTextColor_TextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label12.Location = new System.Drawing.Point(420, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.TabIndex = 107;
            this.label12.Text = "字号:";
            this.label12.Visible = false;
            // 
            // buttonTextFontSize_TextBox
            // 
            this.buttonTextFontSize_TextBox.AcceptsReturn = true;
            this.buttonTextFontSize_TextBox.AcceptsTab = true;
            this.buttonTextFontSize_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonTextFontSize_TextBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonTextFontSize_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonTextFontSize_TextBox.Location = new System.Drawing.Point(471, 19);
            this.buttonTextFontSize_TextBox.Name = "buttonTextFontSize_TextBox";
            this.buttonTextFontSize_TextBox.Size = new System.Drawing.Size(80, 26);
            this.buttonTextFontSize_TextBox.TabIndex = 108;
            this.buttonTextFontSize_TextBox.Visible = false;
            this.buttonTextFontSize_TextBox.TextChanged += new System.EventHandler(this.buttonTextFontSize_TextBox_TextChanged);
            // 
            // buttonDisableImageButton
            // 
            this.buttonDisableImageButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonDisableImageButton.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDisableImageButton.Location = new System.Drawing.Point(338, 129);
            this.buttonDisableImageButton.Name = "buttonDisableImageButton";
            this.buttonDisableImageButton.Size = new System.Drawing.Size(75, 23);
            this.buttonDisableImageButton.TabIndex = 104;
            this.buttonDisableImageButton.Text = "选择图片";
            this.buttonDisableImageButton.UseVisualStyleBackColor = false;
            this.buttonDisableImageButton.Visible = false;
            this.buttonDisableImageButton.Click += new System.EventHandler(this.buttonDisableImageButton_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label5.Location = new System.Drawing.Point(13, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 20);
            this.label5.TabIndex = 92;
            this.label5.Text = "默认图片:";
            // 
            // buttonMouseDownImageButton
            // 
            this.buttonMouseDownImageButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonMouseDownImageButton.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonMouseDownImageButton.Location = new System.Drawing.Point(338, 102);
            this.buttonMouseDownImageButton.Name = "buttonMouseDownImageButton";
            this.buttonMouseDownImageButton.Size = new System.Drawing.Size(75, 23);
            this.buttonMouseDownImageButton.TabIndex = 103;
            this.buttonMouseDownImageButton.Text = "选择图片";
            this.buttonMouseDownImageButton.UseVisualStyleBackColor = false;
            this.buttonMouseDownImageButton.Visible = false;
            this.buttonMouseDownImageButton.Click += new System.EventHandler(this.buttonMouseDownImageButton_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label7.Location = new System.Drawing.Point(13, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.TabIndex = 80;
            this.label7.Text = "按钮颜色:";
            // 
            // buttonHighLightImageButton
            // 
            this.buttonHighLightImageButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonHighLightImageButton.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonHighLightImageButton.Location = new System.Drawing.Point(338, 75);
            this.buttonHighLightImageButton.Name = "buttonHighLightImageButton";
            this.buttonHighLightImageButton.Size = new System.Drawing.Size(75, 23);
            this.buttonHighLightImageButton.TabIndex = 101;
            this.buttonHighLightImageButton.Text = "选择图片";
            this.buttonHighLightImageButton.UseVisualStyleBackColor = false;
            this.buttonHighLightImageButton.Visible = false;
            this.buttonHighLightImageButton.Click += new System.EventHandler(this.buttonHighLightImageButton_Click);
            // 
            // buttonColor_TextBox
            // 
            this.buttonColor_TextBox.AcceptsReturn = true;
            this.buttonColor_TextBox.AcceptsTab = true;
            this.buttonColor_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonColor_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonColor_TextBox.Location = new System.Drawing.Point(96, 22);
            this.buttonColor_TextBox.Name = "buttonColor_TextBox";
            this.buttonColor_TextBox.Size = new System.Drawing.Size(100, 21);
            this.buttonColor_TextBox.TabIndex = 84;
            this.buttonColor_TextBox.TextChanged += new System.EventHandler(this.buttonColor_TextBox_TextChanged);
            // 
            // buttonDisableImage_TextBox
            // 
            this.buttonDisableImage_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonDisableImage_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDisableImage_TextBox.Location = new System.Drawing.Point(92, 131);
            this.buttonDisableImage_TextBox.Name = "buttonDisableImage_TextBox";
            this.buttonDisableImage_TextBox.ReadOnly = true;
            this.buttonDisableImage_TextBox.Size = new System.Drawing.Size(240, 21);
            this.buttonDisableImage_TextBox.TabIndex = 98;
            this.buttonDisableImage_TextBox.Visible = false;
            this.buttonDisableImage_TextBox.TextChanged += new System.EventHandler(this.buttonDisableImage_TextBox_TextChanged);
            // 
            // buttonDefaultImage_TextBox
            // 
            this.buttonDefaultImage_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonDefaultImage_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDefaultImage_TextBox.Location = new System.Drawing.Point(92, 50);
            this.buttonDefaultImage_TextBox.Name = "buttonDefaultImage_TextBox";
            this.buttonDefaultImage_TextBox.ReadOnly = true;
            this.buttonDefaultImage_TextBox.Size = new System.Drawing.Size(240, 21);
            this.buttonDefaultImage_TextBox.TabIndex = 95;
            // 
            // buttonDefaultImageButton
            // 
            this.buttonDefaultImageButton.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonDefaultImageButton.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDefaultImageButton.Location = new System.Drawing.Point(338, 48);
            this.buttonDefaultImageButton.Name = "buttonDefaultImageButton";
            this.buttonDefaultImageButton.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultImageButton.TabIndex = 100;
            this.buttonDefaultImageButton.Text = "选择图片";
            this.buttonDefaultImageButton.UseVisualStyleBackColor = false;
            this.buttonDefaultImageButton.Click += new System.EventHandler(this.buttonDefaultImageButton_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label8.Location = new System.Drawing.Point(13, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 20);
            this.label8.TabIndex = 94;
            this.label8.Text = "高亮图片:";
            this.label8.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label10.Location = new System.Drawing.Point(13, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 20);
            this.label10.TabIndex = 93;
            this.label10.Text = "置灰图片:";
            this.label10.Visible = false;
            // 
            // buttonHighLightImage_TextBox
            // 
            this.buttonHighLightImage_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonHighLightImage_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonHighLightImage_TextBox.Location = new System.Drawing.Point(92, 77);
            this.buttonHighLightImage_TextBox.Name = "buttonHighLightImage_TextBox";
            this.buttonHighLightImage_TextBox.ReadOnly = true;
            this.buttonHighLightImage_TextBox.Size = new System.Drawing.Size(240, 21);
            this.buttonHighLightImage_TextBox.TabIndex = 99;
            this.buttonHighLightImage_TextBox.Visible = false;
            // 
            // buttonDownImage_TextBox
            // 
            this.buttonDownImage_TextBox.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.buttonDownImage_TextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDownImage_TextBox.Location = new System.Drawing.Point(92, 104);
            this.buttonDownImage_TextBox.Name = "buttonDownImage_TextBox";
            this.buttonDownImage_TextBox.ReadOnly = true;
            this.buttonDownImage_TextBox.Size = new System.Drawing.Size(240, 21);
            this.buttonDownImage_TextBox.TabIndex = 96;
            this.buttonDownImage_TextBox.Visible = false;
            this.buttonDownImage_TextBox.TextChanged += new System.EventHandler(this.tbuttonDownImage_TextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label9.Location = new System.Drawing.Point(13, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 20);
            this.label9.TabIndex = 90;
            this.label9.Text = "按下图片:";
            this.label9.Visible = false;
            // 
            // PropertyInspector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(610, 672);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyInspector";
            this.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.Text = "属性面板";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PropertyInspector_FormClosed);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.TabGroup_Box.ResumeLayout(false);
            this.TabGroup_Box.PerformLayout();
            this.Transform_GroupBox.ResumeLayout(false);
            this.Transform_GroupBox.PerformLayout();
            this.Text_GroupBox.ResumeLayout(false);
            this.Text_GroupBox.PerformLayout();
            this.Image_GroupBox.ResumeLayout(false);
            this.Image_GroupBox.PerformLayout();
            this.Button_GroupBox.ResumeLayout(false);
            this.Button_GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
