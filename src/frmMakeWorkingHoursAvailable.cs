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
	public partial class frmMakeWorkingHoursAvailable : Form
	{
		public frmMakeWorkingHoursAvailable(string p0, DateTime p1, out DataTable p2) { throw new NotImplementedException(); }
	}
}
