// Stand-in for the Sunny.UI control library, which is not served here: only the members this program uses, on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// A titled panel holding one real CheckBox per entry of Items, laid out in ColumnCount
    /// columns below the top padding. Items is a plain list, so the boxes are rebuilt whenever
    /// they no longer match it: on layout, on paint and before every member that reads or
    /// changes the ticks.
    /// </summary>
    public class UICheckBoxGroup : UIPanel
    {
        public delegate void OnValueChanged(object sender, int index, string text, bool isChecked);

        readonly List<CheckBox> boxes = new List<CheckBox>();
        int columnCount = 1;

        /// <summary>Raised for every box whose tick changes, by the user or by SelectAll, ReverseSelected, SelectedIndexes.</summary>
        public event OnValueChanged ValueChanged;

        public List<object> Items { get; } = new List<object>();

        public int ColumnCount
        {
            get => columnCount;
            set { columnCount = Math.Max(1, value); PlaceBoxes(); }
        }

        public List<int> SelectedIndexes
        {
            get
            {
                SyncBoxes();
                var result = new List<int>();
                for (int i = 0; i < boxes.Count; i++) if (boxes[i].Checked) result.Add(i);
                return result;
            }
            set
            {
                SyncBoxes();
                for (int i = 0; i < boxes.Count; i++) boxes[i].Checked = value != null && value.Contains(i);
            }
        }

        public void SelectAll()
        {
            SyncBoxes();
            foreach (CheckBox b in boxes) b.Checked = true;
        }

        public void ReverseSelected()
        {
            SyncBoxes();
            foreach (CheckBox b in boxes) b.Checked = !b.Checked;
        }

        protected override Size DefaultSize => new Size(400, 60);
        internal override Rectangle TextBounds => ShowText ? new Rectangle(0, 0, Width, Math.Max(Padding.Top, 1)) : Rectangle.Empty;

        void SyncBoxes()
        {
            bool same = boxes.Count == Items.Count;
            for (int i = 0; same && i < boxes.Count; i++) same = boxes[i].Text == (Items[i]?.ToString() ?? "");
            if (same) return;
            SuspendLayout();
            var old = boxes.ToArray();
            boxes.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                string text = Items[i]?.ToString() ?? "";
                // A box whose entry did not change keeps its tick.
                var box = new CheckBox { Text = text, AutoSize = false, Checked = i < old.Length && old[i].Text == text && old[i].Checked };
                box.CheckedChanged += (s, e) => ValueChanged?.Invoke(this, index, text, box.Checked);
                boxes.Add(box);
            }
            foreach (CheckBox b in old) { Controls.Remove(b); b.Dispose(); }
            Controls.AddRange(boxes.ToArray());
            PlaceBoxes();
            ResumeLayout(false);
        }

        void PlaceBoxes()
        {
            Padding p = Padding;
            int width = Math.Max(1, (ClientSize.Width - p.Horizontal) / columnCount), height = Math.Max(Font.Height + 8, 29);
            for (int i = 0; i < boxes.Count; i++)
                boxes[i].SetBounds(p.Left + i % columnCount * width, p.Top + i / columnCount * height, width, height);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            SyncBoxes();
            PlaceBoxes();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SyncBoxes();
            base.OnPaint(e);
        }
    }
}
