/*
 * Flattens a CircleList into a display table keyed by circle_id, with a nullable color column that
 * carries a check list's color index. LoadTable rebuilds every row. Check, Uncheck and UncheckAll
 * then change only the color of rows that already exist, so they depend on LoadTable having added
 * the circle first.
 */
using System;
using System.Data;

namespace ZenriVan
{
    /// <summary>
    /// サークルリストをモデルとしたときのビューモデル
    /// </summary>
    class CircleListViewModel
    {
        private DataTable table;

        /// <summary>
        /// テーブル取得
        /// </summary>
        public DataTable Table { get { return table; } }

        /// <summary>
        /// 初期化
        /// </summary>
        public CircleListViewModel()
        {
            DefineTable();
        }

        private void DefineTable()
        {
            table = new DataTable();
            table.Columns.Add("color", typeof(int));
            table.Columns.Add("space", typeof(string));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("pen_name", typeof(string));
            table.Columns.Add("url", typeof(string));
            table.Columns.Add("circle_id", typeof(int));
            // circle_id is an int column while Circle ids are long, so ids are converted when
            // stored and when passed to Find.
            table.PrimaryKey = new DataColumn[] { table.Columns["circle_id"] };
        }

        /// <summary>
        /// 読み込んだデータからテーブルを作る
        /// </summary>
        /// <param name="circle_list">サークルリスト</param>
        public void LoadTable(CircleList circle_list, CheckList check_list)
        {
            // The old rows are cleared first, so reloading does not collide with existing
            // circle_id keys.
            table.Clear();
            circle_list.ForEach((Circle circle, long id) =>
            {
                DataRow row = table.NewRow();
                // With no check list, color keeps its default DBNull. A circle that has no node in
                // the list also gets DBNull.
                if (check_list != null)
                {
                    CheckList.CheckListNode node = check_list.GetCheckListNodeByCircle(circle);
                    if (node == null)
                    {
                        row["color"] = DBNull.Value;
                    }
                    else
                    {
                        row["color"] = node.ColorIndex;
                    }
                }
                row["space"] = circle.Space;
                row["name"] = circle.Name;
                row["pen_name"] = circle.PenName;
                row["url"] = circle.Url;
                row["circle_id"] = id;
                table.Rows.Add(row);
            });
        }

        /// <summary>
        /// お気に入りに指定
        /// </summary>
        /// <param name="node">お気に入りのサークル情報</param>
        public void Check(CheckList.CheckListNode node)
        {
            // The circle must already be in the table. Find returns null for a missing id, and
            // SetField would then have no row to act on.
            table.Rows.Find(node.Circle.Id).SetField<int?>("color", node.ColorIndex);
        }

        /// <summary>
        /// お気に入りを解除
        /// </summary>
        /// <param name="circle_id">お気に入りを解除するサークルのID</param>
        public void Uncheck(int circle_id)
        {
            table.Rows.Find(circle_id).SetField<int?>("color", null);
        }

        /// <summary>
        /// お気に入り解除
        /// </summary>
        public void UncheckAll()
        {
            foreach (DataRow row in table.Rows)
            {
                // Sets color to null on every row, whether or not it had a color before.
                row.SetField<int?>("color", null);
            }
        }
    }
}
