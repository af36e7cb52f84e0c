/*
 * Adds a position and size to a hierarchy node. The BasePropertyData constructor copies every base
 * field and the geometry from another node. The HierarchyTreeData constructor copies only the base
 * fields, leaving x, y, width and height at 0.
 */
using ComponentsInspectorLib;

public class BasePropertyData : HierarchyTreeData
{
	public int x;
	public int y;
	public int width;
	public int height;

	public BasePropertyData()
	{
		
	}

	public BasePropertyData(BasePropertyData bpd)
	{
		x = bpd.x;
		y = bpd.y;
		width = bpd.width;
		height = bpd.height;
		instanceId = bpd.instanceId;
		NodeShowName = bpd.NodeShowName;
		ComponentType = bpd.ComponentType;
		bindingObj = bpd.bindingObj;
		childNodeList = bpd.childNodeList;
		nodePath = bpd.nodePath;
	}

	public BasePropertyData(HierarchyTreeData htd)
	{
		NodeShowName = htd.NodeShowName;
		ComponentType = htd.ComponentType;
		bindingObj = htd.bindingObj;
		childNodeList = htd.childNodeList;
		nodePath = htd.nodePath;
		instanceId = htd.instanceId;
	}
}
