using System;

namespace SylaZo
{
    /// <summary>
    /// Serializable so drag data can be copied or passed as a whole; added fields must be
    /// serializable too.
    /// </summary>
    [Serializable]
    public class DragDropInfo
    {
        public string DragDropSource;   // Held info about "Imported" or placed for good
        public string Operation;    // Holds info about Move, Copy or Paste operation
        public string sBDId1;       // BusinessDefinition Id of moved or copied rule slot, group or dynamic sequence.
        public string sBDId2;       //                 ""
        public string sBDId3;       //                 ""
        public SS24_UserView enumSS24View;  // Holds info about the view when Moved, Copied or pasted
        public string RemoteURI;

        public DragDropInfo()
        {
            // ... initializing all members
            Operation = "";
            // All strings start empty, so an unfilled drag record compares as blank rather than
            // null.
            DragDropSource = "";
            sBDId1 = "";
            sBDId2 = "";
            sBDId3 = "";
            RemoteURI = "";
            // Starts in the initializing view rather than the enum default, so a record never
            // filled in shows no real view.
            enumSS24View = SS24_UserView.VIEW_GETTING_INITIALIZED;
        }
    }
}
