/*
 * User control that shows one map at a time in a scrolling panel, with a zoom selector, a map
 * selector, click tooltips and drag-to-scroll. LoadMap must be given a Map before anything is
 * drawn; it picks the lowest map id and fills the selector. Zoom and map changes update scale or
 * map_id and then call Redraw, which asks Map.Draw for a fresh bitmap. Clicks are divided by scale
 * to get unscaled image pixels before the circles at that point are looked up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenriVan
{
    public partial class MapControl : UserControl
    {

        /// <summary>
        /// Id of the map on display; it has no meaning until LoadMap sets it.
        /// </summary>
        long map_id;

        /// <summary>
        /// Display multiplier passed to Map.Draw; it is always one of the zoom item values.
        /// </summary>
        double scale = 1;

        Map map = null;

        public MapControl()
        {
            this.InitializeComponent();

            this.zoomSelectComboBox1.Items.AddRange(new ZoomComboItem[]
            {
                new ZoomComboItem("x1", 1d),
                new ZoomComboItem("x2", 2d),
                new ZoomComboItem("x1/2", 0.5),
            });
            // Items show their labels through ToString, so setting Text to the first label selects
            // the x1 entry.
            this.zoomSelectComboBox1.Text = this.zoomSelectComboBox1.Items[0].ToString();
        }

        /// <summary>
        /// items[0] throws when the map has no entries, so the Map must hold at least one image.
        /// </summary>
        public void LoadMap(Map map)
        {
            this.map = map;
            var items = this.map.GetMapSelectItems();
            this.map_id = items[0].MapID;
            this.Redraw();

            this.mapSelectComboBox2.Items.Clear();
            this.mapSelectComboBox2.Items.AddRange(items.ToArray());
            // Shows the selector on the map chosen above, which is the lowest id.
            this.mapSelectComboBox2.Text = items.Find(item => item.MapID == this.map_id).ToString();
            return;
        }

        /// <summary>
        /// Returns the image point under the panel's center in unscaled pixels. AutoScrollPosition
        /// is negative, so a scroll of (-100,-40) with a 300×200 client area at scale 2 gives
        /// (250,140), which becomes (125,70).
        /// </summary>
        Point GetCenter()
        {
            Point point = this.panel1.AutoScrollPosition;

            int xOffset, yOffset;
            xOffset = (int)(this.panel1.ClientSize.Width / 2.0);
            yOffset = (int)(this.panel1.ClientSize.Height / 2.0);
            point.X = -point.X + xOffset;
            point.Y = -point.Y + yOffset;

            point.X = (int)Math.Floor(point.X / this.scale);
            point.Y = (int)Math.Floor(point.Y / this.scale);

            return point;
        }

        /// <summary>
        /// Only stores the value; callers must Redraw to show it.
        /// </summary>
        void Scale(double scale)
        {
            this.scale = scale;
        }

        public void Redraw()
        {
            if (this.map != null)
            {
                // Each redraw makes a new bitmap, so the one shown before is disposed.
                Image old_image = this.pictureBox1.Image;
                this.pictureBox1.Image = this.map.Draw(this.map_id, this.scale);
                if (old_image != null) old_image.Dispose();
            }

            // Refreshes even before any map is loaded.
            this.pictureBox1.Refresh();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Until LoadMap there is no map to look up.
            if (this.map == null) return;

            int imageX, imageY;
            // Event coordinates are picture-box pixels of the scaled image; at scale 2, a click at
            // (101,51) maps to image pixel (50,25).
            imageX = (int)(e.X / this.scale);
            imageY = (int)(e.Y / this.scale);

            bool tip_required = false;
            string tip_text = "";
            string tip_title = "";

            List<Circle> circles = this.map.GetCirclesAt(imageX, imageY, this.map_id);
            circles.ForEach(circle =>
            {
                tip_required = true;
                // With several circles at one point, their space labels are joined in the title
                // without a separator.
                tip_title += circle.Space.ToString();
                tip_text += "サークル：" + circle.Name + "\n" + "ペンネーム：" + circle.PenName + "\n";
            }
                );

            if (tip_required)
            {
                this.toolTip1.Active = true;
                this.toolTip1.ToolTipTitle = tip_title;
                // Hiding first makes the tip reappear at the new click even while a previous tip
                // is still shown; each tip lasts 5000 ms.
                this.toolTip1.Hide(this.pictureBox1);
                this.toolTip1.Show(tip_text, this.pictureBox1, e.X, e.Y, 5000);
            }
            else
            {
                // Clicking where there is no circle turns the tooltip off.
                this.toolTip1.Active = false;
            }
            return;
        }

        private void zoomSelectComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZoomComboItem item = (ZoomComboItem)this.zoomSelectComboBox1.Items[this.zoomSelectComboBox1.SelectedIndex];
            this.Scale(item.Zoom);
            this.Redraw();
        }

        class ZoomComboItem
        {
            string str;

            public double Zoom { get; set; }

            public ZoomComboItem(string str, double zoom)
            {
                this.str = str;

                this.Zoom = zoom;
            }

            public override string ToString()
            {
                return str;
            }
        }

        private void mapSelectComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches to the chosen map while keeping the current zoom.
            Map.MapSelectItem item = (Map.MapSelectItem)this.mapSelectComboBox2.Items[this.mapSelectComboBox2.SelectedIndex];
            this.map_id = item.MapID;
            this.Redraw();
        }

        // マウスのドラッグ関連

        bool dragging = false;

        /// <summary>
        /// Kept in screen coordinates because the picture box moves while the panel scrolls, which
        /// would shift its client coordinates under a still cursor.
        /// </summary>
        Point prev_mouse_position;

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.dragging = true;
            this.prev_mouse_position = this.pictureBox1.PointToScreen(e.Location);

            // The move cursor is shown only while the button is held down.
            Cursor.Current = System.Windows.Forms.Cursors.SizeAll;

        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.dragging = false;

            Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragging)
            {
                Point current_mouse_position = this.pictureBox1.PointToScreen(e.Location);

                int dx = current_mouse_position.X - this.prev_mouse_position.X;
                int dy = current_mouse_position.Y - this.prev_mouse_position.Y;

                if (dx != 0 || dy != 0)
                {
                    Point next_scroll_position = this.panel1.AutoScrollPosition;

                    next_scroll_position.X += dx;
                    next_scroll_position.Y += dy;
                    // AutoScrollPosition reads as negative but is set with positive values. A read
                    // of (-100,-40) plus a drag of 10 to the right gives (-90,-40), which is set
                    // as (90,40), so the content follows the cursor.
                    next_scroll_position.X *= -1;
                    next_scroll_position.Y *= -1;

                    this.panel1.AutoScrollPosition = next_scroll_position;
                }

                // The reference point is updated after every move, so each event applies only the
                // new movement.
                this.prev_mouse_position = current_mouse_position;
            }
        }


    }
}
