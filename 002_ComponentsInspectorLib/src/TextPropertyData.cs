/*
 * Text node data; copying from BasePropertyData fills only base fields, leaving content, fontsize,
 * lineSpace and colorStr at defaults.
 */
using ComponentsInspectorLib;

public class TextPropertyData : BasePropertyData
{
	public string content;

	public int fontsize;

	public float lineSpace;

	public string colorStr;


	public TextPropertyData()
	{
		
	}

	public TextPropertyData(BasePropertyData bpd) : base(bpd)
	{

	}
}
