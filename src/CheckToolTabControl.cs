/*
 * Shows three tabs: a grid of all circles, a grid of checked circles, and a map. The control never
 * edits data itself; double-clicks, context-menu items, the memo dialog and the order button raise
 * Checked, Unchecked, MemoChanged and OrderChanged with a circle id, and subscribers apply the
 * change. SetDataSource must run before searching, because the search handler casts the circle
 * grid's DataSource to BindingSource. Colors must be set before check cells with a value are
 * painted, since painting indexes into it. Each context menu's Opening handler prepares state that
 * its item Click handlers then read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenriVan {
	
	public partial class CheckToolTabControl : UserControl {
		public delegate void CheckEventHandler(object sender, CheckEventArgs e);
		public delegate void UncheckEventHandler(object sender, UncheckEventArgs e);
		public delegate void MemoChangedEvendHandler(object sender, MemoChangedEventArg e);
		public delegate void OrderChangedEventHandler(object sender, OrderChangedEventArg e);

		/// <summary>
		/// Indexed by the integer in a row's "color" column to pick the fill for the check cell.
		/// </summary>
		private CheckList.Color[] colors;
		private MapControl map_control;
		/// <summary>
		/// Written by circle_list_context_menu_Opening from the current row and read by
		/// circle_check_or_uncheck_context_item_Click to choose between raising Unchecked and
		/// Checked.
		/// </summary>
		private bool should_uncheck;

		public event CheckEventHandler Checked;
		/// <summary>
		/// Raises only when a handler is attached; the other three On methods follow the same
		/// pattern.
		/// </summary>
		private void OnChecked(CheckEventArgs e) {
			if (this.Checked != null) {
				this.Checked(this, e);
			}
		}
		public event UncheckEventHandler Unchecked;
		private void OnUnchecked(UncheckEventArgs e) {
			if (this.Unchecked != null) {
				this.Unchecked(this, e);
			}
		}
		public event MemoChangedEvendHandler MemoChanged;
		private void OnMemoChanged(MemoChangedEventArg e) {
			if (this.MemoChanged != null) {
				this.MemoChanged(this, e);
			}
		}
		public event OrderChangedEventHandler OrderChanged;
		private void OnOrderChanged(OrderChangedEventArg e) {
			if (this.OrderChanged != null) {
				this.OrderChanged(this, e);
			}
		}

		public CheckToolTabControl() {
			this.InitializeComponent();
			// Mono 6.8 lays out a sized ToolStripTextBox 0 px wide, so the search box takes no text.
			this.SearchCircleStripTextBox1.TextBox.MinimumSize = new Size(this.SearchCircleStripTextBox1.Width, 0);

			// The map control is built here rather than in InitializeComponent, so Map and Redraw
			// depend on this constructor having run.
			this.map_tab1.SuspendLayout();
			this.map_control = new MapControl();
			this.map_tab1.Controls.Add(this.map_control);
			this.map_control.Dock = System.Windows.Forms.DockStyle.Fill;
			this.map_tab1.ResumeLayout(false);
			this.map_tab1.PerformLayout();
		}

		public void Redraw() {
			this.map_control.Redraw();
			// Invalidating the grids makes CellPainting run again, so changed check colors are
			// repainted.
			this.check_list_dgv1.Invalidate();
			this.circle_list_dgv1.Invalidate();
		}

		public void SetDataSource(BindingSource circle_list_bs, BindingSource check_list_bs) {
			// サークル一覧BindingSourceは連密されているので
			// BindingNavigatorも連動する
			this.circle_list_dgv1.AutoGenerateColumns = false;
			// With auto-generation off, only the designer columns appear, each bound by its
			// DataPropertyName, for example "circle_id" for the hidden id column.
			this.circle_list_dgv1.DataSource = circle_list_bs;
			this.circleListBindingNavigator.BindingSource = circle_list_bs;

			// チェックリストは連動しない。
			this.check_list_dgv1.AutoGenerateColumns = false;
			this.check_list_dgv1.DataSource = check_list_bs;
		}

		public CheckList.Color[] Colors {
			set {
				this.colors = value;
			}
		}

		/// <summary>
		/// Nothing is stored; the value goes straight to the map control.
		/// </summary>
		public Map Map {
			set {
				this.map_control.LoadMap(value);
			}
		}

		/// <summary>
		/// A double-click on the check cell always raises Checked, never a toggle. The header row
		/// (RowIndex -1) is skipped, and a DBNull circle_id becomes null through the as-cast, so
		/// nothing is raised.
		/// </summary>
		private void circle_list_dgv1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (this.circle_list_dgv1.Columns["color"].Index != e.ColumnIndex) { return; }
			if (e.RowIndex < 0) { return; }
			var row = this.circle_list_dgv1.Rows[e.RowIndex].DataBoundItem as DataRowView;
			var circle_id = row["circle_id"] as int?;
			if (!circle_id.HasValue) { return; }
			
			CheckEventArgs args = new CheckEventArgs();
			args.ID = circle_id.Value;
			this.OnChecked(args);
		}

		/// <summary>
		/// When "color" holds an int, the cell is cleared to white, drawn without its content
		/// foreground so the number is hidden, and then its left half is filled with that color.
		/// For a 61 px cell the fill is 30 px wide, because 61 / 2 uses integer division. A null
		/// color leaves Handled false, so default painting runs.
		/// </summary>
		private void PaintCheckCell(DataGridViewCellPaintingEventArgs e, DataGridView dgv) {
			var row = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;
			var color_index = row["color"] as int?;

			if (color_index.HasValue) {
				e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
				var paintParts = e.PaintParts & ~DataGridViewPaintParts.ContentForeground;
				e.Paint(e.CellBounds, paintParts);
				using (SolidBrush brush = new SolidBrush(colors[color_index.Value].DisplayColor)) {
					e.Graphics.FillRectangle(brush,
						e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width / 2, e.CellBounds.Height);
				}
				// Stops the grid from painting the cell again over the custom drawing.
				e.Handled = true;
			}
		}

		private void circle_list_dgv1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			if (e.ColumnIndex == this.circle_list_dgv1.Columns["color"].Index) {
				if (e.RowIndex >= 0) {
					this.PaintCheckCell(e, circle_list_dgv1);
				}
			}
		}
		
		/// <summary>
		/// A check-cell double-click raises Checked. A memo-cell double-click opens the edit
		/// dialog, and MemoChanged is raised only on OK with a non-null circle_id.
		/// </summary>
		private void check_list_dgv1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			if (this.check_list_dgv1.Columns["check_color"].Index == e.ColumnIndex) {
				if (e.RowIndex >= 0) {
					var row = this.check_list_dgv1.Rows[e.RowIndex].DataBoundItem as DataRowView;
					var circle_id = row["circle_id"] as int?;
					if (!circle_id.HasValue) { return; }
					
					CheckEventArgs args = new CheckEventArgs();
					args.ID = circle_id.Value;
					this.OnChecked(args);
					return;
				}
			}
			if (this.check_list_dgv1.Columns["memo"].Index == e.ColumnIndex) {
				if (e.RowIndex >= 0) {
					DataRowView row = this.check_list_dgv1.Rows[e.RowIndex].DataBoundItem as DataRowView;
					using (EditMemoDialog dialog = new EditMemoDialog()) {
						dialog.Memo = row["memo"] as string;
						if (dialog.ShowDialog() == DialogResult.OK) {
							int? circle_id = row["circle_id"] as int?;
							if (!circle_id.HasValue) { return; }

							MemoChangedEventArg args = new MemoChangedEventArg();
							args.ID = circle_id.Value;
							args.Memo = dialog.Memo;
							this.OnMemoChanged(args);
						}
					}
				}

			}
		}

		private void check_list_dgv1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			if (e.ColumnIndex == this.check_list_dgv1.Columns["check_color"].Index) {
				if (e.RowIndex >= 0) {
					this.PaintCheckCell(e, this.check_list_dgv1);
				}
			}
		}

		private void OpenLinkUrlFor(DataGridViewCellEventArgs e, DataGridView dgv) {
			var row = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;
			string url = row["url"] as string;
			// A null or empty URL does nothing.
			if (url != null && url != "") {
				App.GetInstance().OpenUrl(url);
			}
		}

		private void SearchByGoogle(DataGridViewCellEventArgs e, DataGridView dgv) {
			var row = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;

			var app = App.GetInstance();
			// Looks up the full Circle by the row's id so that the App can build the search from
			// it.
			Circle circle = app.CircleList.GetCircleById((int)row["circle_id"]);
			App.GetInstance().SearchByGoogle(circle);
		}

		private void SearchWeb(DataRowView row, SearchPattern searcher) {
			var app = App.GetInstance();
			Circle circle = app.CircleList.GetCircleById((int)row["circle_id"]);
			App.GetInstance().SearchWeb(searcher, circle);
		}

		private void circle_list_dgv1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex == this.circle_list_dgv1.Columns["url"].Index && e.RowIndex >= 0) {
				this.OpenLinkUrlFor(e, this.circle_list_dgv1);
			}
			else if (e.ColumnIndex == this.circle_list_dgv1.Columns["google_button"].Index) {
				if (e.RowIndex >= 0) {
					this.SearchByGoogle(e, this.circle_list_dgv1);
				}
			}
		}

		private void check_list_dgv1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex == this.check_list_dgv1.Columns["url2"].Index) {
				if (e.RowIndex >= 0) {
					this.OpenLinkUrlFor(e, this.check_list_dgv1);
				}
			}
		}

		void circle_list_context_menu_Opening(object sender, CancelEventArgs e) {
			// With no current row, only the check item is disabled; the web search submenu is left
			// as it was.
			if (this.circle_list_dgv1.CurrentRow == null) {
				this.circle_check_or_uncheck_context_item.Enabled = false;
				return;
			}

			this.circle_check_or_uncheck_context_item.Enabled = true;
			var row = this.circle_list_dgv1.CurrentRow.DataBoundItem as DataRowView;
			// A non-null color means the circle is already checked, so the item offers to remove
			// it.
			if (row["color"] != DBNull.Value) {
				this.circle_check_or_uncheck_context_item.Text = "チェックを外す";
				this.should_uncheck = true;
			}
			else {
				this.circle_check_or_uncheck_context_item.Text = "チェックする";
				this.should_uncheck = false;
			}

			this.InitWebSeachMenu(this.WebSearchMenuItem, this.circle_list_dgv1);
		}

		private void InitWebSeachMenu(ToolStripMenuItem web_search_menu_item, DataGridView dgv) {
			// A new drop-down is built on each opening so items do not pile up from earlier
			// openings; the old one is disposed with its items.
			ToolStripDropDown old_drop_down = web_search_menu_item.DropDown;
			web_search_menu_item.DropDown = new ToolStripDropDown();
			old_drop_down.Dispose();
			foreach (var searcher in App.GetInstance().SearchPatterns) {
				var elem = web_search_menu_item.DropDown.Items.Add(searcher.Name);
				// CurrentRow is read when the item is clicked, not when the menu is built. Each
				// handler captures its own searcher from the loop.
				elem.Click += delegate(object sender, EventArgs e) {
					var row = dgv.CurrentRow.DataBoundItem as DataRowView;
					this.SearchWeb(row, searcher);
				};
			}
		}

		/// <summary>
		/// Depends on should_uncheck having been set by the Opening handler for this same menu
		/// showing.
		/// </summary>
		private void circle_check_or_uncheck_context_item_Click(object sender, EventArgs e) {
			var row = this.circle_list_dgv1.CurrentRow.DataBoundItem as DataRowView;
			var circle_id = row["circle_id"] as int?;
			if (!circle_id.HasValue) { return; }

			if (this.should_uncheck) {
				UncheckEventArgs args = new UncheckEventArgs();
				args.ID = circle_id.Value;
				this.OnUnchecked(args);
			}
			else {
				CheckEventArgs args = new CheckEventArgs();
				args.ID = circle_id.Value;
				this.OnChecked(args);
			}
		}

		private void checklist_uncheck_context_item_Click(object sender, EventArgs e) {
			var row = this.check_list_dgv1.CurrentRow.DataBoundItem as DataRowView;
			var circle_id = row["circle_id"] as int?;
			if (!circle_id.HasValue) { return; }

			UncheckEventArgs args = new UncheckEventArgs();
			args.ID = circle_id.Value;
			this.OnUnchecked(args);
		}

		private void EditMemoToolStripMenuItem_Click(object sender, EventArgs e) {
			var row = this.check_list_dgv1.CurrentRow.DataBoundItem as DataRowView;
			using (EditMemoDialog dialog = new EditMemoDialog()) {
				dialog.Memo = row["memo"] as string;
				if (dialog.ShowDialog() == DialogResult.OK) {
					int? circle_id = row["circle_id"] as int?;
					if (!circle_id.HasValue) { return; }

					MemoChangedEventArg args = new MemoChangedEventArg();
					args.ID = circle_id.Value;
					args.Memo = dialog.Memo;
					this.OnMemoChanged(args);
				}
			}
		}

		/// <summary>
		/// Makes user text literal inside a DataColumn expression LIKE pattern. The characters *,
		/// %, [ and ] are wrapped in brackets, and a single quote is doubled so the string literal
		/// does not end early. For example, "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
		/// </summary>
		private static string EscapeLikeValue(string valueWithoutWildcards) {
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < valueWithoutWildcards.Length; i++) {
				char c = valueWithoutWildcards[i];
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append("[").Append(c).Append("]");
				else if (c == '\'') {
					sb.Append("''");
				}
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		private void SearchCircleStripTextBox1_TextChanged(object sender, EventArgs e) {
			string search_text = this.SearchCircleStripTextBox1.Text;
			// Empty or whitespace-only text removes the filter, so every row shows again.
			if (String.IsNullOrWhiteSpace(search_text)) {
				(this.circle_list_dgv1.DataSource as BindingSource).RemoveFilter();
			}
			else {
				// A row matches when its name, pen name or URL contains the text. For example,
				// typing abc gives "name LIKE '%abc%' OR pen_name LIKE '%abc%' OR url LIKE
				// '%abc%'".
				string filter_format = "name LIKE '%{0}%' OR pen_name LIKE '%{0}%' OR url LIKE '%{0}%'";
				(this.circle_list_dgv1.DataSource as BindingSource).Filter =
					String.Format(filter_format, EscapeLikeValue(search_text));
			}
		}

		private void check_list_context_menu_Opening(object sender, CancelEventArgs e) {
			// The check list menu has only the web search submenu to rebuild; its uncheck and memo
			// items are always enabled.
			this.InitWebSeachMenu(this.checkWebSearchMenuItem, this.check_list_dgv1);
		}

		/// <summary>
		/// Numbers the rows from 1 in their current display order, which reflects any column sort
		/// the user applied, and raises one OrderChanged per row. A row without an id still uses up
		/// a number. For three rows where the middle one has no id, the orders sent are 1 and 3.
		/// </summary>
		private void fixChecklistOrderButton_Click(object sender, EventArgs e) {
			// 並んでると思われる順にオーダーを設定する
			int cur = 0;
			foreach (DataGridViewRow dgv_row in this.check_list_dgv1.Rows) {
				++cur;
				var row = dgv_row.DataBoundItem as DataRowView;
				var circle_id = row["circle_id"] as int?;
				if (circle_id.HasValue) {
					OrderChangedEventArg arg = new OrderChangedEventArg();
					arg.ID = circle_id.Value;
					arg.Order = cur;
					this.OnOrderChanged(arg);
				}
			}
		}
	}

}
