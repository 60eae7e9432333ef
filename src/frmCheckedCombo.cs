/*
 * Lists the codes of one lookup table as check boxes, pre-checks the codes found in the stored
 * selection of a settings row, and on OK writes the checked codes back into that row. Initialize
 * must run before the form is shown. It picks the table and code column from the key, then fills
 * lstCodes and the list in the same order, so a checked index maps straight to its code. A single
 * selection stores one bare code, and ItemCheck unchecks the other items. A multi selection stores
 * every code with a leading delimiter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Checked list of the codes behind a selection setting (scse, sase, skse, cfse, avse, eeng).
	/// OK writes the selection to the settings row and answers Yes.
	/// </summary>
	public partial class frmCheckedCombo : Form
	{
		private DataRow dbRowUserSettings;
		private string sSelectionKey = "";
		private TextBox txtSelection;
		private bool bSingleSelection;
		/// <summary>
		/// Parallel to chkLstItems.Items: index i in both refers to the same table row, which is
		/// how GetCheckedItemValue turns checked indices back into codes.
		/// </summary>
		private List<string> lstCodes = new List<string>();

		public frmCheckedCombo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Toolbar selection of the logged-in settings; cfse holds a single configuration.
		/// </summary>
		public void Initialize(string sKey)
		{
			// With no text box, OK reloads the service employees instead of showing the selection
			// in a box.
			Initialize(DBInteractions.tblUserSettings.Rows[0], sKey, null, sKey == "cfse");
		}

		public void Initialize(DataRow dbRow, string sKey, TextBox txtShowSelection, bool bSingle)
		{
			DataTable dbTable = null;
			string sCodeColumn = "";
			string sCode = "";
			string sSelection = dbRow[sKey].ToString().Trim();

			dbRowUserSettings = dbRow;
			sSelectionKey = sKey;
			txtSelection = txtShowSelection;
			bSingleSelection = bSingle;

			switch (sKey)
			{
				case "scse": dbTable = DBInteractions.dsCommonData.Tables["tsmdm100"]; sCodeColumn = "cwoc"; break;
				case "sase": dbTable = DBInteractions.dsCommonData.Tables["tsmdm105"]; sCodeColumn = "csar"; break;
				case "skse": dbTable = DBInteractions.dsCommonData.Tables["tsmdm130"]; sCodeColumn = "skll"; break;
				case "cfse": dbTable = DBInteractions.tblConfigurations; sCodeColumn = "ccfg"; break;
				case "avse": dbTable = DBInteractions.dsCommonData.Tables["tcccp001"]; sCodeColumn = "ract"; break;
				case "eeng": dbTable = DBInteractions.dsCommonData.Tables["tsmdm140"]; sCodeColumn = "cwoc_emno"; break;
			}

			lstCodes.Clear();
			chkLstItems.Items.Clear();
			// An unknown key leaves both lists empty, so OK would then store an empty selection.
			if (dbTable == null) return;
			foreach (DataRow dbItemRow in dbTable.Rows)
			{
				sCode = dbItemRow[sCodeColumn].ToString().Trim();
				lstCodes.Add(sCode);
				// In multi mode a trailing delimiter is appended so the last stored code is also
				// enclosed by delimiters. A code is checked only if it appears whole between two
				// delimiters, so A is not matched inside a stored AB.
				chkLstItems.Items.Add("[" + sCode + "] " + (dbTable.Columns.Contains("dsca") ? dbItemRow["dsca"].ToString().Trim() : ""),
					bSingleSelection ? sSelection == sCode : (sSelection + General.DELIMITER).Contains(General.DELIMITER + sCode + General.DELIMITER));
			}
		}

		/// <summary>
		/// The checked codes, each prefixed with General.DELIMITER; a single selection is the bare code.
		/// </summary>
		public string GetCheckedItemValue()
		{
			string sValue = "";
			foreach (int iIndex in chkLstItems.CheckedIndices)
			{
				// Codes come out in list order, e.g. checked A and B give delimiter, A, delimiter,
				// B. ItemCheck keeps a single selection to one code.
				sValue += (bSingleSelection ? "" : General.DELIMITER.ToString()) + lstCodes[iIndex];
			}
			return sValue;
		}

		private void chkLstItems_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the new state is applied, so CheckedIndices still holds the
			// old checks. Unchecking them raises ItemCheck with Unchecked, which this guard
			// ignores.
			if (bSingleSelection && e.NewValue == CheckState.Checked)
			{
				foreach (int iIndex in chkLstItems.CheckedIndices)
				{
					if (iIndex != e.Index) chkLstItems.SetItemChecked(iIndex, false);
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string sValue = GetCheckedItemValue();
			dbRowUserSettings[sSelectionKey] = sValue;
			if (txtSelection != null)
				txtSelection.Text = sValue.TrimStart(General.DELIMITER).Replace(General.DELIMITER, ',');
			else
				UIInteractions.ReloadServiceEmployees();
			General.bUserSettingsChanged = true;
			// OK answers Yes, not OK; Cancel answers Cancel.
			DialogResult = DialogResult.Yes;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
