/*
 * Combo box grid cell that draws an image from its ImageList over the normal cell rendering.
 * AddImage stores each image and adds its position as a combo item, so item values, ImageList
 * indexes and SelectedIndex name the same image. The editing control receives this cell as its
 * owner, writes the chosen index back, and Paint draws the image at SelectedIndex.
 */
using System;

using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace SylaZo
{
    class DataGridViewImageComboCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Holds Image objects; created lazily by AddImage and read by index both here and by the
        /// editing control.
        /// </summary>
        public ArrayList ImageList;
        private int _selectedIndex=0;

        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewImageComboEditingControl);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates elementState, Object value,
            Object formattedValue, String errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
            formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // The image is drawn unscaled at the cell's top-left corner; a null ImageList or an
            // out-of-range index throws, is caught, and leaves only the base rendering.
            try
            {
                Image img = (Image)(this.ImageList[_selectedIndex]);
                graphics.DrawImage(img, cellBounds.Left, cellBounds.Top);
            }
            catch (Exception) { }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
                        DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, "",
            dataGridViewCellStyle);

            try
            {
                DataGridViewImageComboEditingControl ctl =
               DataGridView.EditingControl as DataGridViewImageComboEditingControl;

                // Gives the editing control access to ImageList and lets its selection changes
                // update this cell.
                ctl.ownerCell = this;
            }
            catch (Exception) { }
        }

        // Load one image into cell
        public void AddImage(Image image)
        {
            if (this.ImageList == null)
            {
                this.ImageList = new ArrayList();
            }

            this.ImageList.Add(image);
            this.Items.Add(this.ImageList.Count - 1);
        }
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
            }
        }
    }
}
