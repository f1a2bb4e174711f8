/*
 * Renders two printable bitmaps: a copy of one map with the checked spaces tinted in their print
 * colors, and a table of the check list. The map image comes from Map.Draw at full size and is
 * then resized to fit a bounding rectangle while keeping its aspect ratio. The table is sized by
 * two measuring passes over the check list. One pass finds each column's widest text and the other
 * sums the row heights, and the rows are then drawn into a bitmap of that size. Returned bitmaps
 * are not disposed here, so the caller must dispose them.
 */
using System;
using System.Linq;
using System.Drawing;

namespace ZenriVan
{
    public class BitmapPrinter
    {
        CircleList circle_list;

        CheckList check_list;

        Map map;

        public BitmapPrinter(CircleList circle_list, CheckList check_list, Map map)
        {
            this.check_list = check_list;
            this.circle_list = circle_list;
            this.map = map;

        }

        /// <summary>
        /// Fits the map into a square with image_bound pixels per side; because the aspect ratio is
        /// kept, one side of the result may be shorter than image_bound.
        /// </summary>
        public Bitmap PrintMap(long map_id, int image_bound)
        {
            return this.PrintMap(new Rectangle(0, 0, image_bound, image_bound), map_id);
        }

        // 縮小してコピー
        public Bitmap PrintMap(Rectangle view_bounds, long map_id)
        {
            // Scale 1 with use_print_color true makes the tints use PrintColor rather than
            // DisplayColor; the full-size bitmap is disposed once the resized copy has been drawn.
            using (Bitmap map_bmp = this.map.Draw(map_id, 1d, true))
            {
                double ratio_x = (double)view_bounds.Width / map_bmp.Width;
                double ratio_y = (double)view_bounds.Height / map_bmp.Height;

                // The smaller ratio wins so that both sides fit: a 2000×1000 map in a 500×500 view
                // gives ratio_x 0.25 and ratio_y 0.5, so ratio is 0.25 and the result is 500×250.
                // A view larger than the map gives a ratio above 1, which enlarges the map.
                double ratio = ratio_x > ratio_y ? ratio_y : ratio_x;

                Bitmap result = new Bitmap((int)(ratio * map_bmp.Width), (int)(ratio * map_bmp.Height));
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.DrawImage(map_bmp, new Rectangle(0, 0, (int)(ratio * map_bmp.Width), (int)(ratio * map_bmp.Height)));
                }

                return result;
            }
        }

        /// <summary>
        /// The 1000×1000 bitmap only supplies a Graphics for measuring text; the summed widths and
        /// the height are rounded up to whole pixels, so the table fits its content.
        /// </summary>
        public Bitmap PrintCheckList(Font font)
        {
            using (Bitmap measure_bmp = new Bitmap(1000, 1000))
            using (Graphics measure_graph = Graphics.FromImage(measure_bmp))
            {
                double[] widthes = this.MeasureCheckListColumnWidthes(measure_graph, font);
                double bitmap_width = widthes.Sum();
                double bitmap_height = this.MeasureCheckListHeight(measure_graph, font);
                return this.PrintCheckList(new Rectangle(0, 0, (int)Math.Ceiling(bitmap_width), (int)(Math.Ceiling(bitmap_height))), font);
            }
        }

        public Bitmap PrintCheckList(Rectangle view_bounds, Font font)
        {

            Bitmap result = new Bitmap(view_bounds.Width, view_bounds.Height);
            using (Graphics graph = Graphics.FromImage(result))
            {
                // Widths are measured again with this bitmap's Graphics, so they match what is
                // drawn here.
                double[] widthes = this.MeasureCheckListColumnWidthes(graph, font);

                // 幅の合計が足りなかったら、備考欄の長さを足して帳尻を合わせる。
                if(widthes.Sum() < view_bounds.Width)
                  widthes[4] = widthes[4] + (view_bounds.Width - widthes.Sum()) -1;
            
                // y is the top edge of the row being drawn and grows by each row's height.
                double y = 0;

                // Rows are drawn in ascending order of each node's Order.
                this.check_list.Sort((CheckList.CheckListNode a, CheckList.CheckListNode b) => {
                    return a.Order.CompareTo(b.Order);
                }).ForEach((node, id) =>
                {
                    // テキストの高さを取ってきて
                    SizeF size = graph.MeasureString(node.Memo, font);
                
                    // Uses the same height rule as MeasureCheckListHeight, so a bitmap sized by
                    // PrintCheckList(Font) holds every row.
                    double height = Math.Max(size.Height, graph.MeasureString(node.Circle.Name, font).Height);

                    string[] texts = new string[widthes.Length];
                    // Null marks the swatch column, which the loop below fills with a color
                    // instead of drawing text.
                    texts[0] = null;
                    texts[1] = node.Circle.Space.ToString();
                    texts[2] = node.Circle.Name;
                    texts[3] = node.Circle.PenName;
                    texts[4] = node.Memo;
                    double x = 0;

                    for (int i = 0; i < widthes.Length; i++)
                    {
                        if (texts[i] == null)
                        {
                            // ColorIndex.Value throws if a node has no color index, so every node
                            // must carry one.
                            using (SolidBrush brush = new SolidBrush(this.check_list.Colors[node.ColorIndex.Value].PrintColor))
                            {
                                graph.FillRectangle(brush, (float)x, (float)y, (float)widthes[i], (float)height);
                            }
                        }
                        else
                        {
                            graph.DrawString(texts[i], font, Brushes.Black, (float)x, (float)y);
                        }
                        // The border is drawn after the fill or text so that it lies on top of
                        // them.
                        graph.DrawRectangle(Pens.Black, (float)x, (float)y, (float)widthes[i], (float)height);
                        x += widthes[i];
                    }

                    y += height;
                }

                    );
            }

            return result;
        }

        /// <summary>
        /// Returns five widths, each the widest measured text in its column over all nodes. Column
        /// 0, the color swatch, is fixed at 20 once any node exists; with an empty list every width
        /// stays 0.
        /// </summary>
        double[] MeasureCheckListColumnWidthes(Graphics graph, Font font)
        {
            double[] widthes = new double[5];

            this.check_list.ForEach((node, id) =>
                {

                    double[] ws = new double[widthes.Length];

                    ws[0] = 20;

                    ws[1] = graph.MeasureString(node.Circle.Space.ToString(), font).Width;
                    ws[2] = graph.MeasureString(node.Circle.Name, font).Width;
                    ws[3] = graph.MeasureString(node.Circle.PenName, font).Width;
                    ws[4] = graph.MeasureString(node.Memo, font).Width;

                    for (int i = 0; i < ws.Length; i++)
                    {
                        if (widthes[i] <= ws[i])
                        {
                            widthes[i] = ws[i];
                        }
                    }

                });

            return widthes;
        }

        /// <summary>
        /// Sums the row heights in the same way PrintCheckList draws them. When the sum is nonzero,
        /// one extra pixel is added so the last row's bottom border, which DrawRectangle draws at y
        /// + height, still falls inside the bitmap.
        /// </summary>
        double MeasureCheckListHeight(Graphics graph, Font font)
        {
            double y = 0;
            this.check_list.ForEach((node, id) =>
            {
                SizeF size = graph.MeasureString(node.Memo, font);
                double height = Math.Max(size.Height, graph.MeasureString(node.Circle.Name, font).Height);
                y += height;
            }
                );
            y += y > 0 ? 1 : 0;
            return y;
        }


    }
}
