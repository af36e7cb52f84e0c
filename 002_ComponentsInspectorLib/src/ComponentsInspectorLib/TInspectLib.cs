using System;

namespace ComponentsInspectorLib
{
    /// <summary>
    /// The class the host calls: opens the property inspector and carries its log to the Unity
    /// console.
    /// </summary>
    public class TInspectLib
    {
        /// <summary>
        /// The open inspector; PropertyInspector_FormClosed sets it back to null.
        /// </summary>
        public static PropertyInspector inspectorForm;

        /// <summary>
        /// Assigned by the host to write a line to the Unity console.
        /// </summary>
        public static Action<string> UnityDebugLogDelegate;

        public static void ShowSthInUnityConsole(string str)
        {
            if (UnityDebugLogDelegate != null)
            {
                UnityDebugLogDelegate(str);
            }
        }

        /// <summary>
        /// Creates the inspector when none is open, shows it and returns it.
        /// </summary>
        public static PropertyInspector ShowInspector()
        {
            if (inspectorForm == null)
            {
                inspectorForm = new PropertyInspector();
            }
            inspectorForm.Show();
            return inspectorForm;
        }
    }
}
