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
	public partial class frmCheckedCombo : Form
	{
		public string GetCheckedItemValue() { throw new NotImplementedException(); }
		public void Initialize(DataRow p0, string p1, TextBox p2, bool p3) { throw new NotImplementedException(); }
		public void Initialize(string p0) { throw new NotImplementedException(); }
	}
}
