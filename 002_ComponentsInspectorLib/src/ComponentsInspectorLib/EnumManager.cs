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
}
