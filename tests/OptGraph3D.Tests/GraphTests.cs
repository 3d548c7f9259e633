/*
 * Drives MyForm through FormHarness, which starts the form, types into and clicks its controls,
 * reads its members by name and records the messages it shows. The tests cover the settings shown
 * at start, which views get redrawn after a change, which parameters mark which of the four views
 * as changed, the message for each bad input, cancelling a long drawing and starting without the
 * settings file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OptGraph3D;
using Xunit;

public class GraphTests
{
    [Fact]
    public void StartShowsTheDefaultSettingsAndDrawsEveryView()
    {
        FormHarness.Run(h =>
        {
            Assert.Equal("(x*x+y*y)/4-cos(2*x)-cos(2*y)", h.Text("textBoxFormula"));
            Assert.Equal("120", h.Text("textBoxAzimuth2"));
            Assert.Equal("14", h.Text("textBoxZmax"));
            Assert.Equal(10, h.Get<NumericUpDown>("numericUpDownSize3").Value);
            PictureBox[] boxes = Enumerable.Range(1, 4).Select(i => h.Get<PictureBox>("pictureBox" + i)).ToArray();
            // Each view counts as drawn when Coloured reports more than 5000 for its image.
            Assert.All(boxes, box => Assert.True(box.Visible && FormHarness.Coloured(new Bitmap(box.Image)) > 5000));
            // 1 top-left, 2 right of it, 3 under 2, 4 under 1.
            Assert.Equal(boxes[0].Right, boxes[1].Left);
            Assert.Equal(boxes[1].Bottom, boxes[2].Top);
            Assert.Equal(boxes[0].Bottom, boxes[3].Top);
            Assert.Empty(h.Messages);
        });
    }

    [Fact]
    public void DispGraphRedrawsWhatChangedAndReusesTheRest()
    {
        FormHarness.Run(h =>
        {
            // Changing only view 2's azimuth must replace bmp2 while keeping the same bmp1
            // instance.
            Bitmap bmp1 = h.Get<Bitmap>("bmp1"), bmp2 = h.Get<Bitmap>("bmp2");
            h.Type("textBoxAzimuth2", "200");
            h.Click("buttonViewGraph");
            Assert.Same(bmp1, h.Get<Bitmap>("bmp1"));
            Assert.NotSame(bmp2, h.Get<Bitmap>("bmp2"));

            // A new formula must redraw view 1, and clicking again with nothing changed must keep
            // that new bmp1.
            int[] before = FormHarness.Pixels(h.View(1));
            h.Type("textBoxFormula", "x>y");
            h.Click("buttonViewGraph");
            Assert.NotEqual(before, FormHarness.Pixels(h.View(1)));
            bmp1 = h.Get<Bitmap>("bmp1");
            h.Click("buttonViewGraph");
            Assert.Same(bmp1, h.Get<Bitmap>("bmp1"));

            h.Form.ClientSize = new Size(1000, 700);
            h.Click("buttonViewGraph");
            // Under Mono the locked window's border leaves its client area a pixel or two larger.
            int half = (1000 - h.Get<TextBox>("textBoxFormulaOld").Right) / 2;
            Assert.InRange(h.Get<PictureBox>("pictureBox1").Width, half, half + 1);
            Assert.Empty(h.Messages);
        });
    }

    [Fact]
    public void EachViewChangesWithItsOwnParametersAndAllWithTheShared()
    {
        FormHarness.Run(h =>
        {
            // Saves the parameters, applies the change, compares against the saved copy and
            // returns the numbers of the views flagged as changed, such as "3" or "1234".
            Func<Action, string> changed = change =>
            {
                h.Call("save_graph_parameter_old");
                change();
                h.Call("check_graph_parameter_changed");
                return string.Concat(Enumerable.Range(1, 4).Select(i => h.Get<bool>("b_graph_parameter_changed" + i) ? i.ToString() : ""));
            };
            Assert.Equal("", changed(() => { }));
            // Parameters that end in a view number touch only that view; the gradation roughness,
            // view 2's display flag, the formula, Zmin and the abnormal-termination flag mark all
            // four views.
            Assert.Equal("3", changed(() => Module1.def_zenith3 = 5));
            Assert.Equal("4", changed(() => Module1.def_b_disp_x_axis4 = false));
            Assert.Equal("1", changed(() => Module1.def_y0_1 = 7));
            Assert.Equal("1234", changed(() => Module1.def_gradation_roughness = 2));
            Assert.Equal("1234", changed(() => Module1.def_b_disp_graph2 = false));
            Assert.Equal("1234", changed(() => Module1.set_def_formula("x")));
            Assert.Equal("1234", changed(() => Module1.def_z_min = -3));
            Assert.Equal("1234", changed(() => Module1.b_abnormal_termination_occurred = true));
        });
    }

    [Fact]
    public void BadInputsGiveTheirMessageAndDrawNothing()
    {
        FormHarness.Run(h =>
        {
            Bitmap bmp1 = h.Get<Bitmap>("bmp1");
            // Three invalid inputs in turn: Xmax -9 is not above Xmin, Zmin is empty, and a
            // bracket is left unclosed; none of them may replace bmp1.
            h.Type("textBoxXmax", "-9");
            h.Click("buttonViewGraph");
            h.Type("textBoxXmax", "5");
            h.Type("textBoxZmin", "");
            h.Click("buttonViewGraph");
            h.Type("textBoxZmin", "-2");
            h.Type("textBoxFormula", "(x+y");
            h.Click("buttonViewGraph");
            Assert.Same(bmp1, h.Get<Bitmap>("bmp1"));

            // Both clicks with this formula must report it, and view 1 is left blank.
            h.Type("textBoxFormula", "x+*y");
            h.Click("buttonViewGraph");
            h.Click("buttonViewGraph");
            Assert.Equal(0, FormHarness.Coloured(h.View(1)));
            Assert.Equal(new[] { "Xmax <= Xmin", "Zmin is empty.", "The numbers of left and right brackets are different.",
                "Formula is abnormal.", "Formula is abnormal." }, h.Messages);

            h.Type("textBoxFormula", "sin(x)*cos(y)");
            h.Click("buttonViewGraph");
            Assert.True(FormHarness.Coloured(h.View(1)) > 5000);
        });
    }

    [Fact]
    public void CancelStopsALongDrawing()
    {
        FormHarness.Run(h =>
        {
            // Size 100 on every view makes a long drawing; the wait lets whatever drawing the size
            // changes started finish within 5000 ms.
            for (int i = 1; i <= 4; i++)
            {
                h.Get<NumericUpDown>("numericUpDownSize" + i).Value = 100;
            }
            Assert.True(FormHarness.WaitUntil(() => !h.Get<System.ComponentModel.BackgroundWorker>("backgroundWorkerViewGraph").IsBusy, 5000));
            // The dialog from the drawing already finished is remembered, so the canceller waits
            // for a different, visible one.
            Form start_dialog = h.Get<Form>("fcancel");
            // Presses the dialog's Cancel once the new drawing's dialog is up.
            Thread canceller = new Thread(() =>
            {
                Form dialog = null;
                while (dialog == null || dialog == start_dialog || !dialog.IsHandleCreated || !dialog.Visible)
                {
                    Thread.Sleep(20);
                    dialog = h.Get<Form>("fcancel");
                }
                // Pausing 300 ms lets the new drawing get under way before Cancel is pressed.
                Thread.Sleep(300);
                // The click is marshalled with BeginInvoke because the dialog's controls belong to
                // the UI thread, not to this one.
                dialog.BeginInvoke((Action)(() => ((Button)dialog.Controls["buttonCancel"]).PerformClick()));
            });
            canceller.Start();
            Stopwatch watch = Stopwatch.StartNew();
            h.Click("buttonViewGraph");
            canceller.Join();
            // The cancelled drawing must return within 5 s and leave view 1 with at most a partial
            // picture.
            Assert.True(watch.ElapsedMilliseconds < 5000, watch.ElapsedMilliseconds + " ms");
            Assert.True(FormHarness.Coloured(h.View(1)) < 5000);
        });
    }

    /// <summary>
    /// Under Mono a message box shown while the cancel dialog is still open keeps it from closing.
    /// </summary>
    [Fact]
    public void AMessageRightAfterARedrawLeavesTheWindowUsable()
    {
        FormHarness.Run(h =>
        {
            // With Xmax empty, each pass forces view 1 to count as changed, redraws, and then
            // checks the input, so the message comes right after a drawing has started.
            h.Type("textBoxXmax", "");
            for (int i = 0; i < 5; i++)
            {
                typeof(MyForm).GetField("b_graph_parameter_changed1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h.Form, true);
                h.Call("redisplay_graph");
                h.Call("check_input_is_normal");
            }
            // The window counts as usable when the drawing worker goes idle within 3000 ms.
            Assert.True(FormHarness.WaitUntil(() => !h.Get<System.ComponentModel.BackgroundWorker>("backgroundWorkerViewGraph").IsBusy, 3000));
            Assert.Contains("Xmax is empty.", h.Messages);
        });
    }

    [Fact]
    public void StartWithoutDefaultSettingsSaysSoAndCloses()
    {
        FormHarness.Run(h =>
        {
            // With the empty second argument, the form starts without its default settings, shows
            // only this message and ends closed or hidden.
            Assert.Equal(new[] { "Can't open file default_settings.txt" }, h.Messages);
            Assert.True(h.Form.IsDisposed || !h.Form.Visible);
        }, "");
    }
}
