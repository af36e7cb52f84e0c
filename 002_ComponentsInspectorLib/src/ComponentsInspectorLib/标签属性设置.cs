/*
 * Loads one tab page into the text boxes, checks the font size and function id on save, then
 * writes the fields back into that page (or into a new one) and hands it to the inspector's list
 * and to the host's one-page callback. Delete instead hands the host the inspector's whole page
 * list. The window is hidden and reused, so RefreshPageData must run before each showing: it
 * resets the page that save and delete act on and clears the last message.
 */
using System;
using System.Windows.Forms;

namespace ComponentsInspectorLib
{
    /// <summary>
    /// Edits one tab page of the tab group: PropertyInspector opens it from 添加标签 (a new page)
    /// and from 已有标签页 (a listed page). Closing the window only hides it.
    /// </summary>
    public class 标签属性设置 : Form
    {
        /// <summary>
        /// Must be set by the opener before save or delete is clicked, because both call into it
        /// without a check.
        /// </summary>
        public PropertyInspector propertyInspectorForm;

        /// <summary>
        /// The page that save and delete act on; null while a new page is edited.
        /// </summary>
        private OneTabPageData page;

        public 标签属性设置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the page's values, or empty fields for a new page when it is null, and shows the
        /// window.
        /// </summary>
        public void RefreshPageData(OneTabPageData page)
        {
            this.page = page;
            // A null page is shown through a fresh OneTabPageData so the boxes get its defaults,
            // while the page field stays null so that save builds a new object.
            OneTabPageData shown = page ?? new OneTabPageData();
            this.内容.Text = shown.content;
            this.字号.Text = shown.fontSize;
            this.选中颜色.Text = shown.fontSelectColor;
            this.未选中颜色.Text = shown.fontUnSelectColor;
            // The enum value is used as the combo index, so wordDir must be 0 or 1, the indexes of
            // the two items; any other value makes the SelectedIndex setter throw.
            this.文字方向.SelectedIndex = (int)shown.wordDir;
            // For a new page the id box is left blank rather than filled with the default id, so
            // the user must type one before save passes.
            this.功能Id.Text = page == null ? "" : shown.systemFuncId.ToString();
            this.文字偏移X.Text = shown.fontOffsetX;
            this.文字偏移Y.Text = shown.fontOffsetY;
            // Clears the message left by an earlier refused save.
            this.提示.Text = "";
            this.Show();
        }

        /// <summary>
        /// Refuses a font size outside 1 to 999 or an id that is not a positive whole number;
        /// otherwise writes the page, lists it in the inspector, reports it and hides.
        /// </summary>
        private void 保存按钮_Click(object sender, EventArgs e)
        {
            int id;
            // int.TryParse also refuses digit strings too big for int, such as 3000000000, so the
            // cast to SystemFuncId below only ever gets a parsed value.
            if (!TextUtils.IsCorrectNumberInput(this.字号.Text) || !TextUtils.IsNumber(this.功能Id.Text) || !int.TryParse(this.功能Id.Text, out id))
            {
                // Nothing has been written yet, so a listed page keeps its old values after a
                // refused save.
                this.提示.Text = "字号须为1到999的整数，功能Id须为正整数";
                return;
            }
            // An existing page is changed in place, so the object held in the inspector's list
            // already carries the new values.
            OneTabPageData page = this.page ?? new OneTabPageData();
            page.content = this.内容.Text;
            page.fontSize = this.字号.Text;
            page.fontSelectColor = this.选中颜色.Text;
            page.fontUnSelectColor = this.未选中颜色.Text;
            page.wordDir = (DirectionType)this.文字方向.SelectedIndex;
            page.systemFuncId = (SystemFuncId)id;
            page.fontOffsetX = this.文字偏移X.Text;
            page.fontOffsetY = this.文字偏移Y.Text;
            // The false flag, against true in delete, tells the inspector to list the page instead
            // of removing it.
            this.propertyInspectorForm.Refresh_Table_已有标签页(page, false);
            if (PropertyInspector.tabOnePage_TabChanged != null)
            {
                PropertyInspector.tabOnePage_TabChanged(page);
            }
            this.Hide();
        }

        private void 删除按钮_Click(object sender, EventArgs e)
        {
            // A page opened as new is in no list, so delete then only hides the window.
            if (this.page != null)
            {
                this.propertyInspectorForm.Refresh_Table_已有标签页(this.page, true);
                if (PropertyInspector.tabAllPage_TabChanged != null)
                {
                    // The host receives the inspector's whole list rather than the page that was
                    // deleted.
                    PropertyInspector.tabAllPage_TabChanged(this.propertyInspectorForm.oneTabPageDatas);
                }
            }
            this.Hide();
        }

        private void 标签属性设置_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close asked for by the user becomes a hide; application exit or Windows
            // shutdown still closes the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox 内容;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox 字号;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox 选中颜色;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox 未选中颜色;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox 文字方向;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox 功能Id;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox 文字偏移X;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox 文字偏移Y;
        private System.Windows.Forms.Label 提示;
        public System.Windows.Forms.Button 保存按钮;
        public System.Windows.Forms.Button 删除按钮;

        #region Windows Form Designer generated code

        /// <summary>
        /// The order of the two 文字方向 items is the index that RefreshPageData and save map to
        /// DirectionType, so reordering them swaps the two directions.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.内容 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.字号 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.选中颜色 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.未选中颜色 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.文字方向 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.功能Id = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.文字偏移X = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.文字偏移Y = new System.Windows.Forms.TextBox();
            this.提示 = new System.Windows.Forms.Label();
            this.保存按钮 = new System.Windows.Forms.Button();
            this.删除按钮 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(13, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "内容:";
            // 
            // 内容
            // 
            this.内容.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.内容.ForeColor = System.Drawing.SystemColors.Window;
            this.内容.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.内容.Location = new System.Drawing.Point(136, 20);
            this.内容.Name = "内容";
            this.内容.Size = new System.Drawing.Size(160, 26);
            this.内容.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label2.Location = new System.Drawing.Point(13, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "字号:";
            // 
            // 字号
            // 
            this.字号.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.字号.ForeColor = System.Drawing.SystemColors.Window;
            this.字号.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.字号.Location = new System.Drawing.Point(136, 56);
            this.字号.Name = "字号";
            this.字号.Size = new System.Drawing.Size(160, 26);
            this.字号.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Location = new System.Drawing.Point(13, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "选中颜色:";
            // 
            // 选中颜色
            // 
            this.选中颜色.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.选中颜色.ForeColor = System.Drawing.SystemColors.Window;
            this.选中颜色.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.选中颜色.Location = new System.Drawing.Point(136, 92);
            this.选中颜色.Name = "选中颜色";
            this.选中颜色.Size = new System.Drawing.Size(160, 26);
            this.选中颜色.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label4.Location = new System.Drawing.Point(13, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "未选中颜色:";
            // 
            // 未选中颜色
            // 
            this.未选中颜色.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.未选中颜色.ForeColor = System.Drawing.SystemColors.Window;
            this.未选中颜色.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.未选中颜色.Location = new System.Drawing.Point(136, 128);
            this.未选中颜色.Name = "未选中颜色";
            this.未选中颜色.Size = new System.Drawing.Size(160, 26);
            this.未选中颜色.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label5.Location = new System.Drawing.Point(13, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "文字方向:";
            // 
            // 文字方向
            // 
            this.文字方向.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.文字方向.FormattingEnabled = true;
            this.文字方向.Items.AddRange(new object[] {
            "横向",
            "纵向"});
            this.文字方向.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.文字方向.Location = new System.Drawing.Point(136, 164);
            this.文字方向.Name = "文字方向";
            this.文字方向.Size = new System.Drawing.Size(160, 24);
            this.文字方向.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label6.Location = new System.Drawing.Point(13, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "功能Id:";
            // 
            // 功能Id
            // 
            this.功能Id.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.功能Id.ForeColor = System.Drawing.SystemColors.Window;
            this.功能Id.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.功能Id.Location = new System.Drawing.Point(136, 200);
            this.功能Id.Name = "功能Id";
            this.功能Id.Size = new System.Drawing.Size(160, 26);
            this.功能Id.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label7.Location = new System.Drawing.Point(13, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "文字偏移X:";
            // 
            // 文字偏移X
            // 
            this.文字偏移X.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.文字偏移X.ForeColor = System.Drawing.SystemColors.Window;
            this.文字偏移X.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.文字偏移X.Location = new System.Drawing.Point(136, 236);
            this.文字偏移X.Name = "文字偏移X";
            this.文字偏移X.Size = new System.Drawing.Size(160, 26);
            this.文字偏移X.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label8.Location = new System.Drawing.Point(13, 275);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "文字偏移Y:";
            // 
            // 文字偏移Y
            // 
            this.文字偏移Y.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.文字偏移Y.ForeColor = System.Drawing.SystemColors.Window;
            this.文字偏移Y.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.文字偏移Y.Location = new System.Drawing.Point(136, 272);
            this.文字偏移Y.Name = "文字偏移Y";
            this.文字偏移Y.Size = new System.Drawing.Size(160, 26);
            this.文字偏移Y.TabIndex = 15;
            // 
            // 提示
            // 
            this.提示.ForeColor = System.Drawing.Color.DarkRed;
            this.提示.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.提示.Location = new System.Drawing.Point(13, 311);
            this.提示.Name = "提示";
            this.提示.Size = new System.Drawing.Size(360, 20);
            this.提示.TabIndex = 16;
            // 
            // 保存按钮
            // 
            this.保存按钮.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.保存按钮.ForeColor = System.Drawing.SystemColors.Window;
            this.保存按钮.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.保存按钮.Location = new System.Drawing.Point(136, 344);
            this.保存按钮.Name = "保存按钮";
            this.保存按钮.Size = new System.Drawing.Size(75, 28);
            this.保存按钮.TabIndex = 17;
            this.保存按钮.Text = "保存";
            this.保存按钮.UseVisualStyleBackColor = false;
            this.保存按钮.Click += new System.EventHandler(this.保存按钮_Click);
            // 
            // 删除按钮
            // 
            this.删除按钮.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.删除按钮.ForeColor = System.Drawing.SystemColors.Window;
            this.删除按钮.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.删除按钮.Location = new System.Drawing.Point(221, 344);
            this.删除按钮.Name = "删除按钮";
            this.删除按钮.Size = new System.Drawing.Size(75, 28);
            this.删除按钮.TabIndex = 18;
            this.删除按钮.Text = "删除";
            this.删除按钮.UseVisualStyleBackColor = false;
            this.删除按钮.Click += new System.EventHandler(this.删除按钮_Click);
            // 
            // 标签属性设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(390, 388);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.内容);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.字号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.选中颜色);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.未选中颜色);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.文字方向);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.功能Id);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.文字偏移X);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.文字偏移Y);
            this.Controls.Add(this.提示);
            this.Controls.Add(this.保存按钮);
            this.Controls.Add(this.删除按钮);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "标签属性设置";
            this.Text = "标签属性设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.标签属性设置_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
