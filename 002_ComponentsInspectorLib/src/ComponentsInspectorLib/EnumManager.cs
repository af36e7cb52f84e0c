namespace ComponentsInspectorLib
{
	/// <summary>
	/// Contains only an empty constructor.
	/// </summary>
	class EnumManager
	{

		public EnumManager()
		{
		}
	}

	/// <summary>
	/// Component types that choose the inspector's groups; HierarchyTreeData.ComponentType and
	/// FormTreeNodeSerializeData.componentType carry these numbers.
	/// </summary>
	public enum CompsType
	{
		UGUIText,
		UGUIImage,
		UGUIButton,
		UGUIInputField,
		UGUIEntity,
		UGUITabPage,
	}

	/// <summary>
	/// Tab direction; the numbers are the item indexes of 标签组方向 (横向, 纵向).
	/// </summary>
	public enum DirectionType
	{
		Horizontal = 0,
		Vertical = 1,
	}

	/// <summary>
	/// The game's function id of a tab page: a number cast to the enum, so ToString gives the number.
	/// </summary>
	public enum SystemFuncId
	{
	}
}
