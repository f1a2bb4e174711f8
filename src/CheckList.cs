/*
 * Keeps the circles checked in one event, each with a colour index, a memo and a print order,
 * together with the list of check colours. A dirty flag records whether anything changed since
 * creation, loading or saving: every mutating member sets it and Save clears it. Save and Load
 * share a line-per-record CSV layout with the event line first, then colour lines, then circle
 * lines. Load checks the event name, the circle ids and the colour indexes against the current
 * event before building a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenriVan
{
    /// <summary>
    /// チェックリスト（1つのイベントでチェックしたサークル）
    /// </summary>
    public class CheckList
    {
        /// <summary>
        /// チェック色
        /// </summary>
        public class Color
        {
            /// <summary>
            /// Set only by the constructor, so a Color never changes after creation.
            /// </summary>
            private System.Drawing.Color display_color;
            private System.Drawing.Color print_color;

            /// <summary>
            /// 画面上の色
            /// </summary>
            public System.Drawing.Color DisplayColor { get { return display_color; } }

            /// <summary>
            /// 出力画像での色
            /// </summary>
            public System.Drawing.Color PrintColor { get { return print_color; } }

            /// <summary>
            /// 構築
            /// </summary>
            public Color(System.Drawing.Color display_color, System.Drawing.Color print_color)
            {
                this.display_color = display_color;
                this.print_color = print_color;
            }
        }

        /// <summary>
        /// チェックリストの要素
        /// </summary>
        public class CheckListNode
        {
            /// <summary>
            /// サークル
            /// </summary>
            public Circle Circle { get; private set; }

            /// <summary>
            /// チェック色の番号
            /// </summary>
            public int? ColorIndex { get; internal set; }

            /// <summary>
            /// メモ
            /// </summary>
            public string Memo { get; internal set; }

            /// <summary>
            /// 印刷順
            /// </summary>
            public int Order { get; internal set; }

            /// <summary>
            /// 構築
            /// </summary>
            public CheckListNode(Circle circle, int? color_index, string memo, int order)
            {
                Circle = circle;
                ColorIndex = color_index;
                Memo = memo;
                Order = order;
            }
        }

        /// <summary>
        /// Light colours only: Map.Draw multiplies them into the map, so black lines and text stay
        /// readable.
        /// </summary>
        private static readonly System.Drawing.Color[] default_colors = {
            System.Drawing.Color.FromArgb(255, 160, 160),
            System.Drawing.Color.FromArgb(255, 200, 120),
            System.Drawing.Color.FromArgb(255, 255, 128),
            System.Drawing.Color.FromArgb(160, 255, 160),
            System.Drawing.Color.FromArgb(160, 200, 255),
            System.Drawing.Color.FromArgb(220, 170, 255),
        };

        /// <summary>
        /// Kept in check order: Check appends, Uncheck removes, and Save and ForEach walk the nodes
        /// in this order.
        /// </summary>
        private List<CheckListNode> nodes;
        private Color[] colors;
        private bool is_dirty;

        /// <summary>
        /// 既定のチェック色で空のチェックリストを作る
        /// </summary>
        public CheckList()
            : this(new List<CheckListNode>(), default_colors.Select(c => new Color(c, c)).ToArray())
        {
        }

        /// <summary>
        /// Private; the given list and array are kept as is, without copying. Sort and Load use it.
        /// </summary>
        private CheckList(List<CheckListNode> nodes, Color[] colors)
        {
            this.nodes = nodes;
            this.colors = colors;
        }

        /// <summary>
        /// チェック色
        /// </summary>
        public Color[] Colors
        {
            get { return colors; }
            // Stores the array reference and marks the list dirty.
            set { colors = value; is_dirty = true; }
        }

        /// <summary>
        /// 作成、読み込み、保存のあとに変更されたかどうか
        /// </summary>
        public bool IsDirty { get { return is_dirty; } }

        /// <summary>
        /// 順に全要素を見ていく
        /// </summary>
        /// <param name="action">見ていくときに動かす動作（要素と、サークルIDを引数に取る）</param>
        public void ForEach(Action<CheckListNode, int> action)
        {
            foreach (CheckListNode node in nodes)
            {
                action(node, (int)node.Circle.Id);
            }
        }

        /// <summary>
        /// サークルから要素を取得
        /// </summary>
        /// <returns>要素、チェックされていなければnull</returns>
        public CheckListNode GetCheckListNodeByCircle(Circle circle)
        {
            return Find(circle.Id);
        }

        private CheckListNode Find(long circle_id)
        {
            // Linear search. Each circle has at most one node, because Check reuses an existing
            // node.
            return nodes.Find(node => node.Circle.Id == circle_id);
        }

        /// <summary>
        /// 並べ替えたチェックリストを返す。このチェックリストの並びと印刷順はそのまま
        /// </summary>
        public CheckList Sort(Comparison<CheckListNode> comparison)
        {
            // The new list holds the same node objects and colour array, so a memo or order set
            // through either list shows in both; only the sequence differs.
            List<CheckListNode> sorted = new List<CheckListNode>(nodes);
            sorted.Sort(comparison);
            return new CheckList(sorted, colors);
        }

        /// <summary>
        /// サークルをチェックする。チェック済みのサークルは色だけが変わる
        /// </summary>
        /// <returns>チェックしたサークルの要素</returns>
        public CheckListNode Check(Circle circle, int color_index)
        {
            CheckListNode node = Find(circle.Id);
            if (node == null)
            {
                // A newly checked circle goes last in print order.
                int order = nodes.Count == 0 ? 1 : nodes.Max(n => n.Order) + 1;
                node = new CheckListNode(circle, color_index, "", order);
                nodes.Add(node);
            }
            else
            {
                // Rechecking keeps the memo and the print order.
                node.ColorIndex = color_index;
            }
            is_dirty = true;
            return node;
        }

        /// <summary>
        /// チェックを外す
        /// </summary>
        public void Uncheck(int circle_id)
        {
            // Marks the list dirty even when the circle was not checked and nothing was removed.
            nodes.RemoveAll(node => node.Circle.Id == circle_id);
            is_dirty = true;
        }

        /// <summary>
        /// メモを設定
        /// </summary>
        public void SetMemo(int circle_id, string memo)
        {
            Find(circle_id).Memo = memo;
            is_dirty = true;
        }

        /// <summary>
        /// 印刷順を設定
        /// </summary>
        public void SetOrder(int circle_id, int order)
        {
            Find(circle_id).Order = order;
            is_dirty = true;
        }

        /// <summary>
        /// ファイルに保存する。1行1レコードで、先頭のフィールドが種類
        /// ("event",イベント名 / "color",表示色,印刷色 / "circle",サークルID,色番号,印刷順,メモ)
        /// </summary>
        /// <param name="file_path">ファイルパス</param>
        /// <param name="event_name">イベント名</param>
        public void Save(string file_path, string event_name)
        {
            using (CSV.CSVWriter writer = new CSV(file_path).GetWriter())
            {
                writer.WriteLine("event", event_name);
                foreach (Color color in colors)
                {
                    // ToArgb writes each colour as a signed 32-bit integer; for example, opaque
                    // (255, 0, 0) becomes -65536. Load turns it back with FromArgb.
                    writer.WriteLine("color", color.DisplayColor.ToArgb(), color.PrintColor.ToArgb());
                }
                foreach (CheckListNode node in nodes)
                {
                    writer.WriteLine("circle", node.Circle.Id, node.ColorIndex, node.Order, node.Memo);
                }
            }
            // Reached only when every write and the disposal succeed; if one throws, the list
            // stays dirty.
            is_dirty = false;
        }

        /// <summary>
        /// ファイルから読み込む
        /// </summary>
        /// <param name="file_path">ファイルパス</param>
        /// <param name="event_name">今のイベント名。ファイルのイベント名と違えば例外</param>
        /// <param name="circle_list">今のイベントのサークルリスト</param>
        /// <exception cref="InvalidCheckListFileException">別イベントのファイル、または形式の違うファイル</exception>
        public static CheckList Load(string file_path, string event_name, CircleList circle_list)
        {
            List<Color> colors = new List<Color>();
            List<CheckListNode> nodes = new List<CheckListNode>();
            using (CSV.CSVReader reader = new CSV(file_path).GetReader())
            {
                string[] fields = reader.ReadLine();
                // The first record must be exactly the event line for the current event; an empty
                // file, or one for another event, is rejected before anything else is read.
                if (fields == null || fields.Length != 2 || fields[0] != "event" || fields[1] != event_name)
                {
                    throw new InvalidCheckListFileException();
                }
                try
                {
                    while ((fields = reader.ReadLine()) != null)
                    {
                        if (fields[0] == "color" && fields.Length == 3)
                        {
                            colors.Add(new Color(System.Drawing.Color.FromArgb(int.Parse(fields[1])),
                                                 System.Drawing.Color.FromArgb(int.Parse(fields[2]))));
                        }
                        else if (fields[0] == "circle" && fields.Length == 5)
                        {
                            int circle_id = int.Parse(fields[1]);
                            int color_index = int.Parse(fields[2]);
                            // A circle of this event only, and a colour listed above it.
                            if (circle_list.Table.Rows.Find(circle_id) == null || color_index < 0 || color_index >= colors.Count)
                            {
                                throw new InvalidCheckListFileException();
                            }
                            // Field 3 is the print order and field 4 the memo, matching the order
                            // in which Save writes them.
                            nodes.Add(new CheckListNode(circle_list.GetCircleById(circle_id), color_index, fields[4], int.Parse(fields[3])));
                        }
                        else
                        {
                            throw new InvalidCheckListFileException();
                        }
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    throw new InvalidCheckListFileException();
                }
            }
            // A file with no colour lines is rejected, even when it has no circle lines either.
            if (colors.Count == 0)
            {
                throw new InvalidCheckListFileException();
            }
            return new CheckList(nodes, colors.ToArray());
        }
    }
}
