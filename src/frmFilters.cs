/*
 * Edits saved filters. The name box lists tblFilters rows in table order, so its selected index is
 * also the row index used to read cflt. Picking a filter loads its conditions into the grid.
 * Conditions are added from the field, operator and value inputs, or removed from the grid
 * selection. OK saves the name and grid rows for the settings ID and the current view. Delete asks
 * first, undoes the filter if it is applied, and then deletes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
	public partial class frmFilters : Form
	{
		/// <summary>cflt of the filter being edited; empty for a new filter.</summary>
		private string sCFLT = "";

		public frmFilters()
		{
			InitializeComponent();
		}

		/// <summary>
		/// iMode 1 starts a new filter, 2 opens the current (else the first) filter. In both modes an
		/// existing filter can be picked in the name box to change or delete it.
		/// </summary>
		public void Initialize(int iMode)
		{
			// cbField positions equal UnassignedFilterColumns indexes; the field handler and
			// AddCondition rely on this.
			if (UIModel.UnassignedFilterColumns != null)
				foreach (UnassignedListColumnInfo oColumn in UIModel.UnassignedFilterColumns)
					cbField.Items.Add(oColumn.Caption);
			if (DBInteractions.tblFilters != null)
				foreach (DataRow oRow in DBInteractions.tblFilters.Rows)
					cbFilter.Items.Add(oRow["fltr"].ToString().Trim());
			if (iMode == 2 && cbFilter.Items.Count > 0)
				cbFilter.SelectedIndex = Math.Max(0, DBInteractions.tblFilters.Rows.IndexOf(DBInteractions.tblFilters.Select("cflt = " + General.TryParseLong(General.CurrentFilter)).FirstOrDefault()));
		}

		private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A typed name without a pick keeps sCFLT and the grid as they were, so OK saves under
			// the last picked key, or as a new filter if none was picked.
			if (cbFilter.SelectedIndex < 0)
				return;
			sCFLT = DBInteractions.tblFilters.Rows[cbFilter.SelectedIndex]["cflt"].ToString();
			btnDelete.Enabled = true;
			dgvConditions.Rows.Clear();
			DataTable tblConditions = DBInteractions.LoadFilterConditions(sCFLT);
			if (tblConditions != null)
				foreach (DataRow oRow in tblConditions.Select("", "seqn"))
					AddCondition(General.TryParseInt(oRow["cfld"].ToString()), oRow["oper"].ToString(), oRow["valu"].ToString());
		}

		private void cbField_SelectedIndexChanged(object sender, EventArgs e)
		{
			cbOperator.Items.Clear();
			// The operators depend on the column type. cbOperator's selected index is what btnAdd
			// stores as the operator index.
			cbOperator.Items.AddRange(UIModel.GetTypeOperatorList(UIModel.UnassignedFilterColumns[cbField.SelectedIndex].type).Select(s => General.GetI18NText(s)).ToArray());
			if (cbOperator.Items.Count > 0)
				cbOperator.SelectedIndex = 0;
		}

		/// <summary>The cells' Tags hold the field and operator indexes that SaveFilterAndConditions stores.</summary>
		private void AddCondition(int iField, string sOperIndex, string sValue)
		{
			string sOperator = "", sOperatorText = "";

			// A stored field index outside the current columns is skipped without a message.
			if (iField < 0 || UIModel.UnassignedFilterColumns == null || iField >= UIModel.UnassignedFilterColumns.Length)
				return;
			UIModel.GetFilterOperatorDetails(UIModel.UnassignedFilterColumns[iField].type, sOperIndex, ref sOperator, ref sOperatorText);
			DataGridViewRow oRow = dgvConditions.Rows[dgvConditions.Rows.Add(UIModel.UnassignedFilterColumns[iField].Caption, sOperatorText, sValue)];
			oRow.Cells["attr"].Tag = iField;
			oRow.Cells["cond"].Tag = sOperIndex;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// A field, an operator and a non-blank value are all required.
			if (cbField.SelectedIndex < 0 || cbOperator.SelectedIndex < 0 || txtValue.Text.Trim().Length == 0)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00492"), MessageBoxIcon.Exclamation);
				return;
			}
			AddCondition(cbField.SelectedIndex, cbOperator.SelectedIndex.ToString(), txtValue.Text.Trim());
			txtValue.Clear();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow oRow in dgvConditions.SelectedRows)
				dgvConditions.Rows.Remove(oRow);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string sOldCFLT = sCFLT;

			// A filter needs a name and at least one condition.
			if (cbFilter.Text.Trim().Length == 0 || dgvConditions.Rows.Count == 0)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00493"), MessageBoxIcon.Exclamation);
				return;
			}
			if (!DBInteractions.SaveFilterAndConditions(DBInteractions.tblUserSettings.Rows[0]["seco"].ToString().Trim(), General.GetViewTypeForFilters(General.SS24CurrentView), cbFilter.Text.Trim(), ref sCFLT, dgvConditions.Rows))
			{
				General.ShowMessageBox(General.GetI18NText("LBL00494"), MessageBoxIcon.Error);
				return;
			}
			// A saved filter gets a new key; the applied filter follows it.
			if (sOldCFLT.Length > 0 && sOldCFLT == General.CurrentFilter)
			{
				General.CurrentFilter = sCFLT;
				DataGridHelper.ApplyFilter(sCFLT);
			}
			DialogResult = DialogResult.OK;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (General.ShowMessageBox(General.GetI18NText("LBL00495").Replace("%1", cbFilter.Text.Trim()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// An applied filter is undone before it is deleted, so the list does not stay filtered
			// by a removed key.
			if (sCFLT == General.CurrentFilter)
				UIInteractions.ProcessUndoFilter();
			DBInteractions.DeleteFilterAndConditions(sCFLT);
			// DialogResult OK closes the modal form.
			DialogResult = DialogResult.OK;
		}
	}
}
