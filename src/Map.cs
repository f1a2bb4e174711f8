/*
 * Holds an event's map images and names by map id, together with the spaces_maps rows that place
 * each space as a rectangle on a map. FromDB loads all of these. The CircleList and CheckList
 * setters are assigned afterwards: GetCirclesAt needs the circle list, and Draw tints only when a
 * check list is set. Draw copies a map at a given scale and multiplies a solid color into the
 * rectangle of each check-list node whose space is placed on that map. Hit tests and tinting both
 * search the in-memory spaces_maps table instead of querying the database again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace ZenriVan
{
    // サークルの配置場所、ボーダー画像の管理を行う
    // events::spaces ＜多対多＞ files
    public class Map
    {

        /// <summary>
        /// Source images keyed by maps.id; Draw makes scaled copies and never writes into these.
        /// </summary>
        Dictionary<long, Bitmap> images;

        /// <summary>
        /// Display names keyed by the same ids as images, used for the map selector.
        /// </summary>
        Dictionary<long, string> names;

        // map_file_idからspace_idへ

        DataTable spaces_maps_table;

        /// <summary>
        /// Stays null until the CircleList setter runs; GetCirclesAt dereferences it.
        /// </summary>
        CircleList circle_list;

        public Map(Dictionary<long, Bitmap> images, Dictionary<long, string> names, DataTable spaces_maps_table)
        {
            this.images = images;
            this.names = names;
            this.spaces_maps_table = spaces_maps_table;
        }



        // mapのfilesを全部取ってくる
        public static Map FromDB(Event ev, Database db)
        {
            // Loads only the maps that belong to the given event; the event id is passed as a
            // parameter rather than spliced into the SQL.
            DataTable maps_table = db.ExecuteQuery("SELECT id,name,image_file FROM maps WHERE event_id=@EventId", new SQLiteParameter[] { new SQLiteParameter("EventId", ev.Id) });

            Dictionary<long, Bitmap> images = new Dictionary<long, Bitmap>();

            Dictionary<long, string> names = new Dictionary<long, string>();

            foreach (DataRow row in maps_table.Rows)
            {
                // image_file is resolved relative to the event's map image directory.
                string file_name = Path.Combine(ev.MapImageDirectory, row.Field<string>("image_file"));
                // The image and the name go into both dictionaries under the same id, so the two
                // keep the same key set.
                images.Add(row.Field<long>("id"), new Bitmap(file_name));
                names.Add(row.Field<long>("id"), row.Field<string>("name"));
            }

            // Keeps every column of the placements on this event's maps, because FromRow and the
            // lookups read space_id, map_id and the geometry by column name.
            DataTable spaces_maps_table = db.ExecuteQuery("SELECT * FROM spaces_maps WHERE map_id IN (SELECT id FROM maps WHERE event_id=@EventId)", new SQLiteParameter[] { new SQLiteParameter("EventId", ev.Id)});

            return new Map(images, names, spaces_maps_table);
        }

        /// <summary>
        /// Write-only; it must be set before GetCirclesAt is called.
        /// </summary>
        public CircleList CircleList
        {
            set { circle_list = value; }
        }

        /// <summary>
        /// One placement row: a space id and its rectangle in unscaled map-image pixels. Draw
        /// multiplies the rectangle by the scale, and callers of GetCirclesAt divide by it.
        /// </summary>
        public class MapSpace
        {
            private long space_id;
            private int x;
            private int y;
            private int width;
            private int height;
            
            public Rectangle Rect
            {
                get
                {
                    return new Rectangle(x, y, width, height);
                }
            }

            public long SpaceId
            {
                get
                {
                    return this.space_id;
                }
            }

            public MapSpace(
                long space_id,
                int x,
                int y,
                int width,
                int height
               )
            {
                this.space_id = space_id;
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
            }

            /// <summary>
            /// Reads the columns by name, so a row without any of these columns makes Field throw.
            /// </summary>
            public static MapSpace FromRow(DataRow row)
            {
                return new MapSpace(
                    row.Field<long>("space_id"),
                    row.Field<int>("x"),
                    row.Field<int>("y"),
                    row.Field<int>("width"),
                    row.Field<int>("height")
                    );
            }


            /// <summary>
            /// The table has no unique constraint on (space_id, map_id); GetMapSpaceBy is what
            /// rejects duplicate pairs.
            /// </summary>
            public static void CreateTable(Database database)
            {

                string query = @"CREATE TABLE spaces_maps(
                                      id INTEGER PRIMARY KEY AUTOINCREMENT,
                                      x INT,
                                      y INT,
                                      width INT,
                                      height INT,
                                      space_id INTEGER NOT NULL,
                                      map_id INTEGER NOT NULL
                                    )";

                database.ExecuteNonQuery(query, null);
            }
        }

        /// <summary>
        /// x and y are unscaled image pixels and are truncated to int. Rectangle.Contains includes
        /// the left and top edges but not the right and bottom ones, so a rectangle at (10,10) of
        /// size 20×20 contains (10,10) and (29,29) but not (30,30). Overlapping placements give
        /// several circles, and a space with no circle is skipped.
        /// </summary>
        public List<Circle> GetCirclesAt(double x, double y, long map_id)
        {
            List<Circle> circles = new List<Circle>();
            
            var rows = from row in this.spaces_maps_table.AsEnumerable() where row.Field<long>("map_id") == map_id select row;

            foreach (DataRow row in rows)
            {
                MapSpace map_space = MapSpace.FromRow(row);
                Rectangle rect = map_space.Rect;
                if (rect.Contains((int)x, (int)y))
                {
                    Circle circle = this.circle_list.GetCircleBySpaceId(map_space.SpaceId);
                    if (circle != null)
                    {
                        circles.Add(circle);
                    }
                }
            }

            return circles;
        }

        // map_idとspace_idの対はunique
        // マッチする行が無ければnullを返す
        MapSpace GetMapSpaceBy(long space_id, long map_id)
        {
            // A linear scan on each call; Draw calls this once per check-list node.
            DataRow[] rows = (from row in this.spaces_maps_table.AsEnumerable()
                              where row.Field<long>("space_id") == space_id && row.Field<long>("map_id") == map_id
                              select row).ToArray();

            if (rows.Length == 0)
            {
                return null;
            }

            if (rows.Length > 1)
            {
                // A repeated (space_id, map_id) pair raises ArgumentException with the match count
                // in its message.
                throw new System.ArgumentException("マッチする行が" + rows.Length + "個");
            }

            return MapSpace.FromRow(rows[0]);
        }

        /// <summary>
        /// While null, Draw returns the plain scaled image without tints.
        /// </summary>
        CheckList check_list;

        public CheckList CheckList
        {
            set { check_list = value; }
        }

        /// <summary>
        /// Returns a new bitmap owned by the caller. The stored image is only read, so repeated
        /// calls at different scales never build tints on top of earlier ones.
        /// </summary>
        public Bitmap Draw(long map_id, double scale, bool use_print_color = false)
        {
            Bitmap bmp = this.images[map_id];

            // Sizes are truncated: scale 0.5 on an 801-pixel-wide image gives 400.
            bmp = new Bitmap(bmp, (int)(bmp.Width * scale), (int)(bmp.Height * scale));

            if (this.check_list != null)
            {
                check_list.ForEach((node, id) =>
                {
                    // Nodes whose space has no placement on this map are skipped.
                    MapSpace map_space = GetMapSpaceBy(node.Circle.Space.Id, map_id);
                    if (map_space != null)
                    {
                        Rectangle rect = map_space.Rect;
                        // Each field is scaled and truncated separately, so at scale 0.5 a
                        // rectangle (15,9,7,7) becomes (7,4,3,3).
                        rect.X = (int)(rect.X * scale);
                        rect.Y = (int)(rect.Y * scale);
                        rect.Width = (int)(rect.Width * scale);
                        rect.Height = (int)(rect.Height * scale);

                        // ColorIndex must have a value for every node, as in the check-list
                        // printer.
                        CheckList.Color color = this.check_list.Colors[node.ColorIndex.Value];
                        Color brush_color = use_print_color ? color.PrintColor : color.DisplayColor;

                        using (Bitmap check_tmp = new Bitmap(rect.Width, rect.Height))
                        {
                            using (Graphics graphics = Graphics.FromImage(check_tmp))
                            {
                                graphics.Clear(brush_color);
                            }

                            // Multiplying keeps black lines black and turns white areas into the
                            // tint color, so the printed map stays readable under the tint.
                            this.BlendImagesByMultiplication(bmp, check_tmp, rect.X, rect.Y);
                        }
                    }
                }
                       
                    );
            }

            return bmp;

        }

        /// <summary>
        /// map_bmp is changed in place, while tint_bmp, the solid tint tile, is only read. The tile
        /// placed at the offset must lie inside map_bmp. The whole of map_bmp is locked, since
        /// Mono's libgdiplus writes a locked sub-rectangle back to the wrong place.
        /// </summary>
        void BlendImagesByMultiplication(Bitmap map_bmp, Bitmap tint_bmp, int offset_x, int offset_y)
        {
            // Both bitmaps are locked as 32bpp ARGB, so each pixel is 4 bytes whatever format it
            // is stored in.
            System.Drawing.Imaging.PixelFormat format = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
            System.Drawing.Imaging.BitmapData map_data = map_bmp.LockBits(new Rectangle(0, 0, map_bmp.Width, map_bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, format);
            System.Drawing.Imaging.BitmapData tint_data = tint_bmp.LockBits(new Rectangle(0, 0, tint_bmp.Width, tint_bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, format);

            IntPtr map_iptr = map_data.Scan0;

            IntPtr tint_iptr = tint_data.Scan0;
            // Each array's size comes from Stride, so any row padding is copied too; offsets below
            // therefore step rows by Stride and not by width × 4.
            byte[] map_pixels = new byte[map_data.Stride * map_data.Height];
            byte[] tint_pixels = new byte[tint_data.Stride * tint_data.Height];
            System.Runtime.InteropServices.Marshal.Copy(map_iptr, map_pixels, 0, map_pixels.Length);
            System.Runtime.InteropServices.Marshal.Copy(tint_iptr, tint_pixels, 0, tint_pixels.Length);

            for (int y = 0; y < tint_bmp.Height; y++)
            {
                for (int x = 0; x < tint_bmp.Width; x++)
                {
                    // With a Stride of 400, an offset of (10,5) and a tile pixel at (2,1), the
                    // position is 400 × 6 + 12 × 4 = 2448.
                    int map_pos = map_data.Stride * (offset_y + y) + (offset_x + x) * 4;
                    int tint_pos = tint_data.Stride * y + x * 4;
                    // アルファは無視
                    for (int channel = 0; channel < 3; channel++)
                    {
                        // Channels 0 to 2 are the color bytes; each gets the same operation, so
                        // their order does not matter. Integer math: 200 × 128 / 255 = 100. The
                        // product is at most 255 × 255, so the cast never wraps.
                        map_pixels[map_pos + channel] = (byte)(map_pixels[map_pos + channel] * tint_pixels[tint_pos + channel] / 255);
                    }
                }
            }

            // Only the map array is written back; the tint array was locked read-only and is just
            // released.
            System.Runtime.InteropServices.Marshal.Copy(map_pixels, 0, map_iptr, map_pixels.Length);
            map_bmp.UnlockBits(map_data);
            tint_bmp.UnlockBits(tint_data);

        }

        /// <summary>
        /// Visits the map ids in ascending order.
        /// </summary>
        public void ForEach(Action<long> action)
        {
            foreach (long id in this.images.Keys.OrderBy(n => n))
            {
                action(id);
            }
        }

        /// <summary>
        /// Combo box entry whose displayed text is the map name and whose MapID is the selected
        /// map.
        /// </summary>
        public class MapSelectItem
        {
            string str;
            public long MapID { set; get; }
            public MapSelectItem(string str, long id)
            {
                this.str = str;
                this.MapID = id;
            }
            public override string ToString()
            {
                return this.str;
            }
        }

        /// <summary>
        /// Ascending id order, so MapControl.LoadMap's first item is the smallest map id; it
        /// returns an empty list when there are no maps.
        /// </summary>
        public List<MapSelectItem> GetMapSelectItems()
        {
            List<MapSelectItem> result = new List<MapSelectItem>();
            var ids = this.names.Keys.OrderBy(n => n);
            foreach (long id in ids)
            {
                result.Add(new MapSelectItem(this.names[id], id));
            }
            return result;
        }

        /// <summary>
        /// Creates the maps table; id is the key used by images, names and spaces_maps.map_id.
        /// </summary>
        public static void CreateTable(Database database)
        {

            string query = @"CREATE TABLE maps(
                                  id INTEGER PRIMARY KEY AUTOINCREMENT,
                                  name TEXT ,
                                  image_file TEXT,
                                  event_id INTEGER NOT NULL
                                )";

            database.ExecuteNonQuery(query, null);
        }



    }

    class InvalidMapFileException : System.Exception
    {
        public InvalidMapFileException()
        {

        }
    }
}
