/*
 * Combo box grid column that uses DataGridViewImageComboCell as its cell template, so rows show
 * images.
 */
using System.Windows.Forms;

namespace SylaZo
{
    class DataGridViewImageComboBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewImageComboBoxColumn()
        {
            this.CellTemplate = new DataGridViewImageComboCell();
        }
    }
}
