/*
 * Builds a throwaway data folder under the temp directory with two event folders: one complete,
 * and one with circles.csv removed. App.Init imports it once for the whole "App" test collection.
 * Messages raised through App.LoadDBFailed during that import are kept in Failures for tests to
 * inspect. Tests then call LoadGoodEvent to get the shared App with the good event loaded. Dispose
 * deletes the folder with everything tests wrote into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenriVan.Tests
{
    /// <summary>
    /// App and Database are process-wide singletons: every test that touches them shares one data
    /// folder, imported once by App.Init.
    /// </summary>
    public class AppFixture : IDisposable
    {
        /// <summary>
        /// Written into the good folder's event.csv; tests find the imported event by this name.
        /// </summary>
        public const string EventName = "テスト即売会";

        public string TempPath { get; private set; }
        public string DataPath { get; private set; }
        public List<string> Failures { get; private set; }

        public AppFixture()
        {
            // A GUID in the folder name keeps each run apart from leftovers of earlier runs.
            TempPath = Path.Combine(Path.GetTempPath(), "checktool-tests-" + Guid.NewGuid().ToString("N"));
            DataPath = Path.Combine(TempPath, "data");
            WriteEvent(Path.Combine(DataPath, "good"), EventName);
            string broken = Path.Combine(DataPath, "broken");
            WriteEvent(broken, "壊れたイベント");
            // The folder is written whole and then loses circles.csv, so importing it must fail
            // and be reported through LoadDBFailed.
            File.Delete(Path.Combine(broken, "circles.csv"));

            Failures = new List<string>();
            App app = App.GetInstance();
            // The handler is attached before Init so that failures raised during this first import
            // are captured.
            app.LoadDBFailed += (sender, args) => Failures.Add(args.Message);
            app.Init(DataPath);
        }

        public void Dispose()
        {
            // The recursive delete also removes the checklists, stub output and images the tests
            // saved under TempPath.
            Directory.Delete(TempPath, true);
        }

        /// <summary>
        /// An event folder as EventLoader reads it: two maps of 200x100; on map 1, space A01 at
        /// (20,20,60,40) and A02 at (80,20,60,40); on map 2, B01 at (20,20,60,40).
        /// </summary>
        public static void WriteEvent(string dir, string name)
        {
            Directory.CreateDirectory(Path.Combine(dir, "img"));
            File.WriteAllText(Path.Combine(dir, "event.csv"), "\"" + name + "\"\n", Encoding.UTF8);
            // Spaces 1 to 3 are A01, A02 and B01. In spaces_maps.csv each row pairs a space id and
            // a map id with the rectangle from the summary.
            File.WriteAllText(Path.Combine(dir, "spaces.csv"), "1,A01\n2,A02\n3,B01\n");
            File.WriteAllText(Path.Combine(dir, "maps.csv"), "1,東館,east.png\n2,西館,west.png\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(dir, "spaces_maps.csv"), "1,1,20,20,60,40\n2,1,80,20,60,40\n3,2,20,20,60,40\n");
            // Circles 10, 11 and 12 sit on spaces 1, 2 and 3. Circle 11 has an empty URL, and
            // circle 12 has a quoted name containing a comma, so CSV quoting gets exercised.
            File.WriteAllText(Path.Combine(dir, "circles.csv"),
                "10,1,http://example.com/a,サークルA,作家A\n11,2,,サークルB,作家B\n12,3,http://example.com/c,\"Circle, C\",Pen C\n",
                Encoding.UTF8);
            foreach (string file in new[] { "east.png", "west.png" })
            {
                using (Bitmap bmp = new Bitmap(200, 100))
                {
                    using (Graphics graphics = Graphics.FromImage(bmp))
                    {
                        graphics.Clear(Color.White);
                        // A width of 59 and a height of 39 outline pixels 20..79 by 20..59, the
                        // exact 60x40 area of A01 on map 1 and B01 on map 2.
                        graphics.DrawRectangle(Pens.Black, 20, 20, 59, 39);
                    }
                    bmp.Save(Path.Combine(dir, "img", file), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Loads the good event, which also starts an empty checklist.
        /// </summary>
        internal App LoadGoodEvent()
        {
            App app = App.GetInstance();
            // Single throws if the good event was imported twice or not at all, so every caller
            // also checks against duplicate imports.
            app.LoadEvent(app.CollectAllEvents().Single(ev => ev.Name == EventName));
            return app;
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
