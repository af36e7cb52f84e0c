/*
 * Builds a serializable mirror of the inspector's node tree, keeping names, component type
 * numbers, paths, sizes and children. The BasePropertyData and HierarchyTreeData constructors walk
 * each child and pick the serializable subclass from its runtime type. Subclass constructors call
 * back into these base constructors, so the whole subtree is converted. CopyFromHierarchyTreeData
 * fills an existing instance instead and produces only plain nodes.
 */
using System.Collections.Generic;
using ComponentsInspectorLib;

public class FormTreeNodeSerializeData
{
	public string name;
	public int componentType;

	public string nodePath;

	public int x;
	public int y;
	public int w;
	public int h;

	public List<FormTreeNodeSerializeData> childNodeList;


	/// <summary>
	/// Only this constructor gives a non-null childNodeList; the others leave it null when the
	/// source has no children.
	/// </summary>
	public FormTreeNodeSerializeData()
	{
		name = "";
		componentType = 0;
		nodePath = "";
		childNodeList = new List<FormTreeNodeSerializeData>();
	}

	public FormTreeNodeSerializeData(BasePropertyData ftnsd)
	{
		name = ftnsd.NodeShowName;
		componentType = ftnsd.ComponentType;
		nodePath = ftnsd.nodePath;

		x = ftnsd.x;
		y = ftnsd.y;
		w = ftnsd.width;
		h = ftnsd.height;

		if (ftnsd.childNodeList != null && ftnsd.childNodeList.Count > 0)
		{
			childNodeList = new List<FormTreeNodeSerializeData>();
			for (int i = 0, imax = ftnsd.childNodeList.Count; i < imax; i++)
			{
				// Text, image and button data all derive from BasePropertyData, so they must be
				// tested before the BasePropertyData case, which would otherwise take them and
				// drop their extra fields. A ButtonPropertyData child thus becomes a
				// FormTreeButtonNodeSerializeData carrying its image data.
				if (ftnsd.childNodeList[i] is TextPropertyData)
				{
					TInspectLib.ShowSthInUnityConsole("----------FormTreeNodeSerializeData(BasePropertyData ftnsd)---------导出  文本-------");
					childNodeList.Add(new FormTreeTextNodeSerializeData(ftnsd.childNodeList[i] as TextPropertyData));
				}
				else if (ftnsd.childNodeList[i] is ImagePropertyData)
				{
					TInspectLib.ShowSthInUnityConsole("---------FormTreeNodeSerializeData(BasePropertyData ftnsd)--------导出  图片-----------");
					childNodeList.Add(new FormTreeImageNodeSerializeData(ftnsd.childNodeList[i] as ImagePropertyData));
				}
                else if (ftnsd.childNodeList[i] is ButtonPropertyData)
				{
					TInspectLib.ShowSthInUnityConsole("--------FormTreeNodeSerializeData(BasePropertyData ftnsd)--------导出  按钮---------------");
					childNodeList.Add(new FormTreeButtonNodeSerializeData(ftnsd.childNodeList[i] as ButtonPropertyData));
				}
				else if (ftnsd.childNodeList[i] is BasePropertyData)
				{
					TInspectLib.ShowSthInUnityConsole("--------FormTreeNodeSerializeData(BasePropertyData ftnsd)------导出  基本--------------");
					childNodeList.Add(new FormTreeNodeSerializeData(ftnsd.childNodeList[i] as BasePropertyData));
				}
				else
				{
					// A child with no property data goes through the HierarchyTreeData
					// constructor, so its x, y, w and h stay 0.
					childNodeList.Add(new FormTreeNodeSerializeData(ftnsd.childNodeList[i]));
				}
			}
		}
	}

	/// <summary>
	/// Uses the same child dispatch as above but writes nothing to the console; this node's own x,
	/// y, w and h stay 0.
	/// </summary>
	public FormTreeNodeSerializeData(HierarchyTreeData htd)
	{
		name = htd.NodeShowName;
		componentType = htd.ComponentType;
		nodePath = htd.nodePath;

		if (htd.childNodeList != null && htd.childNodeList.Count > 0)
		{
			childNodeList = new List<FormTreeNodeSerializeData>();
			for (int i = 0, imax = htd.childNodeList.Count; i < imax; i++)
			{
				if (htd.childNodeList[i] is TextPropertyData)
				{
					childNodeList.Add(new FormTreeTextNodeSerializeData(htd.childNodeList[i] as TextPropertyData));
				}
				else if (htd.childNodeList[i] is ImagePropertyData)
				{
					childNodeList.Add(new FormTreeImageNodeSerializeData(htd.childNodeList[i] as ImagePropertyData));
				}
				else if (htd.childNodeList[i] is ButtonPropertyData)
				{	
					childNodeList.Add(new FormTreeButtonNodeSerializeData(htd.childNodeList[i] as ButtonPropertyData));
				}
				else if (htd.childNodeList[i] is BasePropertyData)
				{
					childNodeList.Add(new FormTreeNodeSerializeData(htd.childNodeList[i] as BasePropertyData));
				}
				else
				{
					childNodeList.Add(new FormTreeNodeSerializeData(htd.childNodeList[i]));
				}
			}
		}
	}

	/// <summary>
	/// Every child becomes a plain node through recursion, so text, image and button fields and all
	/// positions are lost; childNodeList is replaced only when htd has children.
	/// </summary>
	public void CopyFromHierarchyTreeData(HierarchyTreeData htd)
	{
		name = htd.NodeShowName;
		componentType = htd.ComponentType;
		nodePath = htd.nodePath;

		if (htd.childNodeList != null && htd.childNodeList.Count > 0)
		{
			childNodeList = new List<FormTreeNodeSerializeData>();
			for (int i = 0, imax = htd.childNodeList.Count; i < imax; i++)
			{
				FormTreeNodeSerializeData childNode = new FormTreeNodeSerializeData();
				childNode.CopyFromHierarchyTreeData(htd.childNodeList[i]);
				childNodeList.Add(childNode);
			}
		}
	}

}
