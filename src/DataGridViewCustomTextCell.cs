/*
 * Draws a grid text cell split in two. After the standard painting, the left half is filled with
 * the cell's color and may carry a centred icon, and the cell's own text is drawn starting from
 * the horizontal midpoint. Setting the color or the text asks the owning grid to repaint: the
 * whole column when the cell has no row, otherwise just this cell. The icon is drawn only when
 * several global settings and the row's "iasn" flag are all true.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace SylaZo
{
    public class DataGridViewCustomTextCell : DataGridViewTextBoxCell
    {
        private string sCellText;
        private Color oColor = Color.Empty;
        /// <summary>
        /// Loaded once and shared by every cell, so each paint does not fetch the resource again.
        /// </summary>
        private static readonly Image imgActByEngShared = global::SylaZo.Properties.Resources.imgActByEng;
        public DataGridViewCustomTextCell()
        {
        }
        
        public override object Clone()
        {
            // base.Clone builds the copy, and the color field is carried over here so cells made
            // from a column's template keep the template's color.
            DataGridViewCustomTextCell dgvTextCell = base.Clone() as DataGridViewCustomTextCell;
            dgvTextCell.oColor = oColor;
            return dgvTextCell;
        }

        public Color Color
        {
            get
            {
                // The getter reports the stored color only for a cell outside a custom text
                // column; inside one it reports White, while Paint still fills with the stored
                // field.
                if (this.OwningColumn == null || this.OwningTextAndImageColumn == null)
                {
                    return this.oColor;
                }
                else
                {
                    return Color.White;
                }
            }
            set
            {
                // Repaints only on a real change, so setting the same color again costs nothing.
                if (this.oColor != value)
                {
                    this.oColor = value;
                    this.OnCellValueUpdate();
                }
            }
        }

        public string CellText
        {
            get
            {
                return this.sCellText;
            }
            set
            {
                // While the text is null, every assignment refreshes, even assigning null. Once
                // text is set, only a different value refreshes.
                if (this.sCellText == null)
                {
                    this.sCellText = value;
                    OnCellValueUpdate();
                }
                else if (sCellText != value)
                {
                    this.sCellText = value;
                    OnCellValueUpdate();
                }
            }
        }

        private void OnCellValueUpdate()
        {   
            // A cell not yet placed in a grid, or whose grid is being disposed, has nothing to
            // refresh.
            if (this.DataGridView != null && !this.DataGridView.IsDisposed && !this.DataGridView.Disposing)
            {
                // RowIndex -1 marks a shared or template cell with no single row, so the whole
                // column is invalidated instead.
                if (this.RowIndex == -1)
                {
                    this.DataGridView.InvalidateColumn(this.ColumnIndex);
                }
                else
                {
                    this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
                }
            }
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Brush brushI;

            Image imgPhase= imgActByEngShared;

            DataRowView oRow2;
            oRow2 = this.DataGridView.Rows[rowIndex].DataBoundItem as DataRowView;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            brushI = new SolidBrush(this.oColor);
            // Fills only the left half, stopping one pixel short of the bottom edge; the text
            // drawn later begins where this fill ends.
            graphics.FillRectangle(brushI, cellBounds.X, cellBounds.Y, cellBounds.Width / 2, cellBounds.Height - 1);

            if (General.BackEnd == SS24_BACKEND.ERP5c && !General.bOutsidePlanningHorizon && General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER && General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["vaeu"].ToString()) && General.TryParseBool(oRow2["iasn"].ToString()))
            {
                // Centres the icon in the left half: for a 100-pixel-wide cell and a 16-pixel
                // icon, x is Left + 25 - 8 = Left + 17.
                graphics.DrawImage(imgPhase, cellBounds.Left + cellBounds.Width / 4 - imgPhase.Width / 2, cellBounds.Top + (cellBounds.Height - imgPhase.Height) / 2);
            }

            if (this.sCellText == null)
            {
                return;
            }

            try
            {
                SizeF sizeTextToDraw = graphics.MeasureString(this.sCellText, cellStyle.Font);
                
                // Integer division happens before the float conversion: a 21-pixel cell gives 10,
                // and with a 15-pixel text height y is 10 - 7.5 = 2.5.
                float halfCellHeight = cellBounds.Height / 2;
                float halfTextHeight = (sizeTextToDraw.Height / 2);

                float yAxisLocation = halfCellHeight - halfTextHeight;


                if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                {

                    graphics.DrawString(this.sCellText, cellStyle.Font, new SolidBrush(cellStyle.SelectionForeColor), cellBounds.X + (cellBounds.Width / 2), cellBounds.Y + yAxisLocation);

                }
                else
                {
                    graphics.DrawString(this.sCellText, cellStyle.Font, new SolidBrush(Color.Black), cellBounds.X + (cellBounds.Width / 2), cellBounds.Y + yAxisLocation);
                }
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in DataGridViewCustomTextCell Paint " + e.Message, SS24_LogType.ERROR);
            }

        }
        private DataGridViewCustomTextColumn OwningTextAndImageColumn
        {
            get { return this.OwningColumn as DataGridViewCustomTextColumn; }
        }
    }
}
