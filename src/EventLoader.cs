/*
 * Imports an event's data directory of CSV files and a map image folder into the SQLite database,
 * and reports whether a directory has already been imported. Load first checks that the directory
 * contains the required files, then creates any missing tables, then inserts every CSV inside one
 * transaction. The spaces and maps loaders return dictionaries that translate CSV ids into
 * database row ids. Later loaders use those dictionaries, so the events, spaces and maps tables
 * must be filled before spaces_maps and circles.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Diagnostics.Contracts;
using CSVReader = ZenriVan.CSV.CSVReader;

namespace ZenriVan
{
    class EventLoader
    {
        /// <summary>
        /// Name of the subdirectory that CheckIfFilesExist requires beside the CSV files.
        /// </summary>
        public const String map_image_directory_name = "img";

        /// <summary>
        /// Throws ArgumentException before touching the database if the directory or any required
        /// file is missing. It does not call IsLoaded, so loading the same directory twice inserts
        /// a second event.
        /// </summary>
        public void Load(DirectoryInfo dir, Database database)
        {
            if (!CheckIfFilesExist(dir))
            {
                throw new ArgumentException(dir.Name + "以下に必要なファイルが配置されていません");
            }
            CreateTablesIfNotExist(database);
            LoadTables(dir, database);
        }

        /// <summary>
        /// A directory counts as loaded when at least one events row has its directory name (not
        /// its full path) in data_directory.
        /// </summary>
        public bool IsLoaded(DirectoryInfo dir, Database database)
        {
            // This check comes first so that the count query never runs against a missing table.
            if (!database.Exists("events"))
            {
                return false;
            }

            object count = database.ExecuteScalar("SELECT count(*) FROM events WHERE data_directory=@Dir",
                new SQLiteParameter("Dir", dir.Name)
                );
            return Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// Returns true only if the directory exists and contains all five CSV files plus exactly
        /// one subdirectory matched by map_image_directory_name.
        /// </summary>
        public bool CheckIfFilesExist(DirectoryInfo dir)
        {
            bool existsEventCSV = false;
            bool existsCirclesCSV = false;
            bool existsSpacesCSV = false;
            bool existsMapsCSV = false;
            bool existsSpaceMapsCSV = false;

            if (!dir.Exists) return false;

            // A string switch compares names case-sensitively, so a file named "Event.csv" does
            // not satisfy the check.
            foreach (FileInfo file in dir.GetFiles())
            {
                switch (file.Name)
                {
                    case "event.csv":
                        existsEventCSV = true;
                        break;
                    case "circles.csv":
                        existsCirclesCSV = true;
                        break;
                    case "spaces.csv":
                        existsSpacesCSV = true;
                        break;
                    case "maps.csv":
                        existsMapsCSV = true;
                        break;
                    case "spaces_maps.csv":
                        existsSpaceMapsCSV = true;
                        break;
                }
            }
            if (existsEventCSV && existsCirclesCSV && existsSpacesCSV && existsMapsCSV && existsSpaceMapsCSV)
            {
                DirectoryInfo[] dirs = dir.GetDirectories(map_image_directory_name);
                if (dirs.Length == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks and creates each table separately, so a database that already has some of the
        /// tables gains only the missing ones.
        /// </summary>
        private void CreateTablesIfNotExist(Database database)
        {
            if (!database.Exists("events"))
            {
                Event.CreateTable(database);
            }
            if (!database.Exists("circles"))
            {
                CircleList.CreateTable(database);
            }
            if (!database.Exists("spaces"))
            {
                Space.CreateTable(database);
            }
            if (!database.Exists("maps"))
            {
                Map.CreateTable(database);
            }
            if (!database.Exists("spaces_maps"))
            {
                Map.MapSpace.CreateTable(database);
            }
        }

        /// <summary>
        /// Any exception from parsing, a bad column count or an unknown id rolls back every insert
        /// from this call, so a failed import leaves no partial event. The exception is then
        /// rethrown.
        /// </summary>
        private void LoadTables(DirectoryInfo dir, Database database)
        {
            using (SQLiteTransaction transaction = database.BeginTransaction())
            {
                try
                {
                    // The order matters: event_id is needed by maps and circles, space_id_map by
                    // spaces_maps and circles, and map_id_map by spaces_maps. Index [0] relies on
                    // CheckIfFilesExist having confirmed that each file exists.
                    int event_id = LoadEventTable(dir, dir.GetFiles("event.csv")[0], database);
                    Dictionary<int, int> space_id_map = LoadSpacesTable(dir.GetFiles("spaces.csv")[0], database);
                    Dictionary<int, int> map_id_map = LoadMapsTable(event_id, dir.GetFiles("maps.csv")[0], database);
                    LoadSpacesMapsTables(space_id_map, map_id_map, dir.GetFiles("spaces_maps.csv")[0], database);
                    LoadCirclesTable(event_id, space_id_map, dir.GetFiles("circles.csv")[0], database);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Inserts the single event row and returns the row id that the database assigned to it.
        /// </summary>
        private int LoadEventTable(DirectoryInfo dir, FileInfo file, Database database)
        {
            int event_id = -1;
            using (CSVReader csv = new CSVReader(file.FullName))
            {
                string[] record_buffer = csv.ReadLine();
                // event.csv must hold exactly one record with exactly one field, which is the
                // event name. An empty file or a second record is rejected.
                if (record_buffer == null || record_buffer.Length != 1 || csv.ReadLine() != null)
                {
                    throw new ArgumentException("event.csvのフォーマットが不正");
                }

                database.ExecuteNonQuery("INSERT INTO events (name,data_directory) values(@Name,@Directory)",
                    new SQLiteParameter("Name", record_buffer[0]),
                    new SQLiteParameter("Directory", dir.Name)
                );
                event_id = database.GetLastInsertedId();
            }
            return event_id;
        }

        /// <summary>
        /// Reads the entire file into memory and rejects it with ArgumentException as soon as any
        /// record has a field count other than column. An empty file yields an empty list.
        /// </summary>
        private List<string[]> ReadCSV(FileInfo file, int column)
        {
            List<string[]> records = new List<string[]>();
            using (CSVReader csv = new CSVReader(file.FullName))
            {
                string[] record_buffer;
                while ((record_buffer = csv.ReadLine()) != null)
                {
                    if (record_buffer.Length != column)
                    {
                        throw new ArgumentException(file.Name + "のフォーマットが不正");
                    }
                    records.Add(record_buffer);
                }
            }
            return records;
        }

        /// <summary>
        /// CSV columns are id, space id, url, name, pen name. Parameters are bound by name, so
        /// their order need not match the column list in the SQL. The circle id is stored exactly
        /// as it appears in the CSV, while the space id is translated.
        /// </summary>
        private void LoadCirclesTable(int event_id, Dictionary<int, int> space_id_map, FileInfo file, Database database)
        {
            List<string[]> records = ReadCSV(file, 5);

            foreach (string[] record in records)
            {
                database.ExecuteNonQuery(
                    "INSERT INTO circles (id,space_id,name,pen_name,url,event_id) VALUES (@Id,@SpaceId,@Name,@PenName,@Url,@EventId)",
                    new SQLiteParameter("Id", int.Parse(record[0])),
                    new SQLiteParameter("SpaceId", space_id_map[int.Parse(record[1])]),
                    new SQLiteParameter("Url", record[2]),
                    new SQLiteParameter("Name", record[3]),
                    new SQLiteParameter("PenName", record[4]),
                    new SQLiteParameter("EventId", event_id)
                );
            }
        }

        /// <summary>
        /// Each space gets a new database id. The returned map links the CSV id to that row id. For
        /// example, rows "10,A" and "11,B" whose inserts receive ids 1 and 2 give {10:1, 11:2}.
        /// </summary>
        private Dictionary<int, int> LoadSpacesTable(FileInfo file, Database database)
        {
            Dictionary<int, int> id_map = new Dictionary<int, int>();
            List<string[]> records = ReadCSV(file, 2);

            foreach (string[] record in records)
            {
                int original_id = int.Parse(record[0]);
                database.ExecuteNonQuery(
                    "INSERT INTO spaces (name) VALUES (@Name)",
                    new SQLiteParameter("Name", record[1])
                );
                int after_id = database.GetLastInsertedId();
                // Add throws on a duplicate CSV id, which aborts the import.
                id_map.Add(original_id, after_id);
            }
            return id_map;
        }

        /// <summary>
        /// Works like LoadSpacesTable, and also ties each map to event_id and stores the image file
        /// name as given.
        /// </summary>
        private Dictionary<int, int> LoadMapsTable(int event_id, FileInfo file, Database database)
        {
            Dictionary<int, int> id_map = new Dictionary<int, int>();

            List<string[]> records = ReadCSV(file, 3);
            foreach (string[] record in records)
            {
                int original_id = int.Parse(record[0]);
                database.ExecuteNonQuery(
                    "INSERT INTO maps (name,image_file,event_id) VALUES (@Name,@ImageFile,@EventId)",
                    new SQLiteParameter("Name", record[1]),
                    new SQLiteParameter("ImageFile", record[2]),
                    new SQLiteParameter("EventId", event_id)
                );
                int after_id = database.GetLastInsertedId();
                id_map.Add(original_id, after_id);
            }
            return id_map;
        }

        /// <summary>
        /// Each record links one space to one map, using CSV ids that are translated through both
        /// dictionaries. The four geometry fields are passed as strings, without parsing.
        /// </summary>
        private void LoadSpacesMapsTables(Dictionary<int, int> space_id_map, Dictionary<int, int> map_id_map, FileInfo file, Database database)
        {
            List<string[]> records = ReadCSV(file, 6);

            foreach (string[] record in records)
            {
                database.ExecuteNonQuery(
                    "INSERT INTO spaces_maps (space_id,map_id,x,y,width,height) VALUES (@SpaceId,@MapId,@X,@Y,@Width,@Height)",
                    new SQLiteParameter("SpaceId", space_id_map[int.Parse(record[0])]),
                    new SQLiteParameter("MapId", map_id_map[int.Parse(record[1])]),
                    new SQLiteParameter("X", record[2]),
                    new SQLiteParameter("Y", record[3]),
                    new SQLiteParameter("Width", record[4]),
                    new SQLiteParameter("Height", record[5])
                );
            }
        }
    }
}
