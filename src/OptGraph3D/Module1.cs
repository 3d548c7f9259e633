using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using msclr.interop;

/// <summary>
/// The program's native module: the settings (def_*), the flags shared with the cancel dialog,
/// the settings file, the formula evaluator, the user's function DLL and the text data.
/// </summary>
internal static unsafe class Module1
{
    #region 設定

    /// <summary>
    /// The smallest size, 1, gives an actual size of 10, so that actual_size / 10 is never zero.
    /// </summary>
    public const int SIZE_MAG = 10;

    public static sbyte* def_formula;
    public static double def_x_max;
    public static double def_x_min;
    public static double def_y_max;
    public static double def_y_min;
    public static double def_z_max;
    public static double def_z_min;

    public static bool def_b_disp_graph1;
    public static bool def_b_disp_graph2;
    public static bool def_b_disp_graph3;
    public static bool def_b_disp_graph4;
    public static bool def_b_disp_x_axis1;
    public static bool def_b_disp_x_axis2;
    public static bool def_b_disp_x_axis3;
    public static bool def_b_disp_x_axis4;
    public static bool def_b_disp_y_axis1;
    public static bool def_b_disp_y_axis2;
    public static bool def_b_disp_y_axis3;
    public static bool def_b_disp_y_axis4;
    public static bool def_b_disp_z_axis1;
    public static bool def_b_disp_z_axis2;
    public static bool def_b_disp_z_axis3;
    public static bool def_b_disp_z_axis4;
    public static bool def_b_disp_gradation1;
    public static bool def_b_disp_gradation2;
    public static bool def_b_disp_gradation3;
    public static bool def_b_disp_gradation4;
    public static bool def_b_disp_wire_frame1;
    public static bool def_b_disp_wire_frame2;
    public static bool def_b_disp_wire_frame3;
    public static bool def_b_disp_wire_frame4;

    public static int def_azimuth1;
    public static int def_azimuth2;
    public static int def_azimuth3;
    public static int def_azimuth4;
    public static int def_zenith1;
    public static int def_zenith2;
    public static int def_zenith3;
    public static int def_zenith4;
    public static int def_x0_1;
    public static int def_x0_2;
    public static int def_x0_3;
    public static int def_x0_4;
    public static int def_y0_1;
    public static int def_y0_2;
    public static int def_y0_3;
    public static int def_y0_4;
    public static int def_size1;
    public static int def_size2;
    public static int def_size3;
    public static int def_size4;

    public static int def_wire_frame_roughness;
    public static int def_gradation_roughness;
    public static int def_interval;
    public static int def_marker_size;
    public static int def_marker_color;
    public static bool def_b_disp_text_data;
    public static bool def_b_use_dll_function;
    public static bool def_b_load_dll_function_parameters_automatically;

    #endregion

    #region フラグ

    /// <summary>
    /// Set by the cancel dialog's thread and by the end of a redraw; read by the drawing.
    /// </summary>
    public static volatile bool b_view_graph_stop;
    public static bool b_abnormal_termination_occurred;
    public static bool b_timer_optmize_finish;
    public static bool b_auto_save_graph_images;

    #endregion

    #region C ランタイム

    public static long _time64(long* timer)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (timer != null)
        {
            *timer = now;
        }
        return now;
    }

    public static int iscntrl(int c)
    {
        return ((0 <= c && c <= 31) || c == 127) ? 1 : 0;
    }

    /// <summary>
    /// Frees a native block made by NativeBlockHandle or _strdup. A null block frees nothing.
    /// </summary>
    public static void free(sbyte* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    public static sbyte* _strdup(sbyte* s)
    {
        int length = 0;
        while (s[length] != 0)
        {
            length++;
        }
        sbyte* copy = (sbyte*)Marshal.AllocHGlobal(length + 1);
        for (int i = 0; i <= length; i++)
        {
            copy[i] = s[i];
        }
        return copy;
    }

    #endregion

    #region 設定ファイル

    /// <summary>
    /// Setting names in the file, each the input control's name without its type prefix, and the
    /// field each one sets; '#' stands for the view number 1 to 4.
    /// </summary>
    private static readonly string[] setting_names =
    {
        "Xmax", "def_x_max", "Xmin", "def_x_min", "Ymax", "def_y_max", "Ymin", "def_y_min",
        "Zmax", "def_z_max", "Zmin", "def_z_min",
        "Azimuth#", "def_azimuth#", "Zenith#", "def_zenith#", "X0_#", "def_x0_#", "Y0_#", "def_y0_#",
        "Size#", "def_size#", "ViewGraph#", "def_b_disp_graph#", "ViewX_Axis#", "def_b_disp_x_axis#",
        "ViewY_Axis#", "def_b_disp_y_axis#", "ViewZ_Axis#", "def_b_disp_z_axis#",
        "ViewWireFrame#", "def_b_disp_wire_frame#", "ViewGradation#", "def_b_disp_gradation#",
        "WireFrameRoughness", "def_wire_frame_roughness", "GradationRoughness", "def_gradation_roughness",
        "Interval", "def_interval", "MarkerSize", "def_marker_size", "MarkerColor", "def_marker_color",
        "DispTextData", "def_b_disp_text_data", "UseDllFunction", "def_b_use_dll_function",
        "LoadDllFunctionConditionsAutomatically", "def_b_load_dll_function_parameters_automatically",
    };

    private static readonly List<KeyValuePair<string, FieldInfo>> setting_fields = make_setting_fields();

    private static List<KeyValuePair<string, FieldInfo>> make_setting_fields()
    {
        List<KeyValuePair<string, FieldInfo>> fields = new List<KeyValuePair<string, FieldInfo>>();
        for (int i = 0; i < setting_names.Length; i += 2)
        {
            for (int view = 1; view <= (setting_names[i].Contains("#") ? 4 : 1); view++)
            {
                string n = view.ToString();
                fields.Add(new KeyValuePair<string, FieldInfo>(setting_names[i].Replace("#", n),
                    typeof(Module1).GetField(setting_names[i + 1].Replace("#", n))));
            }
        }
        return fields;
    }

    /// <summary>
    /// Splits a line into its name and its value, which runs to the end of the line. False for a
    /// blank line.
    /// </summary>
    private static bool split_setting_line(string line, out string name, out string value)
    {
        line = line.Trim();
        int space = line.IndexOfAny(new char[] { ' ', '\t' });
        name = (space < 0) ? line : line.Substring(0, space);
        value = (space < 0) ? "" : line.Substring(space + 1).Trim();
        return (line.Length > 0);
    }

    public static void set_def_formula(string formula)
    {
        using (marshal_context context = new marshal_context())
        {
            sbyte* native_formula = context.marshal_as(formula);
            free(def_formula);
            def_formula = _strdup(native_formula);
        }
    }

    /// <summary>
    /// Sets one setting from its text: booleans are 1 or 0. A name it does not know, or a value
    /// that does not parse, changes nothing.
    /// </summary>
    public static void set_setting(string name, string value)
    {
        if (name == "Formula")
        {
            set_def_formula(value);
            return;
        }
        foreach (KeyValuePair<string, FieldInfo> setting in setting_fields)
        {
            if (setting.Key != name)
            {
                continue;
            }
            double d;
            int i;
            if (setting.Value.FieldType == typeof(double))
            {
                if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    setting.Value.SetValue(null, d);
                }
            }
            else if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
            {
                if (setting.Value.FieldType == typeof(bool))
                {
                    setting.Value.SetValue(null, i != 0);
                }
                else
                {
                    setting.Value.SetValue(null, i);
                }
            }
        }
    }

    /// <summary>
    /// Reads a settings file, one "Name value" a line, into def_*. False when it can't be opened.
    /// </summary>
    public static bool read_settings(string file_name)
    {
        string[] lines;
        try
        {
            lines = File.ReadAllLines(file_name);
        }
        catch (Exception)
        {
            return false;
        }
        foreach (string line in lines)
        {
            string name, value;
            if (split_setting_line(line, out name, out value))
            {
                set_setting(name, value);
            }
        }
        return true;
    }

    public static bool read_default_settings()
    {
        return read_settings("default_settings.txt");
    }

    /// <summary>
    /// Writes every setting in the format read_settings reads. False when it can't be written.
    /// </summary>
    public static bool write_settings(string file_name)
    {
        List<string> lines = new List<string>();
        lines.Add("Formula " + new string(def_formula).Replace("\r", " ").Replace("\n", " "));
        foreach (KeyValuePair<string, FieldInfo> setting in setting_fields)
        {
            object value = setting.Value.GetValue(null);
            if (value is bool)
            {
                value = ((bool)value) ? 1 : 0;
            }
            lines.Add(setting.Key + " " + ((IFormattable)value).ToString(value is double ? "R" : null, CultureInfo.InvariantCulture));
        }
        try
        {
            File.WriteAllLines(file_name, lines);
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    #endregion

    #region 数式

    private static Func<double, double, double> formula_function;

    [DllImport("function", EntryPoint = "function")]
    public static extern double function(double x, double y);

    [DllImport("function", EntryPoint = "function_parameters")]
    public static extern void function_parameters(double* x_max, double* x_min, double* y_max, double* y_min, double* z_max, double* z_min);

    /// <summary>
    /// True when the user's function DLL can be called; otherwise says so.
    /// </summary>
    public static bool check_function_dll()
    {
        try
        {
            function(0, 0);
            return true;
        }
        catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException || e is BadImageFormatException)
        {
            MessageBox.Show("Can't load function DLL.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }

    /// <summary>
    /// Prepares calc_z: the DLL's function, or def_formula parsed. False, after its message, when
    /// neither can be used.
    /// </summary>
    public static bool set_function()
    {
        if (def_b_use_dll_function)
        {
            return check_function_dll();
        }
        formula_function = parse_formula(new string(def_formula));
        if (formula_function == null)
        {
            MessageBox.Show("Formula is abnormal.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        return true;
    }

    public static double calc_z(double x, double y)
    {
        return def_b_use_dll_function ? function(x, y) : formula_function(x, y);
    }

    /// <summary>
    /// Parses a formula in x and y as C would evaluate it; null when it does not parse.
    /// </summary>
    public static Func<double, double, double> parse_formula(string formula)
    {
        formula_parser parser = new formula_parser(formula);
        try
        {
            Func<double, double, double> f = parser.equality();
            parser.skip_space();
            return (parser.pos == formula.Length) ? f : null;
        }
        catch (FormatException)
        {
            return null;
        }
    }

    /// <summary>
    /// Recursive descent, lowest precedence first: == != ; &lt; &lt;= &gt; &gt;= ; + - ; * / % ;
    /// unary - + ! ; numbers, x, y, pi, functions and brackets. Comparisons and ! give 1 or 0.
    /// </summary>
    private class formula_parser
    {
        private static readonly Dictionary<string, Func<double, double>> functions = new Dictionary<string, Func<double, double>>
        {
            { "sin", Math.Sin }, { "cos", Math.Cos }, { "tan", Math.Tan }, { "asin", Math.Asin },
            { "acos", Math.Acos }, { "atan", Math.Atan }, { "exp", Math.Exp }, { "log", Math.Log },
            { "sqrt", Math.Sqrt }, { "abs", Math.Abs },
        };

        private readonly string s;
        public int pos;

        public formula_parser(string formula)
        {
            s = formula;
        }

        public void skip_space()
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
            {
                pos++;
            }
        }

        private bool match(string op)
        {
            skip_space();
            if (string.CompareOrdinal(s, pos, op, 0, op.Length) != 0)
            {
                return false;
            }
            pos += op.Length;
            return true;
        }

        public Func<double, double, double> equality()
        {
            Func<double, double, double> a = relational();
            while (true)
            {
                Func<double, double, double> l = a, r;
                if (match("=="))
                {
                    r = relational();
                    a = (x, y) => (l(x, y) == r(x, y)) ? 1 : 0;
                }
                else if (match("!="))
                {
                    r = relational();
                    a = (x, y) => (l(x, y) != r(x, y)) ? 1 : 0;
                }
                else
                {
                    return a;
                }
            }
        }

        private Func<double, double, double> relational()
        {
            Func<double, double, double> a = additive();
            while (true)
            {
                Func<double, double, double> l = a, r;
                if (match("<="))
                {
                    r = additive();
                    a = (x, y) => (l(x, y) <= r(x, y)) ? 1 : 0;
                }
                else if (match(">="))
                {
                    r = additive();
                    a = (x, y) => (l(x, y) >= r(x, y)) ? 1 : 0;
                }
                else if (match("<"))
                {
                    r = additive();
                    a = (x, y) => (l(x, y) < r(x, y)) ? 1 : 0;
                }
                else if (match(">"))
                {
                    r = additive();
                    a = (x, y) => (l(x, y) > r(x, y)) ? 1 : 0;
                }
                else
                {
                    return a;
                }
            }
        }

        private Func<double, double, double> additive()
        {
            Func<double, double, double> a = term();
            while (true)
            {
                Func<double, double, double> l = a, r;
                if (match("+"))
                {
                    r = term();
                    a = (x, y) => l(x, y) + r(x, y);
                }
                else if (match("-"))
                {
                    r = term();
                    a = (x, y) => l(x, y) - r(x, y);
                }
                else
                {
                    return a;
                }
            }
        }

        private Func<double, double, double> term()
        {
            Func<double, double, double> a = unary();
            while (true)
            {
                Func<double, double, double> l = a, r;
                if (match("*"))
                {
                    r = unary();
                    a = (x, y) => l(x, y) * r(x, y);
                }
                else if (match("/"))
                {
                    r = unary();
                    a = (x, y) => l(x, y) / r(x, y);
                }
                else if (match("%"))
                {
                    // C's fmod: the remainder keeps the sign of the left side.
                    r = unary();
                    a = (x, y) => l(x, y) % r(x, y);
                }
                else
                {
                    return a;
                }
            }
        }

        private Func<double, double, double> unary()
        {
            Func<double, double, double> a;
            if (match("-"))
            {
                a = unary();
                return (x, y) => -a(x, y);
            }
            if (match("+"))
            {
                return unary();
            }
            if (match("!"))
            {
                a = unary();
                return (x, y) => (a(x, y) == 0) ? 1 : 0;
            }
            return primary();
        }

        private Func<double, double, double> primary()
        {
            skip_space();
            int start = pos;
            if (match("("))
            {
                Func<double, double, double> inner = equality();
                if (!match(")"))
                {
                    throw new FormatException();
                }
                return inner;
            }
            if (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.'))
            {
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.'))
                {
                    pos++;
                }
                if (pos + 1 < s.Length && (s[pos] == 'e' || s[pos] == 'E')
                    && (char.IsDigit(s[pos + 1]) || ((s[pos + 1] == '-' || s[pos + 1] == '+') && pos + 2 < s.Length && char.IsDigit(s[pos + 2]))))
                {
                    pos += 2;
                    while (pos < s.Length && char.IsDigit(s[pos]))
                    {
                        pos++;
                    }
                }
                double number = double.Parse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
                return (x, y) => number;
            }
            while (pos < s.Length && char.IsLetterOrDigit(s[pos]))
            {
                pos++;
            }
            string name = s.Substring(start, pos - start);
            Func<double, double> function;
            if (name == "x")
            {
                return (x, y) => x;
            }
            if (name == "y")
            {
                return (x, y) => y;
            }
            if (name == "pi")
            {
                return (x, y) => Math.PI;
            }
            if (functions.TryGetValue(name, out function) && match("("))
            {
                Func<double, double, double> argument = equality();
                if (match(")"))
                {
                    return (x, y) => function(argument(x, y));
                }
            }
            throw new FormatException();
        }
    }

    #endregion

    #region テキストデータ

    public static int read_iteration;
    public static int read_num_swarm;
    public static double[] read_data_x;
    public static double[] read_data_y;
    public static double[] read_data_z;

    /// <summary>
    /// The graph settings that the last text data file carries, held apart from def_* until
    /// MyForm.load_graph_parameters takes them over.
    /// </summary>
    public static readonly Dictionary<string, string> read_graph_settings = new Dictionary<string, string>();

    /// <summary>
    /// Asks for a text data file and reads it. False when the dialog is cancelled or the file
    /// can't be read.
    /// </summary>
    public static bool read_text_data()
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = "Text data (*.txt)|*.txt|All files (*.*)|*.*";
            return (dialog.ShowDialog() == DialogResult.OK) && read_text_data(dialog.FileName);
        }
    }

    /// <summary>
    /// Header lines "Name value" (Iteration, SwarmSize and graph settings), then "x y z" lines,
    /// iteration by iteration and particle by particle. Without Iteration or SwarmSize no data is
    /// kept; a line that does not parse, or too few lines, loads nothing.
    /// </summary>
    public static bool read_text_data(string file_name)
    {
        List<double> x = new List<double>(), y = new List<double>(), z = new List<double>();
        Dictionary<string, string> settings = new Dictionary<string, string>();
        int iteration = 0, num_swarm = 0;
        bool readable = true;
        try
        {
            foreach (string line in File.ReadAllLines(file_name))
            {
                string name, value;
                double d;
                if (!split_setting_line(line, out name, out value))
                {
                    continue;
                }
                if (double.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    string[] yz = value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    double dy = 0, dz = 0;
                    readable &= (yz.Length >= 2)
                        && double.TryParse(yz[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dy)
                        && double.TryParse(yz[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dz);
                    x.Add(d);
                    y.Add(dy);
                    z.Add(dz);
                }
                else if (name == "Iteration")
                {
                    readable &= int.TryParse(value, out iteration);
                }
                else if (name == "SwarmSize")
                {
                    readable &= int.TryParse(value, out num_swarm);
                }
                else
                {
                    settings[name] = value;
                }
            }
        }
        catch (Exception)
        {
            readable = false;
        }
        bool has_data = (iteration >= 1 && num_swarm >= 1);
        if (!readable || (has_data && x.Count < (long)iteration * num_swarm))
        {
            MessageBox.Show("Can't read file " + file_name, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        read_iteration = iteration;
        read_num_swarm = num_swarm;
        read_data_x = has_data ? x.ToArray() : null;
        read_data_y = has_data ? y.ToArray() : null;
        read_data_z = has_data ? z.ToArray() : null;
        read_graph_settings.Clear();
        foreach (KeyValuePair<string, string> setting in settings)
        {
            read_graph_settings.Add(setting.Key, setting.Value);
        }
        return true;
    }

    public static double get_text_data_x(int iteration, int particle)
    {
        return read_data_x[iteration * read_num_swarm + particle];
    }

    public static double get_text_data_y(int iteration, int particle)
    {
        return read_data_y[iteration * read_num_swarm + particle];
    }

    public static double get_text_data_z(int iteration, int particle)
    {
        return read_data_z[iteration * read_num_swarm + particle];
    }

    /// <summary>
    /// With Disp Text Data ticked, writes one iteration's particles to standard output, a line
    /// each: particle number, x, y, z.
    /// </summary>
    public static void print_text_data(int iteration)
    {
        if (!def_b_disp_text_data)
        {
            return;
        }
        for (int particle = 0; particle < read_num_swarm; particle++)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", particle,
                get_text_data_x(iteration, particle), get_text_data_y(iteration, particle), get_text_data_z(iteration, particle)));
        }
    }

    #endregion
}
