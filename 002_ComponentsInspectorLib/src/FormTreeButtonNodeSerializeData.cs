/// <summary>
/// Exported button node: base node fields plus its imgData as an image node.
/// </summary>
public class FormTreeButtonNodeSerializeData : FormTreeNodeSerializeData
{
	public FormTreeImageNodeSerializeData imgData;

	public FormTreeButtonNodeSerializeData(ButtonPropertyData tpd) : base(tpd)
	{
		imgData = new FormTreeImageNodeSerializeData(tpd.imgData);
	}
}
