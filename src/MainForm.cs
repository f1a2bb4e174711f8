/*
 * Connects the App singleton to two CheckToolTabControl panes inside a split container and handles
 * the menu commands for events, checklist files, colors, image output and web search settings. The
 * constructor initializes App from the "data" folder beside the executable. It then loads the
 * default event, or asks the user to pick one, and loads the default checklist, or creates a new
 * one, before it builds the UI. An edit made in either pane goes to App and its view models, and
 * then both panes are redrawn. Commands that replace or close the checklist first call SaveIfDirty
 * and stop when it returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenriVan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// App singleton from App.GetInstance(). It holds the checklist, circle list, map, view
        /// models and persisted settings that every handler here reads or writes.
        /// </summary>
        private App app;

        /// <summary>
        /// Index into app.CheckList.Colors that is passed to app.CheckCircle when a circle is
        /// checked. It follows the combo box selection.
        /// </summary>
        private int current_color_index;

        /// <summary>
        /// Holds the two panes. It stays null until InitializeTabControls runs, which is why
        /// OnCheckListColorsChanged and OnEventLoaded test it: the constructor calls them before
        /// InitializeUI.
        /// </summary>
        private CheckToolTabControl[] check_tool_tab_controls;

        public MainForm()
        {
            InitializeComponent();
            app = App.GetInstance();
            // Subscribed before Init so that database load failures raised during Init are already
            // shown to the user.
            app.LoadDBFailed += (sender, args) => {
                MessageBox.Show(args.Message);
            };
            app.Init(System.IO.Path.Combine(Application.StartupPath, "data"));
            // The event is loaded before the checklist because a checklist file is checked against
            // the current event. With no default event, the selection dialog cannot be cancelled,
            // and on OK it also creates a new checklist.
            if (LoadDefaultEvent() == false) {
                SwitchEvent(false);
            }
            if (LoadDefaultCheckList() == false) {
                NewCheckList();
            }
            // Set before InitializeUI because InitializeColorComboBox uses it to choose the
            // initial combo text.
            current_color_index = 0;
            InitializeUI();
        }

        /// <summary>
        /// Adds one entry per checklist color, numbered from 1. With three colors the entries are
        /// "チェック色1" to "チェック色3". The item count is fixed here, but the drawing code reads the
        /// swatch color from app.CheckList.Colors each time it paints.
        /// </summary>
        private void InitializeColorComboBox()
        {
            var colors = app.CheckList.Colors;
            for (int i = 0; i < colors.Length; i++)
            {
                color_combo_box.Items.Add("チェック色" + (1 + i));
            }
            // Indexing Items[0] needs at least one color in the checklist. With zero colors this
            // line throws.
            color_combo_box.Text = (string)color_combo_box.Items[current_color_index];
            color_combo_box.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            color_combo_box.ComboBox.DrawItem += (sender, e) =>
            {
                // The ComboBox can ask to draw index -1, and that index has no color to look up.
                if (e.Index < 0) return;
                e.DrawBackground();
                var display_color = app.CheckList.Colors[e.Index].DisplayColor;
                // The swatch is a square 80% of the item height, centred vertically. For a 20 px
                // item, size = 16 and offset = 2, so the text starts 16 + 4 = 20 px from the left
                // edge.
                var size = e.Bounds.Height * 8 / 10;
                var offset = (e.Bounds.Height - size) / 2;
                using (SolidBrush brush = new SolidBrush(display_color))
                {
                    e.Graphics.FillRectangle(
                        brush: brush,
                        x: e.Bounds.Left + offset,
                        y: e.Bounds.Top + offset,
                        width: size,
                        height: size);
                }
                e.Graphics.DrawString(
                    s: color_combo_box.Items[e.Index].ToString(),
                    font: e.Font,
                    brush: Brushes.Black,
                    x: e.Bounds.Left + size + 2 * offset,
                    y: e.Bounds.Top);
                e.DrawFocusRectangle();
            };
        }

        /// <summary>
        /// Both panes receive the same two BindingSource objects, so they show the same circle list
        /// and checklist data. Each pane's events are routed back through App.
        /// </summary>
        private void InitializeTabControls(BindingSource circle_list_bs, BindingSource check_list_bs)
        {
            check_tool_tab_controls = new CheckToolTabControl[2];
            for (int i = 0; i < check_tool_tab_controls.Length; i++)
            {
                check_tool_tab_controls[i] = new CheckToolTabControl();
                check_tool_tab_controls[i].Dock = DockStyle.Fill;
                check_tool_tab_controls[i].Colors = app.CheckList.Colors;
                check_tool_tab_controls[i].Map = app.Map;
                check_tool_tab_controls[i].SetDataSource(
                    circle_list_bs: circle_list_bs, check_list_bs: check_list_bs);
                check_tool_tab_controls[i].Checked += (object sender, CheckEventArgs e) =>
                {
                    var id = e.ID;
                    // The node returned by App carries the check data that both view models need,
                    // so it is passed on instead of the bare id.
                    var node = app.CheckCircle(id, current_color_index);
                    app.CheckListViewModel.Check(node);
                    app.CircleListViewModel.Check(node);
                    // Both panes are redrawn, not only the sender, so a split window stays
                    // consistent.
                    foreach (var ctc in check_tool_tab_controls)
                    {
                        ctc.Redraw();
                    }
                };
                check_tool_tab_controls[i].Unchecked += (object sender, UncheckEventArgs e) =>
                {
                    var id = e.ID;
                    app.UncheckCircle(id);
                    app.CheckListViewModel.Uncheck(id);
                    app.CircleListViewModel.Uncheck(id);
                    foreach (var ctc in check_tool_tab_controls)
                    {
                        ctc.Redraw();
                    }
                };
                check_tool_tab_controls[i].MemoChanged += (object sender, MemoChangedEventArg e) =>
                {
                    var id = e.ID;
                    app.SetCheckListMemo(id, e.Memo);
                    app.CheckListViewModel.SetMemo(id, e.Memo);
                    foreach (var ctc in check_tool_tab_controls)
                    {
                        ctc.Redraw();
                    }
                };
                // An order change updates App and the checklist view model only. Neither pane is
                // redrawn here.
                check_tool_tab_controls[i].OrderChanged += (object sender, OrderChangedEventArg e) =>
                {
                    var id = e.ID;
                    app.SetCheckListOrder(id, e.Order);
                    app.CheckListViewModel.SetOrder(id, e.Order);
                };
            }
            // Pane 0 always lives in Panel1. Pane 1 lives in Panel2, which is collapsed when the
            // window is not split.
            splitContainer1.SuspendLayout();
            splitContainer1.Panel1.Controls.Add(check_tool_tab_controls[0]);
            splitContainer1.Panel2.Controls.Add(check_tool_tab_controls[1]);
            splitContainer1.ResumeLayout(false);
        }

        private void InitializeUI()
        {
            InitializeColorComboBox();
            // These binding sources are created once and passed on to both panes.
            var circle_list_bs = new BindingSource { DataSource = app.CircleListViewModel.Table };
            var check_list_bs = new BindingSource { DataSource = app.CheckListViewModel.Table };
            InitializeTabControls(circle_list_bs, check_list_bs);
            // The split state follows the menu check. The designer sets CheckOnClick but no
            // initial check, so the window starts unsplit.
            if (IsRequiredSplitWindow())
            {
                SplitWindow();
            }
            else
            {
                UnsplitWindow();
            }
        }

        private void SplitWindow()
        {
            splitContainer1.Panel2Collapsed = false;
        }

        private void UnsplitWindow()
        {
            splitContainer1.Panel2Collapsed = true;
        }

        private bool IsRequiredSplitWindow()
        {
            return (split_window_memu_item.CheckState == CheckState.Checked);
        }

        private void split_window_memu_item_CheckStateChanged(object sender, EventArgs e)
        {
            if (IsRequiredSplitWindow())
            {
                SplitWindow();
            }
            else
            {
                UnsplitWindow();
            }
        }

        private void exit_menu_item_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void color_combo_box_SelectedIndexChanged(object sender, EventArgs e)
        {
            current_color_index = color_combo_box.SelectedIndex;
        }

        /// <summary>
        /// A checklist that has never been saved has no path yet, so Save falls back to Save As.
        /// </summary>
        private void SaveChecklistToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            if (app.CheckListFilePath == null)
            {
                SaveCheckListAs();
            }
            else
            {
                SaveCheckListToFile();
            }
        }

        /// <summary>
        /// Any exception from the write is reported in a message box and not rethrown. Callers
        /// detect failure only through app.IsCheckListDirty().
        /// </summary>
        private void SaveCheckListToFile()
        {
            try
            {
                app.SaveCheckList();
            }
            catch (Exception)
            {
                MessageBox.Show(
                    "ファイルの保存に失敗しました。",
                    "ファイルの保存に失敗しました。",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false when the user cancels, or answers Yes and the checklist is not saved (Save
        /// As cancelled or the write failed). Otherwise the caller may go on and replace or close
        /// the checklist.
        /// </summary>
        private bool SaveIfDirty()
        {
            if (app.IsCheckListDirty())
            {
                var ret = MessageBox.Show(
                    "チェックリストが変更されています。保存しますか？",
                    "変更の保存の確認",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Asterisk);
                if (ret == System.Windows.Forms.DialogResult.Yes)
                {
                    if (app.CheckListFilePath == null)
                    {
                        SaveCheckListAs();
                    }
                    else
                    {
                        SaveCheckListToFile();
                    }
                    return !app.IsCheckListDirty();
                }
                else
                if (ret == System.Windows.Forms.DialogResult.Cancel)
                {
                    return false;
                }
            }
            // Reached when nothing changed or the user answered No. Answering No discards the
            // unsaved changes.
            return true;
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveCheckListAs();
        }

        /// <summary>
        /// If the dialog is cancelled, the path is left unchanged and nothing is written.
        /// </summary>
        private void SaveCheckListAs()
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                app.CheckListFilePath = saveFileDialog1.FileName;
                SaveCheckListToFile();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!SaveIfDirty())
            {
                e.Cancel = true;
            }
            else
            {
                // Stores the current path so the next launch reopens it through
                // LoadDefaultCheckList. A checklist that was never saved stores null, and the next
                // start creates a new checklist.
                app.DefaultCheckListFilePath = app.CheckListFilePath;
            }
        }

        private void OpenChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!SaveIfDirty()) return;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadCheckListFromFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Records the event id as the default so that LoadDefaultEvent picks it up on the next
        /// start.
        /// </summary>
        private void LoadEvent(Event ev)
        {
            app.LoadEvent(ev);
            app.DefaultEvent = ev.Id;
            OnEventLoaded();
        }

        /// <summary>
        /// Startup passes false so the user must pick an event. The menu command passes true.
        /// </summary>
        private void SwitchEvent(bool allow_cancel=true)
        {
            using (var dialog = new SelectEventDialog(
                events: app.CollectAllEvents(), allow_cancel: allow_cancel))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    LoadEvent(dialog.SelectedEvent);
                    // A fresh checklist replaces the old one because the old one belonged to the
                    // previous event.
                    NewCheckList();
                }
            }
        }

        private bool LoadDefaultEvent()
        {
            if (app.LoadDefaultEvent() == true)
            {
                OnEventLoaded();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when no path is stored or loading throws, and the constructor then creates
        /// a new checklist. InvalidCheckListFileException is handled inside LoadCheckListFromFile,
        /// so that case reaches the return of true.
        /// </summary>
        private bool LoadDefaultCheckList()
        {
            var default_check_list_path = app.DefaultCheckListFilePath;
            if (default_check_list_path == null)
            {
                return false;
            }
            else
            {
                try
                {
                    LoadCheckListFromFile(default_check_list_path);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        private void LoadCheckListFromFile(string file_path)
        {
            try
            {
                app.LoadCheckList(file_path);
                OnCheckListLoaded();
            }
            catch (InvalidCheckListFileException)
            {
                MessageBox.Show(
                    "このチェックリストは" + app.EventName + "のチェックリストではありません。" +
                    "イベントを切り替えて下さい。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void NewCheckList()
        {
            app.NewCheckList();
            OnCheckListLoaded();
        }

        /// <summary>
        /// Rebuilds the view state from app.CheckList. First every check is cleared from the circle
        /// list, then the checklist table is reloaded, then each checklist node is re-applied as a
        /// check. Clearing first stops checks from a previous checklist from remaining.
        /// </summary>
        private void OnCheckListLoaded()
        {
            app.CircleListViewModel.UncheckAll();
            app.CheckListViewModel.LoadTable(app.CheckList);
            app.CheckList.ForEach((CheckList.CheckListNode node, int id) =>
            {
                app.CircleListViewModel.Check(node);
            });
            OnCheckListColorsChanged();
        }

        /// <summary>
        /// The per-pane null test skips any slot that is still empty.
        /// </summary>
        private void OnCheckListColorsChanged()
        {
            if (check_tool_tab_controls != null)
            {
                foreach (var ctc in check_tool_tab_controls)
                {
                    if (ctc == null)
                    {
                        continue;
                    }
                    ctc.Colors = app.CheckList.Colors;
                    ctc.Redraw();
                }
            }
            // Repaints the combo box so its swatches show the new colors.
            color_combo_box.Invalidate();
        }

        private void OnEventLoaded()
        {
            // Reloads the circle table for the new event and gives the panes the new map. The
            // checklist itself is not reloaded here.
            app.CircleListViewModel.LoadTable(app.CircleList, null);
            if (check_tool_tab_controls != null)
            {
                foreach (var ctc in check_tool_tab_controls)
                {
                    ctc.Map = app.Map;
                }
            }
        }

        private void NewChecklistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!SaveIfDirty()) return;
            NewCheckList();
        }

        private void EditColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current colors. Only on OK are the edited colors stored
            // through app.CheckColors and pushed to the panes and the combo box.
            using (var dialog = new CheckColorDialog())
            {
                dialog.Colors = app.CheckList.Colors;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    app.CheckColors = dialog.Colors;
                    OnCheckListColorsChanged();
                }
            }
        }

        private void OutputAsImageIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OutputImageDialog())
            {
                // The dialog starts with the last output folder and prefix. On OK they are stored
                // back to App before the image is written.
                dialog.OutputFilePrefix = app.OutputImagePrefix;
                dialog.OutputPath = app.OutputImageDirectory;
                // Initial image size. It is passed to App only for map output.
                dialog.ImageLength = 2000;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    app.OutputImageDirectory = dialog.OutputPath;
                    app.OutputImagePrefix = dialog.OutputFilePrefix;
                    switch (dialog.OutputFormat)
                    {
                        case OutputImageDialog.OutputFormats.CheckList:
                            app.OutputCheckListAsImage();
                            break;
                        case OutputImageDialog.OutputFormats.Map:
                            app.OutputMapAsImage(dialog.ImageLength);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after FormClosing has stored the default checklist path, so app.Fin() sees the
        /// final settings.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            app.Fin();
        }

        private void SwitchEventMenuItem_Click(object sender, EventArgs e)
        {
            // The current checklist is replaced when an event is chosen, so unsaved changes are
            // handled before the dialog appears.
            if (!SaveIfDirty()) return;
            SwitchEvent(true);
        }

        private void webSearchSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new WebSearchSettingsDialog())
            {
                dialog.ShowDialog();
            }
        }
    }
}
