using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace ZenriVan
{
    /// <summary>
    /// スペース（サークルの配置場所）
    /// </summary>
    public class Space
    {
        private long id;
        private string name;

        /// <summary>
        /// ID
        /// </summary>
        public long Id { get { return id; } }

        /// <summary>
        /// 構築
        /// </summary>
        public Space(long id, string name)
        {
            this.id = id;
            this.name = name;
        }

        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <returns>スペース名（例：A01）</returns>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// idを指定してDBから作成
        /// </summary>
        /// <param name="id">スペースID</param>
        /// <param name="database">データベース</param>
        public static Space FromDB(long id, Database database)
        {
            DataTable table = database.ExecuteQuery("SELECT id,name FROM spaces WHERE id=@Id",
                                                    new SQLiteParameter[] { new SQLiteParameter("Id", id) });
            if (table.Rows.Count != 1)
            {
                throw new KeyNotFoundException("'SELECT id,name FROM spaces WHERE id=" + id.ToString() + "' failed");
            }
            return new Space(table.Rows[0].Field<Int64>("id"), table.Rows[0].Field<string>("name"));
        }

        /// <summary>
        /// 空のspacesテーブルを作る
        /// </summary>
        /// <param name="database">データベース</param>
        public static void CreateTable(Database database)
        {
            // EventLoader inserts the name alone and reads the new id through last_insert_rowid.
            string command_text = @"CREATE TABLE spaces(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL)";
            database.ExecuteNonQuery(command_text, null);
        }
    }
}
