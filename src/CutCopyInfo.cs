using System;
using System.Linq;

namespace SylaZo
{
    [Serializable]
    public class CutCopyInfo
    {
        public string ClickedOn;    // Holds info about where from we cut or copied
        public string Operation;    // Holds info about operation cut or copy
        public string sBDId1;       // BusinessDefinition Id of cut or copied rule slot, group or dynamic sequence.
        public string sBDId2;       //                 ""
        public string sBDId3;       //                 ""
        public SS24_UserView enumSS24View;  // Holds info about the view when copy or cut was performed

        public CutCopyInfo()
        {
            // Ids start empty, not null; enumSS24View is left at the enum's default value.
            sBDId1 = sBDId2 = sBDId3 = "";
            Operation = "";
            ClickedOn = "";
        }
    }
}
