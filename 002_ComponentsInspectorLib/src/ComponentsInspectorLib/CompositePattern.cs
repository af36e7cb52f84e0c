/*
 * Groups component definitions into a tree: a composite keeps its children in an ordered list, and
 * displaying it walks that list and asks each child to display itself, so nested composites are
 * shown depth first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentsInspectorLib
{
    class CompositePattern : ComponentsTypeDefine
    {
        /// <summary>
        /// Children are kept in insertion order, which is the order Display visits them; Add does
        /// not reject duplicates, so a child added twice is displayed twice.
        /// </summary>
        private List<ComponentsTypeDefine> childrenComponents = new List<ComponentsTypeDefine>();

        public CompositePattern(Control ctrl) : base(ctrl)
        {

        }

        public CompositePattern(Control ctrl, string compositeName) : base(ctrl, compositeName)
        {
            this.parentControl = ctrl;
            this.Name = compositeName;
        }

        public CompositePattern(string compositeName) : base(compositeName)
        {

        }

        public CompositePattern(int compositeType) : base(compositeType)
        {

        }

        public CompositePattern(string compositeName, int compositeType) : base(compositeName, compositeType)
        {

        }

        public CompositePattern(string compositeName, int compositeType, string prefabName) : base(compositeName, compositeType, prefabName)
        {

        }

        public override void Add(ComponentsTypeDefine newComp)
        {
            childrenComponents.Add(newComp);
        }

        public override void Remove(ComponentsTypeDefine comp)
        {
            // List.Remove drops only the first matching entry and does nothing if the child is not
            // present.
            childrenComponents.Remove(comp);
        }

        public override void Display(ComponentsTypeDefine newComp)
        {
            for (int i = 0; i < childrenComponents.Count; i++)
            {
                // The argument passed to this method is ignored; each child receives itself as the
                // argument instead.
                childrenComponents[i].Display(childrenComponents[i]);
            }
        }
    }
}
