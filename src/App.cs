/*
 * Holds the program's single model: it opens the database in the data folder, imports each event
 * folder not yet imported, and keeps the current event and its checklist. Init must run first,
 * because every later member reads the database field. LoadEvent or LoadDefaultEvent must run
 * before anything that reads current_event, including EventName, CircleList, Map and SetCheckList.
 * Checklist edits pass through here to the CheckList instance, and SetCheckList also hands that
 * list to the event's map. Settings-backed properties persist through Settings.Default, which Fin
 * saves before disposing the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using ZenriVan.Properties;

namespace ZenriVan
{
    /// <summary>
    /// プログラムのモデル（イベント、チェックリスト、設定）
    /// </summary>
    class App
    {
        /// <summary>
        /// One shared instance serves the whole program.
        /// </summary>
        private static App instance;

        /// <summary>
        /// Set by Init and passed on to Event.CollectAll and Event.FromDB.
        /// </summary>
        private string data_path;
        private Database database;
        /// <summary>
        /// Null until LoadEvent runs; EventName, CircleList, Map and SetCheckList dereference it.
        /// </summary>
        private Event current_event;
        /// <summary>
        /// Replaced as a whole by SetCheckList; the previous list is dropped rather than cleared.
        /// </summary>
        private CheckList check_list;
        /// <summary>
        /// Both view models are created once with App and are not rebuilt here when the event or
        /// checklist changes.
        /// </summary>
        private CircleListViewModel circle_list_view_model = new CircleListViewModel();
        private CheckListViewModel check_list_view_model = new CheckListViewModel();

        /// <summary>
        /// データベースファイル名（dataフォルダ内）
        /// </summary>
        private const string db_file_name = "checktool.db";

        /// <summary>
        /// イベントフォルダの読み込みに失敗したときのイベントハンドラ
        /// </summary>
        public delegate void LoadDBFailedEventHandler(object sender, LoadDBFailedEventArgs e);

        /// <summary>
        /// イベントフォルダの読み込みに失敗した
        /// </summary>
        public event LoadDBFailedEventHandler LoadDBFailed;
        /// <summary>
        /// Raises LoadDBFailed only when a handler is attached; with none, the failure message goes
        /// nowhere.
        /// </summary>
        private void OnLoadDBFailed(LoadDBFailedEventArgs e)
        {
            if (this.LoadDBFailed != null)
            {
                this.LoadDBFailed(this, e);
            }
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static App GetInstance()
        {
            // Creates the single instance on the first call and returns the same one afterwards.
            if (instance == null)
            {
                instance = new App();
            }
            return instance;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to get an App.
        /// </summary>
        private App()
        {
        }

        /// <summary>
        /// dataフォルダのデータベースを開き、まだ読み込んでいないイベントフォルダを読み込む
        /// </summary>
        /// <param name="data_path">exeと同じ場所のdataフォルダ</param>
        public void Init(string data_path)
        {
            this.data_path = data_path;
            // CreateDirectory does nothing when the folder already exists, so a first run gets an
            // empty data folder to hold the database.
            Directory.CreateDirectory(data_path);
            // DBFileName is assigned before GetInstance, so the path is already set when the
            // instance is obtained.
            Database.DBFileName = Path.Combine(data_path, db_file_name);
            database = Database.GetInstance();
            // The table is created only when it is missing, so patterns saved in earlier runs are
            // kept.
            if (!database.Exists("search_patterns"))
            {
                SearchPattern.CreateTable(database);
            }

            EventLoader loader = new EventLoader();
            DirectoryInfo[] dirs = new DirectoryInfo(data_path).GetDirectories();
            // Ordinal sorting makes the import order independent of the file system and culture;
            // for example, "B1" comes before "a1" because 'B' (66) sorts below 'a' (97).
            Array.Sort(dirs, (a, b) => string.CompareOrdinal(a.Name, b.Name));
            foreach (DirectoryInfo dir in dirs)
            {
                // Folders the loader already recorded are skipped, so each start imports only new
                // folders.
                if (loader.IsLoaded(dir, database))
                {
                    continue;
                }
                // A folder that fails is reported and tried again at the next start; the others
                // still import.
                try
                {
                    loader.Load(dir, database);
                }
                catch (Exception ex)
                {
                    LoadDBFailedEventArgs args = new LoadDBFailedEventArgs();
                    // The message puts the folder name on the first line and the exception text on
                    // the second.
                    args.Message = "イベントデータ「" + dir.Name + "」の読み込みに失敗しました。" + Environment.NewLine + ex.Message;
                    OnLoadDBFailed(args);
                }
            }
        }

        /// <summary>
        /// データベース取得
        /// </summary>
        public Database GetDatabase()
        {
            return database;
        }

        /// <summary>
        /// 読み込んだ全イベント
        /// </summary>
        public Event[] CollectAllEvents()
        {
            // The events table can be absent before any event has been imported, so an empty array
            // is returned instead of querying it.
            if (!database.Exists("events"))
            {
                return new Event[0];
            }
            return Event.CollectAll(database, data_path);
        }

        /// <summary>
        /// イベントを読み込む。チェックリストはそのイベントの空のものになる
        /// </summary>
        public void LoadEvent(Event ev)
        {
            // The event's data is read from the database before it becomes current. NewCheckList
            // then replaces the checklist, so unsaved edits from the previous event are lost
            // unless the caller checks IsCheckListDirty first.
            ev.LoadFromDB(database);
            current_event = ev;
            NewCheckList();
        }

        /// <summary>
        /// 次回起動時に読み込むイベントのID
        /// </summary>
        public long DefaultEvent
        {
            get { return Settings.Default.DefaultEvent; }
            set { Settings.Default.DefaultEvent = value; }
        }

        /// <summary>
        /// DefaultEventのイベントを読み込む
        /// </summary>
        /// <returns>読み込めればtrue、未設定かイベントがもう無ければfalse</returns>
        public bool LoadDefaultEvent()
        {
            // 0 stands for no saved default.
            if (DefaultEvent == 0 || !database.Exists("events"))
            {
                return false;
            }
            Event ev;
            try
            {
                // A saved ID whose event is no longer in the database throws KeyNotFoundException,
                // which this method turns into false.
                ev = Event.FromDB(DefaultEvent, database, data_path);
            }
            catch (KeyNotFoundException)
            {
                return false;
            }
            // An event whose data folder has been removed is not loaded, even though its database
            // rows remain.
            if (!Directory.Exists(ev.DataDirectory))
            {
                return false;
            }
            LoadEvent(ev);
            return true;
        }

        /// <summary>
        /// イベント名
        /// </summary>
        public string EventName { get { return current_event.Name; } }

        /// <summary>
        /// サークルリスト
        /// </summary>
        public CircleList CircleList { get { return current_event.CircleList; } }

        /// <summary>
        /// マップ
        /// </summary>
        public Map Map { get { return current_event.Map; } }

        /// <summary>
        /// チェックリスト
        /// </summary>
        public CheckList CheckList { get { return check_list; } }

        /// <summary>
        /// サークル一覧のビューモデル
        /// </summary>
        public CircleListViewModel CircleListViewModel { get { return circle_list_view_model; } }

        /// <summary>
        /// チェックリストのビューモデル
        /// </summary>
        public CheckListViewModel CheckListViewModel { get { return check_list_view_model; } }

        /// <summary>
        /// チェックリストのファイルパス（保存したことが無ければnull）
        /// </summary>
        public string CheckListFilePath { get; set; }

        /// <summary>
        /// 次回起動時に開くチェックリストのファイルパス（無ければnull）
        /// </summary>
        public string DefaultCheckListFilePath
        {
            // Settings store no path as the empty string. The getter maps that to null and the
            // setter maps null back, so callers only ever see null.
            get { return Settings.Default.DefaultCheckListFilePath == "" ? null : Settings.Default.DefaultCheckListFilePath; }
            set { Settings.Default.DefaultCheckListFilePath = value ?? ""; }
        }

        /// <summary>
        /// Needs a current event, because the map of current_event receives the list.
        /// </summary>
        private void SetCheckList(CheckList check_list, string file_path)
        {
            this.check_list = check_list;
            CheckListFilePath = file_path;
            // The map tab tints the spaces of the current checklist.
            current_event.Map.CheckList = check_list;
        }

        /// <summary>
        /// 空のチェックリストにする
        /// </summary>
        public void NewCheckList()
        {
            SetCheckList(new CheckList(), null);
        }

        /// <summary>
        /// チェックリストをファイルから読み込む
        /// </summary>
        /// <exception cref="InvalidCheckListFileException">別イベントのファイル、または形式の違うファイル。今のチェックリストはそのまま</exception>
        public void LoadCheckList(string path)
        {
            // CheckList.Load finishes before SetCheckList runs, so when it throws, the current
            // list and its path stay as they were.
            SetCheckList(CheckList.Load(path, EventName, CircleList), path);
        }

        /// <summary>
        /// チェックリストをCheckListFilePathに保存する
        /// </summary>
        public void SaveCheckList()
        {
            // The event name is written into the file so that a later Load can reject the file
            // when a different event is open.
            check_list.Save(CheckListFilePath, EventName);
        }

        /// <summary>
        /// チェックリストが変更されているかどうか
        /// </summary>
        public bool IsCheckListDirty()
        {
            return check_list.IsDirty;
        }

        /// <summary>
        /// サークルをチェックする
        /// </summary>
        public CheckList.CheckListNode CheckCircle(int circle_id, int color_index)
        {
            // The id is resolved through the current event's CircleList. The returned node is what
            // CheckListViewModel.Check takes to add or recolour its row.
            return check_list.Check(CircleList.GetCircleById(circle_id), color_index);
        }

        /// <summary>
        /// チェックを外す
        /// </summary>
        public void UncheckCircle(int circle_id)
        {
            // Only the model changes here; the matching CheckListViewModel method has to be called
            // to keep the grid in step.
            check_list.Uncheck(circle_id);
        }

        /// <summary>
        /// メモを設定
        /// </summary>
        public void SetCheckListMemo(int circle_id, string memo)
        {
            check_list.SetMemo(circle_id, memo);
        }

        /// <summary>
        /// 印刷順を設定
        /// </summary>
        public void SetCheckListOrder(int circle_id, int order)
        {
            check_list.SetOrder(circle_id, order);
        }

        /// <summary>
        /// チェックリストのチェック色
        /// </summary>
        public CheckList.Color[] CheckColors
        {
            // Write-only. The array reference is stored as is, and the checklist is marked dirty
            // through CheckList.Colors.
            set { check_list.Colors = value; }
        }

        /// <summary>
        /// 画像の出力先ディレクトリ
        /// </summary>
        public string OutputImageDirectory
        {
            get { return Settings.Default.OutputImageDirectory; }
            set { Settings.Default.OutputImageDirectory = value; }
        }

        /// <summary>
        /// 出力する画像のファイル名の接頭辞
        /// </summary>
        public string OutputImagePrefix
        {
            get { return Settings.Default.OutputImagePrefix; }
            set { Settings.Default.OutputImagePrefix = value; }
        }

        private string GetOutputImagePath(string name)
        {
            // Example: directory "out", prefix "ev_" and name "map2" give out/ev_map2.png.
            return Path.Combine(OutputImageDirectory, OutputImagePrefix + name + ".png");
        }

        /// <summary>
        /// チェックリストを画像に出力する
        /// </summary>
        public void OutputCheckListAsImage()
        {
            BitmapPrinter printer = new BitmapPrinter(CircleList, check_list, Map);
            // The font and the bitmap are both disposed once the PNG is written.
            using (Font font = new Font(FontFamily.GenericSansSerif, 12))
            using (Bitmap bmp = printer.PrintCheckList(font))
            {
                bmp.Save(GetOutputImagePath("checklist"), ImageFormat.Png);
            }
        }

        /// <summary>
        /// イベントの各マップを画像に出力する
        /// </summary>
        /// <param name="image_length">画像の一辺の長さ（ピクセル）</param>
        public void OutputMapAsImage(int image_length)
        {
            BitmapPrinter printer = new BitmapPrinter(CircleList, check_list, Map);
            // count is incremented before it is used, so files are named map1, map2 and so on in
            // the order Map.ForEach gives the ids, not by map id.
            int count = 0;
            Map.ForEach(map_id =>
            {
                using (Bitmap bmp = printer.PrintMap(map_id, image_length))
                {
                    bmp.Save(GetOutputImagePath("map" + (++count)), ImageFormat.Png);
                }
            });
        }

        /// <summary>
        /// Web検索の設定
        /// </summary>
        public SearchPattern[] SearchPatterns
        {
            // Each get reads the table again, and each set writes the whole array through SaveAll.
            get { return SearchPattern.CollectAll(database); }
            set { SearchPattern.SaveAll(value, database); }
        }

        /// <summary>
        /// サークルをWeb検索する
        /// </summary>
        public void SearchWeb(SearchPattern pattern, Circle circle)
        {
            OpenUrl(pattern.GetUrl(circle));
        }

        /// <summary>
        /// サークル名をGoogle検索する
        /// </summary>
        public void SearchByGoogle(Circle circle)
        {
            // UrlEncode turns spaces into '+' and percent-encodes other reserved and non-ASCII
            // characters as UTF-8 bytes; for example, "A B" becomes "A+B".
            OpenUrl("https://www.google.co.jp/search?q=" + HttpUtility.UrlEncode(circle.Name));
        }

        /// <summary>
        /// URLをブラウザで開く
        /// </summary>
        public void OpenUrl(string url)
        {
            // Mono cannot open a URL through Process.Start(url) on Unix; xdg-open can.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The URL is wrapped in double quotes so that a URL containing spaces or '&'
                // reaches xdg-open as one argument.
                Process.Start("xdg-open", "\"" + url + "\"");
            }
            else
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// 終了処理（設定を保存してデータベースを閉じる）
        /// </summary>
        public void Fin()
        {
            // Settings are saved before the database is disposed; no member that touches the
            // database can be used after Fin.
            Settings.Default.Save();
            database.Dispose();
        }
    }
}
