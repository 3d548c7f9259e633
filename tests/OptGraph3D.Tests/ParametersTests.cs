/*
 * Drives the main form through FormHarness to check two ways its state leaves the program: the
 * Save Image button and the parameter file. The image test hides view 3, draws the graph and
 * saves, then compares sample pixels of the saved PNG with the separate views to pin down the 2x2
 * layout. The parameter test sets many kinds of input, saves them, changes them all, loads the
 * file back and expects every input restored, then starts a new form from the same text.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ParametersTests
{
    [Fact]
    public void SaveImageComposesTheShownViewsAsMakeGraphImagePlacesThem()
    {
        FormHarness.Run(h =>
        {
            // With view 3 hidden, its quadrant of the composite stays white, which the last
            // assertion in the loop checks.
            h.Get<CheckBox>("checkBoxViewGraph3").Checked = false;
            h.Click("buttonViewGraph");
            h.Click("buttonSaveImage");
            Assert.Equal(new[] { "Graph image was saved." }, h.Messages);

            // The first save after drawing is expected under the name Graph00000.png in the
            // harness directory.
            Bitmap saved = new Bitmap(Path.Combine(h.Dir, "Graph00000.png"));
            Bitmap view1 = h.View(1), view2 = h.View(2), view4 = h.View(4);
            Assert.Equal(h.Get<PictureBox>("pictureBox5").Size, saved.Size);
            // Each probe is read at the same offset in every quadrant: view 1 top left, view 2 to
            // its right, view 4 below it, and the bottom-right quadrant white.
            Point[] probes = { new Point(view1.Width / 2, view1.Height / 2), new Point(40, 40) };
            foreach (Point p in probes)
            {
                Assert.Equal(view1.GetPixel(p.X, p.Y), saved.GetPixel(p.X, p.Y));
                Assert.Equal(view2.GetPixel(p.X, p.Y), saved.GetPixel(view1.Width + p.X, p.Y));
                Assert.Equal(view4.GetPixel(p.X, p.Y), saved.GetPixel(p.X, view1.Height + p.Y));
                Assert.Equal(Color.White.ToArgb(), saved.GetPixel(view1.Width + p.X, view2.Height + p.Y).ToArgb());
            }
        });
    }

    [Fact]
    public void SavedParametersLoadBackIntoEveryInputAndStartTheNextRun()
    {
        string file = null;
        FormHarness.Run(h =>
        {
            file = Path.Combine(h.Dir, "saved.txt");
            h.Type("textBoxFormula", "x * y");
            h.Type("textBoxXmax", "2.5");
            h.Type("textBoxAzimuth3", "-45");
            h.Type("textBoxY0_4", "12");
            h.Type("textBoxInterval", "250");
            h.Get<CheckBox>("checkBoxViewWireFrame2").Checked = false;
            h.Get<NumericUpDown>("numericUpDownSize2").Value = 12;
            h.Get<NumericUpDown>("numericUpDownGradationRoughness").Value = 3;
            h.Get<NumericUpDown>("numericUpDownMarkerSize").Value = 6;
            h.Get<ComboBox>("comboBoxMarkerColor").SelectedIndex = 14;
            h.Get<CheckBox>("checkBoxDispTextData").Checked = true;
            h.Get<CheckBox>("checkBoxUseDllFunction").Checked = true;
            // Input must validate first; load_graph_parameter then takes the inputs over before
            // save_parameters writes the file.
            Assert.True((bool)h.Call("check_input_is_normal"));
            h.Call("load_graph_parameter");
            h.Call("save_parameters", file);

            // Every value set above is now changed, so each assertion below passes only if
            // load_parameters restored it from the file.
            h.Get<CheckBox>("checkBoxUseDllFunction").Checked = false;
            h.Type("textBoxFormula", "x");
            h.Type("textBoxXmax", "9");
            h.Type("textBoxAzimuth3", "0");
            h.Type("textBoxY0_4", "0");
            h.Type("textBoxInterval", "100");
            h.Get<CheckBox>("checkBoxViewWireFrame2").Checked = true;
            h.Get<NumericUpDown>("numericUpDownSize2").Value = 5;
            h.Get<NumericUpDown>("numericUpDownGradationRoughness").Value = 1;
            h.Get<NumericUpDown>("numericUpDownMarkerSize").Value = 2;
            h.Get<ComboBox>("comboBoxMarkerColor").SelectedIndex = 1;
            h.Get<CheckBox>("checkBoxDispTextData").Checked = false;
            h.Call("load_parameters", file);

            Assert.Equal("x * y", h.Text("textBoxFormula"));
            Assert.Equal("2.5", h.Text("textBoxXmax"));
            Assert.Equal("-45", h.Text("textBoxAzimuth3"));
            Assert.Equal("12", h.Text("textBoxY0_4"));
            Assert.Equal("250", h.Text("textBoxInterval"));
            Assert.False(h.Get<CheckBox>("checkBoxViewWireFrame2").Checked);
            Assert.Equal(12, h.Get<NumericUpDown>("numericUpDownSize2").Value);
            // Loading also has to refresh actual_size2, which the test expects to be 120 for a
            // size of 12.
            Assert.Equal(120, h.Get<int>("actual_size2"));
            Assert.Equal(3, h.Get<NumericUpDown>("numericUpDownGradationRoughness").Value);
            Assert.Equal(6, h.Get<NumericUpDown>("numericUpDownMarkerSize").Value);
            Assert.Equal(14, h.Get<ComboBox>("comboBoxMarkerColor").SelectedIndex);
            Assert.True(h.Get<CheckBox>("checkBoxDispTextData").Checked);
            Assert.True(h.Get<CheckBox>("checkBoxUseDllFunction").Checked);
            // A clean round trip shows no message box.
            Assert.Empty(h.Messages);
        });
        FormHarness.Run(h =>
        {
            Assert.Equal("2.5", h.Text("textBoxXmax"));
            Assert.Equal("-45", h.Text("textBoxAzimuth3"));
        }, File.ReadAllText(file));
    }
}
