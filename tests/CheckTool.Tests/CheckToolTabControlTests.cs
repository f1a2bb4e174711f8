/*
 * Hosts a CheckToolTabControl in a shown form, bound through BindingSources to App's circle and
 * checklist tables. It then types into the circle-list search box and reads which circle ids the
 * grid shows after each change.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenriVan.Tests
{
    [Collection("App")]
    public class CheckToolTabControlTests
    {
        private AppFixture fixture;

        public CheckToolTabControlTests(AppFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void SearchBox_FiltersTheCircleList()
        {
            App app = fixture.LoadGoodEvent();
            // Fills the circle table from the good event's three circles before binding.
            app.CircleListViewModel.LoadTable(app.CircleList, null);
            using (Form form = new Form())
            {
                CheckToolTabControl control = new CheckToolTabControl { Dock = DockStyle.Fill };
                control.SetDataSource(
                    new BindingSource { DataSource = app.CircleListViewModel.Table },
                    new BindingSource { DataSource = app.CheckListViewModel.Table });
                form.Controls.Add(control);
                // The form is shown so the controls get handles and layout; the width check and
                // the filtered grid rows depend on them.
                form.Show();
                ToolStrip navigator = (ToolStrip)control.Controls.Find("circleListBindingNavigator", true).Single();
                ToolStripTextBox search_box = (ToolStripTextBox)navigator.Items["SearchCircleStripTextBox1"];
                DataGridView grid = (DataGridView)control.Controls.Find("circle_list_dgv1", true).Single();
                // Under Mono 6.8 the hosted box is 1 px wide, and no click reaches it, unless the control widens it.
                Assert.True(search_box.TextBox.Width >= 100);

                // "ルA" matches only the name サークルA, which is circle 10.
                search_box.TextBox.Text = "ルA";
                Assert.Equal(new[] { 10 }, ShownIds(grid));
                // "com/c" appears only in circle 12's URL, so the search also looks at URLs.
                search_box.TextBox.Text = "com/c";
                Assert.Equal(new[] { 12 }, ShownIds(grid));
                // A lone quote and a percent sign match no circle, and the grid must come up empty
                // rather than throw.
                search_box.TextBox.Text = "'";
                Assert.Empty(ShownIds(grid));
                search_box.TextBox.Text = "%";
                Assert.Empty(ShownIds(grid));
                // Clearing the box shows all three circles again.
                search_box.TextBox.Text = "";
                Assert.Equal(new[] { 10, 11, 12 }, ShownIds(grid));
            }
        }

        private static int[] ShownIds(DataGridView grid)
        {
            // The grid is bound to a DataTable through a BindingSource, so each row's
            // DataBoundItem is a DataRowView and circle_id holds an int.
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => (int)((System.Data.DataRowView)row.DataBoundItem)["circle_id"]).ToArray();
        }
    }
}
