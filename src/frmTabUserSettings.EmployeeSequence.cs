/*
 * Applies a user's stored custom employee order to the employee table. The stored order is a
 * separator-delimited list of eseq values, and each row's position in that list is written to its
 * cesq column. If no order is stored yet, or the list length differs from the grid's row count,
 * the order is rebuilt from the grid's current row order. The rebuilt order is written back to the
 * settings row and to the pending column/value pairs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmTabUserSettings : Form
    {
        private enum UserSettingsAction
        {
            ShowUserSettings,
            ShowColors,
            NewUserSettings
        }

        #region "Common Methods"

        private void RearrangeEmployeesWithCustomSequence (BindingSource bsEmployees)
        {
            // The binding source must wrap a DataTable, because the cast fails otherwise.
            DataTable dbTableEmployees = (DataTable) bsEmployees.DataSource;
            String sCustomEmployeeSequence = dbRowCurUserSettings["cesq"].ToString();
            // -> Bei der Installation wird diese globale Sequenz noch nicht befüllt
            if ((sCustomEmployeeSequence.Length == 0) && (dbGrdViewEmployees.Rows.Count > 0))
            {
                // The order built from the grid is stored in both the settings row and
                // htUserSettingColumnValuePairs.
                sCustomEmployeeSequence = GetCustomEmployeeSequence();
                dbRowCurUserSettings["cesq"] = sCustomEmployeeSequence;
                htUserSettingColumnValuePairs["cesq"] = sCustomEmployeeSequence;
            }

            // A list with a single entry has no separator, so this block is skipped and no cesq
            // value is written.
            if (sCustomEmployeeSequence.Contains(General.SEPERATOR_Char2))
            {
                string[] arrEmployees = sCustomEmployeeSequence.Split(General.SEPERATOR_Char2);
                DataRow[] arrDataRows;
                for (int iCounter = 0; iCounter < arrEmployees.Length; iCounter++)
                {
                    if (arrEmployees[iCounter].Length > 0)
                    {
                        // Each entry is placed unquoted into the filter, so it compares as a
                        // number. For example, entries 7, 3 and 9 give the row with eseq 7 a cesq
                        // of 0, the row with 3 a cesq of 1, and the row with 9 a cesq of 2.
                        arrDataRows = dbTableEmployees.Select("eseq = " + arrEmployees[iCounter]);
                        if (arrDataRows.Length > 0)
                        {
                            arrDataRows[0]["cesq"] = iCounter;
                        }
                    }
                }
                // The cesq writes are committed so they do not stay as pending row changes.
                dbTableEmployees.AcceptChanges();

                //Security und Recovery- Falls das Datagrid Rows hat, die nicht in der Sequence enthalten sind, wird die Sequence
                //   aus dem Datagrid errechnet. 
                if (arrEmployees.Length != dbGrdViewEmployees.Rows.Count)
                {
                    // A count mismatch means the stored list and the grid disagree, so the grid
                    // order takes over and the positions are assigned again.
                    sCustomEmployeeSequence = GetCustomEmployeeSequence();
                    dbRowCurUserSettings["cesq"] = sCustomEmployeeSequence;
                    htUserSettingColumnValuePairs["cesq"] = sCustomEmployeeSequence;
                    arrEmployees = sCustomEmployeeSequence.Split(General.SEPERATOR_Char2);
                    for (int iCounter = 0; iCounter < arrEmployees.Length; iCounter++)
                    {
                        if (arrEmployees[iCounter].Length > 0)
                        {
                            arrDataRows = dbTableEmployees.Select("eseq = " + arrEmployees[iCounter]);
                            if (arrDataRows.Length > 0)
                            {
                                arrDataRows[0]["cesq"] = iCounter;
                            }
                        }
                    }
                }
            }
        }

        private String GetCustomEmployeeSequence()
        {
            //Die Custom Sequence wird als String mit Separatorzeichen getrennt übergeben.
            String sCustomEmployeeSequence = "";
            // Rows are read in the grid's display order, each eseq value followed by the
            // separator.
            foreach (DataGridViewRow dbGrdViewRow in dbGrdViewEmployees.Rows)
            {
                sCustomEmployeeSequence += dbGrdViewRow.Cells["eseq"].Value.ToString() + General.SEPERATOR_Char2;
            }
            if (sCustomEmployeeSequence.Length > 0)
            {
                // Removing one character drops the trailing separator; an empty grid yields an
                // empty string.
                sCustomEmployeeSequence = sCustomEmployeeSequence.Substring(0, (sCustomEmployeeSequence.Length - 1)); //Das letzte Separatorzeichen eliminieren
            }
            return sCustomEmployeeSequence;
        }

        #endregion
    }
}
