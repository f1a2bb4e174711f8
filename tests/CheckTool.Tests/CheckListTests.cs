/*
 * Tests CheckList on its own. They check a save and load round trip of colours, nodes and a memo
 * holding commas, quotes and a line break. They check that files for another event, in another
 * format or naming an unknown circle are rejected without replacing App's list. They also check
 * that re-checking a circle keeps its node, and that Sort returns a new order without changing
 * stored Order values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace ZenriVan.Tests
{
    [Collection("App")]
    public class CheckListTests
    {
        private AppFixture fixture;

        public CheckListTests(AppFixture fixture)
        {
            this.fixture = fixture;
        }

        private static Circle MakeCircle(long id)
        {
            // The circle gets a Space with the same id and no URL, so no loaded event is needed.
            return new Circle(id, new Space(id, "S" + id), "name" + id, "pen" + id, "");
        }

        private static List<CheckList.CheckListNode> Nodes(CheckList check_list)
        {
            List<CheckList.CheckListNode> nodes = new List<CheckList.CheckListNode>();
            // ForEach goes in list order, so the returned nodes show the order the list keeps.
            check_list.ForEach((node, id) => nodes.Add(node));
            return nodes;
        }

        [Fact]
        public void SavedAndOpened_GivesSameNodesAndColours()
        {
            App app = fixture.LoadGoodEvent();
            // Comma, double quote and line break in one memo make the CSV writer quote and escape
            // the field.
            string memo = "a, \"b\"" + Environment.NewLine + "c";
            CheckList check_list = new CheckList();
            check_list.Colors = new[] {
                new CheckList.Color(Color.FromArgb(255, 200, 200), Color.FromArgb(128, 128, 128)),
                new CheckList.Color(Color.FromArgb(200, 255, 200), Color.FromArgb(64, 64, 64)),
            };
            // Circle 12 is checked before 10, so the expected "12, 10" order after loading shows
            // that insertion order survives the file.
            check_list.Check(app.CircleList.GetCircleById(12), 1);
            check_list.Check(app.CircleList.GetCircleById(10), 0);
            check_list.SetMemo(12, memo);
            check_list.SetOrder(10, 7);
            string path = Path.Combine(fixture.TempPath, "roundtrip.csv");
            check_list.Save(path, AppFixture.EventName);

            CheckList loaded = CheckList.Load(path, AppFixture.EventName, app.CircleList);

            Assert.Equal(check_list.Colors.Select(c => c.DisplayColor.ToArgb() + "/" + c.PrintColor.ToArgb()),
                         loaded.Colors.Select(c => c.DisplayColor.ToArgb() + "/" + c.PrintColor.ToArgb()));
            // Circle 12 got order 1 as the first check. Circle 10 would have been 2 but was set to
            // 7, and its memo is empty.
            Assert.Equal(new[] { "12/1/1/" + memo, "10/0/7/" },
                         Nodes(loaded).Select(n => n.Circle.Id + "/" + n.ColorIndex + "/" + n.Order + "/" + n.Memo));
            Assert.False(loaded.IsDirty);
        }

        [Fact]
        public void FileOfAnotherEventOrFormat_IsRejected_AndTheListStays()
        {
            App app = fixture.LoadGoodEvent();
            string other_event = Path.Combine(fixture.TempPath, "other_event.csv");
            new CheckList().Save(other_event, "別のイベント");
            string other_format = Path.Combine(fixture.TempPath, "other_format.csv");
            File.WriteAllText(other_format, "10,1,http://example.com/a,name,pen\n");
            string bad_circle = Path.Combine(fixture.TempPath, "bad_circle.csv");
            // This file has the event header and a colour row, but it names circle 999, which the
            // good event does not have.
            File.WriteAllText(bad_circle, "\"event\",\"" + AppFixture.EventName + "\"\n\"color\",\"-1\",\"-1\"\n\"circle\",\"999\",\"0\",\"1\",\"\"\n");
            app.CheckCircle(10, 0);
            CheckList current = app.CheckList;

            Assert.Throws<InvalidCheckListFileException>(() => app.LoadCheckList(other_event));
            Assert.Throws<InvalidCheckListFileException>(() => app.LoadCheckList(other_format));
            Assert.Throws<InvalidCheckListFileException>(() => app.LoadCheckList(bad_circle));
            // The same list object and a still-null file path show that each failed load left App
            // as it was.
            Assert.Same(current, app.CheckList);
            Assert.Null(app.CheckListFilePath);
        }

        [Fact]
        public void CheckingACheckedCircle_ChangesOnlyItsColour_AndANewOneGoesLast()
        {
            CheckList check_list = new CheckList();
            CheckList.CheckListNode first = check_list.Check(MakeCircle(1), 0);
            check_list.SetMemo(1, "memo");
            check_list.SetOrder(1, 4);

            CheckList.CheckListNode again = check_list.Check(MakeCircle(1), 2);
            CheckList.CheckListNode second = check_list.Check(MakeCircle(2), 1);

            Assert.Same(first, again);
            Assert.Equal(2, again.ColorIndex);
            Assert.Equal("memo", again.Memo);
            Assert.Equal(4, again.Order);
            // The order is 5 rather than 2, so a new node takes one more than the highest order
            // (4), not the node count.
            Assert.Equal(5, second.Order);
            Assert.Equal(2, Nodes(check_list).Count);
        }

        [Fact]
        public void Sort_LeavesTheStoredOrderAlone()
        {
            CheckList check_list = new CheckList();
            check_list.Check(MakeCircle(1), 0);
            check_list.Check(MakeCircle(2), 0);
            check_list.SetOrder(1, 9);

            // Sorting ascending by Order puts circle 2 (order 2) before circle 1 (order 9) in the
            // returned list.
            CheckList sorted = check_list.Sort((a, b) => a.Order.CompareTo(b.Order));

            Assert.Equal(new long[] { 2, 1 }, Nodes(sorted).Select(n => n.Circle.Id));
            Assert.Equal(new long[] { 1, 2 }, Nodes(check_list).Select(n => n.Circle.Id));
            Assert.Equal(new[] { 9, 2 }, Nodes(check_list).Select(n => n.Order));
        }
    }
}
