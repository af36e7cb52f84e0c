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

	public FormTreeImageNodeSerializeData(ImagePropertyData tpd) : base(tpd)
	{
		// A null tpd still reaches the base constructor first, which reads its fields.
		if (tpd != null)
		{
			colorStr = tpd.colorStr;
			imgPath = tpd.imgPath;
			imgName = tpd.imgName;
		}
	}
}
