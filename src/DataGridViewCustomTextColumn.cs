/*
 * Column whose cell template is a DataGridViewCustomTextCell, so its new rows get those cells. It
 * also keeps a color value that is copied when the column is cloned.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SylaZo
{
    public class DataGridViewCustomTextColumn : DataGridViewTextBoxColumn
    {
        private Color oColor;
        public DataGridViewCustomTextColumn()
        {
            // The grid copies this template to create the cell for each new row in the column.
            this.CellTemplate = new DataGridViewCustomTextCell();
        }

        public override object Clone()
        {
            DataGridViewCustomTextColumn dgvColumn = base.Clone() as DataGridViewCustomTextColumn;
            dgvColumn.oColor = oColor;
            return dgvColumn;
        }
        public Color Color
        {
            get { return oColor; }
            set { oColor = value; }
        }

        private DataGridViewCustomTextCell TextAndImageCellTemplate
        {
            get { return this.CellTemplate as DataGridViewCustomTextCell; }
        }
    }
}
