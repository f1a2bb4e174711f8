/*
 * Checks image output and three dialogs. The checklist and each map must be written as PNGs in the
 * print colour. SelectEventDialog enables OK only after a choice, and OutputImageDialog stays open
 * when OK is pressed with a missing folder. CheckColorDialog must edit a copy of the colours it is
 * given.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenriVan.Tests
{
    [Collection("App")]
    public class OutputAndDialogTests
    {
        private AppFixture fixture;

        public OutputAndDialogTests(AppFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void OutputImages_WriteTheCheckListAndEachMapInPrintColours()
        {
            App app = fixture.LoadGoodEvent();
            string dir = Path.Combine(fixture.TempPath, "out");
            Directory.CreateDirectory(dir);
            app.OutputImageDirectory = dir;
            app.OutputImagePrefix = "t_";
            Color print_color = Color.FromArgb(0, 0, 255);
            // The display and print colours differ, so a pixel equal to print_color shows that the
            // images use print colours.
            app.CheckColors = new[] { new CheckList.Color(Color.FromArgb(255, 200, 200), print_color) };
            app.CheckCircle(10, 0);
            // Circle 10 is on A01 (east map) and circle 12 is on B01 (west map), so both maps have
            // a checked space at the same rectangle.
            app.CheckCircle(12, 0);

            app.OutputCheckListAsImage();
            app.OutputMapAsImage(100);

            using (Bitmap check_list = new Bitmap(Path.Combine(dir, "t_checklist.png")))
            {
                Assert.True(check_list.Width > 20);
                Assert.True(check_list.Height > 2);
                // Two circles are checked, and the pixels at a quarter and three quarters of the
                // height must both be in the print colour.
                Assert.Equal(print_color.ToArgb(), check_list.GetPixel(10, check_list.Height / 4).ToArgb());
                Assert.Equal(print_color.ToArgb(), check_list.GetPixel(10, check_list.Height * 3 / 4).ToArgb());
            }
            foreach (string name in new[] { "t_map1.png", "t_map2.png" })
            {
                using (Bitmap map = new Bitmap(Path.Combine(dir, name)))
                {
                    // A 200x100 map fitted into 100x100.
                    Assert.Equal(new Size(100, 50), map.Size);
                    // At half scale, (25,15) is (50,30) on the source map, inside the checked
                    // space at 20..80 by 20..60. (90,45) is (180,90), outside every space.
                    Assert.Equal(print_color.ToArgb(), map.GetPixel(25, 15).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), map.GetPixel(90, 45).ToArgb());
                }
            }
            // Three files: the checklist image plus one image per map.
            Assert.Equal(3, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void SelectEventDialog_NeedsAChoiceForOk()
        {
            Event[] events = App.GetInstance().CollectAllEvents();
            // With false as the second argument the cancel button is hidden, as the assert below
            // expects.
            using (SelectEventDialog dialog = new SelectEventDialog(events, false))
            {
                Control ok = dialog.Controls["okButton"];
                Assert.False(ok.Enabled);
                Assert.False(dialog.Controls["cancelButton"].Visible);

                ((ListBox)dialog.Controls["eventListBox"]).SelectedIndex = 0;

                // Choosing row 0 enables OK and makes SelectedEvent the first of the given events.
                Assert.True(ok.Enabled);
                Assert.Same(events[0], dialog.SelectedEvent);
            }
        }

        [Fact]
        public void OutputImageDialog_StaysOpenOnOkWithAMissingFolder()
        {
            int message_boxes = 0;
            bool stayed_open = false;
            using (OutputImageDialog dialog = new OutputImageDialog())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // This folder is never created, so the first OK must be refused.
                dialog.OutputPath = Path.Combine(fixture.TempPath, "missing");
                Button ok = (Button)dialog.Controls["okButton"];
                // PerformClick runs the OK handler synchronously, so a message box it opens would
                // block. The timer closes every form other than the dialog and counts them as
                // message boxes.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != dialog).ToArray())
                    {
                        message_boxes++;
                        form.Close();
                    }
                };
                // The first click on the missing folder must show one message box and leave the
                // dialog visible. The second click with an existing folder closes it with OK.
                dialog.Shown += (sender, e) =>
                {
                    timer.Start();
                    ok.PerformClick();
                    stayed_open = dialog.Visible;
                    dialog.OutputPath = fixture.TempPath;
                    ok.PerformClick();
                };

                // ShowDialog returns only after the second click has closed the dialog.
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            Assert.True(stayed_open);
            Assert.Equal(1, message_boxes);
        }

        [Fact]
        public void CheckColorDialog_LeavesTheGivenArrayUntouched()
        {
            CheckList.Color[] colors = new CheckList().Colors;
            int display = colors[0].DisplayColor.ToArgb();
            using (CheckColorDialog dialog = new CheckColorDialog())
            {
                dialog.Colors = colors;

                // With false, SetColor changes the display colour of entry 0; with true it changes
                // the print colour of entry 1. The other colour of each entry stays as given.
                dialog.SetColor(0, false, Color.Red);
                dialog.SetColor(1, true, Color.Blue);

                // The dialog hands back a different array, and the given entry 0 keeps its display
                // colour, so the given colours were not modified.
                Assert.NotSame(colors, dialog.Colors);
                Assert.Equal(display, colors[0].DisplayColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), dialog.Colors[0].DisplayColor.ToArgb());
                Assert.Equal(colors[0].PrintColor, dialog.Colors[0].PrintColor);
                Assert.Equal(Color.Blue.ToArgb(), dialog.Colors[1].PrintColor.ToArgb());
                Assert.Equal(colors[1].DisplayColor, dialog.Colors[1].DisplayColor);
            }
        }
    }
}
