/*
 * Wraps one SQLite connection that is opened at construction and stays open until Dispose.
 * GetInstance creates a shared instance from DBFileName on its first call, so DBFileName must be
 * set before then, and later changes to it do not affect that instance. ExecuteQuery,
 * ExecuteNonQuery and ExecuteScalar each create a command on the shared connection, attach any
 * named parameters, run the command and dispose it. Exists and GetLastInsertedId are built on
 * ExecuteScalar.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace ZenriVan
{
    /// <summary>
    /// SQLite用のラッパークラス
    /// </summary>
    public class Database: IDisposable
    {
        private string db_file;
        private SQLiteConnection conn;

        /// <summary>
        /// Created by the first GetInstance call. Dispose does not reset this field.
        /// </summary>
        private static Database instance;
        /// <summary>
        /// データベースファイル名
        /// </summary>
        public static string DBFileName { get; set; }

        /// <summary>
        /// DBのインスタンスを適切に取得する
        /// </summary>
        /// <returns>DBクラス</returns>
        public static Database GetInstance()
        {
            if(instance == null)
            {
                instance = new Database(DBFileName);
            }
            return instance;
        }

        private Database(string db_file_name)
        {
            db_file = db_file_name;
            conn = OpenConnection();
        }

        /// <summary>
        /// 接続文字列
        /// </summary>
        private string ConnectionString { get { return @"Data Source=" + db_file; } }

        private SQLiteConnection OpenConnection()
        {
            var conn = new SQLiteConnection(ConnectionString);
            // Open throws if the file cannot be opened, and the constructor and GetInstance pass
            // that exception on.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// SQLクエリ作成
        /// </summary>
        /// <param name="command_text">コマンド文字列</param>
        /// <param name="parameters">パラメータ（省略可能、指定する場合は、コマンド文字列中にパラメータについてのプレースホルダーを入れておく@Name）</param>
        /// <returns>解決テーブル</returns>
        public DataTable ExecuteQuery(string command_text, SQLiteParameter[] parameters = null)
        {
            DataTable table = new DataTable();
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = command_text;
                if(parameters != null)
                {
                    foreach(SQLiteParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                }
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                // Fill builds columns from the result, so SQLite INTEGER values arrive as Int64.
                // The Field<Int64> reads elsewhere rely on this.
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// 変更
        /// </summary>
        /// <param name="command_text">コマンド文字列</param>
        /// <param name="parameters">パラメータ（省略可能、指定する場合は、コマンド文字列中にパラメータについてのプレースホルダーを入れておく@Name）</param>
        /// <returns>影響を受けた列数</returns>
        public int ExecuteNonQuery(string command_text, params SQLiteParameter[] parameters)
        {
            int affected_rows;
            using(SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = command_text;
                // The null check is needed because callers such as CreateTable pass null as the
                // whole params array.
                if(parameters != null)
                {
                    foreach(SQLiteParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                }
                affected_rows = cmd.ExecuteNonQuery();
            }
            return affected_rows;
        }

        /// <summary>
        /// 単一の値を取得
        /// </summary>
        /// <param name="command_text">コマンド文字列</param>
        /// <param name="parameters">パラメータ（省略可能、指定する場合は、コマンド文字列中にパラメータについてのプレースホルダーを入れておく@Name）</param>
        /// <returns>結果の最初の行の最初の列の値</returns>
        public object ExecuteScalar(string command_text, params SQLiteParameter[] parameters)
        {
            object ret;
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = command_text;
                if (parameters != null)
                {
                    foreach (SQLiteParameter parameter in parameters)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                }
                ret = cmd.ExecuteScalar();
            }
            return ret;
        }

        /// <summary>
        /// DBにテーブルがあるか調べる
        /// </summary>
        /// <param name="table">テーブル</param>
        /// <returns>あればtrue,なければfalse</returns>
        public bool Exists(string table)
        {
            object ret = ExecuteScalar(@"SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@Table",
                                   new SQLiteParameter[] { new SQLiteParameter("Table", table) });
            // COUNT(*) comes back boxed as a long, so it is converted before the comparison. One
            // or more matching rows means the table exists.
            return Convert.ToInt32(ret) > 0;
        }

        /// <summary>
        /// 最後に入れたレコードのIDを取った来る
        /// </summary>
        /// <returns>最後に入れたレコードのID</returns>
        public int GetLastInsertedId()
        {
            // last_insert_rowid applies to this connection, so it reports the latest insert made
            // through this instance. Convert.ToInt32 throws OverflowException for rowids above
            // int.MaxValue.
            object ret = ExecuteScalar(@"SELECT last_insert_rowid()");
            return Convert.ToInt32(ret);
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        /// <returns>開始したトランザクション</returns>
        public SQLiteTransaction BeginTransaction()
        {
            // The transaction belongs to the shared connection. The caller must commit or roll it
            // back and then dispose it.
            return conn.BeginTransaction();
        }
    }
}
