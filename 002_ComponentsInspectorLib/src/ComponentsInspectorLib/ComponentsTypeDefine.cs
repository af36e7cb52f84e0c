using System.Windows.Forms;

namespace ComponentsInspectorLib
{
    /// <summary>
    /// One component of the selection; CompType (a CompsType number) chooses the inspector's groups.
    /// CompositePattern derives from it to hold several.
    /// </summary>
    public class ComponentsTypeDefine
    {
        public Control parentControl;
        public string Name;
        public int CompType;
        public string PrefabName;

        public ComponentsTypeDefine(Control ctrl)
        {
            this.parentControl = ctrl;
        }

        public ComponentsTypeDefine(Control ctrl, string name)
        {
            this.parentControl = ctrl;
            this.Name = name;
        }

        public ComponentsTypeDefine(string name)
        {
            this.Name = name;
        }

        public ComponentsTypeDefine(int compType)
        {
            this.CompType = compType;
        }

        public ComponentsTypeDefine(string name, int compType)
        {
            this.Name = name;
            this.CompType = compType;
        }

        public ComponentsTypeDefine(string name, int compType, string prefabName)
        {
            this.Name = name;
            this.CompType = compType;
            this.PrefabName = prefabName;
        }

        /// <summary>
        /// A single component holds no children, so Add and Remove change nothing.
        /// </summary>
        public virtual void Add(ComponentsTypeDefine newComp)
        {
        }

        public virtual void Remove(ComponentsTypeDefine comp)
        {
        }

        public virtual void Display(ComponentsTypeDefine newComp)
        {
            TInspectLib.ShowSthInUnityConsole(this.Name);
        }
    }
}
