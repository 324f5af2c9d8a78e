using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Scrolling grid of cells, ColumnCount to a row and Spacing pixels apart. Each item of the
    /// source gets its own cell, a new instance of DataGridViewItem's type bound through
    /// onBindViewHolder. DataSource replaces the items, AddSource appends to them. A click on a
    /// cell selects it (SelectColor while IsAddClickColor) and calls selectItem; dataChangeMonitor
    /// hears of every change of the items and, with IsInvalidatedMonitor, of every repaint a cell
    /// asks for; scrollToEnd is called when the grid is scrolled to its bottom.
    /// </summary>
    public class MxDataGridView : UserControl
    {
        public delegate void SelectItem();

        /// <summary>
        /// Called only when a valid cell becomes selected, after SelectIndex has been updated.
        /// </summary>
        public MxDataGridView.SelectItem selectItem;

        public Action dataChangeMonitor;

        public Action scrollToEnd;

        private FlowLayoutPanel gridPanel;

        private List<object> source = new List<object>();

        /// <summary>
        /// Cells are kept in the same order as source, so index i names the same item in both
        /// lists.
        /// </summary>
        private List<Control> totalData = new List<Control>();

        private IList addSource;

        private int columnCount = 1;

        private int spacing;

        private int selectIndex = -1;

        public MxDataGridView()
        {
            gridPanel = new FlowLayoutPanel();
            gridPanel.Dock = DockStyle.Top;
            // The panel grows with its cells, and this control scrolls it because AutoScroll is
            // set.
            gridPanel.AutoSize = true;
            gridPanel.Margin = new Padding(0);
            gridPanel.Padding = new Padding(0);
            // Cell widths depend on the panel width, so they are recomputed whenever it changes.
            gridPanel.SizeChanged += (sender, e) => sizeCells();
            Controls.Add(gridPanel);
            AutoScroll = true;
            DoubleBuffered = true;
            IsAddClickColor = true;
            SelectColor = MxColor.Default.line_choose;
        }

        public MxDataGridView(IContainer container) : this()
        {
            container.Add(this);
        }

        public GridViewItemInterface DataGridViewItem { get; set; }

        public bool IsAddClickColor { get; set; }

        public bool IsInvalidatedMonitor { get; set; }

        public bool IsInverse { get; set; }

        public Color SelectColor { get; set; }

        public int ColumnCount
        {
            get { return columnCount; }
            // There is at least one column, so the width division in sizeCells never divides by
            // zero.
            set { columnCount = Math.Max(1, value); sizeCells(); }
        }

        public int Spacing
        {
            get { return spacing; }
            set { spacing = value; sizeCells(); }
        }

        public int SelectIndex
        {
            get { return selectIndex; }
            set { setSelectIndex(value); }
        }

        public List<object> Source
        {
            get { return source; }
            set { DataSource = value; }
        }

        public IList DataSource
        {
            get { return source; }
            set
            {
                // Layout is suspended here and resumed at the end of append.
                gridPanel.SuspendLayout();
                foreach (Control cell in totalData)
                {
                    cell.Dispose();
                }
                gridPanel.Controls.Clear();
                totalData.Clear();
                // A new list is used instead of clearing the old one, so assigning the current
                // DataSource back to itself still appends its items. Lists returned earlier keep
                // their old items.
                source = new List<object>();
                selectIndex = -1;
                AutoScrollPosition = new Point(0, 0);
                append(value);
            }
        }

        public IList AddSource
        {
            get { return addSource; }
            set
            {
                // Only the last appended list is kept here. Existing cells, the selection and the
                // scroll position stay as they are.
                addSource = value;
                gridPanel.SuspendLayout();
                append(value);
            }
        }

        public int Count()
        {
            return totalData.Count;
        }

        public List<Control> getTotalData()
        {
            return totalData;
        }

        public object getSelectData()
        {
            return selectIndex >= 0 && selectIndex < source.Count ? source[selectIndex] : null;
        }

        /// <summary>
        /// Marks the cell at index as the selected one and calls selectItem; an index outside the
        /// cells only clears the selection.
        /// </summary>
        public void setSelectIndex(int index)
        {
            foreach (Control cell in totalData)
            {
                GridViewItemInterface item = cell as GridViewItemInterface;
                item?.setSelect(false);
                if (IsAddClickColor)
                {
                    // Cells that report a default back colour restore it, and all other cells go
                    // transparent.
                    if (item != null && item.isDefaultBackColor())
                    {
                        item.setDefaultBackColor();
                    }
                    else
                    {
                        cell.BackColor = Color.Transparent;
                    }
                }
            }
            // Every cell is deselected before the bounds check, so an out-of-range index clears
            // the selection without calling selectItem.
            if (index < 0 || index >= totalData.Count)
            {
                selectIndex = -1;
                return;
            }
            selectIndex = index;
            if (IsAddClickColor)
            {
                totalData[index].BackColor = SelectColor;
            }
            (totalData[index] as GridViewItemInterface)?.setSelect(true);
            selectItem?.Invoke();
        }

        /// <summary>
        /// Expects gridPanel's layout to be suspended.
        /// </summary>
        private void append(IList list)
        {
            if (list != null)
            {
                foreach (object value in list)
                {
                    source.Add(value);
                    // The index passed is the item's position in source, which equals its position
                    // in totalData because both lists grow together.
                    Control cell = createCell(value, source.Count - 1);
                    totalData.Add(cell);
                    gridPanel.Controls.Add(cell);
                    addClick(cell, cell);
                    if (IsInvalidatedMonitor)
                    {
                        // The flag is read only when the cell is added, so changing
                        // IsInvalidatedMonitor later leaves existing cells as they are.
                        cell.Invalidated += (sender, e) => dataChangeMonitor?.Invoke();
                    }
                }
            }
            sizeCells();
            gridPanel.ResumeLayout(true);
            // This is called once per append, even for a null or empty list.
            dataChangeMonitor?.Invoke();
        }

        private Control createCell(object value, int index)
        {
            if (DataGridViewItem == null)
            {
                Label label = new Label();
                label.Text = Convert.ToString(value);
                return label;
            }
            // Each item gets a fresh instance of the template's runtime type, which therefore
            // needs a public parameterless constructor.
            GridViewItemInterface item = (GridViewItemInterface)Activator.CreateInstance(DataGridViewItem.GetType());
            return item.onBindViewHolder(value, index, 0);
        }

        /// <summary>
        /// Cell i is one of ColumnCount equal columns; all but the last column keep Spacing to
        /// their right, every cell Spacing below it.
        /// </summary>
        private void sizeCells()
        {
            // For example, a 400-pixel panel with Spacing 10 and 3 columns gives (400 - 20) / 3 =
            // 126. Widths of 0 or less are skipped because the panel is not yet laid out.
            int width = (gridPanel.Width - spacing * (columnCount - 1)) / columnCount;
            if (width <= 0)
            {
                return;
            }
            for (int i = 0; i < totalData.Count; i++)
            {
                // The last column has no right margin, so a full row fits in the panel width.
                totalData[i].Margin = new Padding(0, 0, i % columnCount == columnCount - 1 ? 0 : spacing, spacing);
                totalData[i].Width = width;
            }
        }

        private void addClick(Control control, Control cell)
        {
            // The index is looked up at click time, so it follows the cell's current position.
            // Child controls present when the cell is added are wired too, so a click anywhere in
            // the cell selects it.
            control.Click += (sender, e) => setSelectIndex(totalData.IndexOf(cell));
            foreach (Control child in control.Controls)
            {
                addClick(child, cell);
            }
        }

        private void checkScrollEnd()
        {
            // AutoScrollPosition.Y is zero or negative, so ClientSize.Height - Y is the bottom of
            // the visible area. Without a visible scroll bar, a short list never reports its end.
            if (VerticalScroll.Visible && ClientSize.Height - AutoScrollPosition.Y >= DisplayRectangle.Height)
            {
                scrollToEnd?.Invoke();
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // Only the end of a scroll bar action is checked, not each intermediate step.
            if (se.Type == ScrollEventType.EndScroll)
            {
                checkScrollEnd();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only wheel turns downward can reach the end.
            if (e.Delta < 0)
            {
                checkScrollEnd();
            }
        }
    }
}
