/*
 * Checks how Module1.read_settings parses a small settings file, and that a marshal_context
 * tolerates a second Dispose.
 */
using System.IO;
using Xunit;

public class SettingsTests
{
    [Fact]
    public unsafe void ReadSettingsTakesEachKnownNameAndItsValueToTheLineEnd()
    {
        string file = Path.GetTempFileName();
        // Values run to the line end with outer spaces trimmed; flags use 0 and 1, blank lines and
        // unknown names are skipped, and an unparsable value keeps its default, here 33.
        File.WriteAllLines(file, new[] { "Formula  sin(x) * cos(y) ", "Xmax 2.5", "", "ViewGraph2 0", "ViewGraph3 1",
            "Size4 7", "LoadDllFunctionConditionsAutomatically 1", "Unknown 3", "Azimuth1 abc" });
        // Defaults opposite to the file show that each assertion reflects a change made by the
        // read.
        Module1.def_b_disp_graph2 = true;
        Module1.def_b_disp_graph3 = false;
        Module1.def_azimuth1 = 33;

        Assert.True(Module1.read_settings(file));
        Assert.Equal("sin(x) * cos(y)", new string(Module1.def_formula));
        Assert.Equal(2.5, Module1.def_x_max);
        Assert.False(Module1.def_b_disp_graph2);
        Assert.True(Module1.def_b_disp_graph3);
        Assert.Equal(7, Module1.def_size4);
        Assert.True(Module1.def_b_load_dll_function_parameters_automatically);
        Assert.Equal(33, Module1.def_azimuth1);
        Assert.False(Module1.read_settings(file + ".missing"));
    }

    [Fact]
    public unsafe void AMarshalContextDisposedTwiceFreesEachBlockOnce()
    {
        msclr.interop.marshal_context context = new msclr.interop.marshal_context();
        char* wide;
        Assert.Equal("x*y", new string(context.marshal_as("x*y")));
        // A block added straight to the clean-up list must be freed by the first Dispose and not
        // again by the second.
        context._clean_up_list.AddLast(new msclr.interop.HGlobalUnicodeString(&wide, "x*y"));
        context.Dispose();
        context.Dispose();
    }
}
