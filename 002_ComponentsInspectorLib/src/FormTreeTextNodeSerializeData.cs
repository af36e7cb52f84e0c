/// <summary>
/// Exported text node: base node fields plus content, fontsize and colorStr, which the
/// BasePropertyData constructor leaves unset.
/// </summary>
public class FormTreeTextNodeSerializeData : FormTreeNodeSerializeData
{
	public string content;
	public int fontsize;
	public string colorStr;

	public FormTreeTextNodeSerializeData(BasePropertyData ftnsd) : base(ftnsd)
	{
	}

	public FormTreeTextNodeSerializeData(TextPropertyData tpd) : base(tpd)
	{
		content = tpd.content;
		fontsize = tpd.fontsize;
		colorStr = tpd.colorStr;
	}
}
