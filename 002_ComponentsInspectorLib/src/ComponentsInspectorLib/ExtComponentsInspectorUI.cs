/*
 * Holds plain data shapes for the inspector: tab-page settings, a recursive hierarchy tree node, a
 * digit-string check, and a component that builds X/Y position labels and text boxes. The data
 * classes are bare public fields and properties with no logic of their own. TextUtils validates
 * numeric text input, and TransformComponentTemplate creates its controls from either constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ComponentsInspectorLib
{
    // 这里定义组件参数
    public class TabPageData
    {
        public List<OneTabPageData> oneTabPageDatas;
        public DirectionType directionType;
        public string bgImage;
        public int itemWidth;
        public int itemHeight;
    }

    public class OneTabPageData
    {
        public string content;
        public string fontSize;
        public string fontSelectColor;
        public string fontUnSelectColor;
        public DirectionType wordDir;
        public SystemFuncId systemFuncId;

        public string fontOffsetX;
        public string fontOffsetY;
    }

    /// <summary>
    /// 文本处理工具类
    /// </summary>
    public class TextUtils
    {
        /// <summary>
        /// 检查是否是数字
        /// </summary>
        /// <param name="input">输入的字符串</param>
        /// <returns>true:是数字;false:不是数字</returns>
        public static bool IsNumber(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }
            // The first character must be 1-9 and the rest digits: "42" passes, while "042", "0",
            // "-5" and "4.2" fail.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[1-9]\d*$"); //正则表达式表示不能是0开头
            return regex.IsMatch(input);
        }

        /// <summary>
        /// 检查是否位正确数字输入
        /// </summary>
        public static bool IsCorrectNumberInput(string input, int checkLength = 3)
        {
            // With the default length of 3, the accepted values run from 1 to 999, so "1000" fails
            // the length check. IsNumber runs first, which means a null input returns false before
            // Length is read.
            return IsNumber(input) && input.Length <= checkLength;
        }
    }

    public class HierarchyTreeData
    {
        public int instanceId;
        public string NodeShowName { get; set; }
        public int ComponentType { get; set; }

        public bool isPrefabNode;
        /// <summary>
        /// Keeps the bound runtime object out of serialization by any formatter that honors this
        /// attribute, so after such a round trip it is null.
        /// </summary>
        [NonSerialized]
        public object bindingObj;
        public string nodePath;
        /// <summary>
        /// Child nodes nest recursively. The constructor does not create this list, so it stays
        /// null until it is assigned.
        /// </summary>
        public List<HierarchyTreeData> childNodeList;

        public HierarchyTreeData()
        {

        }
    }

    public class TransformComponentTemplate : Component
    {
        private IContainer components = null;

        private Label posX;
        private TextBox posXValue;
        private Label posY;
        private TextBox posYValue;

        public TransformComponentTemplate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container makes the container dispose this component when the
        /// container is disposed. A null container throws here before any controls are created.
        /// </summary>
        public TransformComponentTemplate(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four controls are created but not added to any parent here. All of them sit at
        /// location (0,0) with tab index 0, and both text boxes start with the text "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.posX = new Label();
            this.posXValue = new TextBox();
            this.posY = new Label();
            this.posYValue = new TextBox();

            this.posX.AutoSize = true;
            this.posX.Location = new Point(0, 0);
            this.posX.Name = "posX";
            this.posX.Size = new Size(100, 23);
            this.posX.TabIndex = 0;
            this.posX.Text = "X:";

            this.posXValue.Location = new Point(0, 0);
            this.posXValue.Name = "posXValue";
            this.posXValue.Size = new Size(100, 21);
            this.posXValue.TabIndex = 0;
            this.posXValue.Text = "0";

            this.posY.AutoSize = true;
            this.posY.Location = new Point(0, 0);
            this.posY.Name = "posY";
            this.posY.Size = new Size(100, 23);
            this.posY.TabIndex = 0;
            this.posY.Text = "Y:";

            this.posYValue.Location = new Point(0, 0);
            this.posYValue.Name = "posYValue";
            this.posYValue.Size = new Size(100, 21);
            this.posYValue.TabIndex = 0;
            this.posYValue.Text = "0";
        }
    }
}
