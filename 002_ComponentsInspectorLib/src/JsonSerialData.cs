/// <summary>
/// Top-level export record: the node tree object plus panel-wide settings, strings starting empty.
/// </summary>
public class JsonSerialData
{
	public object treeNodeData;

	public string panelName = "";
	public bool isFullScreen = false;
	public string bgPath = "";
	public string bgName = "";
	public string script = "";
	public string triggerName = "";
}
