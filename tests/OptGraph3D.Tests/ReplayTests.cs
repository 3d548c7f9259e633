/*
 * Replays a recorded swarm from a text file in the main form and checks what is drawn, stepped,
 * saved and reported. LoadData writes the text, reads it with Module1.read_text_data and pushes
 * the header into the form with load_graph_settings; each test then steps, runs or stops the
 * replay by clicking buttons. TopViewPoint turns a particle's x and y into the pixel where view 3
 * should draw it, so the drawn colour can be read back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ReplayTests
{
    /// <summary>
    /// Header lines give a name and its value; the six rows after them are x, y, z triples, two
    /// particles per frame, each z equal to x*y.
    /// </summary>
    private const string data = "Iteration 3\nSwarmSize 2\nFormula x*y\nXmax 4\nXmin -4\nYmax 4\nYmin -4\nZmax 16\nZmin -16\n"
        + "2 -1 -2\n-3 3 -9\n1 -0.5 -0.5\n-1.5 1.5 -2.25\n0.5 -0.25 -0.125\n-0.75 0.75 -0.5625\n";

    private static void LoadData(FormHarness h, string text)
    {
        string file = Path.Combine(h.Dir, "data.txt");
        File.WriteAllText(file, text);
        Assert.True(Module1.read_text_data(file));
        h.Call("load_graph_settings");
    }

    /// <summary>
    /// Where view 3, a top view (azimuth 0, zenith 0, size 10), shows the real point (x, y) of the
    /// -4..4 ranges.
    /// </summary>
    private static Point TopViewPoint(FormHarness h, double x, double y)
    {
        PictureBox box = h.Get<PictureBox>("pictureBox3");
        // (x + 4) * 25 - 100 is x * 25, so x = 2, y = -1 lands 50 px right of and 25 px below the
        // centre; screen y grows downward, hence the minus.
        return new Point(box.Width / 2 + (int)((x + 4) * 25 - 100), box.Height / 2 - (int)((y + 4) * 25 - 100));
    }

    [Fact]
    public void LoadDataThenStepDrawsEachParticleWhereItProjects()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            Assert.Equal("x*y", h.Text("textBoxFormula"));
            Assert.Equal("-16", h.Text("textBoxZmin"));
            // Index 7 draws markers in lime, as the assertion below expects.
            h.Get<ComboBox>("comboBoxMarkerColor").SelectedIndex = 7;
            h.Click("buttonStep");
            Assert.Equal("1", h.Text("textBoxCounter"));
            h.Click("buttonStep");
            Assert.Equal("2", h.Text("textBoxCounter"));

            Bitmap cache = h.Get<Bitmap>("bmp3"), view = h.View(3);
            foreach (Point p in new[] { TopViewPoint(h, 2, -1), TopViewPoint(h, -3, 3) })
            {
                Assert.Equal(Color.Lime.ToArgb(), view.GetPixel(p.X, p.Y).ToArgb());
                // Markers go only onto the shown view; the bmp3 cache beneath them keeps the graph
                // without particles, which MarkerColoursComplementAndGradation uses as its
                // background colour.
                Assert.NotEqual(Color.Lime.ToArgb(), cache.GetPixel(p.X, p.Y).ToArgb());
            }
            Assert.Empty(h.Messages);
        });
    }

    [Fact]
    public void MarkerColoursComplementAndGradation()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            Point p = TopViewPoint(h, 2, -1);
            // The particle (2, -1, -2) stands at model z -12.5 of 100, so its gradation is that of -16.
            Color gradation = (Color)h.Call("changeToColor", -16.0);
            // Each colour choice restarts the replay with Reset and steps twice, so the same frame
            // is drawn afresh.
            Func<int, int> colour_of_particle = index =>
            {
                h.Get<ComboBox>("comboBoxMarkerColor").SelectedIndex = index;
                h.Click("buttonReset");
                h.Click("buttonStep");
                h.Click("buttonStep");
                return h.View(3).GetPixel(p.X, p.Y).ToArgb();
            };
            Color under = h.Get<Bitmap>("bmp3").GetPixel(p.X, p.Y);
            // Index 13 inverts the cached background under the marker, 14 takes the particle's
            // gradation colour, 15 inverts that gradation colour.
            Assert.Equal(Color.FromArgb(255 - under.R, 255 - under.G, 255 - under.B).ToArgb(), colour_of_particle(13));
            Assert.Equal(gradation.ToArgb(), colour_of_particle(14));
            Assert.Equal(Color.FromArgb(255 - gradation.R, 255 - gradation.G, 255 - gradation.B).ToArgb(), colour_of_particle(15));
        });
    }

    [Fact]
    public void StartAndSaveImagesRunsToTheEndThenUnlocks()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            // A 10 ms interval keeps the timed run short; while it runs View Graph is locked and
            // Stop enabled.
            h.Type("textBoxInterval", "10");
            h.Click("buttonStartAndSaveImage");
            Assert.False(h.Get<Button>("buttonViewGraph").Enabled);
            Assert.True(h.Get<Button>("buttonStop").Enabled);
            Assert.True(FormHarness.WaitUntil(() => h.Get<Button>("buttonViewGraph").Enabled, 30000));

            Assert.False(h.Get<Button>("buttonStop").Enabled);
            // The run ends with the counter at 4, images Graph00001 to Graph00004 and no fifth,
            // and a single saved message for the whole run.
            Assert.Equal("4", h.Text("textBoxCounter"));
            Assert.Equal(new[] { "Graph image was saved." }, h.Messages);
            for (int i = 1; i <= 4; i++)
            {
                Assert.True(File.Exists(Path.Combine(h.Dir, "Graph0000" + i + ".png")));
            }
            Assert.False(File.Exists(Path.Combine(h.Dir, "Graph00005.png")));
        });
    }

    [Fact]
    public void StopEndsTheReplay()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            h.Type("textBoxInterval", "1000");
            h.Click("buttonStart");
            h.Click("buttonStop");
            Assert.True(FormHarness.WaitUntil(() => h.Get<Button>("buttonViewGraph").Enabled, 5000));
            // Stopping before the first 1000 ms tick leaves the counter at 0.
            Assert.Equal("0", h.Text("textBoxCounter"));
        });
    }

    [Fact]
    public void ClosingTheWindowEndsAReplay()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            h.Click("buttonStart");
            Assert.True(h.Get<Timer>("timerOptimize").Enabled);
            h.Form.Close();
            Assert.False(h.Get<Timer>("timerOptimize").Enabled);
            Assert.True(Module1.b_timer_optmize_finish);
        });
    }

    [Fact]
    public void UnreadableOrIncompleteTextDataLoadsNothing()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            double[] loaded = Module1.read_data_x;
            string file = Path.Combine(h.Dir, "bad.txt");
            // A header without enough rows, then a row with a non-number, each make read_text_data
            // fail; Assert.Same shows the earlier array survives both.
            File.WriteAllText(file, "Iteration 3\nSwarmSize 2\n1 2 3\n");
            Assert.False(Module1.read_text_data(file));
            File.WriteAllText(file, "Iteration 1\nSwarmSize 1\n1 two 3\n");
            Assert.False(Module1.read_text_data(file));
            Assert.Same(loaded, Module1.read_data_x);

            // Without Iteration the read still succeeds but clears the data and leaves the formula
            // input untouched; each missing header is reported once, and Start with no data asks
            // for it.
            LoadData(h, "SwarmSize 2\nFormula x+y\n1 2 3\n");
            Assert.Null(Module1.read_data_x);
            Assert.Equal("x*y", h.Text("textBoxFormula"));
            LoadData(h, "Iteration 1\n1 2 3\n");
            h.Click("buttonStart");
            Assert.Equal(new[] { "Can't read file " + file, "Can't read file " + file, "Iteration is not set.",
                "SwarmSize is not set.", "Please load text data." }, h.Messages);
        });
    }

    [Fact]
    public void BackGoesOneFrameBackButNotBeforeTheFirst()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            h.Click("buttonStep");
            h.Click("buttonStep");
            h.Click("buttonStep");
            Assert.Equal("3", h.Text("textBoxCounter"));
            // Back steps the counter down but stops at 1.
            h.Click("buttonBack");
            Assert.Equal("2", h.Text("textBoxCounter"));
            h.Click("buttonBack");
            Assert.Equal("1", h.Text("textBoxCounter"));
            h.Click("buttonBack");
            Assert.Equal("1", h.Text("textBoxCounter"));
        });
    }

    [Fact]
    public void DispTextDataWritesEachFramesParticles()
    {
        FormHarness.Run(h =>
        {
            LoadData(h, data);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured and restored in finally so later tests keep the real
            // writer.
            Console.SetOut(output);
            try
            {
                h.Click("buttonStep");
                h.Get<CheckBox>("checkBoxDispTextData").Checked = true;
                h.Click("buttonStep");
                h.Get<CheckBox>("checkBoxDispTextData").Checked = false;
                h.Click("buttonStep");
            }
            finally
            {
                Console.SetOut(console);
            }
            // Only the step taken while the box was checked writes, one line per particle: its
            // index, then x, y and z of the first frame's rows.
            Assert.Equal("0 2 -1 -2" + Environment.NewLine + "1 -3 3 -9" + Environment.NewLine, output.ToString());
        });
    }
}
