/*
 * Loads the custom time scale fields from the first user settings row into the controls, clamping
 * the stored values to what the controls accept. On OK it writes them back and calls
 * DBInteractions.UpdateCustomTimescaleSettings. The unit combos store their selected index.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Edits the custom time scale of the current settings (tsbss002: start cvst, major unit cvma
	/// with factor vmaf and format cmjf, minor unit cvmi with factor vmif and format cmif).
	/// </summary>
	public partial class frmCustomTimescale : Form
	{
		public frmCustomTimescale()
		{
			InitializeComponent();
		}

		private void frmCustomTimescale_Load(object sender, EventArgs e)
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			DateTime dtStart = General.TryParseDateTime(drSettings["cvst"].ToString());
			// The position in this array is the number saved in cvma and cvmi, so reordering it
			// changes the meaning of saved settings.
			string[] arrUnits = { General.GetI18NText("LBL00504"), General.GetI18NText("LBL00505"), General.GetI18NText("LBL00506"), General.GetI18NText("LBL00507"), General.GetI18NText("LBL00354"), General.GetI18NText("LBL00508"), General.GetI18NText("LBL00509") };

			cbMajorUnit.Items.AddRange(arrUnits);
			cbMinorUnit.Items.AddRange(arrUnits);
			// A start before the picker's MinDate, which Value would not accept, is replaced by
			// today.
			dtPickerStart.Value = dtStart < dtPickerStart.MinDate ? DateTime.Today : dtStart;
			// The stored index is clamped to the list: 9 becomes 6, the last index, and -1 becomes
			// 0.
			cbMajorUnit.SelectedIndex = Math.Min(arrUnits.Length - 1, Math.Max(0, General.TryParseInt(drSettings["cvma"].ToString())));
			cbMinorUnit.SelectedIndex = Math.Min(arrUnits.Length - 1, Math.Max(0, General.TryParseInt(drSettings["cvmi"].ToString())));
			// Factors below 1, such as 0 from an empty column, become 1, the control's Minimum.
			numMajorFactor.Value = Math.Max(1, General.TryParseInt(drSettings["vmaf"].ToString()));
			numMinorFactor.Value = Math.Max(1, General.TryParseInt(drSettings["vmif"].ToString()));
			txtMajorFormat.Text = drSettings["cmjf"].ToString().Trim();
			txtMinorFormat.Text = drSettings["cmif"].ToString().Trim();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];

			drSettings["cvst"] = dtPickerStart.Value;
			drSettings["cvma"] = cbMajorUnit.SelectedIndex;
			drSettings["vmaf"] = (int)numMajorFactor.Value;
			drSettings["cvmi"] = cbMinorUnit.SelectedIndex;
			drSettings["vmif"] = (int)numMinorFactor.Value;
			drSettings["cmjf"] = txtMajorFormat.Text.Trim();
			drSettings["cmif"] = txtMinorFormat.Text.Trim();
			DBInteractions.UpdateCustomTimescaleSettings();
			// Setting DialogResult on the modal form also closes it.
			DialogResult = DialogResult.OK;
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// The help form is shown modally with this form as its owner.
			new frmCustomFormatHelp().ShowDialog(this);
		}
	}
}
