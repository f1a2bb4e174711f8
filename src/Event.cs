/*
 * Describes one event by id, name and data directory and, after LoadFromDB, holds its circle list
 * and map. The static factories read rows of the events table and resolve each stored
 * data_directory against a root path supplied by the caller. Construction alone leaves an empty
 * CircleList and a null Map, so LoadFromDB must run before Map is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;

namespace ZenriVan
{
    /// <summary>
    /// イベント
    /// </summary>
    public class Event
    {
        private long id;

        private string name;
        private string data_directory;

        /// <summary>
        /// Starts as an empty in-memory list and is replaced by LoadFromDB.
        /// </summary>
        private CircleList circle_list;
        /// <summary>
        /// Null until LoadFromDB runs.
        /// </summary>
        private Map map;

        /// <summary>
        /// ID
        /// </summary>
        public long Id { get { return id; } }
        
        /// <summary>
        /// イベント名
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// 保持しているデータのあるディレクトリ
        /// </summary>
        public string DataDirectory { get { return data_directory; } }

        /// <summary>
        /// 保持している画像のディレクトリ
        /// </summary>
        public string MapImageDirectory { get { return Path.Combine(data_directory, EventLoader.map_image_directory_name); } }

        /// <summary>
        /// サークルリスト取得
        /// </summary>
        public CircleList CircleList { get { return circle_list; } }
        
        /// <summary>
        /// マップ
        /// </summary>
        public Map Map { get { return map; } }

        /// <summary>
        /// IDや人に分かりやすい名前、データのあるディレクトリを元に作る
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="name">人に分かりやすい名前</param>
        /// <param name="data_directory">データのあるディレクトリ</param>
        public Event(long id, string name, string data_directory)
        {
            this.id = id;
            this.name = name;
            this.data_directory = data_directory;

            this.circle_list = new CircleList();
        }

        /// <summary>
        /// DBからサークルリストとマップを読み込む
        /// </summary>
        /// <param name="database">データベース</param>
        public void LoadFromDB(Database database)
        {
            // The circle list is loaded first because the map is given this list right after it is
            // created.
            this.circle_list = CircleList.FromDB(this, database);
            this.map = Map.FromDB(this, database);
            // The map is linked to the same CircleList instance the event holds, so both see the
            // same rows.
            this.map.CircleList = circle_list;
        }

        /// <summary>
        /// idを指定してDBから作成
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="database">データベース</param>
        /// <param name="data_root_path">データのルートディレクトリ</param>
        public static Event FromDB(long id, Database database, string data_root_path)
        {
            DataTable table = database.ExecuteQuery("SELECT * FROM events WHERE id=@Id",
                                                    new System.Data.SQLite.SQLiteParameter[] { new System.Data.SQLite.SQLiteParameter("Id",id) });
            // Anything other than exactly one row is reported as KeyNotFoundException. Because id
            // is the primary key, this in practice means the event is missing.
            if (table.Rows.Count != 1)
            {
                throw new KeyNotFoundException("'SELECT * FROM events WHERE id=" + id.ToString() + "' failed");
            }

            return FromRow(table.Rows[0], data_root_path);
        }

        /// <summary>
        /// 名前を指定してDBから候補を作成
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="database">データベース</param>
        /// <param name="data_root_path">データのルートディレクトリ</param>
        public static Event[] CollectCandicateFromDB(string name, Database database, string data_root_path)
        {
            // The name is wrapped in % on both sides, so this is a substring match: "comic"
            // matches "Summer comic market". Any % or _ typed in name also act as wildcards.
            DataTable table = database.ExecuteQuery("SELECT * FROM events WHERE name LIKE @Name",
                                                    new System.Data.SQLite.SQLiteParameter[] { new System.Data.SQLite.SQLiteParameter("Name", "%" + name + "%") });
            List<Event> ret = new List<Event>();
            foreach (DataRow row in table.Rows)
            {
                ret.Add(FromRow(row, data_root_path));
            }
            return ret.ToArray();
        }

        /// <summary>
        /// DBから全部作成
        /// </summary>
        /// <param name="database">データベース</param>
        /// <param name="data_root_path">データのルートディレクトリ</param>
        public static Event[] CollectAll(Database database, string data_root_path)
        {
            DataTable table = database.ExecuteQuery("SELECT * FROM events");
            List<Event> ret = new List<Event>();
            foreach(DataRow row in table.Rows)
            {
                ret.Add(FromRow(row, data_root_path));
            }
            return ret.ToArray();
        }

        private static Event FromRow(DataRow row, string data_root_path)
        {
            // Path.Combine ignores the root when the stored data_directory is absolute. With root
            // C:\data and ev1 the result is C:\data\ev1.
            return new Event(row.Field<Int64>("id"), row.Field<string>("name"), Path.Combine(data_root_path, row.Field<string>("data_directory")));
        }

        /// <summary>
        /// 空のEventsテーブルを作る
        /// </summary>
        /// <param name="database">データベース</param>
        public static void CreateTable(Database database)
        {
            // Ids are assigned by autoincrement, so they are never reused after a row is deleted.
            string command_text = @"CREATE TABLE events(id integer primary key autoincrement, name text, data_directory text)";
            // Passing null gives ExecuteNonQuery a null parameter array, which it skips.
            database.ExecuteNonQuery(command_text, null);
        }
    }
}
