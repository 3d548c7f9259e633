using System.Windows.Forms;
using Xunit;

public class DllFunctionTests
{
    [Fact]
    public void UseDllFunctionDrawsTheFunctionAndLoadsItsRanges()
    {
        FormHarness.Run(h =>
        {
            h.Get<CheckBox>("checkBoxUseDllFunction").Checked = true;
            Assert.False(h.Get<TextBox>("textBoxFormula").Enabled);
            h.Get<CheckBox>("checkBoxLoadDllFunctionConditionsAutomatically").Checked = true;
            h.Click("buttonViewGraph");
            Assert.Equal("5.12", h.Text("textBoxXmax"));
            Assert.Equal("-5.12", h.Text("textBoxYmin"));
            Assert.Equal("0", h.Text("textBoxZmin"));
            Assert.InRange(double.Parse(h.Text("textBoxZmax")), 80, 81);
            int[] drawn = FormHarness.Pixels(h.View(1));

            // The same function typed as a formula draws the same picture.
            h.Get<CheckBox>("checkBoxUseDllFunction").Checked = false;
            h.Type("textBoxFormula", "20+x*x-10*cos(2*pi*x)+y*y-10*cos(2*pi*y)");
            h.Click("buttonViewGraph");
            Assert.Equal(drawn, FormHarness.Pixels(h.View(1)));
            Assert.Empty(h.Messages);
        });
    }
}
