public class FormTreeImageNodeSerializeData : FormTreeNodeSerializeData
{
	public string colorStr;
	public string imgPath;
	public string imgName;

	/// <summary>
	/// Starts all strings empty so serialised output has no nulls.
	/// </summary>
	public FormTreeImageNodeSerializeData()
	{
		colorStr = "";
		imgPath = "";
		imgName = "";
	}

	/// <summary>
	/// A null tpd gives an empty node whose fields keep their defaults.
	/// </summary>
	public FormTreeImageNodeSerializeData(ImagePropertyData tpd) : base(tpd ?? new ImagePropertyData())
	{
		if (tpd != null)
		{
			colorStr = tpd.colorStr;
			imgPath = tpd.imgPath;
			imgName = tpd.imgName;
		}
	}
}
