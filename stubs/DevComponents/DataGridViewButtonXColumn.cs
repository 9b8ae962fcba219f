// Stand-in for DevComponents DotNetBar (DataGridViewButtonXColumn), written from the program's callers:
// a DataGridViewButtonColumn whose buttons show the column's Image and Text; clicks reach the grid's cell events.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// 带图片的按钮列
    /// </summary>
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        private Image image;

        /// <summary>
        /// 按钮列
        /// </summary>
        public DataGridViewButtonXColumn()
        {
            this.CellTemplate = new DataGridViewButtonXCell();
        }

        /// <summary>
        /// 按钮上显示的图片
        /// </summary>
        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
                if (this.DataGridView != null && this.Index >= 0)
                {
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
    }

    /// <summary>
    /// 按钮单元格：单元格没有值时显示列的文字，并画出列的图片
    /// </summary>
    public class DataGridViewButtonXCell : DataGridViewButtonCell
    {
        /// <summary>
        /// 画按钮，图片与文字一起居中
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridViewButtonXColumn column = this.OwningColumn as DataGridViewButtonXColumn;
            string text = formattedValue as string;
            if (string.IsNullOrEmpty(text) && column != null)
            {
                text = column.Text;
            }
            Image image = column == null ? null : column.Image;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, image == null ? text : "", errorText, cellStyle, advancedBorderStyle, paintParts);
            if (image == null || (paintParts & DataGridViewPaintParts.ContentForeground) == 0)
            {
                return;
            }
            Size textSize = string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(graphics, text, cellStyle.Font);
            int height = System.Math.Max(1, System.Math.Min(image.Height, cellBounds.Height - 6));
            int width = image.Width * height / image.Height;
            int left = cellBounds.X + (cellBounds.Width - width - textSize.Width) / 2;
            graphics.DrawImage(image, new Rectangle(left, cellBounds.Y + (cellBounds.Height - height) / 2, width, height));
            if (textSize.Width > 0)
            {
                Rectangle textBounds = new Rectangle(left + width, cellBounds.Y, textSize.Width, cellBounds.Height);
                TextRenderer.DrawText(graphics, text, cellStyle.Font, textBounds, cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
