/*
 * Runs App end to end against the fixture's data. The tests cover import and re-import, loading
 * circles from CSV, hit-testing and tinting checked spaces on a map, and the checklist edit, save
 * and reopen cycle. They also cover a click on a MapControl with no map and choosing the default
 * event. App is one shared instance, so tests that need loaded state call LoadGoodEvent first.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenriVan.Tests
{
    [Collection("App")]
    public class AppTests
    {
        private AppFixture fixture;

        public AppTests(AppFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void Init_ImportsGoodFolder_ReportsBrokenOne_AndImportsNothingTwice()
        {
            App app = App.GetInstance();
            // The broken folder was reported during the fixture's Init, before any test ran.
            Assert.Contains(fixture.Failures, message => message.Contains("broken"));

            // Running Init a second time on the same folder must not add the good event again; the
            // Single assert below checks that.
            app.Init(fixture.DataPath);

            Assert.Single(app.CollectAllEvents(), ev => ev.Name == AppFixture.EventName);
            Assert.DoesNotContain(app.CollectAllEvents(), ev => ev.Name == "壊れたイベント");
            fixture.LoadGoodEvent();
            // Three circles, one for each row of the fixture's circles.csv.
            Assert.Equal(3, app.CircleList.Length);
            Circle circle = app.CircleList.GetCircleById(12);
            // Circle 12 is on space 3, which spaces.csv names B01, and its quoted name keeps the
            // comma.
            Assert.Equal("B01", circle.Space.ToString());
            Assert.Equal("Circle, C", circle.Name);
            Assert.Equal(new[] { "東館", "西館" }, app.Map.GetMapSelectItems().Select(item => item.ToString()));
        }

        [Fact]
        public void CircleList_LoadedFromCSV_LooksUpAndListsCircles()
        {
            // The space id comes from the loaded event, so the standalone CSV points at a space
            // that the lookup below resolves to A01.
            long space_id = fixture.LoadGoodEvent().CircleList.GetCircleById(10).Space.Id;
            string path = Path.Combine(fixture.TempPath, "circles_only.csv");
            File.WriteAllText(path, "10," + space_id + ",,サークルA,作家A\n");
            CircleList circle_list = new CircleList();
            circle_list.LoadFromCSVFile(path);

            Assert.Equal("サークルA", circle_list.GetCircleById(10).Name);
            Assert.Equal("A01", circle_list.GetCircleBySpaceId(space_id).Space.ToString());
            int count = 0;
            // ForEach calls back once per circle, so a count of 1 matches the single CSV row.
            circle_list.ForEach((circle, id) => count++);
            Assert.Equal(1, count);
        }

        [Fact]
        public void CheckedCircle_IsFoundOnTheMap_AndTintsOnlyItsSpace()
        {
            App app = fixture.LoadGoodEvent();
            app.CheckCircle(10, 0);
            // Item 0 is the east map, the first row of maps.csv.
            long east = app.Map.GetMapSelectItems()[0].MapID;

            // Point (30,30) lies inside A01's area of 20..80 by 20..60, which holds circle 10.
            // Point (150,80) is outside every space.
            Assert.Equal(new long[] { 10 }, app.Map.GetCirclesAt(30, 30, east).Select(circle => circle.Id));
            Assert.Empty(app.Map.GetCirclesAt(150, 80, east));

            using (Bitmap bmp = app.Map.Draw(east, 1d))
            {
                // (50,40) is inside checked A01 and takes colour 0's display colour. (110,40) is
                // inside unchecked A02 and (5,5) is outside any space, so both stay white.
                Assert.Equal(app.CheckList.Colors[0].DisplayColor.ToArgb(), bmp.GetPixel(50, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(110, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void CheckListFlow_ThroughApp_SavesAndOpensAgain()
        {
            App app = fixture.LoadGoodEvent();
            // Starts from an empty list, because earlier tests may have checked circles on the
            // shared App. LoadTable then makes the view model's table match that list.
            app.NewCheckList();
            app.CheckListViewModel.LoadTable(app.CheckList);
            Assert.False(app.IsCheckListDirty());

            // Each change is made on App and then mirrored on the view model, because the table
            // does not follow App on its own here. CheckCircle returns the node that Check adds to
            // the table.
            app.CheckListViewModel.Check(app.CheckCircle(10, 1));
            app.CheckListViewModel.Check(app.CheckCircle(12, 2));
            app.SetCheckListMemo(12, "メモ");
            app.CheckListViewModel.SetMemo(12, "メモ");
            app.SetCheckListOrder(12, 5);
            app.CheckListViewModel.SetOrder(12, 5);
            // After unchecking circle 10, only circle 12 is left, which is why one row is expected
            // after reopening.
            app.UncheckCircle(10);
            app.CheckListViewModel.Uncheck(10);
            Assert.True(app.IsCheckListDirty());
            Assert.Equal("メモ", app.CheckListViewModel.Table.Rows.Find(12)["memo"]);
            Assert.Equal(5, app.CheckListViewModel.Table.Rows.Find(12)["order"]);
            Assert.Null(app.CheckListViewModel.Table.Rows.Find(10));

            app.CheckListFilePath = Path.Combine(fixture.TempPath, "flow.csv");
            // Saving to the set path clears the dirty flag.
            app.SaveCheckList();
            Assert.False(app.IsCheckListDirty());
            app.NewCheckList();
            // A new checklist has no file until it is saved or loaded.
            Assert.Null(app.CheckListFilePath);

            app.LoadCheckList(Path.Combine(fixture.TempPath, "flow.csv"));
            app.CheckListViewModel.LoadTable(app.CheckList);
            Assert.False(app.IsCheckListDirty());
            Assert.Equal(Path.Combine(fixture.TempPath, "flow.csv"), app.CheckListFilePath);
            // The reopened row keeps colour 2, order 5 and the memo given before saving.
            AssertCheckListRow(app, 12, 2, 5, "メモ");
            Assert.Equal(1, app.CheckListViewModel.Table.Rows.Count);
        }

        [Fact]
        public void MapControl_ClickedBeforeAnyMap_RaisesNothing()
        {
            using (MapControl control = new MapControl())
            {
                // Find with true searches nested controls, and Single fails if no control has that
                // name.
                Control picture_box = control.Controls.Find("pictureBox1", true).Single();
                // OnMouseClick is protected, so reflection raises the click straight on the
                // picture box. The test passes as long as the click throws nothing while no map
                // has been shown.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(picture_box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 30, 30, 0) });
            }
        }

        private static void AssertCheckListRow(App app, int circle_id, int color, int order, string memo)
        {
            System.Data.DataRow row = app.CheckListViewModel.Table.Rows.Find(circle_id);
            Assert.Equal(color, row["color"]);
            Assert.Equal(order, row["order"]);
            Assert.Equal(memo, row["memo"]);
            // Only circle 12 is ever checked through here, and its space is B01.
            Assert.Equal("B01", row["space"]);
        }

        [Fact]
        public void LoadDefaultEvent_SetUnsetAndVanished()
        {
            App app = App.GetInstance();
            long good_id = app.CollectAllEvents().Single(ev => ev.Name == AppFixture.EventName).Id;

            // A default of 0 loads nothing and returns false.
            app.DefaultEvent = 0;
            Assert.False(app.LoadDefaultEvent());

            app.DefaultEvent = good_id;
            Assert.True(app.LoadDefaultEvent());
            Assert.Equal(AppFixture.EventName, app.EventName);

            // No imported event has the id 9999, so loading fails.
            app.DefaultEvent = 9999;
            Assert.False(app.LoadDefaultEvent());

            string gone = Path.Combine(fixture.DataPath, "gone");
            // A third event is written and imported, and its id is taken as the default. Its
            // folder is then deleted, so the id is one App knows but the files are gone, and
            // loading must fail.
            AppFixture.WriteEvent(gone, "消えたイベント");
            app.Init(fixture.DataPath);
            app.DefaultEvent = app.CollectAllEvents().Single(ev => ev.Name == "消えたイベント").Id;
            Directory.Delete(gone, true);
            Assert.False(app.LoadDefaultEvent());
        }
    }
}
