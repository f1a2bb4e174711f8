/*
 * Holds one event's circles as a DataTable, filled either from a five-column CSV file or from the
 * SQLite circles table, and builds Circle objects from rows on demand. Each lookup creates a new
 * Circle, plus a new Space that FromRow loads from the application's database. CreateTable keys
 * the SQLite table on id together with event_id, so the same id can appear in several events, and
 * FromDB narrows the rows to one event.
 */
using System;
using System.Linq;
using System.Data;

namespace ZenriVan
{
    /// <summary>
    /// サークル情報リスト
    /// </summary>
    public class CircleList
    {
        private DataTable table;

        /// <summary>
        /// 構築
        /// </summary>
        public CircleList()
        {
            DefineTable();
        }

        /// <summary>
        /// DataTable付きで構築
        /// </summary>
        /// <param name="table">テーブル</param>
        public CircleList(DataTable table)
        {
            this.table = table;
        }

        /// <summary>
        /// テーブル
        /// </summary>
        public DataTable Table { get { return table; } }

        /// <summary>
        /// Schema used for CSV loading. The id key lets Rows.Find look up circles, and a repeated
        /// id in the input makes Rows.Add throw ConstraintException. The ids are Int64, as SQLite
        /// INTEGER columns are read, so FromRow reads both kinds of table alike.
        /// </summary>
        private void DefineTable()
        {
            table = new DataTable("circles");
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("pen_name", typeof(string));
            table.Columns.Add("url", typeof(string));
            table.Columns.Add("space_id", typeof(long));
            table.PrimaryKey = new DataColumn[] { table.Columns["id"] };
        }

        /// <summary>
        /// Takes int arguments, which the long id and space_id columns store after conversion.
        /// </summary>
        private void AddRow(int id, string name, string pen_name, string url, int space_id)
        {
            DataRow row = table.NewRow();
            row["id"] = id;
            row["name"] = name;
            row["pen_name"] = pen_name;
            row["url"] = url;
            row["space_id"] = space_id;
            table.Rows.Add(row);
        }

        /// <summary>
        /// CSVファイルからサークル情報を読み込む
        /// </summary>
        /// <param name="file_path">ファイルパス</param>
        public void LoadFromCSVFile(string file_path)
        {
            CSV csv = new CSV(file_path);
            using (CSV.CSVReader reader = csv.GetReader())
            {
                string[] fields = null;
                while ((fields = reader.ReadLine()) != null)
                {
                    // Every record must have exactly five fields, or loading stops with
                    // InvalidCircleListFileException. Rows added before the bad record stay in the
                    // table.
                    if (fields.Length != 5)
                    {
                        throw new InvalidCircleListFileException();
                    }

                    // The CSV column order is id, space_id, url, name, pen_name. int.Parse throws
                    // FormatException on non-numeric text such as a header line.
                    AddRow(int.Parse(fields[0]), fields[3], fields[4], fields[2], int.Parse(fields[1]));
                }
            }
        }

        /// <summary>
        /// サークルIDからサークルを取得
        /// </summary>
        /// <param name="id">サークルID</param>
        /// <returns>サークル情報</returns>
        public Circle GetCircleById(int id)
        {
            // The id must exist in the table. Rows.Find returns null for an unknown key, and
            // FromRow cannot read fields from null.
            DataRow row = table.Rows.Find(id);
            return FromRow(row);
        }

        /// <summary>
        /// スペースIDからサークルを取得
        /// </summary>
        /// <param name="id">スペースID</param>
        /// <returns>サークル情報</returns>
        public Circle GetCircleBySpaceId(long id)
        {
            // The filter text is built from the numeric id. Only the first matching row is used,
            // and null is returned when nothing matches.
            DataRow[] rows = table.Select("space_id=" + id);
            if (rows.Length == 0)
            {
                return null;
            }
            return FromRow(rows[0]);
        }

        private Circle FromRow(DataRow row)
        {
            // Field<Int64> needs long columns, which both DefineTable and SQLite INTEGER results
            // provide. The Space is always looked up in App's database, whichever database the
            // list came from.
            Space space = Space.FromDB(row.Field<Int64>("space_id"), App.GetInstance().GetDatabase());
            return new Circle(
                row.Field<Int64>("id"),
                space,
                row.Field<string>("name"),
                row.Field<string>("pen_name"),
                row.Field<string>("url")
            );
        }

        /// <summary>
        /// 長さ（レコード数）
        /// </summary>
        public int Length { get { return table.Rows.Count; } }

        /// <summary>
        /// 順に全サークルを見ていく
        /// </summary>
        /// <param name="action">見ていくときに動かす動作（サークルと、IDを引数に取る）</param>
        public void ForEach(Action<Circle, long> action)
        {
            foreach (DataRow row in table.Rows)
            {
                // The id is read from the row again and passed next to the Circle, so callers can
                // key on it without unwrapping the Circle.
                action.Invoke(FromRow(row), row.Field<long>("id"));
            }
        }

        /// <summary>
        /// Databaseからロードしてくる
        /// </summary>
        /// <param name="ev">イベント</param>
        /// <param name="database">データベース</param>
        public static CircleList FromDB(Event ev, Database database)
        {
            // The parameter name has to match the @EvendId placeholder letter for letter.
            DataTable table = database.ExecuteQuery("SELECT id,name,pen_name,url,space_id FROM circles WHERE event_id=@EvendId",
                                                    new System.Data.SQLite.SQLiteParameter[] {
                                                        new System.Data.SQLite.SQLiteParameter("EvendId", ev.Id)
                                                    });
            // The query result has no key, so one is set here. Without it, Rows.Find in
            // GetCircleById throws MissingPrimaryKeyException.
            table.PrimaryKey = new DataColumn[] { table.Columns["id"] };

            return new CircleList(table);
        }

        /// <summary>
        /// サークルリストテーブルを作る
        /// </summary>
        /// <param name="database">データベース</param>
        public static void CreateTable(Database database)
        {
            // url is the only nullable column. The primary key pairs id with event_id.
            string command_text = @"CREATE TABLE circles(
                                  id INTEGER NOT NULL,
                                  name TEXT NOT NULL,
                                  pen_name TEXT NOT NULL,
                                  url TEXT,
                                  event_id INTEGER NOT NULL,
                                  space_id INTEGER NOT NULL,
                                  PRIMARY KEY(id,event_id)
                                )";
            // Passing null gives ExecuteNonQuery a null parameter array, which it skips.
            database.ExecuteNonQuery(command_text, null);
        }
    }

    internal class InvalidCircleListFileException: Exception
    {
        public InvalidCircleListFileException() { }
    }
}
