// Stand-in for the Sunny.UI control library, which is not served here: only the members this program uses, on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A DataGridView with AddColumn. Columns are not generated from the data source: the program adds every column itself.</summary>
    public class UIDataGridView : DataGridView
    {
        public UIDataGridView() { AutoGenerateColumns = false; }

        public int ScrollBarHandleWidth { get; set; }
        public Color ScrollBarRectColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>Index of the current row, -1 when none. Setting an index with no row is ignored.</summary>
        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set
            {
                if (value < 0 || value >= Rows.Count) return;
                DataGridViewRow row = Rows[value];
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Visible) { CurrentCell = cell; break; }
                row.Selected = true;
            }
        }

        /// <summary>Adds a text column bound to <paramref name="dataPropertyName"/>, named and headed <paramref name="headerText"/>
        /// (as Sunny.UI does: the program finds these columns by their header, e.g. Storehouse.FrmEntry's 录入员录入数据).</summary>
        public DataGridViewTextBoxColumn AddColumn(string headerText, string dataPropertyName, int fillWeight = 100,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleCenter, bool readOnly = true)
        {
            var column = new DataGridViewTextBoxColumn
            {
                Name = headerText,
                DataPropertyName = dataPropertyName,
                HeaderText = headerText,
                FillWeight = Math.Max(1, fillWeight),
                ReadOnly = readOnly,
            };
            column.DefaultCellStyle.Alignment = alignment;
            column.HeaderCell.Style.Alignment = alignment;
            Columns.Add(column);
            return column;
        }
    }

    /// <summary>
    /// A strip under a grid that shows a text under each column. Texts are keyed by the column's
    /// header text (its Name or DataPropertyName also work).
    /// </summary>
    public class UIDataGridViewFooter : UIPanel
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        UIDataGridView grid;

        protected override Size DefaultSize => new Size(600, 29);
        internal override Rectangle TextBounds => Rectangle.Empty;

        public UIDataGridView DataGridView
        {
            get => grid;
            set
            {
                if (grid != null)
                {
                    grid.ColumnWidthChanged -= GridChanged; grid.Scroll -= GridChanged; grid.SizeChanged -= GridChanged;
                    grid.ColumnStateChanged -= GridChanged; grid.ColumnDisplayIndexChanged -= GridChanged;
                }
                grid = value;
                if (grid != null)
                {
                    grid.ColumnWidthChanged += GridChanged; grid.Scroll += GridChanged; grid.SizeChanged += GridChanged;
                    grid.ColumnStateChanged += GridChanged; grid.ColumnDisplayIndexChanged += GridChanged;
                }
                Invalidate();
            }
        }

        public string this[string column]
        {
            get => values.TryGetValue(column, out string v) ? v : null;
            set { values[column] = value; Invalidate(); }
        }

        public void Clear() { values.Clear(); Invalidate(); }

        void GridChanged(object sender, EventArgs e) => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (grid == null || grid.IsDisposed) return;
            // Column rectangles are in grid coordinates: shift them by the grid's offset from this strip.
            int dx = grid.IsHandleCreated && IsHandleCreated ? grid.PointToScreen(Point.Empty).X - PointToScreen(Point.Empty).X : 0;
            using (var pen = new Pen(Color.FromArgb(80, 160, 255)))
            using (var brush = new SolidBrush(ForeColor))
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (!c.Visible) continue;
                    Rectangle r = grid.GetColumnDisplayRectangle(c.Index, false);
                    if (r.Width <= 0) continue;
                    var cell = new Rectangle(r.X + dx, 0, r.Width, Height - 1);
                    e.Graphics.DrawLine(pen, cell.Right - 1, 0, cell.Right - 1, Height - 1);
                    string text = this[c.HeaderText ?? ""] ?? this[c.Name ?? ""] ?? this[c.DataPropertyName ?? ""];
                    if (string.IsNullOrEmpty(text)) continue;
                    using (var f = UIControl.Format(ContentAlignment.MiddleCenter))
                        e.Graphics.DrawString(text, Font, brush, cell, f);
                }
        }
    }
}
