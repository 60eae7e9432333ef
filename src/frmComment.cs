/*
 * Dialog for viewing and editing one of five ERP text fields on an order, activity or assignment.
 * Initialize must run first: it stores the content type and up to three ids, disables editing for
 * read-only users, and loads the text through ERPInteractor. Saving writes the edited text back
 * with the same type and ids. Only when that write returns "0" does it set the matching has-text
 * indicator in the local database, refresh the in-memory data and close. Read and write failures
 * show a localized message naming the text type and are logged.
 */
using System;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmComment : Form
    {
        /// <summary>
        /// Set by Initialize and read again by the save handler to pick the ERP property and
        /// indicator column; an unknown type matches no case in either.
        /// </summary>
        string sContentType = "";

        /// <summary>
        /// Record keys for the ERP calls and the indicator update; types that use fewer ids pass
        /// "0" for the rest.
        /// </summary>
        string BDID1 = "";
        string BDID2 = "";
        string BDID3 = "";



        public frmComment()
        {
            InitializeComponent();
        }

        public void Initialize(string sType,string sBDId1,string sBDId2,string sBDId3)
        {
            string sContent = "";
            string sProperty = "";
            string sMessage = "";
            string sTextType = "";
            bool bReadOnlyUser = false;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            sContentType = sType;

            BDID1 = sBDId1;
            BDID2 = sBDId2;
            BDID3 = sBDId3;

            // Read outside the try below, so any exception from the first user-settings row
            // reaches the caller instead of the catch.
            bReadOnlyUser = General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["info"].ToString());

            if (bReadOnlyUser)
            {
                txtComment.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                txtComment.Enabled = true;
                btnSave.Enabled = true;
            }

            try
            {
                // With an unrecognized type nothing is read, sContent stays empty and the form
                // title is left unchanged.
                switch (sContentType)
                {
                    case "SO_TXTA":
                        sProperty = "tssoc200.txta";
                        sTextType = General.GetI18NText("LBL00299");
                        this.Text = sTextType + " " + BDID1;
                        sContent = General.ERPInteractor.ReadTextFromERP(BDID1, "0", "0", sProperty);
                        break;

                    case "AC_TXTA":
                        sProperty = "tssoc210.txta";
                        sTextType = General.GetI18NText("LBL00298");
                        this.Text = sTextType + " " + BDID1 + "-" + BDID2;
                        sContent = General.ERPInteractor.ReadTextFromERP(BDID1, BDID2, "0", sProperty);
                        break;

                    case "AC_TXTB":
                        sProperty = "tssoc210.txtb";
                        sTextType = General.GetI18NText("LBL00306");
                        this.Text = sTextType + " " + BDID1 + "-" + BDID2;
                        sContent = General.ERPInteractor.ReadTextFromERP(BDID1, BDID2, "0", sProperty);
                        break;

                    case "AC_TXTC":
                        sProperty = "tssoc210.txtc";
                        sTextType = General.GetI18NText("LBL00305");
                        this.Text = sTextType + " " + BDID1 + "-" + BDID2;
                        sContent = General.ERPInteractor.ReadTextFromERP(BDID1, BDID2, "0", sProperty);
                        break;

                    case "ASG_TXTA":
                        sProperty = "tssoc205.txta";
                        sTextType = General.GetI18NText("LBL00307");
                        this.Text = sTextType + " " + BDID1 + "-" + BDID2;
                        sContent = General.ERPInteractor.ReadTextFromERP(BDID1, BDID2, BDID3, sProperty);
                        break;
                }

                // Trims surrounding whitespace, then turns bare line feeds into the platform
                // newline so the text box breaks lines: "a\nb" becomes "a\r\nb" on Windows.
                sContent = sContent.Trim();
                sContent = sContent.Replace("\n", Environment.NewLine);

                txtComment.Text = sContent;
                txtComment.SelectionStart = 0;
            }
            catch (Exception e)
            {
                sMessage = General.GetI18NText("LBL00309");
                sMessage = sMessage.Replace("%1", sTextType);
                General.ShowMessageBox(sMessage);
                General.WriteToLog(e.Message, SS24_LogType.ERROR);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Needs no code: the designer gives this button DialogResult.Cancel and makes it the
        /// form's CancelButton, so a click or Esc closes the dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sProperty = "";
            string sTextType = "";
            string sResult = "";
            string sMessage = "";
            string sContent = "";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Double quotes are doubled before writing, so He said "hi" is sent as He said
                // ""hi""; the indicator update later uses the box text without this escaping.
                sContent = txtComment.Text;
                
                //for ERP-1894
                sContent = sContent.Replace("\"", "\"\"");

                // For an unrecognized type no write happens, sResult stays empty and the failure
                // message below is shown.
                switch (sContentType)
                {
                    case "SO_TXTA":

                        sProperty = "tssoc200.txta";
                        sTextType = General.GetI18NText("LBL00299");
                        
                        sResult = General.ERPInteractor.WriteTextToERP(BDID1, "0", "0", sProperty, sContent);

                        break;

                    case "AC_TXTA":

                        sProperty = "tssoc210.txta";
                        sTextType = General.GetI18NText("LBL00298");

                        sResult = General.ERPInteractor.WriteTextToERP(BDID1, BDID2, "0", sProperty, sContent);
                        break;

                    case "AC_TXTB":

                        sProperty = "tssoc210.txtb";
                        sTextType = General.GetI18NText("LBL00306");

                        sResult = General.ERPInteractor.WriteTextToERP(BDID1, BDID2, "0", sProperty, sContent);

                        break;
                        
                    case "AC_TXTC":

                        sProperty = "tssoc210.txtc";
                        sTextType = General.GetI18NText("LBL00305");
                        
                        sResult = General.ERPInteractor.WriteTextToERP(BDID1, BDID2, "0", sProperty, sContent);
                       
                        break;

                    case "ASG_TXTA":
                        sProperty = "tssoc205.txta";
                        sTextType = General.GetI18NText("LBL00307");
                        

                        sResult = General.ERPInteractor.WriteTextToERP(BDID1, BDID2, BDID3, sProperty, sContent);

                        break;

                }
               
                // Anything other than "0" counts as a failed write; the dialog stays open with the
                // user's text so they can retry or cancel.
                if (sResult != "0")
                {
                    sMessage = General.GetI18NText("LBL00308");
                    sMessage = sMessage.Replace("%1", sTextType);
                    General.ShowMessageBox(sMessage);

                    return;
                }

                //Update the RAM and DB
                switch (sContentType)
                {
                    // Each type maps to its own indicator column; the assignment text sets atyn in
                    // tssoc206, not in the tssoc205 table it was read from.
                    case "SO_TXTA":
                        
                        UpdateTextIndicatorsToDBAndRuntime(BDID1, "0", "0", "tssoc200", "otyn",this.txtComment.Text);
                        break;

                    case "AC_TXTA":

                        UpdateTextIndicatorsToDBAndRuntime(BDID1, BDID2, "0", "tssoc210", "atyn", this.txtComment.Text);
                        break;

                    case "AC_TXTB":
                        
                        UpdateTextIndicatorsToDBAndRuntime(BDID1, BDID2, "0", "tssoc210", "ctyn", this.txtComment.Text);
                        break;

                    case "AC_TXTC":
                        
                        UpdateTextIndicatorsToDBAndRuntime(BDID1, BDID2, "0", "tssoc210", "styn", this.txtComment.Text);
                        break;

                    case "ASG_TXTA":
                        UpdateTextIndicatorsToDBAndRuntime(BDID1, BDID2, BDID3, "tssoc206", "atyn", this.txtComment.Text);
                        

                        break;


                }

                // Reached even when the indicator update failed, because that method logs its own
                // errors and returns nothing.
                this.Close();

            }
            catch (Exception ex)
            {
                // sTextType is still empty if the exception came before a case assigned it, so the
                // message then names no text type.
                sMessage = General.GetI18NText("LBL00308");
                sMessage = sMessage.Replace("%1", sTextType);
                General.ShowMessageBox(sMessage);
                General.WriteToLog(ex.Message, SS24_LogType.ERROR);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
            
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal: O'Neil becomes O''Neil, and
        /// null becomes an empty string.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Emits the parsed integer, or the literal NULL when parsing fails; "abc" gives acln=NULL,
        /// which matches no rows in SQL.
        /// </summary>
        private static string SqlNumber(string sValue)
        {
            long lValue;
            return long.TryParse(sValue, out lValue) ? lValue.ToString() : "NULL";
        }

        private void UpdateTextIndicatorsToDBAndRuntime(string sBDID1, string sBDID2, string sBDID3, string sTableName, string sTextindicatorField, string sComment )
        {
            string sQuery = "";
            int iReturn = 0;

            try
            {
                // Whitespace-only text counts as empty, so the indicator is 1 only when the
                // comment has visible characters.
                if (sComment.Trim().Length != 0)
                {
                    sQuery = "UPDATE " + sTableName + " SET " + sTextindicatorField + " = 1";
                }
                else
                {
                    sQuery = "UPDATE " + sTableName + " SET " + sTextindicatorField + " = 0";
                }


                // The ids enter the statement only through SqlText inside quotes or SqlNumber for
                // the line numbers.
                switch (sTableName)
                {
                    case "tssoc200":
                        sQuery = sQuery  + " WHERE orno='" + SqlText(sBDID1) + "'";
                        break;

                    case "tssoc210":
                        sQuery = sQuery + " WHERE orno='" + SqlText(sBDID1) + "' and acln=" + SqlNumber(sBDID2);
                        break;

                    case "tssoc206":
                        sQuery = sQuery + " WHERE orno='" + SqlText(sBDID1) + "' and acln=" + SqlNumber(sBDID2) + " and asln=" + SqlNumber(sBDID3);
                        break;
                }

                iReturn = General.ExecuteNonQuery(sQuery);

                // A negative count is treated as failure: the query is logged and the in-memory
                // refresh is skipped.
                if (iReturn < 0)
                {
                    General.WriteToLog("Update query failed: " + sQuery, SS24_LogType.ERROR);

                    return;
                }

                // Reloads the affected record into the in-memory data using the same one, two or
                // three keys as the WHERE clause.
                switch (sTableName)
                {
                    case "tssoc200":
                        DBInteractions.RefreshFromDB(sBDID1);
                        break;

                    case "tssoc210":
                        DBInteractions.RefreshFromDB(sBDID1,sBDID2);
                        break;

                    case "tssoc206":
                        DBInteractions.RefreshFromDB(sBDID1, sBDID2,sBDID3);
                        break;
                }
            }
            catch (Exception)
            {
                // Errors are logged with the query built so far and not rethrown, so the save
                // handler still closes the form.
                General.WriteToLog("error occured in UpdateTextIndicatorsToDBAndRuntime - " + sQuery, SS24_LogType.ERROR);
            }
                       

        }
        private void frmComment_Load(object sender, EventArgs e)
        {

        }

    }
}
