using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	public partial class frmUserSelection : Form
	{
		public string SelectedUserSettingID;
		public void SetActionToPerform(int p0) { throw new NotImplementedException(); }
	}
}
