/*
 * Editing control for DataGridViewImageComboCell that draws each list entry as an image taken from
 * the owning cell's ImageList. The owner cell is assigned by the cell's InitializeEditingControl;
 * until then ownerCell is null and selection changes are not written back. When the selection
 * changes, the index goes into the cell's SelectedIndex, which the cell paints from, and into its
 * Value.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace SylaZo
{
    class DataGridViewImageComboEditingControl : DataGridViewComboBoxEditingControl
    {
        public DataGridViewImageComboCell ownerCell;
        
        public DataGridViewImageComboEditingControl()
        {
            // Owner drawing routes item painting through OnDrawItem, and DropDownList keeps the
            // user from typing text that is not an item.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The index has changed, update the cell to reflect
            base.OnSelectedIndexChanged(e);
            try
            {
                if (ownerCell != null)
                {
                    ownerCell.SelectedIndex = this.SelectedIndex;
                    ownerCell.Value = this.SelectedIndex;
                }
            }
            catch (Exception) { }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Draw the item ourselves, drawing the images

            base.OnDrawItem(e);
            e.DrawBackground();
            e.DrawFocusRectangle();

            Image img;

            try
            {
                // An index of -1 means no item is being drawn, so the cell's current SelectedIndex
                // picks the image; images are drawn unscaled at the top-left of the item bounds.
                if (e.Index != -1)
                {
                    img = (Image)(this.ownerCell.ImageList[e.Index]);
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y);
                }
                else
                {
                    img = (Image)(this.ownerCell.ImageList[ownerCell.SelectedIndex]);
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y);
                }
            }
            catch (Exception)
            {
                // This repeats the same drawing calls inside a nested try, so an exception raised
                // here does not leave OnDrawItem.
                try
                {
                    if (e.Index != -1)
                    {
                        img = (Image)(this.ownerCell.ImageList[e.Index]);
                        e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        img = (Image)(this.ownerCell.ImageList[ownerCell.SelectedIndex]);
                        e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y);
                    }
                }
                catch (Exception) { }
            }
        }
    }
}
