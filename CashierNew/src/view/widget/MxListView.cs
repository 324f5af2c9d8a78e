/*
 * Scrollable control that shows each item of a ListSource as a row control built by an adapter,
 * stacked in a single-column TableLayoutPanel. setSource subscribes the view to a source, and
 * sourceRefreshEvent then calls refreshData. refreshData rebuilds every row, or for adds appends
 * only the new ones. totalData mirrors the rows by index. A click anywhere inside a row goes
 * through itemClick to setSelectIndex, which resets row colours, highlights the chosen row and
 * fires selectItem. When a rebuild yields no rows, a label with image and text can replace the
 * table.
 */
using CommonLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
	public class MxListView<T> : ScrollPanel
	{
		public delegate void SelectItem();

		public const int LINEARLAYOUT = 0;

		public const int GRIDLAYOUT = 1;

		/// <summary>
		/// Row controls in display order; entry i belongs to source item i, and selection lookups
		/// search it by reference.
		/// </summary>
		private List<Control> totalData = new List<Control>();

		private TableLayoutPanel listView;

		private ListSource<T> source;

		private AdapterInterface<T> adapter;

		/// <summary>
		/// -1 means no row is selected.
		/// </summary>
		private int selectIndex = -1;

		/// <summary>
		/// Passed unchanged to the adapter's onBindViewHolder for every row.
		/// </summary>
		private int itemType;

		private bool isAddClickColor = true;

		private bool isAddKeyClick;

		private Color selectColor = CashierNew.Properties.MxColor.Default.line_choose;

		/// <summary>
		/// Invoked after each accepted setSelectIndex call, including selection by click or Space.
		/// </summary>
		public MxListView<T>.SelectItem selectItem;

		private Color passColor = CashierNew.Properties.MxColor.Default.line_choose;

		private Label lbNone;

		private Image noneImg;

		private string noneString;

		public bool IsAddClickColor
		{
			get
			{
				return this.isAddClickColor;
			}
			set
			{
				this.isAddClickColor = value;
			}
		}

		public bool IsAddKeyClick
		{
			get
			{
				return this.isAddKeyClick;
			}
			set
			{
				this.isAddKeyClick = value;
			}
		}

		public Color SelectColor
		{
			get
			{
				return this.selectColor;
			}
			set
			{
				this.selectColor = value;
			}
		}

		public Image NoneImg
		{
			get
			{
				return this.noneImg;
			}
			set
			{
				this.noneImg = value;
				if (this.lbNone != null)
				{
					this.lbNone.Image = this.noneImg;
				}
			}
		}

		public string NoneString
		{
			get
			{
				return this.noneString;
			}
			set
			{
				this.noneString = value;
				if (this.lbNone != null)
				{
					this.lbNone.Text = this.noneString;
				}
			}
		}

		public MxListView()
		{
			// Horizontal scrolling is switched off while AutoScroll is false, then AutoScroll is
			// turned back on for vertical scrolling.
			AutoScroll = false;
			HorizontalScroll.Enabled = false;
			HorizontalScroll.Visible = false;
			HorizontalScroll.Maximum = 0;
			AutoScroll = true;
			Margin = new Padding(0);
			source = new ListSource<T>();
			this.initListView();
			this.lbNone = new Label();
			this.lbNone.Dock = DockStyle.Fill;
			this.lbNone.Font = new Font("微软雅黑", 10f);
			this.lbNone.ImageAlign = ContentAlignment.TopCenter;
			this.lbNone.Margin = new Padding(0);
			this.lbNone.TextAlign = ContentAlignment.BottomCenter;
			this.lbNone.ForeColor = CashierNew.Properties.MxColor.Default.text_edit;
			this.noneData();
		}

		private void initListView()
		{
			listView = new TableLayoutPanel();
			listView.Margin = new Padding(0);
			listView.Padding = new Padding(0);
			listView.Dock = DockStyle.Top;
			listView.AutoSize = true;
			listView.AutoScroll = false;
		}

		public void noneData()
		{
			// The placeholder needs both text and image. The height left after the image and one
			// text line is split one third above, two thirds below: Height 300, image 60, font 20
			// gives 220, so padding is 73 top and 146 bottom.
			if (!string.IsNullOrEmpty(this.noneString) && this.NoneImg != null && this.lbNone != null)
			{
				int freeHeight = base.Height - this.lbNone.Image.Height - this.lbNone.Font.Height;
				this.lbNone.Padding = new Padding(0, freeHeight / 3, 0, 2 * freeHeight / 3);
				// Removes listView as well. refreshData re-adds it on the next refresh, because
				// its Contains check then fails even for adds.
				base.Controls.Clear();
				base.Controls.Add(this.lbNone);
			}
		}

		public ListSource<T> getSource()
		{
			return this.source;
		}

		public void setSource(ListSource<T> source)
		{
			if (source == null)
			{
				return;
			}
			// Detaches from the old source before attaching to the new one, then rebuilds all rows
			// from it.
			this.source.removeSourceRefreshListener(this);
			this.source = source;
			this.source.addSourceRefreshListener(this);
			this.refreshData(ListSourceType.source_refresh);
		}

		public void setAdapter(AdapterInterface<T> adapter)
		{
			this.adapter = adapter;
		}

		public void sourceRefreshEvent(List<T> sources, ListSourceType type)
		{
			this.refreshData(type);
		}

		public void setSelectIndex(int selectIndex)
		{
			// An out-of-range index is ignored: colours, selectIndex and selectItem stay
			// untouched.
			if (selectIndex < 0 || selectIndex >= this.totalData.Count)
			{
				return;
			}
			// Each row is reset before the new one is highlighted. The cast requires every
			// adapter-built row control to also implement AdapterInterface<T>. Without an adapter,
			// no row is reset.
			for (int i = 0; i < this.totalData.Count; i++)
			{
				if (this.adapter != null)
				{
					AdapterInterface<T> adapterInterface = (AdapterInterface<T>)this.totalData[i];
					if (adapterInterface.isDefaultBackColor())
					{
						adapterInterface.setDefaultBackColor();
					}
					else
					{
						this.totalData[i].BackColor = Color.Transparent;
					}
					adapterInterface.setSelect(false);
				}
			}
			if (selectIndex < this.totalData.Count && selectIndex > -1)
			{
				if (this.isAddClickColor)
				{
					this.totalData[selectIndex].BackColor = this.selectColor;
				}
				if (this.adapter != null)
				{
					((AdapterInterface<T>)this.totalData[selectIndex]).setSelect(true);
				}
			}
			this.selectIndex = selectIndex;
			this.selectItem?.Invoke();
		}

		public int getSelectIndex()
		{
			return this.selectIndex;
		}

		public void clearSelectIndex()
		{
			this.selectIndex = -1;
		}

		public object getSelectData()
		{
			// Bounds are checked against the source list, so the index set by a click maps back to
			// the item at the same position.
			if (this.selectIndex == -1 || this.selectIndex >= this.source.getDataList().Count)
			{
				return null;
			}
			return this.source.getData(this.selectIndex);
		}

		public void refreshData(ListSourceType sourceType)
		{
			base.SuspendLayout();
			// Full rebuild for refresh and remove, and for add when listView is detached; it
			// disposes the old table and forgets all rows.
			if (sourceType != ListSourceType.source_add || !base.Controls.Contains(this.listView))
			{
				this.listView.Dispose();
				base.Controls.Clear();
				this.initListView();
				base.Controls.Add(this.listView);
				this.totalData.Clear();
			}
			// For an add, starts at the current row count: 3 rows and 5 items builds rows 3 and 4
			// only.
			for (int i = (sourceType != ListSourceType.source_add) ? 0 : this.totalData.Count; i < this.source.getDataList().Count; i++)
			{
				Control control = null;
				if (this.adapter != null)
				{
					// A new adapter of the same runtime type is created for each row and replaces
					// the field. If construction fails, the previous instance is reused.
					try
					{
						Type type = this.adapter.GetType();
						if (type != null)
						{
							this.adapter = (AdapterInterface<T>)Activator.CreateInstance(type);
						}
					}
					catch
					{
					}
				}
				if (this.adapter == null)
				{
					// Without an adapter, a placeholder label stands in for each row.
					control = new Label();
					control.Text = "item";
				}
				else
				{
					control = this.adapter.onBindViewHolder(this, this.source.getData(i), i, this.itemType);
				}
				control.Dock = DockStyle.Top;
				this.totalData.Add(control);
				this.listView.Controls.Add(control, 0, i);
				// Passing the row as both arguments makes every control in its subtree select that
				// row.
				this.addClick(control, control);
			}
			// An empty table lets noneData swap in the placeholder, when it is configured.
			if (this.listView.Controls.Count == 0)
			{
				this.noneData();
			}
			// Layout was suspended across the whole rebuild, so rows are laid out once here.
			base.ResumeLayout(false);
			base.PerformLayout();
			this.refreshScroll();
		}

		private void controlsAddListener(Panel panel)
		{
			// Wires item_click on the panel and nested panels. Other non-button children are
			// passed to DllUtil.SetViewEnabled with false.
			panel.Click += item_click;
			foreach (Control control in panel.Controls)
			{
				if (control is Panel)
				{
					Panel childPanel = (Panel)control;
					this.controlsAddListener(childPanel);
				}
				else if (!(control is Button))
				{
					DllUtil.SetViewEnabled(control, false);
				}
			}
		}

		/// <summary>
		/// Click handlers are attached through the whole child tree, so clicking any inner control
		/// selects row.
		/// </summary>
		private void addClick(Control control, Control row)
		{
			// Read while rows are built, so changing IsAddKeyClick later only affects rows built
			// afterwards.
			if (this.IsAddKeyClick)
			{
				control.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e)
				{
					if (e.KeyCode == Keys.Space)
					{
						itemClick(row);
					}
				};
			}
			control.Click += delegate
			{
				itemClick(row);
			};
			if (!control.HasChildren)
			{
				return;
			}
			foreach (Control child in control.Controls)
			{
				// Children with their own children recurse, which also gives them the Space
				// handler; leaves only get a click handler.
				if (child.HasChildren)
				{
					addClick(child, row);
				}
				else
				{
					child.Click += delegate
					{
						itemClick(row);
					};
				}
			}
		}

		private void itemClick(Control control)
		{
			// Rows are matched by reference, so a click selects the row's current position.
			for (int i = 0; i < this.totalData.Count; i++)
			{
				if (this.totalData[i] == control)
				{
					this.setSelectIndex(i);
					break;
				}
			}
		}

		private void item_mouse_leave(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			// Guards the totalData lookup below when the stored selection no longer fits the rows.
			if (!(this.getSelectIndex() >= this.totalData.Count))
			{
				int rowIndex = this.totalData.IndexOf(control);
				// Restores the colour only for a known row that is not selected, and only when an
				// adapter is set.
				if (rowIndex != -1 && (this.getSelectIndex() == -1 || !(control == this.totalData[this.getSelectIndex()])) && this.adapter != null)
				{
					AdapterInterface<T> adapterInterface = (AdapterInterface<T>)this.totalData[rowIndex];
					if (adapterInterface.isDefaultBackColor())
					{
						adapterInterface.setDefaultBackColor();
					}
					else
					{
						this.totalData[rowIndex].BackColor = Color.Transparent;
					}
				}
			}
		}

		private void item_mouse_enter(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			for (int i = 0; i < this.totalData.Count; i++)
			{
				// The selected row is skipped so hover never recolours it; hover uses the same
				// selectColor as selection.
				if (i != this.getSelectIndex() && this.totalData[i] == control)
				{
					this.totalData[i].BackColor = this.selectColor;
					break;
				}
			}
		}

		private void item_click(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			// Same reference lookup as itemClick, taking the row from the event sender.
			for (int i = 0; i < this.totalData.Count; i++)
			{
				if (this.totalData[i] == control)
				{
					this.setSelectIndex(i);
					break;
				}
			}
		}
	}
}
