/*
 * Defines the startup splash form: a title and a status label.
 */
using System.Windows.Forms;

namespace SylaZo
{
	public partial class frmSplash : Form
	{
		public frmSplash()
		{
			InitializeComponent();
		}
	}
}
