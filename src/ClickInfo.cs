using System;

namespace SylaZo
{
    /// <summary>
    /// Marked serializable so a click record can be binary-serialized; every field type it holds
    /// must stay serializable too.
    /// </summary>
    [Serializable]
    public class ClickInfo
    {
        public string ClickedOn;
        public string Param1;               // As of now param1 will always be business id
        public string Param2;
        public string Param3;
        public string Param4;
        public string Param5;
        public System.Drawing.Point ClickPoint;
        public System.Windows.Forms.MouseButtons MouseButton;
        public SS24ContextMenus ContextMenuInfo;
        // Declaring this member to store info about if a click has been received on context menu item and that object 
        // that has been clicked is read only in nature.
        public bool bIsClickedObjectReadOnly;

        public ClickInfo()
        {
            // String fields start empty rather than null, so readers can compare them without null
            // checks.
            ClickedOn = "";
            Param1 = "";
            Param2 = "";
            Param3 = "";
            Param4 = "";
            Param5 = "";

            bIsClickedObjectReadOnly = false;
        }
    }
}
