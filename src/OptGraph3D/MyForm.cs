/*
 * Drives a window that plots a surface z = f(x, y), taken from Module1.calc_z, in up to four
 * projected views, and replays particle positions read from text data on top of it. Checked inputs
 * are copied into Module1's def_* settings. check_graph_parameter_changed compares them with a
 * saved baseline, so redisplay_graph redraws only the views that changed, and save_bitmap keeps
 * each view's clean picture. Each replay frame, driven by timerOptimize or by the Step and Back
 * buttons, restores those clean pictures through view_graph_image and then draws that iteration's
 * particles over them. Drawing works in model units, -actual_size..actual_size on each axis, with
 * per-view horizon arrays that hide what lies behind. make_graph_image composes the shown views on
 * pictureBox5 so that frames can be saved as PNG files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptGraph3D
{
    public partial class MyForm : Form
    {

        #region 変数

        private System.Drawing.Graphics g1; // PictureBox1 に表示するグラフィック オブジェクトを作成
        private System.Drawing.Graphics g2; // PictureBox2 に表示するグラフィック オブジェクトを作成
        private System.Drawing.Graphics g3; // PictureBox3 に表示するグラフィック オブジェクトを作成
        private System.Drawing.Graphics g4; // PictureBox4 に表示するグラフィック オブジェクトを作成
        private System.Drawing.Graphics g5; // PictureBox5 に表示するグラフィック オブジェクトを作成

        /// <summary>
        /// The cancel dialog of the current redraw. backgroundWorkerViewGraph_DoWork makes a new
        /// one each time and shows it on the worker's thread.
        /// </summary>
        private FormGraphViewCancel fcancel;
        /// <summary>
        /// Signalled whenever no cancel dialog is open. It starts signalled, so redisplay_graph's
        /// WaitOne returns at once when no worker was started. redisplay_graph resets it just
        /// before RunWorkerAsync, and DoWork sets it once the dialog has closed.
        /// </summary>
        private readonly System.Threading.ManualResetEvent view_graph_cancel_closed = new System.Threading.ManualResetEvent(true);

        /// <summary>
        /// One pen or brush per view and purpose, all made by set_line_color in MyForm_Load before
        /// the first redraw. draw_graph1..4 hand view n's set to draw_axes as arrays in X, Y, Z
        /// order, so the colour order of each group must stay X, Y, Z.
        /// </summary>
        private System.Drawing.Pen pen_graph1_axis_line_color;
        private System.Drawing.Pen pen_graph2_axis_line_color;
        private System.Drawing.Pen pen_graph3_axis_line_color;
        private System.Drawing.Pen pen_graph4_axis_line_color;

        /// <summary>
        /// Scale-line pens: color1 is used for X ticks, color2 for Y and color3 for Z, in that
        /// order inside draw_axes.
        /// </summary>
        private System.Drawing.Pen pen_graph1_axis_scale_line_color1;
        private System.Drawing.Pen pen_graph2_axis_scale_line_color1;
        private System.Drawing.Pen pen_graph3_axis_scale_line_color1;
        private System.Drawing.Pen pen_graph4_axis_scale_line_color1;
        private System.Drawing.Pen pen_graph1_axis_scale_line_color2;
        private System.Drawing.Pen pen_graph2_axis_scale_line_color2;
        private System.Drawing.Pen pen_graph3_axis_scale_line_color2;
        private System.Drawing.Pen pen_graph4_axis_scale_line_color2;
        private System.Drawing.Pen pen_graph1_axis_scale_line_color3;
        private System.Drawing.Pen pen_graph2_axis_scale_line_color3;
        private System.Drawing.Pen pen_graph3_axis_scale_line_color3;
        private System.Drawing.Pen pen_graph4_axis_scale_line_color3;

        /// <summary>
        /// Shared by all four views. The gray brush paints pixels that make_point1..4 find on the
        /// underside. The pens are used by draw_line_x/y_wire_frame1..4: the front pair above the
        /// horizon and the back pair below it, with the first pen of each pair for wires every
        /// actual_size/5 and the second for the wires in between.
        /// </summary>
        private System.Drawing.Brush gradation_back_side_brush;
        private System.Drawing.Pen pen_front_side1;
        private System.Drawing.Pen pen_front_side2;
        private System.Drawing.Pen pen_back_side1;
        private System.Drawing.Pen pen_back_side2;

        /// <summary>
        /// Brushes for the numbers beside each axis's scale lines, red, green and blue for X, Y and
        /// Z. The group below is for the axis names.
        /// </summary>
        private System.Drawing.SolidBrush brush_x_axis_scale_bumbering1;
        private System.Drawing.SolidBrush brush_x_axis_scale_bumbering2;
        private System.Drawing.SolidBrush brush_x_axis_scale_bumbering3;
        private System.Drawing.SolidBrush brush_x_axis_scale_bumbering4;
        private System.Drawing.SolidBrush brush_y_axis_scale_bumbering1;
        private System.Drawing.SolidBrush brush_y_axis_scale_bumbering2;
        private System.Drawing.SolidBrush brush_y_axis_scale_bumbering3;
        private System.Drawing.SolidBrush brush_y_axis_scale_bumbering4;
        private System.Drawing.SolidBrush brush_z_axis_scale_bumbering1;
        private System.Drawing.SolidBrush brush_z_axis_scale_bumbering2;
        private System.Drawing.SolidBrush brush_z_axis_scale_bumbering3;
        private System.Drawing.SolidBrush brush_z_axis_scale_bumbering4;

        private System.Drawing.SolidBrush brush_x_axis_label1;
        private System.Drawing.SolidBrush brush_x_axis_label2;
        private System.Drawing.SolidBrush brush_x_axis_label3;
        private System.Drawing.SolidBrush brush_x_axis_label4;
        private System.Drawing.SolidBrush brush_y_axis_label1;
        private System.Drawing.SolidBrush brush_y_axis_label2;
        private System.Drawing.SolidBrush brush_y_axis_label3;
        private System.Drawing.SolidBrush brush_y_axis_label4;
        private System.Drawing.SolidBrush brush_z_axis_label1;
        private System.Drawing.SolidBrush brush_z_axis_label2;
        private System.Drawing.SolidBrush brush_z_axis_label3;
        private System.Drawing.SolidBrush brush_z_axis_label4;

        /// <summary>
        /// Per view n, SINTn and COSTn hold the sine and cosine of the azimuth, and SINPn and COSPn
        /// those of the zenith. calc_trigonometric_functionn sets them before each redraw, and
        /// get_next_pointn reads them for every projected point. COST_COSPn and SINT_COSPn are kept
        /// as ready products for that projection.
        /// </summary>
        private double SINT1;
        private double SINP1;
        private double COST1;
        private double COSP1;
        private double COST_COSP1;
        private double SINT_COSP1;
        private double SINT2;
        private double SINP2;
        private double COST2;
        private double COSP2;
        private double COST_COSP2;
        private double SINT_COSP2;
        private double SINT3;
        private double SINP3;
        private double COST3;
        private double COSP3;
        private double COST_COSP3;
        private double SINT_COSP3;
        private double SINT4;
        private double SINP4;
        private double COST4;
        private double COSP4;
        private double COST_COSP4;
        private double SINT_COSP4;

        /// <summary>
        /// Model z of the point about to be projected in view n. get_next_pointn reads it instead
        /// of taking a third argument, so set_sample, draw_axes and view_particle must set it,
        /// through the z =&gt; tmp_zn = z lambdas or directly, just before each projection.
        /// make_pointn also picks the point's colour from it.
        /// </summary>
        private double tmp_z1;
        private double tmp_z2;
        private double tmp_z3;
        private double tmp_z4;
        /// <summary>
        /// Half the side of view n's model cube, SIZE_MAG times the view's Size input; every model
        /// coordinate lies in -actual_size..actual_size. It is set by update_graph_parameter and by
        /// numericUpDownSizen_ValueChanged.
        /// </summary>
        private int actual_size1;
        private int actual_size2;
        private int actual_size3;
        private int actual_size4;
        /// <summary>
        /// Marker colour for choices 0 to 12 of comboBoxMarkerColor. It is set only through
        /// comboBoxMarkerColor_SelectedIndexChanged; choices 13 to 15 are worked out per particle
        /// in draw_particle.
        /// </summary>
        private Color particle_color;

        /// <summary>
        /// XMAXn and YMAXn are twice view n's box width and height. yminn and ymaxn form the view's
        /// horizon: for each screen column from -Width to Width-1, kept in slot Width + X, they
        /// hold the highest and the lowest Y drawn so far in the current pass.
        /// </summary>
        private int XMAX1;
        private int YMAX1;
        private int XMAX2;
        private int YMAX2;
        private int XMAX3;
        private int YMAX3;
        private int XMAX4;
        private int YMAX4;
        private int[] ymin1;
        private int[] ymin2;
        private int[] ymin3;
        private int[] ymin4;
        private int[] ymax1;
        private int[] ymax2;
        private int[] ymax3;
        private int[] ymax4;

        /// <summary>
        /// Baseline of every setting that decides a view's picture. save_graph_parameter_old writes
        /// it after a redraw, and check_graph_parameter_changed compares against it.
        /// old_windows_width and old_windows_height hold the outer window size (this.Width and
        /// this.Height), not the client size. old_formula is an unmanaged string handled through
        /// Module1.free and Module1._strdup.
        /// </summary>
        private int old_windows_width;
        private int old_windows_height;
        private unsafe SByte* old_formula;
        private double old_x_max;
        private double old_x_min;
        private double old_y_max;
        private double old_y_min;
        private double old_z_max;
        private double old_z_min;
        private bool old_b_disp_graph1;
        private bool old_b_disp_graph2;
        private bool old_b_disp_graph3;
        private bool old_b_disp_graph4;
        private bool old_b_disp_x_axis1;
        private bool old_b_disp_x_axis2;
        private bool old_b_disp_x_axis3;
        private bool old_b_disp_x_axis4;
        private bool old_b_disp_y_axis1;
        private bool old_b_disp_y_axis2;
        private bool old_b_disp_y_axis3;
        private bool old_b_disp_y_axis4;
        private bool old_b_disp_z_axis1;
        private bool old_b_disp_z_axis2;
        private bool old_b_disp_z_axis3;
        private bool old_b_disp_z_axis4;
        private bool old_b_disp_gradation1;
        private bool old_b_disp_gradation2;
        private bool old_b_disp_gradation3;
        private bool old_b_disp_gradation4;
        private bool old_b_disp_wire_frame1;
        private bool old_b_disp_wire_frame2;
        private bool old_b_disp_wire_frame3;
        private bool old_b_disp_wire_frame4;
        private int old_azimuth1;
        private int old_azimuth2;
        private int old_azimuth3;
        private int old_azimuth4;
        private int old_zenith1;
        private int old_zenith2;
        private int old_zenith3;
        private int old_zenith4;
        private int old_size1;
        private int old_size2;
        private int old_size3;
        private int old_size4;
        private int old_x0_1;
        private int old_x0_2;
        private int old_x0_3;
        private int old_x0_4;
        private int old_y0_1;
        private int old_y0_2;
        private int old_y0_3;
        private int old_y0_4;
        private int old_wire_frame_roughness;
        private int old_gradation_roughness;
        private bool old_b_use_dll_function;
        private bool old_b_load_dll_function_parameters_automatically;

        /// <summary>
        /// Whether view n must be redrawn by the next redisplay_graph. They start true so that
        /// MyForm_Load draws every shown view; after that only check_graph_parameter_changed sets
        /// them.
        /// </summary>
        private bool b_graph_parameter_changed1 = true;
        private bool b_graph_parameter_changed2 = true;
        private bool b_graph_parameter_changed3 = true;
        private bool b_graph_parameter_changed4 = true;

        #endregion

        #region グラフ用画像

        /// <summary>
        /// Clean picture of each view, surface and axes without particles, copied by save_bitmap
        /// after a redraw. view_graph_image copies them back into the boxes before each frame's
        /// particles are drawn, which wipes the previous frame's markers. bmp5 is the composed
        /// picture that save_graph_image writes.
        /// </summary>
        private System.Drawing.Bitmap bmp1;
        private System.Drawing.Bitmap bmp2;
        private System.Drawing.Bitmap bmp3;
        private System.Drawing.Bitmap bmp4;
        private System.Drawing.Bitmap bmp5;

        #endregion

        #region テキストデータ用の変数

        /// <summary>
        /// Next replay frame to draw. Frame n shows the particles of data iteration n-1, and frame
        /// 0 shows none. read_text_data_main advances it, Reset and Load Data set it to 0, and Back
        /// moves it two back.
        /// </summary>
        private int iteration;

        #endregion

        public MyForm()
        {
            InitializeComponent();
        }

        private void MyForm_Load(object sender, EventArgs e)
        {
            // default_settings.txt fills Module1's def_* settings. Without it the window closes,
            // because every input and view below reads those settings.
            if (!Module1.read_default_settings())
            {
                System.Windows.Forms.MessageBox.Show("Can't open file default_settings.txt",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                // The order matters. The inputs show def_* first, the view boxes are laid out, and
                // the pens exist before redisplay_graph draws with them. save_bitmap and
                // save_graph_parameter_old then record the first pictures and the baseline. All
                // b_graph_parameter_changed flags are still true here, so every shown view gets
                // drawn.
                update_graph_parameter();
                window_settings();
                formula_settings();
                view_picture_box1();
                view_picture_box4();
                view_picture_box2();
                view_picture_box3();
                view_picture_box5();
                set_line_color();
                initialize_load_graph_settings();
                // Stop only matters during a replay: start_replay enables it and
                // timerOptimize_Tick disables it again.
                buttonStop.Enabled = false;
                redisplay_graph();
                save_bitmap();
                save_graph_parameter_old();
            }
        }

        #region 三角関数設定

        private void calc_trigonometric_function1()
        {
            int azimuth1 = Module1.def_azimuth1;
            // Brings the angle into 0..359. C#'s % keeps the dividend's sign, so a negative
            // remainder gets 360 added. Examples: -30 stays -30 and becomes 330; -390 gives -30
            // and then 330; 450 gives 90.
            int azimuth1_mod = azimuth1 - (azimuth1 / 360) * 360;
            if (azimuth1_mod < 0) { azimuth1_mod += 360; }

            int zenith1 = Module1.def_zenith1;
            int zenith1_mod = zenith1 - (zenith1 / 360) * 360;
            if (zenith1_mod < 0) { zenith1_mod += 360; }

            // Quarter turns get exact values. An azimuth of 180 therefore gives a sine of exactly
            // 0 rather than the tiny rounding error that Math.Sin of pi leaves, so axis-aligned
            // views project without drift.
            if (azimuth1_mod == 0)
            {
                SINT1 = 0;
                COST1 = 1;
            }
            else if (azimuth1_mod == 90)
            {
                SINT1 = 1;
                COST1 = 0;
            }
            else if (azimuth1_mod == 180)
            {
                SINT1 = 0;
                COST1 = -1;
            }
            else if (azimuth1_mod == 270)
            {
                SINT1 = -1;
                COST1 = 0;
            }
            else
            {
                // Other angles are turned into radians for Math.Sin and Math.Cos.
                double azimuth1_rad = azimuth1_mod * 0.017453292519943295;
                SINT1 = Math.Sin(azimuth1_rad);
                COST1 = Math.Cos(azimuth1_rad);
            }
            // The zenith gets the same exact quarter-turn cases.
            if (zenith1_mod == 0)
            {
                SINP1 = 0;
                COSP1 = 1;
            }
            else if (zenith1_mod == 90)
            {
                SINP1 = 1;
                COSP1 = 0;
            }
            else if (zenith1_mod == 180)
            {
                SINP1 = 0;
                COSP1 = -1;
            }
            else if (zenith1_mod == 270)
            {
                SINP1 = -1;
                COSP1 = 0;
            }
            else
            {
                double zenith1_rad = zenith1_mod * 0.017453292519943295;
                SINP1 = Math.Sin(zenith1_rad);
                COSP1 = Math.Cos(zenith1_rad);
            }
            // Stored as products because get_next_point1 multiplies x and y by them for every
            // point it projects.
            COST_COSP1 = COST1 * COSP1;
            SINT_COSP1 = SINT1 * COSP1;
        }

        /// <summary>
        /// Same as calc_trigonometric_function1, with view 2's angles; see there for the remainder
        /// and the quarter-turn cases.
        /// </summary>
        private void calc_trigonometric_function2()
        {
            int azimuth2 = Module1.def_azimuth2;
            int azimuth2_mod = azimuth2 - (azimuth2 / 360) * 360;
            if (azimuth2_mod < 0) { azimuth2_mod += 360; }

            int zenith2 = Module1.def_zenith2;
            int zenith2_mod = zenith2 - (zenith2 / 360) * 360;
            if (zenith2_mod < 0) { zenith2_mod += 360; }

            if (azimuth2_mod == 0)
            {
                SINT2 = 0;
                COST2 = 1;
            }
            else if (azimuth2_mod == 90)
            {
                SINT2 = 1;
                COST2 = 0;
            }
            else if (azimuth2_mod == 180)
            {
                SINT2 = 0;
                COST2 = -1;
            }
            else if (azimuth2_mod == 270)
            {
                SINT2 = -1;
                COST2 = 0;
            }
            else
            {
                double azimuth2_rad = azimuth2_mod * 0.017453292519943295;
                SINT2 = Math.Sin(azimuth2_rad);
                COST2 = Math.Cos(azimuth2_rad);
            }
            if (zenith2_mod == 0)
            {
                SINP2 = 0;
                COSP2 = 1;
            }
            else if (zenith2_mod == 90)
            {
                SINP2 = 1;
                COSP2 = 0;
            }
            else if (zenith2_mod == 180)
            {
                SINP2 = 0;
                COSP2 = -1;
            }
            else if (zenith2_mod == 270)
            {
                SINP2 = -1;
                COSP2 = 0;
            }
            else
            {
                double zenith2_rad = zenith2_mod * 0.017453292519943295;
                SINP2 = Math.Sin(zenith2_rad);
                COSP2 = Math.Cos(zenith2_rad);
            }
            COST_COSP2 = COST2 * COSP2;
            SINT_COSP2 = SINT2 * COSP2;
        }

        /// <summary>
        /// Same as calc_trigonometric_function1, with view 3's angles.
        /// </summary>
        private void calc_trigonometric_function3()
        {
            int azimuth3 = Module1.def_azimuth3;
            int azimuth3_mod = azimuth3 - (azimuth3 / 360) * 360;
            if (azimuth3_mod < 0) { azimuth3_mod += 360; }

            int zenith3 = Module1.def_zenith3;
            int zenith3_mod = zenith3 - (zenith3 / 360) * 360;
            if (zenith3_mod < 0) { zenith3_mod += 360; }

            if (azimuth3_mod == 0)
            {
                SINT3 = 0;
                COST3 = 1;
            }
            else if (azimuth3_mod == 90)
            {
                SINT3 = 1;
                COST3 = 0;
            }
            else if (azimuth3_mod == 180)
            {
                SINT3 = 0;
                COST3 = -1;
            }
            else if (azimuth3_mod == 270)
            {
                SINT3 = -1;
                COST3 = 0;
            }
            else
            {
                double azimuth3_rad = azimuth3_mod * 0.017453292519943295;
                SINT3 = Math.Sin(azimuth3_rad);
                COST3 = Math.Cos(azimuth3_rad);
            }
            if (zenith3_mod == 0)
            {
                SINP3 = 0;
                COSP3 = 1;
            }
            else if (zenith3_mod == 90)
            {
                SINP3 = 1;
                COSP3 = 0;
            }
            else if (zenith3_mod == 180)
            {
                SINP3 = 0;
                COSP3 = -1;
            }
            else if (zenith3_mod == 270)
            {
                SINP3 = -1;
                COSP3 = 0;
            }
            else
            {
                double zenith3_rad = zenith3_mod * 0.017453292519943295;
                SINP3 = Math.Sin(zenith3_rad);
                COSP3 = Math.Cos(zenith3_rad);
            }
            COST_COSP3 = COST3 * COSP3;
            SINT_COSP3 = SINT3 * COSP3;
        }

        /// <summary>
        /// Same as calc_trigonometric_function1, with view 4's angles.
        /// </summary>
        private void calc_trigonometric_function4()
        {
            int azimuth4 = Module1.def_azimuth4;
            int azimuth4_mod = azimuth4 - (azimuth4 / 360) * 360;
            if (azimuth4_mod < 0) { azimuth4_mod += 360; }

            int zenith4 = Module1.def_zenith4;
            int zenith4_mod = zenith4 - (zenith4 / 360) * 360;
            if (zenith4_mod < 0) { zenith4_mod += 360; }

            if (azimuth4_mod == 0)
            {
                SINT4 = 0;
                COST4 = 1;
            }
            else if (azimuth4_mod == 90)
            {
                SINT4 = 1;
                COST4 = 0;
            }
            else if (azimuth4_mod == 180)
            {
                SINT4 = 0;
                COST4 = -1;
            }
            else if (azimuth4_mod == 270)
            {
                SINT4 = -1;
                COST4 = 0;
            }
            else
            {
                double azimuth4_rad = azimuth4_mod * 0.017453292519943295;
                SINT4 = Math.Sin(azimuth4_rad);
                COST4 = Math.Cos(azimuth4_rad);
            }
            if (zenith4_mod == 0)
            {
                SINP4 = 0;
                COSP4 = 1;
            }
            else if (zenith4_mod == 90)
            {
                SINP4 = 1;
                COSP4 = 0;
            }
            else if (zenith4_mod == 180)
            {
                SINP4 = 0;
                COSP4 = -1;
            }
            else if (zenith4_mod == 270)
            {
                SINP4 = -1;
                COSP4 = 0;
            }
            else
            {
                double zenith4_rad = zenith4_mod * 0.017453292519943295;
                SINP4 = Math.Sin(zenith4_rad);
                COSP4 = Math.Cos(zenith4_rad);
            }
            COST_COSP4 = COST4 * COSP4;
            SINT_COSP4 = SINT4 * COSP4;
        }

        #endregion

        #region 色設定

        /// <summary>
        /// Maps a height onto a colour wheel that repeats every 256 units. make_point1..4 and
        /// draw_particle pass model z times 256 / (2 * actual_size), so the whole
        /// -actual_size..actual_size range spans 256. Example: z = 0 gives colour_data 0.
        /// </summary>
        private Color changeToColor(double z)
        {
            int color_data;

            // Folds z into 0..255. Positive values take the remainder; negative values count down
            // from 255. Examples: -1 gives 254, and -300 gives 255 - 44 = 211.
            if (z >= 0) { color_data = (int)z % 256; }
            else { color_data = 255 - (int)(-z) % 256; }

            int R, G, B;
            // Six bands of about 42.667 (256 / 6). In each band one channel is ramped by 6 per
            // unit while the other two are held. Example: colour_data 100 falls in band 2, where B
            // = (100 - 86) * 6 = 84, G = 255 and R = 0.
            switch ((int)(color_data / 42.667))
            {
                case 0:
                    B = 0;
                    G = color_data * 6;
                    R = 255;
                    break;
                case 1:
                    B = 0;
                    G = 255;
                    R = (768 - 255) - color_data * 6;
                    break;
                case 2:
                    B = (color_data - 86) * 6;
                    G = 255;
                    R = 0;
                    break;
                case 3:
                    B = 255;
                    G = 1029 - color_data * 6;
                    R = 0;
                    break;
                case 4:
                    B = 255;
                    G = 0;
                    R = (color_data - 171) * 6;
                    break;
                case 5:
                    B = 1539 - color_data * 6;
                    G = 0;
                    R = 255;
                    break;
                default:
                    B = 0;
                    G = 0;
                    R = 0;
                    break;
            }
            // Color.FromArgb(int, int, int) takes red, green and blue in that order, so the value
            // held in B becomes the red channel and R the blue. The wheel therefore runs blue,
            // cyan, green, yellow, red, magenta and back to blue. The example above comes out as
            // red 84, green 255, blue 0, and colour_data 0 as pure blue.
            return (Color.FromArgb(B, G, R));
        }

        /// <summary>
        /// Indexes follow comboBoxMarkerColor's item order 0 to 12. Any other index, 13 to 15
        /// included, leaves Red here; draw_particle replaces it for 13 to 15.
        /// </summary>
        private void set_marker_color(int mk_color)
        {
            switch (mk_color)
            {
                case 0:
                    particle_color = Color.Red;
                    break;
                case 1:
                    particle_color = Color.Green;
                    break;
                case 2:
                    particle_color = Color.Blue;
                    break;
                case 3:
                    particle_color = Color.DarkRed;
                    break;
                case 4:
                    particle_color = Color.Olive;
                    break;
                case 5:
                    particle_color = Color.DarkBlue;
                    break;
                case 6:
                    particle_color = Color.Orange;
                    break;
                case 7:
                    particle_color = Color.Lime;
                    break;
                case 8:
                    particle_color = Color.Cyan;
                    break;
                case 9:
                    particle_color = Color.Yellow;
                    break;
                case 10:
                    particle_color = Color.Gold;
                    break;
                case 11:
                    particle_color = Color.White;
                    break;
                case 12:
                    particle_color = Color.Black;
                    break;
                default:
                    particle_color = Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Makes the pens and brushes of the axes, the wire frame and the underside.
        /// </summary>
        private void set_line_color()
        {
            pen_graph1_axis_line_color = new Pen(Color.Black);
            pen_graph2_axis_line_color = new Pen(Color.Black);
            pen_graph3_axis_line_color = new Pen(Color.Black);
            pen_graph4_axis_line_color = new Pen(Color.Black);

            pen_graph1_axis_scale_line_color1 = new Pen(Color.Red);
            pen_graph2_axis_scale_line_color1 = new Pen(Color.Red);
            pen_graph3_axis_scale_line_color1 = new Pen(Color.Red);
            pen_graph4_axis_scale_line_color1 = new Pen(Color.Red);
            pen_graph1_axis_scale_line_color2 = new Pen(Color.Green);
            pen_graph2_axis_scale_line_color2 = new Pen(Color.Green);
            pen_graph3_axis_scale_line_color2 = new Pen(Color.Green);
            pen_graph4_axis_scale_line_color2 = new Pen(Color.Green);
            pen_graph1_axis_scale_line_color3 = new Pen(Color.Blue);
            pen_graph2_axis_scale_line_color3 = new Pen(Color.Blue);
            pen_graph3_axis_scale_line_color3 = new Pen(Color.Blue);
            pen_graph4_axis_scale_line_color3 = new Pen(Color.Blue);

            gradation_back_side_brush = new SolidBrush(Color.Gray);
            pen_front_side1 = new Pen(Color.Black);
            pen_front_side2 = new Pen(Color.DimGray);
            pen_back_side1 = new Pen(Color.DarkBlue);
            pen_back_side2 = new Pen(Color.SteelBlue);

            brush_x_axis_scale_bumbering1 = new SolidBrush(Color.Red);
            brush_x_axis_scale_bumbering2 = new SolidBrush(Color.Red);
            brush_x_axis_scale_bumbering3 = new SolidBrush(Color.Red);
            brush_x_axis_scale_bumbering4 = new SolidBrush(Color.Red);
            brush_y_axis_scale_bumbering1 = new SolidBrush(Color.Green);
            brush_y_axis_scale_bumbering2 = new SolidBrush(Color.Green);
            brush_y_axis_scale_bumbering3 = new SolidBrush(Color.Green);
            brush_y_axis_scale_bumbering4 = new SolidBrush(Color.Green);
            brush_z_axis_scale_bumbering1 = new SolidBrush(Color.Blue);
            brush_z_axis_scale_bumbering2 = new SolidBrush(Color.Blue);
            brush_z_axis_scale_bumbering3 = new SolidBrush(Color.Blue);
            brush_z_axis_scale_bumbering4 = new SolidBrush(Color.Blue);

            brush_x_axis_label1 = new SolidBrush(Color.DarkRed);
            brush_x_axis_label2 = new SolidBrush(Color.DarkRed);
            brush_x_axis_label3 = new SolidBrush(Color.DarkRed);
            brush_x_axis_label4 = new SolidBrush(Color.DarkRed);
            brush_y_axis_label1 = new SolidBrush(Color.DarkGreen);
            brush_y_axis_label2 = new SolidBrush(Color.DarkGreen);
            brush_y_axis_label3 = new SolidBrush(Color.DarkGreen);
            brush_y_axis_label4 = new SolidBrush(Color.DarkGreen);
            brush_z_axis_label1 = new SolidBrush(Color.DarkBlue);
            brush_z_axis_label2 = new SolidBrush(Color.DarkBlue);
            brush_z_axis_label3 = new SolidBrush(Color.DarkBlue);
            brush_z_axis_label4 = new SolidBrush(Color.DarkBlue);
        }

        #endregion

        #region グラフ表示用画像の表示

        /// <summary>
        /// Sizes pictureBox5 to the whole graph area, right of textBoxFormulaOld and below the
        /// formula box, and gives it a white image. The designer leaves this box invisible;
        /// make_graph_image uses it as the canvas for the composed picture.
        /// </summary>
        private void view_picture_box5()
        {
            /* PictureBox5 の表示 */
            pictureBox5.Top = textBoxFormula.Bottom;
            pictureBox5.Left = textBoxFormulaOld.Right;
            // With the designer's 1184 by 788 client area, textBoxFormulaOld.Right is 233 and
            // textBoxFormula.Bottom is 61, which gives a 951 by 727 canvas.
            pictureBox5.Width = this.ClientSize.Width - textBoxFormulaOld.Right;
            pictureBox5.Height = this.ClientSize.Height - textBoxFormula.Bottom;
            int windows_width = pictureBox5.Width;
            int windows_height = pictureBox5.Height;
            // The previous Graphics and image are disposed before they are replaced, since this
            // runs again for every composed frame.
            g5?.Dispose();
            pictureBox5.Image?.Dispose();
            pictureBox5.Image = new Bitmap(windows_width, windows_height);
            g5 = Graphics.FromImage(pictureBox5.Image);
            Brush whiteBrush = new SolidBrush(System.Drawing.Color.White);
            g5.FillRectangle(whiteBrush, 0, 0, windows_width, windows_height);
            whiteBrush.Dispose();
        }

        /// <summary>
        /// Each shown view's box is half the graph area's width and height; the places mirror
        /// make_graph_image. Each gives its box a white image, g1 and the horizon arrays, which
        /// hold one slot for each column from -Width to Width.
        /// </summary>
        private void view_picture_box1()
        {
            if (Module1.def_b_disp_graph1)
            {
                g1 = new_view_image(pictureBox1, 0, 0);
                // Horizon slots are indexed Width + X, so twice the box width gives one slot for
                // each column from -Width to Width-1. Example: a 475-wide box gives XMAX1 950.
                XMAX1 = 2 * pictureBox1.Width;
                YMAX1 = 2 * pictureBox1.Height;
                ymin1 = new int[XMAX1];
                ymax1 = new int[XMAX1];
            }
            else
            {
                // A hidden view keeps its old g1 and arrays; draw_graph1 and view_particle are
                // only reached when def_b_disp_graph1 is set.
                pictureBox1.Visible = false;
            }
        }

        /// <summary>
        /// View 2 stands right of views 1 and 4, or at the left when both are hidden.
        /// </summary>
        private void view_picture_box2()
        {
            if (Module1.def_b_disp_graph2)
            {
                // Column 1 when view 1 or view 4 holds column 0. Example: with only views 2 and 3
                // shown, view 2 sits at column 0, row 0 and view 3 at column 0, row 1.
                g2 = new_view_image(pictureBox2, (Module1.def_b_disp_graph1 || Module1.def_b_disp_graph4) ? 1 : 0, 0);
                XMAX2 = 2 * pictureBox2.Width;
                YMAX2 = 2 * pictureBox2.Height;
                ymin2 = new int[XMAX2];
                ymax2 = new int[XMAX2];
            }
            else
            {
                pictureBox2.Visible = false;
            }
        }

        /// <summary>
        /// View 3 stands under view 2, or in its place when it is hidden.
        /// </summary>
        private void view_picture_box3()
        {
            if (Module1.def_b_disp_graph3)
            {
                // Row 1 only when view 2 is shown above it.
                g3 = new_view_image(pictureBox3, (Module1.def_b_disp_graph1 || Module1.def_b_disp_graph4) ? 1 : 0,
                    Module1.def_b_disp_graph2 ? 1 : 0);
                XMAX3 = 2 * pictureBox3.Width;
                YMAX3 = 2 * pictureBox3.Height;
                ymin3 = new int[XMAX3];
                ymax3 = new int[XMAX3];
            }
            else
            {
                pictureBox3.Visible = false;
            }
        }

        /// <summary>
        /// View 4 stands under view 1, or in its place when it is hidden.
        /// </summary>
        private void view_picture_box4()
        {
            if (Module1.def_b_disp_graph4)
            {
                // Row 1 only when view 1 is shown above it.
                g4 = new_view_image(pictureBox4, 0, Module1.def_b_disp_graph1 ? 1 : 0);
                XMAX4 = 2 * pictureBox4.Width;
                YMAX4 = 2 * pictureBox4.Height;
                ymin4 = new int[XMAX4];
                ymax4 = new int[XMAX4];
            }
            else
            {
                pictureBox4.Visible = false;
            }
        }

        /// <summary>
        /// Places a view's box in the given column and row of the graph area, shows it and gives it
        /// a white image.
        /// </summary>
        private Graphics new_view_image(PictureBox picture_box, int column, int row)
        {
            // Each box is half the graph area each way, with integer division. Example: the 951 by
            // 727 area gives 475 by 363 boxes, and column 1 starts at 233 + 475 = 708.
            picture_box.Width = (this.ClientSize.Width - textBoxFormulaOld.Right) / 2;
            picture_box.Height = (this.ClientSize.Height - textBoxFormula.Bottom) / 2;
            picture_box.Left = textBoxFormulaOld.Right + column * picture_box.Width;
            picture_box.Top = textBoxFormula.Bottom + row * picture_box.Height;
            picture_box.Visible = true;
            picture_box.Image = new Bitmap(picture_box.Width, picture_box.Height);
            Graphics g = Graphics.FromImage(picture_box.Image);
            Brush whiteBrush = new SolidBrush(System.Drawing.Color.White);
            g.FillRectangle(whiteBrush, 0, 0, picture_box.Width, picture_box.Height);
            whiteBrush.Dispose();
            // The caller keeps the returned Graphics in g1..g4, and all of that view's drawing
            // goes through it onto this image.
            return g;
        }

        #endregion

        #region graph 1, 2, 3, 4 用描画関数

        private void make_point1(double x, double y)
        {
            // tmp_z1 has just been set by set_sample for this grid point.
            Point point = get_next_point1(x, y);
            // Nothing more is drawn once b_view_graph_stop is set; redisplay_graph sets it after
            // the last view, and MyForm_FormClosing sets it on close.
            if (!Module1.b_view_graph_stop)
            {
                // Columns outside the horizon arrays are dropped. With a 475-wide box, X must lie
                // in -475..474.
                if ((0 <= (pictureBox1.Width + point.X)) && ((pictureBox1.Width + point.X) < XMAX1))
                {
                    // At or above the highest point so far in this column, the point is on the
                    // visible upper side: it raises the horizon and gets the colour for its
                    // height. Example: actual_size1 100 and tmp_z1 50 give 50 * 256 / 200 = 64,
                    // which is colour band 1.
                    if (point.Y <= ymin1[pictureBox1.Width + point.X])
                    {
                        ymin1[pictureBox1.Width + point.X] = point.Y;
                        Brush px_brush = new SolidBrush(changeToColor(tmp_z1 * 256 / (actual_size1 * 2)));
                        g1.FillRectangle(px_brush, point.X, point.Y, 1, 1);
                        px_brush.Dispose();
                    }
                    // At or below the lowest point so far, the point is seen from underneath and
                    // is painted gray. Points between the two lines are hidden behind what has
                    // already been drawn.
                    if (point.Y >= ymax1[pictureBox1.Width + point.X])
                    {
                        ymax1[pictureBox1.Width + point.X] = point.Y;
                        g1.FillRectangle(gradation_back_side_brush, point.X, point.Y, 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same as make_point1, for view 2.
        /// </summary>
        private void make_point2(double x, double y)
        {
            Point point = get_next_point2(x, y);
            if (!Module1.b_view_graph_stop)
            {
                if ((0 <= (pictureBox2.Width + point.X)) && ((pictureBox2.Width + point.X) < XMAX2))
                {
                    if (point.Y <= ymin2[pictureBox2.Width + point.X])
                    {
                        ymin2[pictureBox2.Width + point.X] = point.Y;
                        Brush px_brush = new SolidBrush(changeToColor(tmp_z2 * 256 / (actual_size2 * 2)));
                        g2.FillRectangle(px_brush, point.X, point.Y, 1, 1);
                        px_brush.Dispose();
                    }
                    if (point.Y >= ymax2[pictureBox2.Width + point.X])
                    {
                        ymax2[pictureBox2.Width + point.X] = point.Y;
                        g2.FillRectangle(gradation_back_side_brush, point.X, point.Y, 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same as make_point1, for view 3.
        /// </summary>
        private void make_point3(double x, double y)
        {
            Point point = get_next_point3(x, y);
            if (!Module1.b_view_graph_stop)
            {
                if ((0 <= (pictureBox3.Width + point.X)) && ((pictureBox3.Width + point.X) < XMAX3))
                {
                    if (point.Y <= ymin3[pictureBox3.Width + point.X])
                    {
                        ymin3[pictureBox3.Width + point.X] = point.Y;
                        Brush px_brush = new SolidBrush(changeToColor(tmp_z3 * 256 / (actual_size3 * 2)));
                        g3.FillRectangle(px_brush, point.X, point.Y, 1, 1);
                        px_brush.Dispose();
                    }
                    if (point.Y >= ymax3[pictureBox3.Width + point.X])
                    {
                        ymax3[pictureBox3.Width + point.X] = point.Y;
                        g3.FillRectangle(gradation_back_side_brush, point.X, point.Y, 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same as make_point1, for view 4.
        /// </summary>
        private void make_point4(double x, double y)
        {
            Point point = get_next_point4(x, y);
            if (!Module1.b_view_graph_stop)
            {
                if ((0 <= (pictureBox4.Width + point.X)) && ((pictureBox4.Width + point.X) < XMAX4))
                {
                    if (point.Y <= ymin4[pictureBox4.Width + point.X])
                    {
                        ymin4[pictureBox4.Width + point.X] = point.Y;
                        Brush px_brush = new SolidBrush(changeToColor(tmp_z4 * 256 / (actual_size4 * 2)));
                        g4.FillRectangle(px_brush, point.X, point.Y, 1, 1);
                        px_brush.Dispose();
                    }
                    if (point.Y >= ymax4[pictureBox4.Width + point.X])
                    {
                        ymax4[pictureBox4.Width + point.X] = point.Y;
                        g4.FillRectangle(gradation_back_side_brush, point.X, point.Y, 1, 1);
                    }
                }
            }
        }

        #endregion

        #region graph 1, 2, 3, 4 ワイヤーフレーム表示

        // XY面
        private unsafe void draw_line_x_wire_frame1(int xp, int yp, Point point, Point* point_old)
        {
            // Called for each point along a line of constant x. Like make_point1, it draws only
            // where the point extends the column's horizon: the segment from *point_old gets the
            // front pens above and the back pens below. *point_old then always moves on to point,
            // drawn or not, so the next segment starts here.
            if ((0 <= (pictureBox1.Width + point.X)) && ((pictureBox1.Width + point.X) < XMAX1))
            {
                if (point.Y <= ymin1[pictureBox1.Width + point.X])
                {
                    ymin1[pictureBox1.Width + point.X] = point.Y;
                    // Only lines within def_wire_frame_roughness of a multiple of actual_size1/10
                    // are drawn, with the darker pen at multiples of actual_size1/5. Math.Abs is
                    // needed because % keeps the sign of a negative xp. Example with actual_size1
                    // 100 and roughness 2: xp -40 is drawn black, -30 dim gray, and -29 (remainder
                    // -9) not at all.
                    if (Math.Abs(xp % (actual_size1 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size1 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g1.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g1.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                // The underside uses the same spacing, with the blue pens.
                if (point.Y >= ymax1[pictureBox1.Width + point.X])
                {
                    ymax1[pictureBox1.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size1 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size1 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g1.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g1.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_x_wire_frame2(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_x_wire_frame1, for view 2.
            if ((0 <= (pictureBox2.Width + point.X)) && ((pictureBox2.Width + point.X) < XMAX2))
            {
                if (point.Y <= ymin2[pictureBox2.Width + point.X])
                {
                    ymin2[pictureBox2.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size2 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size2 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g2.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g2.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax2[pictureBox2.Width + point.X])
                {
                    ymax2[pictureBox2.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size2 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size2 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g2.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g2.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_x_wire_frame3(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_x_wire_frame1, for view 3.
            if ((0 <= (pictureBox3.Width + point.X)) && ((pictureBox3.Width + point.X) < XMAX3))
            {
                if (point.Y <= ymin3[pictureBox3.Width + point.X])
                {
                    ymin3[pictureBox3.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size3 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size3 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g3.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g3.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax3[pictureBox3.Width + point.X])
                {
                    ymax3[pictureBox3.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size3 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size3 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g3.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g3.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_x_wire_frame4(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_x_wire_frame1, for view 4.
            if ((0 <= (pictureBox4.Width + point.X)) && ((pictureBox4.Width + point.X) < XMAX4))
            {
                if (point.Y <= ymin4[pictureBox4.Width + point.X])
                {
                    ymin4[pictureBox4.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size4 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size4 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g4.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g4.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax4[pictureBox4.Width + point.X])
                {
                    ymax4[pictureBox4.Width + point.X] = point.Y;
                    if (Math.Abs(xp % (actual_size4 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(xp % (actual_size4 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g4.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g4.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        // YZ面
        private unsafe void draw_line_y_wire_frame1(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_x_wire_frame1, but for lines of constant y: the spacing test uses
            // yp, which stays fixed along the line.
            if ((0 <= (pictureBox1.Width + point.X)) && ((pictureBox1.Width + point.X) < XMAX1))
            {
                if (point.Y <= ymin1[pictureBox1.Width + point.X])
                {
                    ymin1[pictureBox1.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size1 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size1 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g1.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g1.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax1[pictureBox1.Width + point.X])
                {
                    ymax1[pictureBox1.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size1 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size1 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g1.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g1.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_y_wire_frame2(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_y_wire_frame1, for view 2.
            if ((0 <= (pictureBox2.Width + point.X)) && ((pictureBox2.Width + point.X) < XMAX2))
            {
                if (point.Y <= ymin2[pictureBox2.Width + point.X])
                {
                    ymin2[pictureBox2.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size2 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size2 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g2.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g2.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax2[pictureBox2.Width + point.X])
                {
                    ymax2[pictureBox2.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size2 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size2 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g2.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g2.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_y_wire_frame3(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_y_wire_frame1, for view 3.
            if ((0 <= (pictureBox3.Width + point.X)) && ((pictureBox3.Width + point.X) < XMAX3))
            {
                if (point.Y <= ymin3[pictureBox3.Width + point.X])
                {
                    ymin3[pictureBox3.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size3 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size3 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g3.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g3.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax3[pictureBox3.Width + point.X])
                {
                    ymax3[pictureBox3.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size3 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size3 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g3.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g3.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        private unsafe void draw_line_y_wire_frame4(int xp, int yp, Point point, Point* point_old)
        {
            // Same as draw_line_y_wire_frame1, for view 4.
            if ((0 <= (pictureBox4.Width + point.X)) && ((pictureBox4.Width + point.X) < XMAX4))
            {
                if (point.Y <= ymin4[pictureBox4.Width + point.X])
                {
                    ymin4[pictureBox4.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size4 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size4 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g4.DrawLine(pen_front_side1, *point_old, point);
                        }
                        else
                        {
                            g4.DrawLine(pen_front_side2, *point_old, point);
                        }
                    }
                }
                if (point.Y >= ymax4[pictureBox4.Width + point.X])
                {
                    ymax4[pictureBox4.Width + point.X] = point.Y;
                    if (Math.Abs(yp % (actual_size4 / 10)) < Module1.def_wire_frame_roughness)
                    {
                        if (Math.Abs(yp % (actual_size4 / 5)) < Module1.def_wire_frame_roughness)
                        {
                            g4.DrawLine(pen_back_side1, *point_old, point);
                        }
                        else
                        {
                            g4.DrawLine(pen_back_side2, *point_old, point);
                        }
                    }
                }
            }
            *point_old = point;
        }

        #endregion

        #region graph 1, 2, 3, 4 描画

        /// <summary>
        /// Projects a model point (x, y, tmp_z1) onto view 1. Zenith 0 looks straight down and 90
        /// looks from the side; X0_1 and Y0_1 move the picture right and up.
        /// </summary>
        private Point get_next_point1(double x, double y)
        {
            // Screen Y grows downward, so height is subtracted from the centre, and Width / 2 is
            // integer division. Example: a 400 by 300 box, X0_1 and Y0_1 at 0, azimuth 0, zenith
            // 90 and the point (100, 50, 30) give (200 + 100, 150 - 30) = (300, 120).
            return new Point((int)(pictureBox1.Width / 2 + Module1.def_x0_1 + x * COST1 - y * SINT1),
                (int)(pictureBox1.Height / 2 - Module1.def_y0_1 - (x * SINT_COSP1 + y * COST_COSP1 + tmp_z1 * SINP1)));
        }

        private Point get_next_point2(double x, double y)
        {
            // Same projection for view 2, with its own angles, offsets and tmp_z2.
            return new Point((int)(pictureBox2.Width / 2 + Module1.def_x0_2 + x * COST2 - y * SINT2),
                (int)(pictureBox2.Height / 2 - Module1.def_y0_2 - (x * SINT_COSP2 + y * COST_COSP2 + tmp_z2 * SINP2)));
        }

        private Point get_next_point3(double x, double y)
        {
            // Same projection for view 3, with its own angles, offsets and tmp_z3.
            return new Point((int)(pictureBox3.Width / 2 + Module1.def_x0_3 + x * COST3 - y * SINT3),
                (int)(pictureBox3.Height / 2 - Module1.def_y0_3 - (x * SINT_COSP3 + y * COST_COSP3 + tmp_z3 * SINP3)));
        }

        private Point get_next_point4(double x, double y)
        {
            // Same projection for view 4, with its own angles, offsets and tmp_z4.
            return new Point((int)(pictureBox4.Width / 2 + Module1.def_x0_4 + x * COST4 - y * SINT4),
                (int)(pictureBox4.Height / 2 - Module1.def_y0_4 - (x * SINT_COSP4 + y * COST_COSP4 + tmp_z4 * SINP4)));
        }

        /// <summary>
        /// Signature shared by draw_line_x/y_wire_frame1..4, so draw_wire_frame can take either
        /// direction for any view. point_old is the address of draw_wire_frame's local last point.
        /// </summary>
        private unsafe delegate void draw_line_function(int xp, int yp, Point point, Point* point_old);

        private unsafe void draw_graph1()
        {
            // The angles come first, because both draw_surface and draw_axes project through
            // get_next_point1.
            calc_trigonometric_function1();
            draw_surface(actual_size1, SINT1 * SINP1, COST1 * SINP1, ymin1, ymax1, YMAX1,
                Module1.def_b_disp_gradation1, Module1.def_b_disp_wire_frame1, z => tmp_z1 = z,
                make_point1, get_next_point1, draw_line_x_wire_frame1, draw_line_y_wire_frame1);
            // The axes are drawn after the surface and ignore the horizon arrays, so they lie on
            // top of it and are never hidden.
            draw_axes(g1, actual_size1, z => tmp_z1 = z, get_next_point1, pen_graph1_axis_line_color,
                new Pen[] { pen_graph1_axis_scale_line_color1, pen_graph1_axis_scale_line_color2, pen_graph1_axis_scale_line_color3 },
                new Brush[] { brush_x_axis_scale_bumbering1, brush_y_axis_scale_bumbering1, brush_z_axis_scale_bumbering1 },
                new Brush[] { brush_x_axis_label1, brush_y_axis_label1, brush_z_axis_label1 },
                new bool[] { Module1.def_b_disp_x_axis1, Module1.def_b_disp_y_axis1, Module1.def_b_disp_z_axis1 });
        }

        private unsafe void draw_graph2()
        {
            // Same as draw_graph1, for view 2.
            calc_trigonometric_function2();
            draw_surface(actual_size2, SINT2 * SINP2, COST2 * SINP2, ymin2, ymax2, YMAX2,
                Module1.def_b_disp_gradation2, Module1.def_b_disp_wire_frame2, z => tmp_z2 = z,
                make_point2, get_next_point2, draw_line_x_wire_frame2, draw_line_y_wire_frame2);
            draw_axes(g2, actual_size2, z => tmp_z2 = z, get_next_point2, pen_graph2_axis_line_color,
                new Pen[] { pen_graph2_axis_scale_line_color1, pen_graph2_axis_scale_line_color2, pen_graph2_axis_scale_line_color3 },
                new Brush[] { brush_x_axis_scale_bumbering2, brush_y_axis_scale_bumbering2, brush_z_axis_scale_bumbering2 },
                new Brush[] { brush_x_axis_label2, brush_y_axis_label2, brush_z_axis_label2 },
                new bool[] { Module1.def_b_disp_x_axis2, Module1.def_b_disp_y_axis2, Module1.def_b_disp_z_axis2 });
        }

        private unsafe void draw_graph3()
        {
            // Same as draw_graph1, for view 3.
            calc_trigonometric_function3();
            draw_surface(actual_size3, SINT3 * SINP3, COST3 * SINP3, ymin3, ymax3, YMAX3,
                Module1.def_b_disp_gradation3, Module1.def_b_disp_wire_frame3, z => tmp_z3 = z,
                make_point3, get_next_point3, draw_line_x_wire_frame3, draw_line_y_wire_frame3);
            draw_axes(g3, actual_size3, z => tmp_z3 = z, get_next_point3, pen_graph3_axis_line_color,
                new Pen[] { pen_graph3_axis_scale_line_color1, pen_graph3_axis_scale_line_color2, pen_graph3_axis_scale_line_color3 },
                new Brush[] { brush_x_axis_scale_bumbering3, brush_y_axis_scale_bumbering3, brush_z_axis_scale_bumbering3 },
                new Brush[] { brush_x_axis_label3, brush_y_axis_label3, brush_z_axis_label3 },
                new bool[] { Module1.def_b_disp_x_axis3, Module1.def_b_disp_y_axis3, Module1.def_b_disp_z_axis3 });
        }

        private unsafe void draw_graph4()
        {
            // Same as draw_graph1, for view 4.
            calc_trigonometric_function4();
            draw_surface(actual_size4, SINT4 * SINP4, COST4 * SINP4, ymin4, ymax4, YMAX4,
                Module1.def_b_disp_gradation4, Module1.def_b_disp_wire_frame4, z => tmp_z4 = z,
                make_point4, get_next_point4, draw_line_x_wire_frame4, draw_line_y_wire_frame4);
            draw_axes(g4, actual_size4, z => tmp_z4 = z, get_next_point4, pen_graph4_axis_line_color,
                new Pen[] { pen_graph4_axis_scale_line_color1, pen_graph4_axis_scale_line_color2, pen_graph4_axis_scale_line_color3 },
                new Brush[] { brush_x_axis_scale_bumbering4, brush_y_axis_scale_bumbering4, brush_z_axis_scale_bumbering4 },
                new Brush[] { brush_x_axis_label4, brush_y_axis_label4, brush_z_axis_label4 },
                new bool[] { Module1.def_b_disp_x_axis4, Module1.def_b_disp_y_axis4, Module1.def_b_disp_z_axis4 });
        }

        /// <summary>
        /// A real coordinate in min..max as a model coordinate in -actual_size..actual_size, and
        /// back.
        /// </summary>
        private static double to_model(double v, double min, double max, int actual_size)
        {
            // Example: x range -5..5 and actual_size 100 turn x = 2.5 into 7.5 * 200 / 10 - 100 =
            // 50. max must exceed min, as check_input_is_normal requires, because the range is a
            // divisor.
            return (v - min) * 2 * actual_size / (max - min) - actual_size;
        }

        private static double from_model(double p, double min, double max, int actual_size)
        {
            // Inverse of to_model. Example: p = 50 with the same range gives -5 + 150 * 10 / 200 =
            // 2.5.
            return min + (p + actual_size) * (max - min) / (2 * actual_size);
        }

        /// <summary>
        /// Gives the view the model z of the surface at a grid point; false where the function has
        /// no finite value there.
        /// </summary>
        private static bool set_sample(int xp, int yp, int actual_size, Action<double> set_tmp_z)
        {
            // The grid point goes to real x and y, through Module1.calc_z, and the real z comes
            // back into model units with the z range. Example: z range 0..10 and actual_size 100
            // turn z 7.5 into 50.
            double z = to_model(Module1.calc_z(from_model(xp, Module1.def_x_min, Module1.def_x_max, actual_size),
                from_model(yp, Module1.def_y_min, Module1.def_y_max, actual_size)), Module1.def_z_min, Module1.def_z_max, actual_size);
            // Such points are skipped: draw_surface leaves them out, and draw_wire_frame breaks
            // its line there.
            if (double.IsNaN(z) || double.IsInfinity(z))
            {
                return false;
            }
            // The view's lambda stores z in its tmp_z, where get_next_point and make_point read
            // it.
            set_tmp_z(z);
            return true;
        }

        private static void reset_horizon(int[] ymin, int[] ymax, int YMAX)
        {
            // Puts the top line below any pixel (YMAX is twice the box height) and the bottom line
            // above any, so the first point in each column always counts as visible.
            for (int i = 0; i < ymin.Length; i++)
            {
                ymin[i] = YMAX;
                ymax[i] = -YMAX;
            }
        }

        /// <summary>
        /// Draws one view's gradation and wire frame. depth_x and depth_y are SINT*SINP and
        /// COST*SINP: where positive, x or y runs away from the viewer. Each pass resets the
        /// horizon and starts from the corner nearest the viewer, so nearer points hide farther ones.
        /// </summary>
        private void draw_surface(int actual_size, double depth_x, double depth_y, int[] ymin, int[] ymax, int YMAX,
            bool b_disp_gradation, bool b_disp_wire_frame, Action<double> set_tmp_z, Action<double, double> make_point,
            Func<double, double, Point> get_next_point, draw_line_function draw_line_x, draw_line_function draw_line_y)
        {
            // dx and dy are +1 or -1 and reverse the loops' direction. Example: azimuth 30 and
            // zenith 60 give depth_x 0.5 * 0.866 = 0.433, so dx is 1 and x runs up from
            // -actual_size. Zenith 0 makes both depths 0, so both steps are +1.
            int dx = (depth_x < 0) ? -1 : 1;
            int dy = (depth_y < 0) ? -1 : 1;

            if (b_disp_gradation)
            {
                // The gradation gets a fresh horizon, and draw_wire_frame resets it again, so the
                // surface and the wire frame never hide each other.
                reset_horizon(ymin, ymax, YMAX);
                // Every def_gradation_roughness-th grid point is sampled in both directions;
                // roughness 1 samples all (2 * actual_size + 1)^2 points. Both loops test
                // b_view_graph_stop, so setting it ends the pass within one point.
                for (int i = 0; (i <= 2 * actual_size) && !Module1.b_view_graph_stop; i += Module1.def_gradation_roughness)
                {
                    for (int j = 0; (j <= 2 * actual_size) && !Module1.b_view_graph_stop; j += Module1.def_gradation_roughness)
                    {
                        int xp = dx * (i - actual_size);
                        int yp = dy * (j - actual_size);
                        if (set_sample(xp, yp, actual_size, set_tmp_z))
                        {
                            make_point(xp, yp);
                        }
                    }
                }
            }
            if (b_disp_wire_frame)
            {
                // Lines of constant x come first, taken nearest first along dx and each walked
                // along dy. Then come the lines of constant y, with the two roles swapped.
                draw_wire_frame(actual_size, dx, dy, true, ymin, ymax, YMAX, set_tmp_z, get_next_point, draw_line_x);
                draw_wire_frame(actual_size, dy, dx, false, ymin, ymax, YMAX, set_tmp_z, get_next_point, draw_line_y);
            }
        }

        /// <summary>
        /// Draws the lines of constant x (b_x_lines) or of constant y, nearest line first. The lines
        /// are def_wire_frame_roughness apart, so that one line falls near each wire that
        /// draw_line_x/y_wire_frame draws; along a line every unit is visited.
        /// </summary>
        private unsafe void draw_wire_frame(int actual_size, int d_line, int d_point, bool b_x_lines, int[] ymin, int[] ymax, int YMAX,
            Action<double> set_tmp_z, Func<double, double, Point> get_next_point, draw_line_function draw_line)
        {
            // Each direction gets its own fresh horizon, so x lines don't hide y lines.
            reset_horizon(ymin, ymax, YMAX);
            // Lines are def_wire_frame_roughness apart. Example: actual_size 100 and roughness 3
            // give lines at -100, -97, ..., 98.
            for (int i = 0; (i <= 2 * actual_size) && !Module1.b_view_graph_stop; i += Module1.def_wire_frame_roughness)
            {
                // point_old lives on this method's stack and is passed by address, so draw_line
                // can move it on to each new point.
                Point point_old = new Point();
                bool b_line_start = true;
                for (int j = 0; (j <= 2 * actual_size) && !Module1.b_view_graph_stop; j++)
                {
                    int line = d_line * (i - actual_size);
                    int p = d_point * (j - actual_size);
                    int xp = b_x_lines ? line : p;
                    int yp = b_x_lines ? p : line;
                    // An undefined sample ends the current segment, so the next defined point
                    // starts afresh instead of being joined across the gap.
                    if (!set_sample(xp, yp, actual_size, set_tmp_z))
                    {
                        b_line_start = true;
                        continue;
                    }
                    Point point = get_next_point(xp, yp);
                    // A line's first point serves as its own start, so draw_line draws a
                    // zero-length segment there and only updates the horizon.
                    if (b_line_start)
                    {
                        point_old = point;
                        b_line_start = false;
                    }
                    draw_line(xp, yp, point, &point_old);
                }
            }
        }

        /// <summary>
        /// Draws each ticked axis along the box edge where the other two model coordinates are
        /// -actual_size, a scale line every actual_size/5 numbered with the real value it stands
        /// for, and the axis name past its end.
        /// </summary>
        private void draw_axes(Graphics g, int actual_size, Action<double> set_tmp_z, Func<double, double, Point> get_next_point,
            Pen axis_pen, Pen[] scale_pens, Brush[] numbering_brushes, Brush[] label_brushes, bool[] b_disp_axes)
        {
            // Indexed by axis k = 0, 1, 2 for X, Y, Z, matching the pen, brush and flag arrays
            // that draw_graph1..4 pass.
            double[] mins = { Module1.def_x_min, Module1.def_y_min, Module1.def_z_min };
            double[] maxs = { Module1.def_x_max, Module1.def_y_max, Module1.def_z_max };
            string[] names = { "X", "Y", "Z" };
            // Centres each number and axis name on its anchor point.
            StringFormat centre = new StringFormat();
            centre.Alignment = StringAlignment.Center;
            centre.LineAlignment = StringAlignment.Center;

            for (int k = 0; k < 3; k++)
            {
                if (!b_disp_axes[k])
                {
                    continue;
                }
                // A point on axis k at p, moved out of the box by out_ (along -y for X, -x for Y and Z).
                Func<double, double, Point> axis_point = (p, out_) =>
                {
                    // Starts at the cube corner (-actual_size, -actual_size, -actual_size) and
                    // moves along axis k only. out_ is taken off y for the X axis and off x for
                    // the others, pushing ticks and numbers outward. Example: for Y (k = 1) with
                    // actual_size 100, p = 40 and out_ 5 give (-105, 40, -100).
                    double[] c = { -actual_size, -actual_size, -actual_size };
                    c[k] = p;
                    c[(k == 0) ? 1 : 0] -= out_;
                    // z is passed through tmp_z because get_next_point reads it there.
                    set_tmp_z(c[2]);
                    return get_next_point(c[0], c[1]);
                };
                // axis_point captures k, which the for loop shares across passes. It is only
                // called within the pass that made it, so it always sees the current axis.
                g.DrawLine(axis_pen, axis_point(-actual_size, 0), axis_point(actual_size, 0));
                for (int n = 0; n <= 10; n++)
                {
                    // Eleven scale lines, n = 0..10, a step of actual_size/5 apart from
                    // -actual_size to +actual_size. Example: actual_size 100 and range -5..5 give
                    // p = -40 for n = 3, numbered from_model(-40) = -2. "G4" keeps four
                    // significant digits.
                    double p = -actual_size + n * actual_size / 5.0;
                    g.DrawLine(scale_pens[k], axis_point(p, 0), axis_point(p, actual_size / 20.0));
                    g.DrawString(from_model(p, mins[k], maxs[k], actual_size).ToString("G4"), this.Font, numbering_brushes[k],
                        axis_point(p, actual_size / 7.0), centre);
                }
                // The axis name sits 20% past the positive end of the axis.
                g.DrawString(names[k], this.Font, label_brushes[k], axis_point(actual_size * 1.2, 0), centre);
            }
        }

        /// <summary>
        /// Lays out and redraws each view whose parameters changed. The cancel dialog runs on
        /// backgroundWorkerViewGraph's thread; setting b_view_graph_stop at the end closes it, and
        /// the dialog is waited for: under Mono a message box shown while it is still open keeps it
        /// from closing, with the window locked.
        /// </summary>
        private void redisplay_graph()
        {
            // The stop flag is cleared so the drawing loops run. b_abnormal_termination_occurred
            // is cleared so that only a new failure forces every view to redraw next time.
            Module1.b_view_graph_stop = false;
            Module1.b_abnormal_termination_occurred = false;
            // Changed views get a new box, a white image and fresh arrays sized for the current
            // window; unchanged views keep their pictures.
            if (b_graph_parameter_changed1) { view_picture_box1(); }
            if (b_graph_parameter_changed4) { view_picture_box4(); }
            if (b_graph_parameter_changed2) { view_picture_box2(); }
            if (b_graph_parameter_changed3) { view_picture_box3(); }
            // When Module1.set_function fails, no view is drawn, and the boxes just reset stay
            // white. No cancel dialog has been started yet, so there is nothing to wait for.
            if (!Module1.set_function())
            {
                // Counts as a change next time, so that the same formula gives its message again.
                Module1.b_abnormal_termination_occurred = true;
                return;
            }
            // Its worker may still be finishing the last redraw's dialog; then this one goes without.
            if (!backgroundWorkerViewGraph.IsBusy)
            {
                // Cleared before the worker starts, so the WaitOne below holds until DoWork has
                // seen the dialog closed.
                view_graph_cancel_closed.Reset();
                backgroundWorkerViewGraph.RunWorkerAsync();
            }
            // The views are drawn synchronously on this thread. A flagged view that is hidden is
            // skipped.
            if (b_graph_parameter_changed1 && Module1.def_b_disp_graph1) { draw_graph1(); }
            if (b_graph_parameter_changed2 && Module1.def_b_disp_graph2) { draw_graph2(); }
            if (b_graph_parameter_changed3 && Module1.def_b_disp_graph3) { draw_graph3(); }
            if (b_graph_parameter_changed4 && Module1.def_b_disp_graph4) { draw_graph4(); }
            Module1.b_view_graph_stop = true;
            // Returns at once when no dialog was started, since the event is then still signalled.
            view_graph_cancel_closed.WaitOne();
        }

        #endregion

        #region 粒子の表示

        /// <summary>
        /// Draws one particle, given in real coordinates, on every shown view.
        /// </summary>
        private void view_particle(double x, double y, double z)
        {
            // Each view converts the real point into its own model units, since actual_size may
            // differ between views, and sets tmp_zN before get_next_pointN reads it. Example: z
            // range 0..10 and actual_size1 100 turn z = 5 into 0.
            if (Module1.def_b_disp_graph1)
            {
                tmp_z1 = to_model(z, Module1.def_z_min, Module1.def_z_max, actual_size1);
                draw_particle(g1, pictureBox1, get_next_point1(to_model(x, Module1.def_x_min, Module1.def_x_max, actual_size1),
                    to_model(y, Module1.def_y_min, Module1.def_y_max, actual_size1)), tmp_z1, actual_size1);
            }
            if (Module1.def_b_disp_graph2)
            {
                tmp_z2 = to_model(z, Module1.def_z_min, Module1.def_z_max, actual_size2);
                draw_particle(g2, pictureBox2, get_next_point2(to_model(x, Module1.def_x_min, Module1.def_x_max, actual_size2),
                    to_model(y, Module1.def_y_min, Module1.def_y_max, actual_size2)), tmp_z2, actual_size2);
            }
            if (Module1.def_b_disp_graph3)
            {
                tmp_z3 = to_model(z, Module1.def_z_min, Module1.def_z_max, actual_size3);
                draw_particle(g3, pictureBox3, get_next_point3(to_model(x, Module1.def_x_min, Module1.def_x_max, actual_size3),
                    to_model(y, Module1.def_y_min, Module1.def_y_max, actual_size3)), tmp_z3, actual_size3);
            }
            if (Module1.def_b_disp_graph4)
            {
                tmp_z4 = to_model(z, Module1.def_z_min, Module1.def_z_max, actual_size4);
                draw_particle(g4, pictureBox4, get_next_point4(to_model(x, Module1.def_x_min, Module1.def_x_max, actual_size4),
                    to_model(y, Module1.def_y_min, Module1.def_y_max, actual_size4)), tmp_z4, actual_size4);
            }
        }

        /// <summary>
        /// A filled circle of radius def_marker_size. Marker colours 13 to 15 are the complement of
        /// the pixel under it, the surface's colour for its height, and that colour's complement.
        /// </summary>
        private void draw_particle(Graphics g, PictureBox picture_box, Point point, double model_z, int actual_size)
        {
            // Marker colours 0 to 12 come straight from particle_color.
            Color color = particle_color;
            Bitmap image = (Bitmap)picture_box.Image;

            if (Module1.def_marker_color == 13)
            {
                // GetPixel needs a point inside the image. A marker whose centre lies outside is
                // complemented against white, which gives black.
                bool inside = (0 <= point.X) && (point.X < image.Width) && (0 <= point.Y) && (point.Y < image.Height);
                color = GetComplementaryColor(inside ? image.GetPixel(point.X, point.Y) : Color.White);
            }
            else if (Module1.def_marker_color >= 14)
            {
                // Same scaling as make_point1..4, so the marker takes the colour the surface has
                // at its height.
                color = changeToColor(model_z * 256 / (actual_size * 2));
                if (Module1.def_marker_color == 15)
                {
                    color = GetComplementaryColor(color);
                }
            }
            // FillEllipse takes the bounding box. Example: size 3 at (100, 50) fills the box (97,
            // 47, 6, 6).
            int r = Module1.def_marker_size;
            Brush brush = new SolidBrush(color);
            g.FillEllipse(brush, point.X - r, point.Y - r, 2 * r, 2 * r);
            brush.Dispose();
            // Marks the box for repainting so the change to its image shows.
            picture_box.Invalidate();
        }

        #endregion

        #region パラメータの表示と取り込み

        /// <summary>
        /// Shows the settings in def_* in every input but the formula. The sizes' ValueChanged does
        /// not fire when the value is already shown, so actual_size1..4 are set here too.
        /// </summary>
        private void update_graph_parameter()
        {
            // ToString uses the current culture, as Double.Parse in load_graph_parameter does, so
            // the text reads back to the same values.
            textBoxXmax.Text = Module1.def_x_max.ToString();
            textBoxXmin.Text = Module1.def_x_min.ToString();
            textBoxYmax.Text = Module1.def_y_max.ToString();
            textBoxYmin.Text = Module1.def_y_min.ToString();
            textBoxZmax.Text = Module1.def_z_max.ToString();
            textBoxZmin.Text = Module1.def_z_min.ToString();

            textBoxAzimuth1.Text = Module1.def_azimuth1.ToString();
            textBoxAzimuth2.Text = Module1.def_azimuth2.ToString();
            textBoxAzimuth3.Text = Module1.def_azimuth3.ToString();
            textBoxAzimuth4.Text = Module1.def_azimuth4.ToString();
            textBoxZenith1.Text = Module1.def_zenith1.ToString();
            textBoxZenith2.Text = Module1.def_zenith2.ToString();
            textBoxZenith3.Text = Module1.def_zenith3.ToString();
            textBoxZenith4.Text = Module1.def_zenith4.ToString();
            textBoxX0_1.Text = Module1.def_x0_1.ToString();
            textBoxX0_2.Text = Module1.def_x0_2.ToString();
            textBoxX0_3.Text = Module1.def_x0_3.ToString();
            textBoxX0_4.Text = Module1.def_x0_4.ToString();
            textBoxY0_1.Text = Module1.def_y0_1.ToString();
            textBoxY0_2.Text = Module1.def_y0_2.ToString();
            textBoxY0_3.Text = Module1.def_y0_3.ToString();
            textBoxY0_4.Text = Module1.def_y0_4.ToString();

            // Setting Checked raises CheckedChanged when the value differs; the handlers write the
            // same value back into def_*.
            checkBoxViewGraph1.Checked = Module1.def_b_disp_graph1;
            checkBoxViewGraph2.Checked = Module1.def_b_disp_graph2;
            checkBoxViewGraph3.Checked = Module1.def_b_disp_graph3;
            checkBoxViewGraph4.Checked = Module1.def_b_disp_graph4;
            checkBoxViewX_Axis1.Checked = Module1.def_b_disp_x_axis1;
            checkBoxViewX_Axis2.Checked = Module1.def_b_disp_x_axis2;
            checkBoxViewX_Axis3.Checked = Module1.def_b_disp_x_axis3;
            checkBoxViewX_Axis4.Checked = Module1.def_b_disp_x_axis4;
            checkBoxViewY_Axis1.Checked = Module1.def_b_disp_y_axis1;
            checkBoxViewY_Axis2.Checked = Module1.def_b_disp_y_axis2;
            checkBoxViewY_Axis3.Checked = Module1.def_b_disp_y_axis3;
            checkBoxViewY_Axis4.Checked = Module1.def_b_disp_y_axis4;
            checkBoxViewZ_Axis1.Checked = Module1.def_b_disp_z_axis1;
            checkBoxViewZ_Axis2.Checked = Module1.def_b_disp_z_axis2;
            checkBoxViewZ_Axis3.Checked = Module1.def_b_disp_z_axis3;
            checkBoxViewZ_Axis4.Checked = Module1.def_b_disp_z_axis4;
            checkBoxViewWireFrame1.Checked = Module1.def_b_disp_wire_frame1;
            checkBoxViewWireFrame2.Checked = Module1.def_b_disp_wire_frame2;
            checkBoxViewWireFrame3.Checked = Module1.def_b_disp_wire_frame3;
            checkBoxViewWireFrame4.Checked = Module1.def_b_disp_wire_frame4;
            checkBoxViewGradation1.Checked = Module1.def_b_disp_gradation1;
            checkBoxViewGradation2.Checked = Module1.def_b_disp_gradation2;
            checkBoxViewGradation3.Checked = Module1.def_b_disp_gradation3;
            checkBoxViewGradation4.Checked = Module1.def_b_disp_gradation4;

            // NumericUpDown.Value must lie between Minimum and Maximum, here 1 and the default
            // 100, or it throws. The sizes, the roughnesses and the marker size in def_* must
            // therefore be 1 to 100.
            numericUpDownSize1.Value = Module1.def_size1;
            numericUpDownSize2.Value = Module1.def_size2;
            numericUpDownSize3.Value = Module1.def_size3;
            numericUpDownSize4.Value = Module1.def_size4;
            // Set here as well, because ValueChanged does not fire when the shown value is
            // unchanged.
            actual_size1 = Module1.SIZE_MAG * Module1.def_size1;
            actual_size2 = Module1.SIZE_MAG * Module1.def_size2;
            actual_size3 = Module1.SIZE_MAG * Module1.def_size3;
            actual_size4 = Module1.SIZE_MAG * Module1.def_size4;
            numericUpDownWireFrameRoughness.Value = Module1.def_wire_frame_roughness;
            numericUpDownGradationRoughness.Value = Module1.def_gradation_roughness;
            textBoxInterval.Text = Module1.def_interval.ToString();
            numericUpDownMarkerSize.Value = Module1.def_marker_size;
            // Must be -1..15. A new index raises SelectedIndexChanged, which sets particle_color
            // through set_marker_color.
            comboBoxMarkerColor.SelectedIndex = Module1.def_marker_color;

            checkBoxDispTextData.Checked = Module1.def_b_disp_text_data;
            // A change raises checkBoxUseDllFunction_CheckedChanged, which greys the formula box
            // when a DLL function is used.
            checkBoxUseDllFunction.Checked = Module1.def_b_use_dll_function;
            checkBoxLoadDllFunctionConditionsAutomatically.Checked = Module1.def_b_load_dll_function_parameters_automatically;
            checkBoxLoadDllFunctionConditionsAutomatically.Enabled = Module1.def_b_use_dll_function;
        }

        private void window_settings()
        {
            // StartPosition is Manual in the designer, so this location is used. The formula box
            // spans the client width less 20, as MyForm_SizeChanged keeps it.
            this.Location = new Point(0, 0);
            textBoxFormula.Width = this.ClientSize.Width - 20;
        }

        private unsafe void formula_settings()
        {
            textBoxFormula.Text = new string(Module1.def_formula);
        }

        /// <summary>
        /// Takes the text inputs into def_*; check_input_is_normal must have passed. The ticks and
        /// the numeric inputs set theirs as they change.
        /// </summary>
        private void load_graph_parameter()
        {
            // The Parse calls succeed once check_input_is_normal has accepted the same text with
            // TryParse under the same culture.
            Module1.set_def_formula(textBoxFormula.Text);
            Module1.def_x_max = Double.Parse(textBoxXmax.Text);
            Module1.def_x_min = Double.Parse(textBoxXmin.Text);
            Module1.def_y_max = Double.Parse(textBoxYmax.Text);
            Module1.def_y_min = Double.Parse(textBoxYmin.Text);
            Module1.def_z_max = Double.Parse(textBoxZmax.Text);
            Module1.def_z_min = Double.Parse(textBoxZmin.Text);
            Module1.def_azimuth1 = int.Parse(textBoxAzimuth1.Text);
            Module1.def_azimuth2 = int.Parse(textBoxAzimuth2.Text);
            Module1.def_azimuth3 = int.Parse(textBoxAzimuth3.Text);
            Module1.def_azimuth4 = int.Parse(textBoxAzimuth4.Text);
            Module1.def_zenith1 = int.Parse(textBoxZenith1.Text);
            Module1.def_zenith2 = int.Parse(textBoxZenith2.Text);
            Module1.def_zenith3 = int.Parse(textBoxZenith3.Text);
            Module1.def_zenith4 = int.Parse(textBoxZenith4.Text);
            Module1.def_x0_1 = int.Parse(textBoxX0_1.Text);
            Module1.def_x0_2 = int.Parse(textBoxX0_2.Text);
            Module1.def_x0_3 = int.Parse(textBoxX0_3.Text);
            Module1.def_x0_4 = int.Parse(textBoxX0_4.Text);
            Module1.def_y0_1 = int.Parse(textBoxY0_1.Text);
            Module1.def_y0_2 = int.Parse(textBoxY0_2.Text);
            Module1.def_y0_3 = int.Parse(textBoxY0_3.Text);
            Module1.def_y0_4 = int.Parse(textBoxY0_4.Text);
            // The interval is kept even when it is 0 or negative; set_timer_optmize replaces those
            // values with 100 when a replay starts.
            Module1.def_interval = int.Parse(textBoxInterval.Text);
        }

        /// <summary>
        /// Shows a message and returns false when the formula's '(' and ')' counts differ.
        /// </summary>
        private bool check_number_of_left_and_right_brackets()
        {
            int left = 0;
            int right = 0;

            // Only the counts are compared, not the order, so ")(" passes here.
            foreach (char c in textBoxFormula.Text)
            {
                if (c == '(') { left++; }
                if (c == ')') { right++; }
            }
            if (left != right)
            {
                System.Windows.Forms.MessageBox.Show("The numbers of left and right brackets are different.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the six ranges that the user's DLL gives into the range boxes.
        /// </summary>
        private unsafe void load_dll_function_parameters()
        {
            double x_max, x_min, y_max, y_min, z_max, z_min;

            // The DLL function fills the six locals through their addresses.
            Module1.function_parameters(&x_max, &x_min, &y_max, &y_min, &z_max, &z_min);
            // The values go into the text boxes, not into def_*, so the view_graph that follows
            // checks them and takes them in like typed input.
            textBoxXmax.Text = x_max.ToString();
            textBoxXmin.Text = x_min.ToString();
            textBoxYmax.Text = y_max.ToString();
            textBoxYmin.Text = y_min.ToString();
            textBoxZmax.Text = z_max.ToString();
            textBoxZmin.Text = z_min.ToString();
        }

        private void save_parameters(string file_name)
        {
            // Writes whatever def_* holds, so buttonSaveParameters_Click takes the inputs in
            // first.
            if (!Module1.write_settings(file_name))
            {
                MessageBox.Show("Can't write file " + file_name,
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void load_parameters(string file_name)
        {
            if (Module1.read_settings(file_name))
            {
                // The inputs are refreshed from the file, but the graph is only redrawn at the
                // next Disp Graph, Step or replay frame.
                formula_settings();
                update_graph_parameter();
            }
            else
            {
                MessageBox.Show("Can't open file " + file_name,
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        #endregion


        #region 入力データが正常かどうか調べる

        /// <summary>
        /// Checks every text input in screen order and stops at the first problem, with one
        /// message. The parsed values are discarded; load_graph_parameter parses the text again.
        /// </summary>
        private bool check_input_is_normal()
        {
            double Xmax, Xmin, Ymax, Ymin, Zmax, Zmin;
            int Azimuth1, Azimuth2, Azimuth3, Azimuth4;
            int Zenith1, Zenith2, Zenith3, Zenith4;
            int X0_1, X0_2, X0_3, X0_4;
            int Y0_1, Y0_2, Y0_3, Y0_4;
            int Interval;

            // An empty field gets its own "is empty" message, ahead of TryParse, which would call
            // it abnormal.
            if (String.IsNullOrEmpty(textBoxFormula.Text))
            {
                System.Windows.Forms.MessageBox.Show("Formula is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxXmax.Text))
            {
                System.Windows.Forms.MessageBox.Show("Xmax is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxXmax.Text, out Xmax))
            {
                System.Windows.Forms.MessageBox.Show("Xmax is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxXmin.Text))
            {
                System.Windows.Forms.MessageBox.Show("Xmin is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxXmin.Text, out Xmin))
            {
                System.Windows.Forms.MessageBox.Show("Xmin is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            // Max must be strictly above min, because to_model divides by max - min; equal bounds
            // would give infinite or NaN coordinates.
            if (Xmax <= Xmin)
            {
                System.Windows.Forms.MessageBox.Show("Xmax <= Xmin",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxYmax.Text))
            {
                System.Windows.Forms.MessageBox.Show("Ymax is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxYmax.Text, out Ymax))
            {
                System.Windows.Forms.MessageBox.Show("Ymax is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxYmin.Text))
            {
                System.Windows.Forms.MessageBox.Show("Ymin is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxYmin.Text, out Ymin))
            {
                System.Windows.Forms.MessageBox.Show("Ymin is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (Ymax <= Ymin)
            {
                System.Windows.Forms.MessageBox.Show("Ymax <= Ymin",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZmax.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zmax is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxZmax.Text, out Zmax))
            {
                System.Windows.Forms.MessageBox.Show("Zmax is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZmin.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zmin is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!Double.TryParse(this.textBoxZmin.Text, out Zmin))
            {
                System.Windows.Forms.MessageBox.Show("Zmin is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (Zmax <= Zmin)
            {
                System.Windows.Forms.MessageBox.Show("Zmax <= Zmin",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxAzimuth1.Text))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth1 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            // Angles, offsets and the interval are whole numbers, so int.TryParse rejects text
            // such as "1.5" or "1e3".
            if (!int.TryParse(this.textBoxAzimuth1.Text, out Azimuth1))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth1 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxAzimuth2.Text))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth2 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxAzimuth2.Text, out Azimuth2))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth2 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxAzimuth3.Text))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth3 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxAzimuth3.Text, out Azimuth3))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth3 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxAzimuth4.Text))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth4 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxAzimuth4.Text, out Azimuth4))
            {
                System.Windows.Forms.MessageBox.Show("Azimuth4 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZenith1.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zenith1 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxZenith1.Text, out Zenith1))
            {
                System.Windows.Forms.MessageBox.Show("Zenith1 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZenith2.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zenith2 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxZenith2.Text, out Zenith2))
            {
                System.Windows.Forms.MessageBox.Show("Zenith2 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZenith3.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zenith3 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxZenith3.Text, out Zenith3))
            {
                System.Windows.Forms.MessageBox.Show("Zenith3 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxZenith4.Text))
            {
                System.Windows.Forms.MessageBox.Show("Zenith4 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxZenith4.Text, out Zenith4))
            {
                System.Windows.Forms.MessageBox.Show("Zenith4 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxX0_1.Text))
            {
                System.Windows.Forms.MessageBox.Show("X0_1 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxX0_1.Text, out X0_1))
            {
                System.Windows.Forms.MessageBox.Show("X0_1 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxX0_2.Text))
            {
                System.Windows.Forms.MessageBox.Show("X0_2 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxX0_2.Text, out X0_2))
            {
                System.Windows.Forms.MessageBox.Show("X0_2 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxX0_3.Text))
            {
                System.Windows.Forms.MessageBox.Show("X0_3 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxX0_3.Text, out X0_3))
            {
                System.Windows.Forms.MessageBox.Show("X0_3 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxX0_4.Text))
            {
                System.Windows.Forms.MessageBox.Show("X0_4 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxX0_4.Text, out X0_4))
            {
                System.Windows.Forms.MessageBox.Show("X0_4 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxY0_1.Text))
            {
                System.Windows.Forms.MessageBox.Show("Y0_1 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxY0_1.Text, out Y0_1))
            {
                System.Windows.Forms.MessageBox.Show("Y0_1 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxY0_2.Text))
            {
                System.Windows.Forms.MessageBox.Show("Y0_2 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxY0_2.Text, out Y0_2))
            {
                System.Windows.Forms.MessageBox.Show("Y0_2 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxY0_3.Text))
            {
                System.Windows.Forms.MessageBox.Show("Y0_3 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxY0_3.Text, out Y0_3))
            {
                System.Windows.Forms.MessageBox.Show("Y0_3 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxY0_4.Text))
            {
                System.Windows.Forms.MessageBox.Show("Y0_4 is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (!int.TryParse(this.textBoxY0_4.Text, out Y0_4))
            {
                System.Windows.Forms.MessageBox.Show("Y0_4 is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (String.IsNullOrEmpty(textBoxInterval.Text))
            {
                System.Windows.Forms.MessageBox.Show("Interval is empty.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            // Any integer passes, 0 and negative values included.
            if (!int.TryParse(this.textBoxInterval.Text, out Interval))
            {
                System.Windows.Forms.MessageBox.Show("Interval is abnormal.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        #endregion

        #region 旧パラメータとの比較

        private void save_bitmap()
        {
            // Only views that were redrawn get a new copy; an unchanged view keeps the clean copy
            // saved earlier, which still matches it. The copy is taken before any particles are
            // drawn, so bmp1..4 hold surface and axes only.
            if (b_graph_parameter_changed1)
            {
                if (Module1.def_b_disp_graph1)
                {
                    bmp1 = new Bitmap(pictureBox1.Image);
                }
            }
            if (b_graph_parameter_changed2)
            {
                if (Module1.def_b_disp_graph2)
                {
                    bmp2 = new System.Drawing.Bitmap(pictureBox2.Image);
                }
            }
            if (b_graph_parameter_changed3)
            {
                if (Module1.def_b_disp_graph3)
                {
                    bmp3 = new Bitmap(pictureBox3.Image);
                }
            }
            if (b_graph_parameter_changed4)
            {
                if (Module1.def_b_disp_graph4)
                {
                    bmp4 = new Bitmap(pictureBox4.Image);
                }
            }
        }

        /// <summary>
        /// Makes the current parameters the baseline that check_graph_parameter_changed compares
        /// against.
        /// </summary>
        private unsafe void save_graph_parameter_old()
        {
            // Outer window size, matching the this.Width and this.Height that
            // check_graph_parameter_changed reads.
            old_windows_width = this.Width;
            old_windows_height = this.Height;
            // The previous baseline formula is released before it is replaced; on the first call
            // old_formula is still null.
            Module1.free(old_formula);
            old_formula = Module1._strdup(Module1.def_formula);
            old_x_max = Module1.def_x_max;
            old_x_min = Module1.def_x_min;
            old_y_max = Module1.def_y_max;
            old_y_min = Module1.def_y_min;
            old_z_max = Module1.def_z_max;
            old_z_min = Module1.def_z_min;
            old_b_disp_graph1 = Module1.def_b_disp_graph1;
            old_b_disp_graph2 = Module1.def_b_disp_graph2;
            old_b_disp_graph3 = Module1.def_b_disp_graph3;
            old_b_disp_graph4 = Module1.def_b_disp_graph4;
            old_b_disp_x_axis1 = Module1.def_b_disp_x_axis1;
            old_b_disp_x_axis2 = Module1.def_b_disp_x_axis2;
            old_b_disp_x_axis3 = Module1.def_b_disp_x_axis3;
            old_b_disp_x_axis4 = Module1.def_b_disp_x_axis4;
            old_b_disp_y_axis1 = Module1.def_b_disp_y_axis1;
            old_b_disp_y_axis2 = Module1.def_b_disp_y_axis2;
            old_b_disp_y_axis3 = Module1.def_b_disp_y_axis3;
            old_b_disp_y_axis4 = Module1.def_b_disp_y_axis4;
            old_b_disp_z_axis1 = Module1.def_b_disp_z_axis1;
            old_b_disp_z_axis2 = Module1.def_b_disp_z_axis2;
            old_b_disp_z_axis3 = Module1.def_b_disp_z_axis3;
            old_b_disp_z_axis4 = Module1.def_b_disp_z_axis4;
            old_b_disp_gradation1 = Module1.def_b_disp_gradation1;
            old_b_disp_gradation2 = Module1.def_b_disp_gradation2;
            old_b_disp_gradation3 = Module1.def_b_disp_gradation3;
            old_b_disp_gradation4 = Module1.def_b_disp_gradation4;
            old_b_disp_wire_frame1 = Module1.def_b_disp_wire_frame1;
            old_b_disp_wire_frame2 = Module1.def_b_disp_wire_frame2;
            old_b_disp_wire_frame3 = Module1.def_b_disp_wire_frame3;
            old_b_disp_wire_frame4 = Module1.def_b_disp_wire_frame4;
            old_azimuth1 = Module1.def_azimuth1;
            old_azimuth2 = Module1.def_azimuth2;
            old_azimuth3 = Module1.def_azimuth3;
            old_azimuth4 = Module1.def_azimuth4;
            old_zenith1 = Module1.def_zenith1;
            old_zenith2 = Module1.def_zenith2;
            old_zenith3 = Module1.def_zenith3;
            old_zenith4 = Module1.def_zenith4;
            old_size1 = Module1.def_size1;
            old_size2 = Module1.def_size2;
            old_size3 = Module1.def_size3;
            old_size4 = Module1.def_size4;
            old_x0_1 = Module1.def_x0_1;
            old_x0_2 = Module1.def_x0_2;
            old_x0_3 = Module1.def_x0_3;
            old_x0_4 = Module1.def_x0_4;
            old_y0_1 = Module1.def_y0_1;
            old_y0_2 = Module1.def_y0_2;
            old_y0_3 = Module1.def_y0_3;
            old_y0_4 = Module1.def_y0_4;
            old_wire_frame_roughness = Module1.def_wire_frame_roughness;
            old_gradation_roughness = Module1.def_gradation_roughness;
            old_b_use_dll_function = Module1.def_b_use_dll_function;
            old_b_load_dll_function_parameters_automatically = Module1.def_b_load_dll_function_parameters_automatically;
        }

        /// <summary>
        /// A view changed when its own parameters differ from the baseline. The window size, the
        /// function, the ranges, the roughnesses and which views are shown count for every view,
        /// and so does a redraw that was cancelled or failed.
        /// </summary>
        private unsafe void check_graph_parameter_changed()
        {
            // Marker size and colour, the interval and the text-data option are not compared. They
            // only affect particles, which each frame draws afresh on the restored clean pictures.
            bool b_all_changed = (old_windows_width != this.Width) || (old_windows_height != this.Height)
                || (new string(old_formula) != new string(Module1.def_formula))
                || (old_x_max != Module1.def_x_max) || (old_x_min != Module1.def_x_min)
                || (old_y_max != Module1.def_y_max) || (old_y_min != Module1.def_y_min)
                || (old_z_max != Module1.def_z_max) || (old_z_min != Module1.def_z_min)
                || (old_b_use_dll_function != Module1.def_b_use_dll_function)
                || (old_b_load_dll_function_parameters_automatically != Module1.def_b_load_dll_function_parameters_automatically)
                || (old_wire_frame_roughness != Module1.def_wire_frame_roughness)
                || (old_gradation_roughness != Module1.def_gradation_roughness)
                || (old_b_disp_graph1 != Module1.def_b_disp_graph1) || (old_b_disp_graph2 != Module1.def_b_disp_graph2)
                || (old_b_disp_graph3 != Module1.def_b_disp_graph3) || (old_b_disp_graph4 != Module1.def_b_disp_graph4)
                || Module1.b_abnormal_termination_occurred;

            // Example: changing only azimuth 3 sets b_graph_parameter_changed3 alone, so
            // redisplay_graph redraws only view 3.
            b_graph_parameter_changed1 = b_all_changed
                || (old_b_disp_x_axis1 != Module1.def_b_disp_x_axis1) || (old_b_disp_y_axis1 != Module1.def_b_disp_y_axis1)
                || (old_b_disp_z_axis1 != Module1.def_b_disp_z_axis1) || (old_b_disp_gradation1 != Module1.def_b_disp_gradation1)
                || (old_b_disp_wire_frame1 != Module1.def_b_disp_wire_frame1) || (old_azimuth1 != Module1.def_azimuth1)
                || (old_zenith1 != Module1.def_zenith1) || (old_size1 != Module1.def_size1)
                || (old_x0_1 != Module1.def_x0_1) || (old_y0_1 != Module1.def_y0_1);
            b_graph_parameter_changed2 = b_all_changed
                || (old_b_disp_x_axis2 != Module1.def_b_disp_x_axis2) || (old_b_disp_y_axis2 != Module1.def_b_disp_y_axis2)
                || (old_b_disp_z_axis2 != Module1.def_b_disp_z_axis2) || (old_b_disp_gradation2 != Module1.def_b_disp_gradation2)
                || (old_b_disp_wire_frame2 != Module1.def_b_disp_wire_frame2) || (old_azimuth2 != Module1.def_azimuth2)
                || (old_zenith2 != Module1.def_zenith2) || (old_size2 != Module1.def_size2)
                || (old_x0_2 != Module1.def_x0_2) || (old_y0_2 != Module1.def_y0_2);
            b_graph_parameter_changed3 = b_all_changed
                || (old_b_disp_x_axis3 != Module1.def_b_disp_x_axis3) || (old_b_disp_y_axis3 != Module1.def_b_disp_y_axis3)
                || (old_b_disp_z_axis3 != Module1.def_b_disp_z_axis3) || (old_b_disp_gradation3 != Module1.def_b_disp_gradation3)
                || (old_b_disp_wire_frame3 != Module1.def_b_disp_wire_frame3) || (old_azimuth3 != Module1.def_azimuth3)
                || (old_zenith3 != Module1.def_zenith3) || (old_size3 != Module1.def_size3)
                || (old_x0_3 != Module1.def_x0_3) || (old_y0_3 != Module1.def_y0_3);
            b_graph_parameter_changed4 = b_all_changed
                || (old_b_disp_x_axis4 != Module1.def_b_disp_x_axis4) || (old_b_disp_y_axis4 != Module1.def_b_disp_y_axis4)
                || (old_b_disp_z_axis4 != Module1.def_b_disp_z_axis4) || (old_b_disp_gradation4 != Module1.def_b_disp_gradation4)
                || (old_b_disp_wire_frame4 != Module1.def_b_disp_wire_frame4) || (old_azimuth4 != Module1.def_azimuth4)
                || (old_zenith4 != Module1.def_zenith4) || (old_size4 != Module1.def_size4)
                || (old_x0_4 != Module1.def_x0_4) || (old_y0_4 != Module1.def_y0_4);
        }

        #endregion

        #region グラフ表示
        
        /// <summary>
        /// Runs for Disp Graph, Reset and every replay frame: check, take in, compare, redraw what
        /// changed, then restore the clean pictures. When the check fails, nothing is taken in and
        /// the shown pictures stay as they are.
        /// </summary>
        private void view_graph()
        {
            /* 入力データが正常かどうか調べる */
            if (check_input_is_normal())
            {
                /* 入力したパラメータを取り込む */
                load_graph_parameter();

                /* グラフパラメータが変化したか調べる */
                check_graph_parameter_changed();

                if (b_graph_parameter_changed1 || b_graph_parameter_changed2 || b_graph_parameter_changed3 || b_graph_parameter_changed4)
                {
                    /* 静止画を表示する */
                    redisplay_graph();
                    // Saved even after set_function failed, so the baseline matches def_*;
                    // b_abnormal_termination_occurred still forces the next redraw.
                    save_bitmap();
                    save_graph_parameter_old();
                }

                /* グラフを表示する */
                view_graph_image();
            }
        }

        private void make_graph_image()
        {
            // These locals hide the fields bmp1..4. They copy the boxes' current images, particles
            // included, and leave the clean saved pictures alone.
            Bitmap bmp1 = null;
            Bitmap bmp2 = null;
            Bitmap bmp3 = null;
            Bitmap bmp4 = null;

            if (Module1.def_b_disp_graph1)
            {
                bmp1 = new Bitmap(pictureBox1.Image);
            }
            if (Module1.def_b_disp_graph2)
            {
                bmp2 = new Bitmap(pictureBox2.Image);
            }
            if (Module1.def_b_disp_graph3)
            {
                bmp3 = new Bitmap(pictureBox3.Image);
            }
            if (Module1.def_b_disp_graph4)
            {
                bmp4 = new Bitmap(pictureBox4.Image);
            }

            // Gives pictureBox5 a fresh white image the size of the whole graph area.
            view_picture_box5();
            // view_picture_box5 has just made g5 on that image. It is swapped for a second
            // Graphics on the same image, so g and g5 are one object below.
            Graphics g = Graphics.FromImage(pictureBox5.Image);
            g5.Dispose();
            g5 = g;

            // The places mirror new_view_image: view 1, or else view 4, at the top left; view 2 to
            // its right; view 3 under view 2 or in its place; view 4 under view 1. Example: with
            // views 1 and 3 only, view 3 goes to (bmp1.Width, 0).
            if (Module1.def_b_disp_graph1)
            {
                g.DrawImage(bmp1, 0, 0);
                if (Module1.def_b_disp_graph2)
                {
                    g5.DrawImage(bmp2, bmp1.Width, 0);
                    if (Module1.def_b_disp_graph3)
                    {
                        g5.DrawImage(bmp3, bmp1.Width, bmp2.Height);
                    }
                }
                else
                {
                    if (Module1.def_b_disp_graph3)
                    {
                        g5.DrawImage(bmp3, bmp1.Width, 0);
                    }
                }
                if (Module1.def_b_disp_graph4)
                {
                    g5.DrawImage(bmp4, 0, bmp1.Height);
                }
            }
            else
            {
                if (Module1.def_b_disp_graph4)
                {
                    g.DrawImage(bmp4, 0, 0);
                    if (Module1.def_b_disp_graph2)
                    {
                        g5.DrawImage(bmp2, bmp4.Width, 0);
                        if (Module1.def_b_disp_graph3)
                        {
                            g5.DrawImage(bmp3, bmp4.Width, bmp2.Height);
                        }
                    }
                    else
                    {
                        if (Module1.def_b_disp_graph3)
                        {
                            g5.DrawImage(bmp3, bmp4.Width, 0);
                        }
                    }
                }
                else
                {
                    if (Module1.def_b_disp_graph2)
                    {
                        g.DrawImage(bmp2, 0, 0);
                        if (Module1.def_b_disp_graph3)
                        {
                            g5.DrawImage(bmp3, 0, bmp2.Height);
                        }
                    }
                    else
                    {
                        if (Module1.def_b_disp_graph3)
                        {
                            g.DrawImage(bmp3, 0, 0);
                        }
                    }
                }
            }
            // bmp5 keeps a copy of the composed picture for save_graph_image, and the copies of
            // the views are disposed.
            bmp5?.Dispose();
            bmp5 = new Bitmap(pictureBox5.Image);
            bmp1?.Dispose();
            bmp2?.Dispose();
            bmp3?.Dispose();
            bmp4?.Dispose();
        }

        private void save_graph_image(int i)
        {
            string s;
            make_graph_image();
            // "D5" pads the number to five digits, so i = 12 writes Graph00012.png. The path is
            // relative, so the file goes to the current directory.
            s = "Graph" + (i).ToString("D5") + ".png";
            bmp5.Save(s, System.Drawing.Imaging.ImageFormat.Png);
        }
        #endregion

        #region グラフをビジュアライズ

        private Color GetComplementaryColor(Color color)
        {
            int r, g, b;
            // Each channel is mirrored; red (255, 0, 0) becomes cyan (0, 255, 255). The result is
            // opaque whatever the input's alpha.
            r = 255 - color.R;
            g = 255 - color.G;
            b = 255 - color.B;
            return Color.FromArgb(r, g, b);
        }

        private void view_graph_image()
        {
            // Each shown view's box gets a fresh copy of its clean picture and a Graphics on it,
            // after the old ones are disposed. Particles are drawn on the copy, which leaves bmpN
            // untouched for the next frame. bmpN must exist; showing a view counts as a change, so
            // save_bitmap has made it.
            if (Module1.def_b_disp_graph1)
            {
                g1.Dispose();
                pictureBox1.Image.Dispose();
                pictureBox1.Image = new System.Drawing.Bitmap(bmp1);
                g1 = Graphics.FromImage(pictureBox1.Image);
            }
            if (Module1.def_b_disp_graph2)
            {
                g2.Dispose();
                pictureBox2.Image.Dispose();
                pictureBox2.Image = new System.Drawing.Bitmap(bmp2);
                g2 = Graphics.FromImage(pictureBox2.Image);
            }
            if (Module1.def_b_disp_graph3)
            {
                g3.Dispose();
                pictureBox3.Image.Dispose();
                pictureBox3.Image = new System.Drawing.Bitmap(bmp3);
                g3 = Graphics.FromImage(pictureBox3.Image);
            }
            if (Module1.def_b_disp_graph4)
            {
                g4.Dispose();
                pictureBox4.Image.Dispose();
                pictureBox4.Image = new System.Drawing.Bitmap(bmp4);
                g4 = Graphics.FromImage(pictureBox4.Image);
            }
        }

        #endregion

        #region グラフ設定

        private void load_graph_settings()
        {
            // Settings are applied only when the data has at least one iteration and one particle;
            // otherwise the inputs stay as they are.
            if (Module1.read_iteration < 1)
            {
                MessageBox.Show("Iteration is not set.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (Module1.read_num_swarm < 1)
            {
                MessageBox.Show("SwarmSize is not set.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            load_graph_parameters();
        }

        /// <summary>
        /// Forgets the graph settings of the last text data file.
        /// </summary>
        private void initialize_load_graph_settings()
        {
            Module1.read_graph_settings.Clear();
        }

        /// <summary>
        /// Takes the text data file's graph settings into def_* and shows them in the inputs.
        /// </summary>
        private void load_graph_parameters()
        {
            // Each key and value pair read from the text data goes through Module1.set_setting.
            // The inputs are then refreshed, so the next view_graph takes the values back from
            // them.
            foreach (System.Collections.Generic.KeyValuePair<string, string> setting in Module1.read_graph_settings)
            {
                Module1.set_setting(setting.Key, setting.Value);
            }
            formula_settings();
            update_graph_parameter();
        }

        #endregion

        #region データ入力枠の無効化と有効化

        /// <summary>
        /// Locks every input and button during Disp Graph, Step or a replay, so def_* and the text
        /// inputs stay put while frames are drawn.
        /// </summary>
        private void control_enabled_false()
        {
            textBoxFormula.Enabled = false;
            buttonViewGraph.Enabled = false;
            buttonSaveImage.Enabled = false;
            buttonSaveParameters.Enabled = false;
            buttonLoadParameters.Enabled = false;
            buttonStart.Enabled = false;
            buttonReset.Enabled = false;
            buttonStep.Enabled = false;
            buttonBack.Enabled = false;
            buttonLoadData.Enabled = false;
            buttonStartAndSaveImage.Enabled = false;

            textBoxXmax.Enabled = false;
            textBoxXmin.Enabled = false;
            textBoxYmax.Enabled = false;
            textBoxYmin.Enabled = false;
            textBoxZmax.Enabled = false;
            textBoxZmin.Enabled = false;

            checkBoxViewGraph1.Enabled = false;
            checkBoxViewGraph2.Enabled = false;
            checkBoxViewGraph3.Enabled = false;
            checkBoxViewGraph4.Enabled = false;

            checkBoxViewX_Axis1.Enabled = false;
            checkBoxViewX_Axis2.Enabled = false;
            checkBoxViewX_Axis3.Enabled = false;
            checkBoxViewX_Axis4.Enabled = false;
            checkBoxViewY_Axis1.Enabled = false;
            checkBoxViewY_Axis2.Enabled = false;
            checkBoxViewY_Axis3.Enabled = false;
            checkBoxViewY_Axis4.Enabled = false;
            checkBoxViewZ_Axis1.Enabled = false;
            checkBoxViewZ_Axis2.Enabled = false;
            checkBoxViewZ_Axis3.Enabled = false;
            checkBoxViewZ_Axis4.Enabled = false;

            checkBoxViewWireFrame1.Enabled = false;
            checkBoxViewWireFrame2.Enabled = false;
            checkBoxViewWireFrame3.Enabled = false;
            checkBoxViewWireFrame4.Enabled = false;

            checkBoxViewGradation1.Enabled = false;
            checkBoxViewGradation2.Enabled = false;
            checkBoxViewGradation3.Enabled = false;
            checkBoxViewGradation4.Enabled = false;

            textBoxAzimuth1.Enabled = false;
            textBoxAzimuth2.Enabled = false;
            textBoxAzimuth3.Enabled = false;
            textBoxAzimuth4.Enabled = false;
            textBoxZenith1.Enabled = false;
            textBoxZenith2.Enabled = false;
            textBoxZenith3.Enabled = false;
            textBoxZenith4.Enabled = false;

            textBoxX0_1.Enabled = false;
            textBoxX0_2.Enabled = false;
            textBoxX0_3.Enabled = false;
            textBoxX0_4.Enabled = false;
            textBoxY0_1.Enabled = false;
            textBoxY0_2.Enabled = false;
            textBoxY0_3.Enabled = false;
            textBoxY0_4.Enabled = false;

            numericUpDownSize1.Enabled = false;
            numericUpDownSize2.Enabled = false;
            numericUpDownSize3.Enabled = false;
            numericUpDownSize4.Enabled = false;
            numericUpDownWireFrameRoughness.Enabled = false;
            numericUpDownGradationRoughness.Enabled = false;
            textBoxInterval.Enabled = false;
            numericUpDownMarkerSize.Enabled = false;
            comboBoxMarkerColor.Enabled = false;

            checkBoxDispTextData.Enabled = false;
            checkBoxUseDllFunction.Enabled = false;
            checkBoxLoadDllFunctionConditionsAutomatically.Enabled = false;
            // A fixed border keeps the window from being resized while locked; a new size would
            // make every view count as changed.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void control_enabled_true()
        {
            textBoxFormula.Enabled = true;
            buttonViewGraph.Enabled = true;
            buttonSaveImage.Enabled = true;
            buttonSaveParameters.Enabled = true;
            buttonLoadParameters.Enabled = true;
            buttonStart.Enabled = true;
            buttonReset.Enabled = true;
            buttonStep.Enabled = true;
            buttonBack.Enabled = true;
            buttonLoadData.Enabled = true;
            buttonStartAndSaveImage.Enabled = true;

            textBoxXmax.Enabled = true;
            textBoxXmin.Enabled = true;
            textBoxYmax.Enabled = true;
            textBoxYmin.Enabled = true;
            textBoxZmax.Enabled = true;
            textBoxZmin.Enabled = true;

            checkBoxViewGraph1.Enabled = true;
            checkBoxViewGraph2.Enabled = true;
            checkBoxViewGraph3.Enabled = true;
            checkBoxViewGraph4.Enabled = true;

            checkBoxViewX_Axis1.Enabled = true;
            checkBoxViewX_Axis2.Enabled = true;
            checkBoxViewX_Axis3.Enabled = true;
            checkBoxViewX_Axis4.Enabled = true;
            checkBoxViewY_Axis1.Enabled = true;
            checkBoxViewY_Axis2.Enabled = true;
            checkBoxViewY_Axis3.Enabled = true;
            checkBoxViewY_Axis4.Enabled = true;
            checkBoxViewZ_Axis1.Enabled = true;
            checkBoxViewZ_Axis2.Enabled = true;
            checkBoxViewZ_Axis3.Enabled = true;
            checkBoxViewZ_Axis4.Enabled = true;

            checkBoxViewWireFrame1.Enabled = true;
            checkBoxViewWireFrame2.Enabled = true;
            checkBoxViewWireFrame3.Enabled = true;
            checkBoxViewWireFrame4.Enabled = true;

            checkBoxViewGradation1.Enabled = true;
            checkBoxViewGradation2.Enabled = true;
            checkBoxViewGradation3.Enabled = true;
            checkBoxViewGradation4.Enabled = true;

            textBoxAzimuth1.Enabled = true;
            textBoxAzimuth2.Enabled = true;
            textBoxAzimuth3.Enabled = true;
            textBoxAzimuth4.Enabled = true;
            textBoxZenith1.Enabled = true;
            textBoxZenith2.Enabled = true;
            textBoxZenith3.Enabled = true;
            textBoxZenith4.Enabled = true;

            textBoxX0_1.Enabled = true;
            textBoxX0_2.Enabled = true;
            textBoxX0_3.Enabled = true;
            textBoxX0_4.Enabled = true;
            textBoxY0_1.Enabled = true;
            textBoxY0_2.Enabled = true;
            textBoxY0_3.Enabled = true;
            textBoxY0_4.Enabled = true;

            numericUpDownSize1.Enabled = true;
            numericUpDownSize2.Enabled = true;
            numericUpDownSize3.Enabled = true;
            numericUpDownSize4.Enabled = true;
            numericUpDownWireFrameRoughness.Enabled = true;
            numericUpDownGradationRoughness.Enabled = true;
            textBoxInterval.Enabled = true;
            numericUpDownMarkerSize.Enabled = true;
            comboBoxMarkerColor.Enabled = true;

            checkBoxDispTextData.Enabled = true;
            checkBoxUseDllFunction.Enabled = true;

            // Without a DLL function the load-parameters option stays disabled, matching
            // checkBoxUseDllFunction_CheckedChanged.
            if (Module1.def_b_use_dll_function)
            {
                checkBoxLoadDllFunctionConditionsAutomatically.Enabled = true;
            }
            this.FormBorderStyle = FormBorderStyle.Sizable;
        }

        #endregion

        #region テキストデータの表示

        private void view_read_text_data_image(int iterator)
        {
            int particle;

            // Draws each of the read_num_swarm particles of data iteration iterator on every shown
            // view.
            for (particle = 0; particle < Module1.read_num_swarm; particle++)
            {
                view_particle(Module1.get_text_data_x(iterator, particle), Module1.get_text_data_y(iterator, particle), Module1.get_text_data_z(iterator, particle));
            }
        }

        void read_text_data_main()
        {
            // Frames run from iteration 0 to read_iteration inclusive. Example: read_iteration 3
            // gives four frames; frame 0 shows the bare graph and frames 1 to 3 show data
            // iterations 0 to 2.
            if ((Module1.read_data_x != null) && (iteration <= Module1.read_iteration))
            {
                // Redraws changed views and restores the clean pictures, so the previous frame's
                // particles vanish.
                view_graph();
                if (iteration > 0)
                {
                    Module1.print_text_data(iteration - 1);
                    view_read_text_data_image(iteration - 1);
                }
                // The counter and the saved image number are one ahead of iteration, so frame 0
                // shows 1 and writes Graph00001.png.
                textBoxCounter.Text = (iteration + 1).ToString();
                if (Module1.b_auto_save_graph_images)
                {
                    save_graph_image(iteration + 1);
                }
                iteration++;
            }
            else
            {
                // Past the last frame this flag tells timerOptimize_Tick to end the replay.
                Module1.b_timer_optmize_finish = true;
                if ((Module1.read_data_x != null) && Module1.b_auto_save_graph_images)
                {
                    MessageBox.Show("Graph image was saved.",
                         "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region タイマーオブジェクト

        private void set_timer_optmize()
        {
            // The text holds an integer here, because start_replay ran check_input_is_normal
            // first.
            int interval = int.Parse(this.textBoxInterval.Text);
            if (interval > 0)
            {
                Module1.def_interval = interval;
            }
            else
            {
                // A Windows Forms Timer interval must be at least 1, so 0 or less becomes 100
                // milliseconds, and the box shows it.
                Module1.def_interval = 100;
                textBoxInterval.Text = "100";
            }
            timerOptimize.Interval = Module1.def_interval;
            Module1.b_timer_optmize_finish = false;
            // The first tick comes one interval later.
            this.timerOptimize.Enabled = true;
        }

        #endregion

        #region フォームのイベント

        private void backgroundWorkerViewGraph_DoWork(object sender, DoWorkEventArgs e)
        {
            // redisplay_graph draws on the UI thread without returning to its message loop, so the
            // cancel dialog runs its own modal loop on this worker's thread.
            fcancel = new FormGraphViewCancel();
            fcancel.ShowDialog();
            // ShowDialog has returned, so the dialog is closed; this lets redisplay_graph's
            // WaitOne return.
            view_graph_cancel_closed.Set();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Only raises the flag. The next timer tick ends the replay and unlocks the inputs,
            // and a frame already being drawn finishes first.
            Module1.b_timer_optmize_finish = true;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (check_number_of_left_and_right_brackets() == false)
            {
                return;
            }
            // Back to the first frame; Disp Graph then shows the graph without particles.
            iteration = 0;
            textBoxCounter.Text = "0";
            buttonViewGraph_Click(sender, e);
        }

        private void buttonStep_Click(object sender, EventArgs e)
        {
            if (check_number_of_left_and_right_brackets() == false)
            {
                return;
            }

            // Without loaded data there is nothing to step through.
            if (Module1.read_data_x == null)
            {
                MessageBox.Show("Please load text data.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Past the last frame, Step does nothing.
            if ((iteration <= Module1.read_iteration) && (check_input_is_normal()))
            {
                if ((Module1.read_data_x != null) && (iteration <= Module1.read_iteration))
                {
                    // The inputs are locked only while this one frame is drawn.
                    control_enabled_false();

                    read_text_data_main();

                    control_enabled_true();
                }
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (check_number_of_left_and_right_brackets() == false)
            {
                return;
            }

            if (iteration > 1)
            {
                // iteration is the next frame to draw, so going back one shown frame means moving
                // two back and drawing one. Example: after frame 5, iteration is 6; Back sets it
                // to 4, Step draws frame 4 and leaves it at 5.
                iteration -= 2;
                buttonStep_Click(sender, e);
            }
        }

        private void buttonLoadData_Click(object sender, EventArgs e)
        {
            // Cleared first, so a file without graph settings doesn't get the previous file's
            // settings.
            initialize_load_graph_settings();

            /* テキストデータをロード */
            if (Module1.read_text_data())
            {
                /* テキストデータに対応したグラフ設定を表示 */
                load_graph_settings();
                MessageBox.Show("Text data loaded.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
            // The counter restarts at 0 even when the load failed.
            iteration = 0;
            textBoxCounter.Text = "0";
        }

        private void buttonViewGraph_Click(object sender, EventArgs e)
        {
            if (check_number_of_left_and_right_brackets() == false)
            {
                return;
            }
            // With a DLL function and automatic parameters, the ranges come from the DLL before
            // the inputs are checked. If Module1.check_function_dll fails, nothing is drawn.
            if (Module1.def_b_use_dll_function && Module1.def_b_load_dll_function_parameters_automatically)
            {
                if (!Module1.check_function_dll())
                {
                    return;
                }
                load_dll_function_parameters();
            }
            control_enabled_false();
            view_graph();
            control_enabled_true();
        }

        /// <summary>
        /// Starts the replay from the current counter; the timer draws a frame every Interval.
        /// </summary>
        private void start_replay(bool b_save_images)
        {
            if (check_number_of_left_and_right_brackets() == false)
            {
                return;
            }
            if (Module1.read_data_x == null)
            {
                MessageBox.Show("Please load text data.",
                    "", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // Checked now so that set_timer_optmize can parse the interval; every frame checks
            // again through view_graph.
            if (check_input_is_normal())
            {
                control_enabled_false();
                buttonStop.Enabled = true;
                // read_text_data_main reads this flag to save each frame as a PNG.
                Module1.b_auto_save_graph_images = b_save_images;
                set_timer_optmize();
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            start_replay(false);
        }

        private void buttonStartAndSaveImage_Click(object sender, EventArgs e)
        {
            start_replay(true);
        }

        /// <summary>
        /// Draws one frame a tick until the replay ends or Stop is pressed, then unlocks the
        /// inputs. The timer is off while a frame is drawn, so a message box can't start another.
        /// </summary>
        private void timerOptimize_Tick(object sender, EventArgs e)
        {
            // The frame runs inside the tick. The finish flag may have been set by Stop, by
            // read_text_data_main past the last frame, or on closing.
            timerOptimize.Enabled = false;
            if (Module1.b_timer_optmize_finish == false)
            {
                read_text_data_main();
            }
            if (Module1.b_timer_optmize_finish)
            {
                control_enabled_true();
                buttonStop.Enabled = false;
            }
            else
            {
                // Re-armed only while the replay goes on.
                timerOptimize.Enabled = true;
            }
        }

        private void buttonSaveImage_Click(object sender, EventArgs e)
        {
            // Composes the views as shown, particles included. The file takes the current
            // iteration's number, which matches the number that read_text_data_main gave the frame
            // drawn last.
            save_graph_image(iteration);
            MessageBox.Show("Graph image was saved.",
                "", System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Takes the inputs as Disp Graph does, then asks where to write them.
        /// </summary>
        private void buttonSaveParameters_Click(object sender, EventArgs e)
        {
            if (check_number_of_left_and_right_brackets() && check_input_is_normal())
            {
                load_graph_parameter();
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // Offers the file name that MyForm_Load's message names.
                    dialog.FileName = "default_settings.txt";
                    dialog.Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        save_parameters(dialog.FileName);
                    }
                }
            }
        }

        private void buttonLoadParameters_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    load_parameters(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Ends a running replay and any drawing with the window.
        /// </summary>
        private void MyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so no tick runs on a closing window; the flags tell any
            // loop that tests them to stop.
            timerOptimize.Enabled = false;
            Module1.b_timer_optmize_finish = true;
            Module1.b_view_graph_stop = true;
        }
        #endregion

        #region 数値入力制限のイベント

        private void textBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters, such as backspace and the Ctrl+C, X and V codes, always pass.
            if (Module1.iscntrl(e.KeyChar) != 0)
            {
                e.Handled = false;
                return;
            }

            // Otherwise only ASCII digits (48-57), lower case letters (97-122), upper case letters
            // (65-90) and the listed operators, space and '.' are accepted; Handled drops any
            // other key.
            if (e.KeyChar < 48 || 57 < e.KeyChar)
            {
                if (e.KeyChar < 97 || 122 < e.KeyChar)
                {
                    if (e.KeyChar < 65 || 90 < e.KeyChar)
                    {
                        if ((e.KeyChar != '>')
                            && (e.KeyChar != '<')
                            && (e.KeyChar != '!')
                            && (e.KeyChar != '-')
                            && (e.KeyChar != '+')
                            && (e.KeyChar != '*')
                            && (e.KeyChar != '/')
                            && (e.KeyChar != '%')
                            && (e.KeyChar != '(')
                            && (e.KeyChar != ')')
                            && (e.KeyChar != ' ')
                            && (e.KeyChar != '.')
                            && (e.KeyChar != '=')
                            )
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void textBoxXmax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and the Ctrl+X, C and V codes pass. After that, digits and the characters
            // of a signed decimal or exponent number such as -1.5e-3 pass, and any other key is
            // dropped. The keys alone don't make a valid number; check_input_is_normal decides
            // that.
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxXmax_KeyPress.
        /// </summary>
        private void textBoxXmin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxXmax_KeyPress.
        /// </summary>
        private void textBoxYmax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxXmax_KeyPress.
        /// </summary>
        private void textBoxYmin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxXmax_KeyPress.
        /// </summary>
        private void textBoxZmax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxXmax_KeyPress.
        /// </summary>
        private void textBoxZmin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != 'e') && (e.KeyChar != 'E'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion

        #region 物体を表示かどうかのイベント

        /// <summary>
        /// The tick goes straight into def_b_disp_graph1 and takes effect at the next view_graph.
        /// Showing or hiding any view makes every view count as changed, since the layout moves.
        /// </summary>
        private void checkBoxViewGraph1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_graph1 = checkBoxViewGraph1.Checked;
        }

        /// <summary>
        /// Same as checkBoxViewGraph1_CheckedChanged, for view 2.
        /// </summary>
        private void checkBoxViewGraph2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_graph2 = checkBoxViewGraph2.Checked;
        }

        /// <summary>
        /// Same as checkBoxViewGraph1_CheckedChanged, for view 3.
        /// </summary>
        private void checkBoxViewGraph3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_graph3 = checkBoxViewGraph3.Checked;
        }

        /// <summary>
        /// Same as checkBoxViewGraph1_CheckedChanged, for view 4.
        /// </summary>
        private void checkBoxViewGraph4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_graph4 = checkBoxViewGraph4.Checked;
        }

        #endregion

        #region 座標軸を表示かどうかのイベント

        /// <summary>
        /// An axis tick takes effect at the next view_graph and redraws only its own view.
        /// </summary>
        private void checkBoxViewX_Axis1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_x_axis1 = checkBoxViewX_Axis1.Checked;
        }

        private void checkBoxViewX_Axis2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_x_axis2 = checkBoxViewX_Axis2.Checked;
        }

        private void checkBoxViewX_Axis3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_x_axis3 = checkBoxViewX_Axis3.Checked;
        }

        private void checkBoxViewX_Axis4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_x_axis4 = checkBoxViewX_Axis4.Checked;
        }

        private void checkBoxViewY_Axis1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_y_axis1 = checkBoxViewY_Axis1.Checked;
        }

        private void checkBoxViewY_Axis2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_y_axis2 = checkBoxViewY_Axis2.Checked;
        }

        private void checkBoxViewY_Axis3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_y_axis3 = checkBoxViewY_Axis3.Checked;
        }

        private void checkBoxViewY_Axis4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_y_axis4 = checkBoxViewY_Axis4.Checked;
        }

        private void checkBoxViewZ_Axis1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_z_axis1 = checkBoxViewZ_Axis1.Checked;
        }

        private void checkBoxViewZ_Axis2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_z_axis2 = checkBoxViewZ_Axis2.Checked;
        }

        private void checkBoxViewZ_Axis3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_z_axis3 = checkBoxViewZ_Axis3.Checked;
        }

        private void checkBoxViewZ_Axis4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_z_axis4 = checkBoxViewZ_Axis4.Checked;
        }

        #endregion

        #region ワイヤーフレーム表示かどうかのイベント

        /// <summary>
        /// A wire frame tick redraws only its own view at the next view_graph.
        /// </summary>
        private void checkBoxViewWireFrame1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_wire_frame1 = checkBoxViewWireFrame1.Checked;
        }

        private void checkBoxViewWireFrame2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_wire_frame2 = checkBoxViewWireFrame2.Checked;
        }

        private void checkBoxViewWireFrame3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_wire_frame3 = checkBoxViewWireFrame3.Checked;
        }

        private void checkBoxViewWireFrame4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_wire_frame4 = checkBoxViewWireFrame4.Checked;
        }

        #endregion

        #region グラデーション表示かどうかのイベント

        /// <summary>
        /// A gradation tick redraws only its own view at the next view_graph.
        /// </summary>
        private void checkBoxViewGradation1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_gradation1 = checkBoxViewGradation1.Checked;
        }

        private void checkBoxViewGradation2_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_gradation2 = checkBoxViewGradation2.Checked;
        }

        private void checkBoxViewGradation3_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_gradation3 = checkBoxViewGradation3.Checked;
        }

        private void checkBoxViewGradation4_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_gradation4 = checkBoxViewGradation4.Checked;
        }

        #endregion

        #region 数値入力制限のイベント

        /// <summary>
        /// Only digits and '-', for signed whole numbers, pass besides backspace and the clipboard
        /// keys.
        /// </summary>
        private void textBoxAzimuth1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxAzimuth2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxAzimuth3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxAzimuth4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxZenith1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxZenith2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxZenith3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxZenith4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxX0_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxX0_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxX0_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxX0_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxY0_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxY0_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxY0_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as textBoxAzimuth1_KeyPress.
        /// </summary>
        private void textBoxY0_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    if ((e.KeyChar != '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        #region スケールの値変更時のイベント

        /// <summary>
        /// Keeps actual_size1 at SIZE_MAG times the Size input. A changed size makes view 1 redraw
        /// at the next view_graph.
        /// </summary>
        private void numericUpDownSize1_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_size1 = (int)numericUpDownSize1.Value;
            actual_size1 = Module1.SIZE_MAG * Module1.def_size1;
        }

        /// <summary>
        /// Same as numericUpDownSize1_ValueChanged, for view 2.
        /// </summary>
        private void numericUpDownSize2_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_size2 = (int)numericUpDownSize2.Value;
            actual_size2 = Module1.SIZE_MAG * Module1.def_size2;
        }

        /// <summary>
        /// Same as numericUpDownSize1_ValueChanged, for view 3.
        /// </summary>
        private void numericUpDownSize3_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_size3 = (int)numericUpDownSize3.Value;
            actual_size3 = Module1.SIZE_MAG * Module1.def_size3;
        }

        /// <summary>
        /// Same as numericUpDownSize1_ValueChanged, for view 4.
        /// </summary>
        private void numericUpDownSize4_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_size4 = (int)numericUpDownSize4.Value;
            actual_size4 = Module1.SIZE_MAG * Module1.def_size4;
        }

        /// <summary>
        /// Changing either roughness makes every view count as changed at the next view_graph.
        /// </summary>
        private void numericUpDownWireFrameRoughness_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_wire_frame_roughness = (int)numericUpDownWireFrameRoughness.Value;
        }

        private void numericUpDownGradationRoughness_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_gradation_roughness = (int)numericUpDownGradationRoughness.Value;
        }


        /// <summary>
        /// Only digits pass, so the interval can't be typed with a sign.
        /// </summary>
        private void textBoxInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 0x08) && (e.KeyChar != /* Ctrl+X */ 0x18) && (e.KeyChar != /* Ctrl+C */ 0x03) && (e.KeyChar != /* Ctrl+V */ 0x16))
            {
                if (e.KeyChar < 0x30 || 0x39 < e.KeyChar)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// draw_particle reads this as the marker radius; it is not compared, so no view is
        /// redrawn.
        /// </summary>
        private void numericUpDownMarkerSize_ValueChanged(object sender, EventArgs e)
        {
            Module1.def_marker_size = (int)numericUpDownMarkerSize.Value;
        }

        /// <summary>
        /// The index keeps the item order that set_marker_color and draw_particle rely on; choices
        /// 13 to 15 are handled per particle.
        /// </summary>
        private void comboBoxMarkerColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1.def_marker_color = comboBoxMarkerColor.SelectedIndex;
            set_marker_color(Module1.def_marker_color);
        }

        /// <summary>
        /// Not compared by check_graph_parameter_changed, so changing it redraws no view.
        /// </summary>
        private void checkBoxDispTextData_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_disp_text_data = checkBoxDispTextData.Checked;
        }

        /// <summary>
        /// With a DLL function the formula box is greyed and locked, and the automatic-parameters
        /// option is offered.
        /// </summary>
        private void checkBoxUseDllFunction_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUseDllFunction.Checked)
            {
                Module1.def_b_use_dll_function = true;
                checkBoxLoadDllFunctionConditionsAutomatically.Enabled = true;
                textBoxFormula.Enabled = false;
                textBoxFormula.BackColor = System.Drawing.SystemColors.ScrollBar;
            }
            else
            {
                Module1.def_b_use_dll_function = false;
                checkBoxLoadDllFunctionConditionsAutomatically.Enabled = false;
                textBoxFormula.Enabled = true;
                textBoxFormula.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Changing it makes every view count as changed at the next view_graph.
        /// </summary>
        private void checkBoxLoadDllFunctionConditionsAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            Module1.def_b_load_dll_function_parameters_automatically = checkBoxLoadDllFunctionConditionsAutomatically.Checked;
        }

        /// <summary>
        /// Only the formula box follows the new size at once. The view boxes are laid out again
        /// when the next view_graph finds the window size changed.
        /// </summary>
        private void MyForm_SizeChanged(object sender, EventArgs e)
        {
            textBoxFormula.Width = this.ClientSize.Width - 20;
        }

        #endregion
    }
}
