namespace ZenriVan {
	partial class CheckToolTabControl {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckToolTabControl));
			this.main_tab1 = new System.Windows.Forms.TabControl();
			this.circle_list_tab1 = new System.Windows.Forms.TabPage();
			this.circle_list_dgv1 = new System.Windows.Forms.DataGridView();
			this.color = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.space = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pen_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.url = new System.Windows.Forms.DataGridViewLinkColumn();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.google_button = new System.Windows.Forms.DataGridViewButtonColumn();
			this.circle_list_context_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.circle_check_or_uncheck_context_item = new System.Windows.Forms.ToolStripMenuItem();
			this.WebSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.circleListBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.SearchCircleStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.check_list_tab1 = new System.Windows.Forms.TabPage();
			this.check_list_dgv1 = new System.Windows.Forms.DataGridView();
			this.check_color = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.order = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.space2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pen_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.url2 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.circle_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.check_list_context_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.checklist_uncheck_context_item = new System.Windows.Forms.ToolStripMenuItem();
			this.EditMemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkWebSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checklistToolStrip = new System.Windows.Forms.ToolStrip();
			this.fixChecklistOrderButton = new System.Windows.Forms.ToolStripButton();
			this.map_tab1 = new System.Windows.Forms.TabPage();
			this.circleListRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.main_tab1.SuspendLayout();
			this.circle_list_tab1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.circle_list_dgv1)).BeginInit();
			this.circle_list_context_menu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.circleListBindingNavigator)).BeginInit();
			this.circleListBindingNavigator.SuspendLayout();
			this.check_list_tab1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.check_list_dgv1)).BeginInit();
			this.check_list_context_menu.SuspendLayout();
			this.checklistToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.circleListRowBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// main_tab1
			// 
			this.main_tab1.Controls.Add(this.circle_list_tab1);
			this.main_tab1.Controls.Add(this.check_list_tab1);
			this.main_tab1.Controls.Add(this.map_tab1);
			this.main_tab1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.main_tab1.Location = new System.Drawing.Point(0, 0);
			this.main_tab1.Name = "main_tab1";
			this.main_tab1.SelectedIndex = 0;
			this.main_tab1.Size = new System.Drawing.Size(150, 150);
			this.main_tab1.TabIndex = 1;
			// 
			// circle_list_tab1
			// 
			this.circle_list_tab1.Controls.Add(this.circle_list_dgv1);
			this.circle_list_tab1.Controls.Add(this.circleListBindingNavigator);
			this.circle_list_tab1.Location = new System.Drawing.Point(4, 22);
			this.circle_list_tab1.Name = "circle_list_tab1";
			this.circle_list_tab1.Padding = new System.Windows.Forms.Padding(3);
			this.circle_list_tab1.Size = new System.Drawing.Size(142, 124);
			this.circle_list_tab1.TabIndex = 0;
			this.circle_list_tab1.Text = "サークル一覧";
			this.circle_list_tab1.UseVisualStyleBackColor = true;
			// 
			// circle_list_dgv1
			// 
			this.circle_list_dgv1.AllowUserToAddRows = false;
			this.circle_list_dgv1.AllowUserToDeleteRows = false;
			this.circle_list_dgv1.AllowUserToResizeColumns = false;
			this.circle_list_dgv1.AllowUserToResizeRows = false;
			this.circle_list_dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.circle_list_dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.circle_list_dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.color,
            this.space,
            this.name,
            this.pen_name,
            this.url,
            this.id,
            this.google_button});
			this.circle_list_dgv1.ContextMenuStrip = this.circle_list_context_menu;
			this.circle_list_dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.circle_list_dgv1.Location = new System.Drawing.Point(3, 30);
			this.circle_list_dgv1.MultiSelect = false;
			this.circle_list_dgv1.Name = "circle_list_dgv1";
			this.circle_list_dgv1.ReadOnly = true;
			this.circle_list_dgv1.RowHeadersVisible = false;
			this.circle_list_dgv1.RowTemplate.Height = 21;
			this.circle_list_dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.circle_list_dgv1.Size = new System.Drawing.Size(136, 91);
			this.circle_list_dgv1.TabIndex = 0;
			this.circle_list_dgv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.circle_list_dgv1_CellContentClick);
			this.circle_list_dgv1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.circle_list_dgv1_CellDoubleClick);
			this.circle_list_dgv1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.circle_list_dgv1_CellPainting);
			// 
			// color
			// 
			this.color.DataPropertyName = "color";
			this.color.HeaderText = "チェック";
			this.color.Name = "color";
			this.color.ReadOnly = true;
			this.color.Width = 61;
			// 
			// space
			// 
			this.space.DataPropertyName = "space";
			this.space.HeaderText = "スペース";
			this.space.Name = "space";
			this.space.ReadOnly = true;
			this.space.Width = 68;
			// 
			// name
			// 
			this.name.DataPropertyName = "name";
			this.name.HeaderText = "サークル名";
			this.name.Name = "name";
			this.name.ReadOnly = true;
			this.name.Width = 80;
			// 
			// pen_name
			// 
			this.pen_name.DataPropertyName = "pen_name";
			this.pen_name.HeaderText = "ペンネーム";
			this.pen_name.Name = "pen_name";
			this.pen_name.ReadOnly = true;
			this.pen_name.Width = 79;
			// 
			// url
			// 
			this.url.DataPropertyName = "url";
			this.url.HeaderText = "URL";
			this.url.Name = "url";
			this.url.ReadOnly = true;
			this.url.Width = 33;
			// 
			// id
			// 
			this.id.DataPropertyName = "circle_id";
			this.id.HeaderText = "id";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.Visible = false;
			this.id.Width = 39;
			// 
			// google_button
			// 
			this.google_button.DataPropertyName = "google_button";
			this.google_button.HeaderText = "";
			this.google_button.Name = "google_button";
			this.google_button.ReadOnly = true;
			this.google_button.Text = "Google検索";
			this.google_button.UseColumnTextForButtonValue = true;
			this.google_button.Width = 5;
			// 
			// circle_list_context_menu
			// 
			this.circle_list_context_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.circle_check_or_uncheck_context_item,
            this.WebSearchMenuItem});
			this.circle_list_context_menu.Name = "circle_list_context_menu";
			this.circle_list_context_menu.Size = new System.Drawing.Size(133, 48);
			this.circle_list_context_menu.Opening += new System.ComponentModel.CancelEventHandler(this.circle_list_context_menu_Opening);
			// 
			// circle_check_or_uncheck_context_item
			// 
			this.circle_check_or_uncheck_context_item.Name = "circle_check_or_uncheck_context_item";
			this.circle_check_or_uncheck_context_item.Size = new System.Drawing.Size(132, 22);
			this.circle_check_or_uncheck_context_item.Text = "チェックする";
			this.circle_check_or_uncheck_context_item.Click += new System.EventHandler(this.circle_check_or_uncheck_context_item_Click);
			// 
			// WebSearchMenuItem
			// 
			this.WebSearchMenuItem.Name = "WebSearchMenuItem";
			this.WebSearchMenuItem.Size = new System.Drawing.Size(132, 22);
			this.WebSearchMenuItem.Text = "Web検索(&W)";
			// 
			// circleListBindingNavigator
			// 
			this.circleListBindingNavigator.AddNewItem = null;
			this.circleListBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.circleListBindingNavigator.DeleteItem = null;
			this.circleListBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.toolStripLabel1,
            this.SearchCircleStripTextBox1});
			this.circleListBindingNavigator.Location = new System.Drawing.Point(3, 3);
			this.circleListBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.circleListBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.circleListBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.circleListBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.circleListBindingNavigator.Name = "circleListBindingNavigator";
			this.circleListBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.circleListBindingNavigator.Size = new System.Drawing.Size(136, 27);
			this.circleListBindingNavigator.TabIndex = 1;
			this.circleListBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(27, 12);
			this.bindingNavigatorCountItem.Text = "/ {0}";
			this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 24);
			this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 24);
			this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
			// 
			// bindingNavigatorPositionItem
			// 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 25);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 6);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 20);
			this.bindingNavigatorMoveNextItem.Text = "次に移動";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 20);
			this.bindingNavigatorMoveLastItem.Text = "最後に移動";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 6);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(29, 12);
			this.toolStripLabel1.Text = "検索";
			// 
			// SearchCircleStripTextBox1
			// 
			this.SearchCircleStripTextBox1.AutoSize = false;
			this.SearchCircleStripTextBox1.Name = "SearchCircleStripTextBox1";
			this.SearchCircleStripTextBox1.Size = new System.Drawing.Size(100, 25);
			this.SearchCircleStripTextBox1.TextChanged += new System.EventHandler(this.SearchCircleStripTextBox1_TextChanged);
			// 
			// check_list_tab1
			// 
			this.check_list_tab1.Controls.Add(this.check_list_dgv1);
			this.check_list_tab1.Controls.Add(this.checklistToolStrip);
			this.check_list_tab1.Location = new System.Drawing.Point(4, 22);
			this.check_list_tab1.Name = "check_list_tab1";
			this.check_list_tab1.Padding = new System.Windows.Forms.Padding(3);
			this.check_list_tab1.Size = new System.Drawing.Size(142, 124);
			this.check_list_tab1.TabIndex = 1;
			this.check_list_tab1.Text = "チェックリスト";
			this.check_list_tab1.UseVisualStyleBackColor = true;
			// 
			// check_list_dgv1
			// 
			this.check_list_dgv1.AllowUserToAddRows = false;
			this.check_list_dgv1.AllowUserToDeleteRows = false;
			this.check_list_dgv1.AllowUserToResizeColumns = false;
			this.check_list_dgv1.AllowUserToResizeRows = false;
			this.check_list_dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.check_list_dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.check_list_dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check_color,
            this.order,
            this.space2,
            this.name2,
            this.pen_name2,
            this.url2,
            this.memo,
            this.circle_id2});
			this.check_list_dgv1.ContextMenuStrip = this.check_list_context_menu;
			this.check_list_dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.check_list_dgv1.Location = new System.Drawing.Point(3, 28);
			this.check_list_dgv1.Name = "check_list_dgv1";
			this.check_list_dgv1.ReadOnly = true;
			this.check_list_dgv1.RowHeadersVisible = false;
			this.check_list_dgv1.RowTemplate.Height = 21;
			this.check_list_dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.check_list_dgv1.Size = new System.Drawing.Size(136, 93);
			this.check_list_dgv1.TabIndex = 0;
			this.check_list_dgv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.check_list_dgv1_CellContentClick);
			this.check_list_dgv1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.check_list_dgv1_CellDoubleClick);
			this.check_list_dgv1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.check_list_dgv1_CellPainting);
			// 
			// check_color
			// 
			this.check_color.DataPropertyName = "color";
			this.check_color.HeaderText = "チェック";
			this.check_color.Name = "check_color";
			this.check_color.ReadOnly = true;
			this.check_color.Width = 61;
			// 
			// order
			// 
			this.order.DataPropertyName = "order";
			this.order.HeaderText = "印刷順";
			this.order.Name = "order";
			this.order.ReadOnly = true;
			this.order.Width = 66;
			// 
			// space2
			// 
			this.space2.DataPropertyName = "space";
			this.space2.HeaderText = "スペース";
			this.space2.Name = "space2";
			this.space2.ReadOnly = true;
			this.space2.Width = 68;
			// 
			// name2
			// 
			this.name2.DataPropertyName = "name";
			this.name2.HeaderText = "サークル名";
			this.name2.Name = "name2";
			this.name2.ReadOnly = true;
			this.name2.Width = 80;
			// 
			// pen_name2
			// 
			this.pen_name2.DataPropertyName = "pen_name";
			this.pen_name2.HeaderText = "ペンネーム";
			this.pen_name2.Name = "pen_name2";
			this.pen_name2.ReadOnly = true;
			this.pen_name2.Width = 79;
			// 
			// url2
			// 
			this.url2.DataPropertyName = "url";
			this.url2.HeaderText = "URL";
			this.url2.Name = "url2";
			this.url2.ReadOnly = true;
			this.url2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.url2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.url2.Width = 52;
			// 
			// memo
			// 
			this.memo.DataPropertyName = "memo";
			this.memo.HeaderText = "メモ";
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			this.memo.Width = 47;
			// 
			// circle_id2
			// 
			this.circle_id2.DataPropertyName = "circle_id";
			this.circle_id2.HeaderText = "circle_id";
			this.circle_id2.Name = "circle_id2";
			this.circle_id2.ReadOnly = true;
			this.circle_id2.Visible = false;
			this.circle_id2.Width = 71;
			// 
			// check_list_context_menu
			// 
			this.check_list_context_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checklist_uncheck_context_item,
            this.EditMemoToolStripMenuItem,
            this.checkWebSearchMenuItem});
			this.check_list_context_menu.Name = "check_list_context_menu";
			this.check_list_context_menu.Size = new System.Drawing.Size(149, 70);
			this.check_list_context_menu.Opening += new System.ComponentModel.CancelEventHandler(this.check_list_context_menu_Opening);
			// 
			// checklist_uncheck_context_item
			// 
			this.checklist_uncheck_context_item.Name = "checklist_uncheck_context_item";
			this.checklist_uncheck_context_item.Size = new System.Drawing.Size(148, 22);
			this.checklist_uncheck_context_item.Text = "チェックを外す(&D)";
			this.checklist_uncheck_context_item.Click += new System.EventHandler(this.checklist_uncheck_context_item_Click);
			// 
			// EditMemoToolStripMenuItem
			// 
			this.EditMemoToolStripMenuItem.Name = "EditMemoToolStripMenuItem";
			this.EditMemoToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.EditMemoToolStripMenuItem.Text = "メモの編集(&M)";
			this.EditMemoToolStripMenuItem.Click += new System.EventHandler(this.EditMemoToolStripMenuItem_Click);
			// 
			// checkWebSearchMenuItem
			// 
			this.checkWebSearchMenuItem.Name = "checkWebSearchMenuItem";
			this.checkWebSearchMenuItem.Size = new System.Drawing.Size(148, 22);
			this.checkWebSearchMenuItem.Text = "Web検索(&W)";
			// 
			// checklistToolStrip
			// 
			this.checklistToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fixChecklistOrderButton});
			this.checklistToolStrip.Location = new System.Drawing.Point(3, 3);
			this.checklistToolStrip.Name = "checklistToolStrip";
			this.checklistToolStrip.Size = new System.Drawing.Size(136, 25);
			this.checklistToolStrip.TabIndex = 1;
			this.checklistToolStrip.Text = "toolStrip1";
			// 
			// fixChecklistOrderButton
			// 
			this.fixChecklistOrderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.fixChecklistOrderButton.Image = global::ZenriVan.Properties.Resources.icon;
			this.fixChecklistOrderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fixChecklistOrderButton.Name = "fixChecklistOrderButton";
			this.fixChecklistOrderButton.Size = new System.Drawing.Size(23, 22);
			this.fixChecklistOrderButton.Text = "toolStripButton1";
			this.fixChecklistOrderButton.ToolTipText = "この順番を印刷順にする";
			this.fixChecklistOrderButton.Click += new System.EventHandler(this.fixChecklistOrderButton_Click);
			// 
			// map_tab1
			// 
			this.map_tab1.Location = new System.Drawing.Point(4, 22);
			this.map_tab1.Name = "map_tab1";
			this.map_tab1.Padding = new System.Windows.Forms.Padding(3);
			this.map_tab1.Size = new System.Drawing.Size(142, 124);
			this.map_tab1.TabIndex = 2;
			this.map_tab1.Text = "マップ";
			this.map_tab1.UseVisualStyleBackColor = true;
			// 
			// CheckToolTabControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.main_tab1);
			this.Name = "CheckToolTabControl";
			this.main_tab1.ResumeLayout(false);
			this.circle_list_tab1.ResumeLayout(false);
			this.circle_list_tab1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.circle_list_dgv1)).EndInit();
			this.circle_list_context_menu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.circleListBindingNavigator)).EndInit();
			this.circleListBindingNavigator.ResumeLayout(false);
			this.circleListBindingNavigator.PerformLayout();
			this.check_list_tab1.ResumeLayout(false);
			this.check_list_tab1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.check_list_dgv1)).EndInit();
			this.check_list_context_menu.ResumeLayout(false);
			this.checklistToolStrip.ResumeLayout(false);
			this.checklistToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.circleListRowBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.TabControl main_tab1;
		private System.Windows.Forms.TabPage circle_list_tab1;
		private System.Windows.Forms.DataGridView circle_list_dgv1;
		private System.Windows.Forms.TabPage check_list_tab1;
		private System.Windows.Forms.DataGridView check_list_dgv1;
		private System.Windows.Forms.TabPage map_tab1;
		private System.Windows.Forms.BindingNavigator circleListBindingNavigator;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.BindingSource circleListRowBindingSource;
		private System.Windows.Forms.ContextMenuStrip circle_list_context_menu;
		private System.Windows.Forms.ToolStripMenuItem circle_check_or_uncheck_context_item;
		private System.Windows.Forms.ContextMenuStrip check_list_context_menu;
		private System.Windows.Forms.ToolStripMenuItem checklist_uncheck_context_item;
		private System.Windows.Forms.ToolStripMenuItem EditMemoToolStripMenuItem;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox SearchCircleStripTextBox1;
		private System.Windows.Forms.DataGridViewTextBoxColumn color;
		private System.Windows.Forms.DataGridViewTextBoxColumn space;
		private System.Windows.Forms.DataGridViewTextBoxColumn name;
		private System.Windows.Forms.DataGridViewTextBoxColumn pen_name;
		private System.Windows.Forms.DataGridViewLinkColumn url;
		private System.Windows.Forms.DataGridViewTextBoxColumn id;
		private System.Windows.Forms.DataGridViewButtonColumn google_button;
		private System.Windows.Forms.ToolStripMenuItem WebSearchMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkWebSearchMenuItem;
		private System.Windows.Forms.ToolStrip checklistToolStrip;
		private System.Windows.Forms.ToolStripButton fixChecklistOrderButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn check_color;
		private System.Windows.Forms.DataGridViewTextBoxColumn order;
		private System.Windows.Forms.DataGridViewTextBoxColumn space2;
		private System.Windows.Forms.DataGridViewTextBoxColumn name2;
		private System.Windows.Forms.DataGridViewTextBoxColumn pen_name2;
		private System.Windows.Forms.DataGridViewLinkColumn url2;
		private System.Windows.Forms.DataGridViewTextBoxColumn memo;
		private System.Windows.Forms.DataGridViewTextBoxColumn circle_id2;
	}
}
