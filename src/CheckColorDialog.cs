/*
 * Edits a copy of the check colours in a grid, one row per colour, where the display cell and the
 * print cell each show their colour as the cell background. Clicking one of those cells opens a
 * colour picker. A confirmed choice replaces that entry in the copy and repaints the row, and
 * Colors returns the edited copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriVan
{
    /// <summary>
    /// チェック色の編集ダイアログ
    /// </summary>
    public partial class CheckColorDialog : Form
    {
        private CheckList.Color[] colors;

        /// <summary>
        /// 構築
        /// </summary>
        public CheckColorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// チェック色。設定した配列は複製して編集するので、元の配列は変わらない
        /// </summary>
        public CheckList.Color[] Colors
        {
            get { return colors; }
            set
            {
                // The clone keeps edits away from the caller's array. A shallow copy is enough
                // because entries are replaced, never changed in place.
                colors = (CheckList.Color[])value.Clone();
                colorGridView.Rows.Clear();
                for (int i = 0; i < colors.Length; i++)
                {
                    colorGridView.Rows.Add("チェック色" + (1 + i), "", "");
                    ShowColor(i);
                }
            }
        }

        private void ShowColor(int index)
        {
            DataGridViewRow row = colorGridView.Rows[index];
            // SelectionBackColor is set as well, so a selected cell keeps showing its colour
            // instead of the selection highlight.
            row.Cells[displayColorColumn.Index].Style.BackColor = colors[index].DisplayColor;
            row.Cells[displayColorColumn.Index].Style.SelectionBackColor = colors[index].DisplayColor;
            row.Cells[printColorColumn.Index].Style.BackColor = colors[index].PrintColor;
            row.Cells[printColorColumn.Index].Style.SelectionBackColor = colors[index].PrintColor;
        }

        /// <summary>
        /// 1つのチェック色の表示色か印刷色を変える
        /// </summary>
        internal void SetColor(int index, bool is_print_color, Color color)
        {
            // CheckList.Color has no setters, so a new instance is built that keeps the half not
            // being edited.
            colors[index] = is_print_color
                ? new CheckList.Color(colors[index].DisplayColor, color)
                : new CheckList.Color(color, colors[index].PrintColor);
            ShowColor(index);
        }

        private void colorGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored, as are clicks on the name column.
            if (e.RowIndex < 0 || e.ColumnIndex == nameColumn.Index) { return; }
            bool is_print_color = (e.ColumnIndex == printColorColumn.Index);
            colorDialog1.Color = is_print_color ? colors[e.RowIndex].PrintColor : colors[e.RowIndex].DisplayColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SetColor(e.RowIndex, is_print_color, colorDialog1.Color);
            }
        }
    }
}
