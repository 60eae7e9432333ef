/*
 * Debug form that converts between the long date value used by the General helpers and date-time
 * text shown as both local and UTC. The buttons convert in each direction, and the Validated
 * handlers keep the local and UTC boxes in step after the user edits either one.
 */
using System;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmDEBUGDateConversion : Form
    {
        public frmDEBUGDateConversion()
        {
            InitializeComponent();
        }

        private void btnConvertToUTC_Click(object sender, EventArgs e)
        {
            string sDateTime = "";
            long lDateTime = General.TryParseLong(txtLongDateTime.Text.Trim());
            // The long is turned into a date string, which is then parsed back into a DateTime for
            // display.
            sDateTime = General.GetDotNetDateTimeFromVCppLong(txtLongDateTime.Text.Trim());
            DateTime dtDateTime = General.TryParseDateTime(sDateTime);
            txtLocalDateTime.Text = dtDateTime.ToString(DBInteractions.m_dtFormat);
            txtUTCDateTime.Text = dtDateTime.ToUniversalTime().ToString(DBInteractions.m_dtFormat);
        }

        private void btnConvertToLongDateTime_Click(object sender, EventArgs e)
        {
            // The UTC box is parsed and converted to local time before
            // GetVCppLongFromDotNetDateTime receives it.
            txtLongDateTime.Text = General.GetVCppLongFromDotNetDateTime(General.TryParseDateTime(txtUTCDateTime.Text).ToLocalTime()).ToString();
        }

        private void txtUTCDateTime_Validated(object sender, EventArgs e)
        {
            txtLocalDateTime.Text = General.TryParseDateTime(txtUTCDateTime.Text).ToLocalTime().ToString(DBInteractions.m_dtFormat);
        }

        private void txtLocalDateTime_Validated(object sender, EventArgs e)
        {
            txtUTCDateTime.Text = General.TryParseDateTime(txtLocalDateTime.Text).ToUniversalTime().ToString(DBInteractions.m_dtFormat);
        }
    }
}
