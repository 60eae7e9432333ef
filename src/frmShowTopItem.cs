using System;
using System.Windows.Forms;

namespace SylaZo
{
    /// <summary>
    /// Form to show the top item for which schedule messages are
    /// being executed.
    /// </summary>
    public partial class frmShowTopItem : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmShowTopItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This function sets the item and top item data
        /// into controls.
        /// </summary>
        /// <param name="sItem">Item code</param>
        /// <param name="sItemSerial">Item serial number</param>
        /// <param name="sTopItem">Top item code</param>
        /// <param name="sTopItemSerial">Top item serial number.</param>
        public void Initialize(string sItem, string sItemSerial, string sTopItem, string sTopItemSerial)
        {
            // Each value is trimmed before display, so "  A100 " shows as "A100". A null argument
            // throws NullReferenceException, leaving any labels set above it already updated.
            lblItemValue.Text = sItem.Trim();
            lblItemSerialNumberValue.Text = sItemSerial.Trim(); ;
            lblTopItemValue.Text = sTopItem.Trim(); 
            lblTopItemSerialValue.Text = sTopItemSerial.Trim(); 
        }

        /// <summary>
        /// Close top item form.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event args</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pressing Enter also lands here, since the designer sets this button as the form's
            // AcceptButton.
            Close();
        }
    }
}
