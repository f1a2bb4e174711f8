/*
 * Mirrors a checklist in a DataTable with one row per checked circle, keyed by circle id, holding
 * the colour index, print order, space, names, URL and memo for display. LoadTable rebuilds every
 * row from a CheckList. Check, Uncheck, SetMemo and SetOrder change single rows and have to be
 * called alongside the matching CheckList changes to keep the two in step.
 */
using System;
using System.Data;

namespace ZenriVan
{
    /// <summary>
    /// チェックリストをモデルとしたときのビューモデル
    /// </summary>
    class CheckListViewModel
    {
        private DataTable table;

        /// <summary>
        /// テーブル取得
        /// </summary>
        public DataTable Table { get { return table; } }

        /// <summary>
        /// 初期化
        /// </summary>
        public CheckListViewModel()
        {
            DefineTable();
        }

        private void DefineTable()
        {
            table = new DataTable();
            table.Columns.Add("color", typeof(int));
            table.Columns.Add("order", typeof(int));
            table.Columns.Add("space", typeof(string));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("pen_name", typeof(string));
            table.Columns.Add("url", typeof(string));
            table.Columns.Add("memo", typeof(string));
            table.Columns.Add("circle_id", typeof(int));
            // The primary key lets Rows.Find look up a row by circle id; adding a second row for
            // the same circle throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["circle_id"] };
        }

        private void AddRow(CheckList.CheckListNode node)
        {
            DataRow row = table.NewRow();
            // A null ColorIndex is stored as DBNull.
            row.SetField<int?>("color", node.ColorIndex);
            row["order"] = node.Order;
            row["space"] = node.Circle.Space.ToString();
            row["name"] = node.Circle.Name;
            row["pen_name"] = node.Circle.PenName;
            row["url"] = node.Circle.Url;
            row["memo"] = node.Memo;
            row["circle_id"] = node.Circle.Id;
            table.Rows.Add(row);
        }

        /// <summary>
        /// チェックリストからテーブルを作る
        /// </summary>
        /// <param name="check_list">チェックリスト</param>
        public void LoadTable(CheckList check_list)
        {
            // Clear removes the rows but keeps the columns and the primary key.
            table.Clear();
            check_list.ForEach((CheckList.CheckListNode node, int id) =>
            {
                AddRow(node);
            });
        }

        /// <summary>
        /// チェックの追加、またはチェック済みの行の色の変更
        /// </summary>
        /// <param name="node">チェックしたサークルの要素</param>
        public void Check(CheckList.CheckListNode node)
        {
            // Only the colour of an existing row changes; its memo and order stay, as in
            // CheckList.Check.
            DataRow row = table.Rows.Find(node.Circle.Id);
            if (row == null)
            {
                AddRow(node);
            }
            else
            {
                row.SetField<int?>("color", node.ColorIndex);
            }
        }

        /// <summary>
        /// チェックを外す
        /// </summary>
        /// <param name="circle_id">サークルID</param>
        public void Uncheck(int circle_id)
        {
            // The row is located by its primary key and then removed from the table.
            table.Rows.Remove(table.Rows.Find(circle_id));
        }

        /// <summary>
        /// メモを設定
        /// </summary>
        public void SetMemo(int circle_id, string memo)
        {
            table.Rows.Find(circle_id).SetField("memo", memo);
        }

        /// <summary>
        /// 印刷順を設定
        /// </summary>
        public void SetOrder(int circle_id, int order)
        {
            table.Rows.Find(circle_id).SetField("order", order);
        }
    }
}
