/*
 * Image and button node data. The converting constructors copy only base fields, and a button's
 * imgData is an ImagePropertyData made from the same node, so its image fields start null.
 */
using ComponentsInspectorLib;

public class ImagePropertyData : BasePropertyData
{
	public string colorStr;
	public string imgPath;
	public string imgName;

	public ImagePropertyData()
	{
		
	}

	public ImagePropertyData(BasePropertyData bpd) : base(bpd)
	{

	}
}

public class ButtonPropertyData : BasePropertyData
{
	public ImagePropertyData imgData;

	public string btnColor;

	public ButtonPropertyData(BasePropertyData bpd) : base(bpd)
	{
		imgData = new ImagePropertyData(bpd);
	}
}
