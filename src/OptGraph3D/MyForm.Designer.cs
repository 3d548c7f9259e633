namespace OptGraph3D
{
    partial class MyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAzimuth1 = new System.Windows.Forms.TextBox();
            this.textBoxZenith1 = new System.Windows.Forms.TextBox();
            this.buttonViewGraph = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxYmax = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxXmax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxZmax = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxXmin = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxYmin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxZmin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxInterval = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.timerOptimize = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.textBoxX0_1 = new System.Windows.Forms.TextBox();
            this.textBoxX0_2 = new System.Windows.Forms.TextBox();
            this.textBoxX0_3 = new System.Windows.Forms.TextBox();
            this.textBoxY0_3 = new System.Windows.Forms.TextBox();
            this.textBoxY0_2 = new System.Windows.Forms.TextBox();
            this.textBoxY0_1 = new System.Windows.Forms.TextBox();
            this.textBoxFormula = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxViewGraph1 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewGraph2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewGraph3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewX_Axis3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewX_Axis2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewX_Axis1 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxViewY_Axis3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewY_Axis2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewY_Axis1 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBoxViewZ_Axis3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewZ_Axis2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewZ_Axis1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxAzimuth2 = new System.Windows.Forms.TextBox();
            this.textBoxAzimuth3 = new System.Windows.Forms.TextBox();
            this.textBoxZenith2 = new System.Windows.Forms.TextBox();
            this.textBoxZenith3 = new System.Windows.Forms.TextBox();
            this.checkBoxUseDllFunction = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.buttonSaveImage = new System.Windows.Forms.Button();
            this.backgroundWorkerViewGraph = new System.ComponentModel.BackgroundWorker();
            this.checkBoxViewWireFrame3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewWireFrame2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewWireFrame1 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBoxViewGradation3 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewGradation2 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewGradation1 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBoxLoadDllFunctionConditionsAutomatically = new System.Windows.Forms.CheckBox();
            this.textBoxAzimuth4 = new System.Windows.Forms.TextBox();
            this.textBoxZenith4 = new System.Windows.Forms.TextBox();
            this.textBoxX0_4 = new System.Windows.Forms.TextBox();
            this.textBoxY0_4 = new System.Windows.Forms.TextBox();
            this.checkBoxViewGradation4 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewWireFrame4 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewZ_Axis4 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewY_Axis4 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewX_Axis4 = new System.Windows.Forms.CheckBox();
            this.checkBoxViewGraph4 = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonStep = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxCounter = new System.Windows.Forms.TextBox();
            this.buttonLoadData = new System.Windows.Forms.Button();
            this.textBoxFormulaOld = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownMarkerSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWireFrameRoughness = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGradationRoughness = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSize1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSize2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSize3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSize4 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxMarkerColor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonLoadParameters = new System.Windows.Forms.Button();
            this.buttonSaveParameters = new System.Windows.Forms.Button();
            this.buttonStartAndSaveImage = new System.Windows.Forms.Button();
            this.checkBoxDispTextData = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWireFrameRoughness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGradationRoughness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize4)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(288, 100);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 400);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Azimuth (deg)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 424);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Zenith (deg)";
            // 
            // textBoxAzimuth1
            // 
            this.textBoxAzimuth1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAzimuth1.Location = new System.Drawing.Point(82, 397);
            this.textBoxAzimuth1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxAzimuth1.Name = "textBoxAzimuth1";
            this.textBoxAzimuth1.Size = new System.Drawing.Size(35, 19);
            this.textBoxAzimuth1.TabIndex = 4;
            this.textBoxAzimuth1.Text = "0";
            this.textBoxAzimuth1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAzimuth1_KeyPress);
            // 
            // textBoxZenith1
            // 
            this.textBoxZenith1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZenith1.Location = new System.Drawing.Point(82, 421);
            this.textBoxZenith1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZenith1.Name = "textBoxZenith1";
            this.textBoxZenith1.Size = new System.Drawing.Size(35, 19);
            this.textBoxZenith1.TabIndex = 5;
            this.textBoxZenith1.Text = "0";
            this.textBoxZenith1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZenith1_KeyPress);
            // 
            // buttonViewGraph
            // 
            this.buttonViewGraph.Location = new System.Drawing.Point(7, 65);
            this.buttonViewGraph.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonViewGraph.Name = "buttonViewGraph";
            this.buttonViewGraph.Size = new System.Drawing.Size(103, 23);
            this.buttonViewGraph.TabIndex = 9;
            this.buttonViewGraph.Text = "Disp Graph";
            this.buttonViewGraph.UseVisualStyleBackColor = true;
            this.buttonViewGraph.Click += new System.EventHandler(this.buttonViewGraph_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 448);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "X0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 472);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "Y0";
            // 
            // textBoxYmax
            // 
            this.textBoxYmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxYmax.Location = new System.Drawing.Point(156, 241);
            this.textBoxYmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxYmax.Name = "textBoxYmax";
            this.textBoxYmax.Size = new System.Drawing.Size(70, 19);
            this.textBoxYmax.TabIndex = 20;
            this.textBoxYmax.Text = "0";
            this.textBoxYmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxYmax_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 244);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "Ymin";
            // 
            // textBoxXmax
            // 
            this.textBoxXmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxXmax.Location = new System.Drawing.Point(156, 217);
            this.textBoxXmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxXmax.Name = "textBoxXmax";
            this.textBoxXmax.Size = new System.Drawing.Size(70, 19);
            this.textBoxXmax.TabIndex = 18;
            this.textBoxXmax.Text = "0";
            this.textBoxXmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXmax_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 220);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "Xmin";
            // 
            // textBoxZmax
            // 
            this.textBoxZmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZmax.Location = new System.Drawing.Point(156, 265);
            this.textBoxZmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZmax.Name = "textBoxZmax";
            this.textBoxZmax.Size = new System.Drawing.Size(70, 19);
            this.textBoxZmax.TabIndex = 22;
            this.textBoxZmax.Text = "0";
            this.textBoxZmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZmax_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 268);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "Zmin";
            // 
            // textBoxXmin
            // 
            this.textBoxXmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxXmin.Location = new System.Drawing.Point(42, 217);
            this.textBoxXmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxXmin.Name = "textBoxXmin";
            this.textBoxXmin.Size = new System.Drawing.Size(70, 19);
            this.textBoxXmin.TabIndex = 24;
            this.textBoxXmin.Text = "0";
            this.textBoxXmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXmin_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(123, 220);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "Xmax";
            // 
            // textBoxYmin
            // 
            this.textBoxYmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxYmin.Location = new System.Drawing.Point(42, 241);
            this.textBoxYmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxYmin.Name = "textBoxYmin";
            this.textBoxYmin.Size = new System.Drawing.Size(70, 19);
            this.textBoxYmin.TabIndex = 26;
            this.textBoxYmin.Text = "0";
            this.textBoxYmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxYmin_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(123, 244);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "Ymax";
            // 
            // textBoxZmin
            // 
            this.textBoxZmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZmin.Location = new System.Drawing.Point(42, 265);
            this.textBoxZmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZmin.Name = "textBoxZmin";
            this.textBoxZmin.Size = new System.Drawing.Size(70, 19);
            this.textBoxZmin.TabIndex = 28;
            this.textBoxZmin.Text = "0";
            this.textBoxZmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZmin_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(123, 268);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "Zmax";
            // 
            // textBoxInterval
            // 
            this.textBoxInterval.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxInterval.Location = new System.Drawing.Point(91, 592);
            this.textBoxInterval.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxInterval.Name = "textBoxInterval";
            this.textBoxInterval.Size = new System.Drawing.Size(36, 19);
            this.textBoxInterval.TabIndex = 34;
            this.textBoxInterval.Text = "0";
            this.textBoxInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInterval_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 595);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 12);
            this.label13.TabIndex = 33;
            this.label13.Text = "Interval (msec)";
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.SystemColors.Info;
            this.buttonStop.Location = new System.Drawing.Point(82, 127);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(71, 23);
            this.buttonStop.TabIndex = 36;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // timerOptimize
            // 
            this.timerOptimize.Tick += new System.EventHandler(this.timerOptimize_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(288, 182);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(288, 264);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 50);
            this.pictureBox3.TabIndex = 42;
            this.pictureBox3.TabStop = false;
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.SystemColors.Info;
            this.buttonStart.Location = new System.Drawing.Point(7, 127);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(71, 23);
            this.buttonStart.TabIndex = 43;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // textBoxX0_1
            // 
            this.textBoxX0_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX0_1.Location = new System.Drawing.Point(56, 445);
            this.textBoxX0_1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxX0_1.Name = "textBoxX0_1";
            this.textBoxX0_1.Size = new System.Drawing.Size(40, 19);
            this.textBoxX0_1.TabIndex = 44;
            this.textBoxX0_1.Text = "0";
            this.textBoxX0_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX0_1_KeyPress);
            // 
            // textBoxX0_2
            // 
            this.textBoxX0_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX0_2.Location = new System.Drawing.Point(101, 445);
            this.textBoxX0_2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxX0_2.Name = "textBoxX0_2";
            this.textBoxX0_2.Size = new System.Drawing.Size(40, 19);
            this.textBoxX0_2.TabIndex = 45;
            this.textBoxX0_2.Text = "0";
            this.textBoxX0_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX0_2_KeyPress);
            // 
            // textBoxX0_3
            // 
            this.textBoxX0_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX0_3.Location = new System.Drawing.Point(146, 445);
            this.textBoxX0_3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxX0_3.Name = "textBoxX0_3";
            this.textBoxX0_3.Size = new System.Drawing.Size(40, 19);
            this.textBoxX0_3.TabIndex = 46;
            this.textBoxX0_3.Text = "0";
            this.textBoxX0_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX0_3_KeyPress);
            // 
            // textBoxY0_3
            // 
            this.textBoxY0_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxY0_3.Location = new System.Drawing.Point(146, 469);
            this.textBoxY0_3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxY0_3.Name = "textBoxY0_3";
            this.textBoxY0_3.Size = new System.Drawing.Size(40, 19);
            this.textBoxY0_3.TabIndex = 49;
            this.textBoxY0_3.Text = "0";
            this.textBoxY0_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxY0_3_KeyPress);
            // 
            // textBoxY0_2
            // 
            this.textBoxY0_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxY0_2.Location = new System.Drawing.Point(101, 469);
            this.textBoxY0_2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxY0_2.Name = "textBoxY0_2";
            this.textBoxY0_2.Size = new System.Drawing.Size(40, 19);
            this.textBoxY0_2.TabIndex = 48;
            this.textBoxY0_2.Text = "0";
            this.textBoxY0_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxY0_2_KeyPress);
            // 
            // textBoxY0_1
            // 
            this.textBoxY0_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxY0_1.Location = new System.Drawing.Point(56, 469);
            this.textBoxY0_1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxY0_1.Name = "textBoxY0_1";
            this.textBoxY0_1.Size = new System.Drawing.Size(40, 19);
            this.textBoxY0_1.TabIndex = 47;
            this.textBoxY0_1.Text = "0";
            this.textBoxY0_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxY0_1_KeyPress);
            // 
            // textBoxFormula
            // 
            this.textBoxFormula.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFormula.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxFormula.Location = new System.Drawing.Point(7, 1);
            this.textBoxFormula.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxFormula.Multiline = true;
            this.textBoxFormula.Name = "textBoxFormula";
            this.textBoxFormula.Size = new System.Drawing.Size(1000, 60);
            this.textBoxFormula.TabIndex = 50;
            this.textBoxFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFormula_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 545);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 12);
            this.label12.TabIndex = 51;
            this.label12.Text = "Gradation Roughness";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 291);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "Graph";
            // 
            // checkBoxViewGraph1
            // 
            this.checkBoxViewGraph1.AutoSize = true;
            this.checkBoxViewGraph1.Location = new System.Drawing.Point(72, 289);
            this.checkBoxViewGraph1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGraph1.Name = "checkBoxViewGraph1";
            this.checkBoxViewGraph1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGraph1.TabIndex = 54;
            this.checkBoxViewGraph1.Text = "1";
            this.checkBoxViewGraph1.UseVisualStyleBackColor = true;
            this.checkBoxViewGraph1.CheckedChanged += new System.EventHandler(this.checkBoxViewGraph1_CheckedChanged);
            // 
            // checkBoxViewGraph2
            // 
            this.checkBoxViewGraph2.AutoSize = true;
            this.checkBoxViewGraph2.Location = new System.Drawing.Point(115, 289);
            this.checkBoxViewGraph2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGraph2.Name = "checkBoxViewGraph2";
            this.checkBoxViewGraph2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGraph2.TabIndex = 55;
            this.checkBoxViewGraph2.Text = "2";
            this.checkBoxViewGraph2.UseVisualStyleBackColor = true;
            this.checkBoxViewGraph2.CheckedChanged += new System.EventHandler(this.checkBoxViewGraph2_CheckedChanged);
            // 
            // checkBoxViewGraph3
            // 
            this.checkBoxViewGraph3.AutoSize = true;
            this.checkBoxViewGraph3.Location = new System.Drawing.Point(159, 289);
            this.checkBoxViewGraph3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGraph3.Name = "checkBoxViewGraph3";
            this.checkBoxViewGraph3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGraph3.TabIndex = 56;
            this.checkBoxViewGraph3.Text = "3";
            this.checkBoxViewGraph3.UseVisualStyleBackColor = true;
            this.checkBoxViewGraph3.CheckedChanged += new System.EventHandler(this.checkBoxViewGraph3_CheckedChanged);
            // 
            // checkBoxViewX_Axis3
            // 
            this.checkBoxViewX_Axis3.AutoSize = true;
            this.checkBoxViewX_Axis3.Location = new System.Drawing.Point(159, 307);
            this.checkBoxViewX_Axis3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewX_Axis3.Name = "checkBoxViewX_Axis3";
            this.checkBoxViewX_Axis3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewX_Axis3.TabIndex = 61;
            this.checkBoxViewX_Axis3.Text = "3";
            this.checkBoxViewX_Axis3.UseVisualStyleBackColor = true;
            this.checkBoxViewX_Axis3.CheckedChanged += new System.EventHandler(this.checkBoxViewX_Axis3_CheckedChanged);
            // 
            // checkBoxViewX_Axis2
            // 
            this.checkBoxViewX_Axis2.AutoSize = true;
            this.checkBoxViewX_Axis2.Location = new System.Drawing.Point(115, 307);
            this.checkBoxViewX_Axis2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewX_Axis2.Name = "checkBoxViewX_Axis2";
            this.checkBoxViewX_Axis2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewX_Axis2.TabIndex = 60;
            this.checkBoxViewX_Axis2.Text = "2";
            this.checkBoxViewX_Axis2.UseVisualStyleBackColor = true;
            this.checkBoxViewX_Axis2.CheckedChanged += new System.EventHandler(this.checkBoxViewX_Axis2_CheckedChanged);
            // 
            // checkBoxViewX_Axis1
            // 
            this.checkBoxViewX_Axis1.AutoSize = true;
            this.checkBoxViewX_Axis1.Location = new System.Drawing.Point(72, 307);
            this.checkBoxViewX_Axis1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewX_Axis1.Name = "checkBoxViewX_Axis1";
            this.checkBoxViewX_Axis1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewX_Axis1.TabIndex = 59;
            this.checkBoxViewX_Axis1.Text = "1";
            this.checkBoxViewX_Axis1.UseVisualStyleBackColor = true;
            this.checkBoxViewX_Axis1.CheckedChanged += new System.EventHandler(this.checkBoxViewX_Axis1_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 309);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 12);
            this.label15.TabIndex = 58;
            this.label15.Text = "Xaxis";
            // 
            // checkBoxViewY_Axis3
            // 
            this.checkBoxViewY_Axis3.AutoSize = true;
            this.checkBoxViewY_Axis3.Location = new System.Drawing.Point(159, 325);
            this.checkBoxViewY_Axis3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewY_Axis3.Name = "checkBoxViewY_Axis3";
            this.checkBoxViewY_Axis3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewY_Axis3.TabIndex = 66;
            this.checkBoxViewY_Axis3.Text = "3";
            this.checkBoxViewY_Axis3.UseVisualStyleBackColor = true;
            this.checkBoxViewY_Axis3.CheckedChanged += new System.EventHandler(this.checkBoxViewY_Axis3_CheckedChanged);
            // 
            // checkBoxViewY_Axis2
            // 
            this.checkBoxViewY_Axis2.AutoSize = true;
            this.checkBoxViewY_Axis2.Location = new System.Drawing.Point(115, 325);
            this.checkBoxViewY_Axis2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewY_Axis2.Name = "checkBoxViewY_Axis2";
            this.checkBoxViewY_Axis2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewY_Axis2.TabIndex = 65;
            this.checkBoxViewY_Axis2.Text = "2";
            this.checkBoxViewY_Axis2.UseVisualStyleBackColor = true;
            this.checkBoxViewY_Axis2.CheckedChanged += new System.EventHandler(this.checkBoxViewY_Axis2_CheckedChanged);
            // 
            // checkBoxViewY_Axis1
            // 
            this.checkBoxViewY_Axis1.AutoSize = true;
            this.checkBoxViewY_Axis1.Location = new System.Drawing.Point(72, 325);
            this.checkBoxViewY_Axis1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewY_Axis1.Name = "checkBoxViewY_Axis1";
            this.checkBoxViewY_Axis1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewY_Axis1.TabIndex = 64;
            this.checkBoxViewY_Axis1.Text = "1";
            this.checkBoxViewY_Axis1.UseVisualStyleBackColor = true;
            this.checkBoxViewY_Axis1.CheckedChanged += new System.EventHandler(this.checkBoxViewY_Axis1_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 327);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 12);
            this.label16.TabIndex = 63;
            this.label16.Text = "Yaxis";
            // 
            // checkBoxViewZ_Axis3
            // 
            this.checkBoxViewZ_Axis3.AutoSize = true;
            this.checkBoxViewZ_Axis3.Location = new System.Drawing.Point(159, 343);
            this.checkBoxViewZ_Axis3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewZ_Axis3.Name = "checkBoxViewZ_Axis3";
            this.checkBoxViewZ_Axis3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewZ_Axis3.TabIndex = 71;
            this.checkBoxViewZ_Axis3.Text = "3";
            this.checkBoxViewZ_Axis3.UseVisualStyleBackColor = true;
            this.checkBoxViewZ_Axis3.CheckedChanged += new System.EventHandler(this.checkBoxViewZ_Axis3_CheckedChanged);
            // 
            // checkBoxViewZ_Axis2
            // 
            this.checkBoxViewZ_Axis2.AutoSize = true;
            this.checkBoxViewZ_Axis2.Location = new System.Drawing.Point(115, 343);
            this.checkBoxViewZ_Axis2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewZ_Axis2.Name = "checkBoxViewZ_Axis2";
            this.checkBoxViewZ_Axis2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewZ_Axis2.TabIndex = 70;
            this.checkBoxViewZ_Axis2.Text = "2";
            this.checkBoxViewZ_Axis2.UseVisualStyleBackColor = true;
            this.checkBoxViewZ_Axis2.CheckedChanged += new System.EventHandler(this.checkBoxViewZ_Axis2_CheckedChanged);
            // 
            // checkBoxViewZ_Axis1
            // 
            this.checkBoxViewZ_Axis1.AutoSize = true;
            this.checkBoxViewZ_Axis1.Location = new System.Drawing.Point(72, 343);
            this.checkBoxViewZ_Axis1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewZ_Axis1.Name = "checkBoxViewZ_Axis1";
            this.checkBoxViewZ_Axis1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewZ_Axis1.TabIndex = 69;
            this.checkBoxViewZ_Axis1.Text = "1";
            this.checkBoxViewZ_Axis1.UseVisualStyleBackColor = true;
            this.checkBoxViewZ_Axis1.CheckedChanged += new System.EventHandler(this.checkBoxViewZ_Axis1_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 345);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 12);
            this.label17.TabIndex = 68;
            this.label17.Text = "Zaxis";
            // 
            // textBoxAzimuth2
            // 
            this.textBoxAzimuth2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAzimuth2.Location = new System.Drawing.Point(120, 397);
            this.textBoxAzimuth2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxAzimuth2.Name = "textBoxAzimuth2";
            this.textBoxAzimuth2.Size = new System.Drawing.Size(35, 19);
            this.textBoxAzimuth2.TabIndex = 74;
            this.textBoxAzimuth2.Text = "0";
            this.textBoxAzimuth2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAzimuth2_KeyPress);
            // 
            // textBoxAzimuth3
            // 
            this.textBoxAzimuth3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAzimuth3.Location = new System.Drawing.Point(158, 397);
            this.textBoxAzimuth3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxAzimuth3.Name = "textBoxAzimuth3";
            this.textBoxAzimuth3.Size = new System.Drawing.Size(35, 19);
            this.textBoxAzimuth3.TabIndex = 75;
            this.textBoxAzimuth3.Text = "0";
            this.textBoxAzimuth3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAzimuth3_KeyPress);
            // 
            // textBoxZenith2
            // 
            this.textBoxZenith2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZenith2.Location = new System.Drawing.Point(120, 421);
            this.textBoxZenith2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZenith2.Name = "textBoxZenith2";
            this.textBoxZenith2.Size = new System.Drawing.Size(35, 19);
            this.textBoxZenith2.TabIndex = 76;
            this.textBoxZenith2.Text = "0";
            this.textBoxZenith2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZenith2_KeyPress);
            // 
            // textBoxZenith3
            // 
            this.textBoxZenith3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZenith3.Location = new System.Drawing.Point(158, 421);
            this.textBoxZenith3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZenith3.Name = "textBoxZenith3";
            this.textBoxZenith3.Size = new System.Drawing.Size(35, 19);
            this.textBoxZenith3.TabIndex = 77;
            this.textBoxZenith3.Text = "0";
            this.textBoxZenith3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZenith3_KeyPress);
            // 
            // checkBoxUseDllFunction
            // 
            this.checkBoxUseDllFunction.AutoSize = true;
            this.checkBoxUseDllFunction.Location = new System.Drawing.Point(7, 665);
            this.checkBoxUseDllFunction.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxUseDllFunction.Name = "checkBoxUseDllFunction";
            this.checkBoxUseDllFunction.Size = new System.Drawing.Size(116, 16);
            this.checkBoxUseDllFunction.TabIndex = 78;
            this.checkBoxUseDllFunction.Text = "Use DLL Function";
            this.checkBoxUseDllFunction.UseVisualStyleBackColor = true;
            this.checkBoxUseDllFunction.CheckedChanged += new System.EventHandler(this.checkBoxUseDllFunction_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(288, 428);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 50);
            this.pictureBox5.TabIndex = 80;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // buttonSaveImage
            // 
            this.buttonSaveImage.Location = new System.Drawing.Point(123, 65);
            this.buttonSaveImage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonSaveImage.Name = "buttonSaveImage";
            this.buttonSaveImage.Size = new System.Drawing.Size(103, 23);
            this.buttonSaveImage.TabIndex = 82;
            this.buttonSaveImage.Text = "Save Image";
            this.buttonSaveImage.UseVisualStyleBackColor = true;
            this.buttonSaveImage.Click += new System.EventHandler(this.buttonSaveImage_Click);
            // 
            // backgroundWorkerViewGraph
            // 
            this.backgroundWorkerViewGraph.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerViewGraph_DoWork);
            // 
            // checkBoxViewWireFrame3
            // 
            this.checkBoxViewWireFrame3.AutoSize = true;
            this.checkBoxViewWireFrame3.Location = new System.Drawing.Point(159, 360);
            this.checkBoxViewWireFrame3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewWireFrame3.Name = "checkBoxViewWireFrame3";
            this.checkBoxViewWireFrame3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewWireFrame3.TabIndex = 92;
            this.checkBoxViewWireFrame3.Text = "3";
            this.checkBoxViewWireFrame3.UseVisualStyleBackColor = true;
            this.checkBoxViewWireFrame3.CheckedChanged += new System.EventHandler(this.checkBoxViewWireFrame3_CheckedChanged);
            // 
            // checkBoxViewWireFrame2
            // 
            this.checkBoxViewWireFrame2.AutoSize = true;
            this.checkBoxViewWireFrame2.Location = new System.Drawing.Point(115, 360);
            this.checkBoxViewWireFrame2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewWireFrame2.Name = "checkBoxViewWireFrame2";
            this.checkBoxViewWireFrame2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewWireFrame2.TabIndex = 91;
            this.checkBoxViewWireFrame2.Text = "2";
            this.checkBoxViewWireFrame2.UseVisualStyleBackColor = true;
            this.checkBoxViewWireFrame2.CheckedChanged += new System.EventHandler(this.checkBoxViewWireFrame2_CheckedChanged);
            // 
            // checkBoxViewWireFrame1
            // 
            this.checkBoxViewWireFrame1.AutoSize = true;
            this.checkBoxViewWireFrame1.Location = new System.Drawing.Point(72, 360);
            this.checkBoxViewWireFrame1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewWireFrame1.Name = "checkBoxViewWireFrame1";
            this.checkBoxViewWireFrame1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewWireFrame1.TabIndex = 90;
            this.checkBoxViewWireFrame1.Text = "1";
            this.checkBoxViewWireFrame1.UseVisualStyleBackColor = true;
            this.checkBoxViewWireFrame1.CheckedChanged += new System.EventHandler(this.checkBoxViewWireFrame1_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 362);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 12);
            this.label19.TabIndex = 89;
            this.label19.Text = "Wire Frame";
            // 
            // checkBoxViewGradation3
            // 
            this.checkBoxViewGradation3.AutoSize = true;
            this.checkBoxViewGradation3.Location = new System.Drawing.Point(159, 377);
            this.checkBoxViewGradation3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGradation3.Name = "checkBoxViewGradation3";
            this.checkBoxViewGradation3.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGradation3.TabIndex = 96;
            this.checkBoxViewGradation3.Text = "3";
            this.checkBoxViewGradation3.UseVisualStyleBackColor = true;
            this.checkBoxViewGradation3.CheckedChanged += new System.EventHandler(this.checkBoxViewGradation3_CheckedChanged);
            // 
            // checkBoxViewGradation2
            // 
            this.checkBoxViewGradation2.AutoSize = true;
            this.checkBoxViewGradation2.Location = new System.Drawing.Point(115, 377);
            this.checkBoxViewGradation2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGradation2.Name = "checkBoxViewGradation2";
            this.checkBoxViewGradation2.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGradation2.TabIndex = 95;
            this.checkBoxViewGradation2.Text = "2";
            this.checkBoxViewGradation2.UseVisualStyleBackColor = true;
            this.checkBoxViewGradation2.CheckedChanged += new System.EventHandler(this.checkBoxViewGradation2_CheckedChanged);
            // 
            // checkBoxViewGradation1
            // 
            this.checkBoxViewGradation1.AutoSize = true;
            this.checkBoxViewGradation1.Location = new System.Drawing.Point(72, 377);
            this.checkBoxViewGradation1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGradation1.Name = "checkBoxViewGradation1";
            this.checkBoxViewGradation1.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGradation1.TabIndex = 94;
            this.checkBoxViewGradation1.Text = "1";
            this.checkBoxViewGradation1.UseVisualStyleBackColor = true;
            this.checkBoxViewGradation1.CheckedChanged += new System.EventHandler(this.checkBoxViewGradation1_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 379);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 12);
            this.label20.TabIndex = 93;
            this.label20.Text = "Gradation";
            // 
            // checkBoxLoadDllFunctionConditionsAutomatically
            // 
            this.checkBoxLoadDllFunctionConditionsAutomatically.AutoSize = true;
            this.checkBoxLoadDllFunctionConditionsAutomatically.Location = new System.Drawing.Point(7, 683);
            this.checkBoxLoadDllFunctionConditionsAutomatically.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxLoadDllFunctionConditionsAutomatically.Name = "checkBoxLoadDllFunctionConditionsAutomatically";
            this.checkBoxLoadDllFunctionConditionsAutomatically.Size = new System.Drawing.Size(182, 16);
            this.checkBoxLoadDllFunctionConditionsAutomatically.TabIndex = 121;
            this.checkBoxLoadDllFunctionConditionsAutomatically.Text = "Load DLL Function Parameters";
            this.checkBoxLoadDllFunctionConditionsAutomatically.UseVisualStyleBackColor = true;
            this.checkBoxLoadDllFunctionConditionsAutomatically.CheckedChanged += new System.EventHandler(this.checkBoxLoadDllFunctionConditionsAutomatically_CheckedChanged);
            // 
            // textBoxAzimuth4
            // 
            this.textBoxAzimuth4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxAzimuth4.Location = new System.Drawing.Point(196, 397);
            this.textBoxAzimuth4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxAzimuth4.Name = "textBoxAzimuth4";
            this.textBoxAzimuth4.Size = new System.Drawing.Size(35, 19);
            this.textBoxAzimuth4.TabIndex = 124;
            this.textBoxAzimuth4.Text = "0";
            this.textBoxAzimuth4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAzimuth4_KeyPress);
            // 
            // textBoxZenith4
            // 
            this.textBoxZenith4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxZenith4.Location = new System.Drawing.Point(196, 421);
            this.textBoxZenith4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxZenith4.Name = "textBoxZenith4";
            this.textBoxZenith4.Size = new System.Drawing.Size(35, 19);
            this.textBoxZenith4.TabIndex = 125;
            this.textBoxZenith4.Text = "0";
            this.textBoxZenith4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZenith4_KeyPress);
            // 
            // textBoxX0_4
            // 
            this.textBoxX0_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX0_4.Location = new System.Drawing.Point(191, 445);
            this.textBoxX0_4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxX0_4.Name = "textBoxX0_4";
            this.textBoxX0_4.Size = new System.Drawing.Size(40, 19);
            this.textBoxX0_4.TabIndex = 127;
            this.textBoxX0_4.Text = "0";
            this.textBoxX0_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX0_4_KeyPress);
            // 
            // textBoxY0_4
            // 
            this.textBoxY0_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxY0_4.Location = new System.Drawing.Point(191, 469);
            this.textBoxY0_4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxY0_4.Name = "textBoxY0_4";
            this.textBoxY0_4.Size = new System.Drawing.Size(40, 19);
            this.textBoxY0_4.TabIndex = 128;
            this.textBoxY0_4.Text = "0";
            this.textBoxY0_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxY0_4_KeyPress);
            // 
            // checkBoxViewGradation4
            // 
            this.checkBoxViewGradation4.AutoSize = true;
            this.checkBoxViewGradation4.Location = new System.Drawing.Point(201, 377);
            this.checkBoxViewGradation4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGradation4.Name = "checkBoxViewGradation4";
            this.checkBoxViewGradation4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGradation4.TabIndex = 134;
            this.checkBoxViewGradation4.Text = "4";
            this.checkBoxViewGradation4.UseVisualStyleBackColor = true;
            this.checkBoxViewGradation4.CheckedChanged += new System.EventHandler(this.checkBoxViewGradation4_CheckedChanged);
            // 
            // checkBoxViewWireFrame4
            // 
            this.checkBoxViewWireFrame4.AutoSize = true;
            this.checkBoxViewWireFrame4.Location = new System.Drawing.Point(201, 360);
            this.checkBoxViewWireFrame4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewWireFrame4.Name = "checkBoxViewWireFrame4";
            this.checkBoxViewWireFrame4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewWireFrame4.TabIndex = 133;
            this.checkBoxViewWireFrame4.Text = "4";
            this.checkBoxViewWireFrame4.UseVisualStyleBackColor = true;
            this.checkBoxViewWireFrame4.CheckedChanged += new System.EventHandler(this.checkBoxViewWireFrame4_CheckedChanged);
            // 
            // checkBoxViewZ_Axis4
            // 
            this.checkBoxViewZ_Axis4.AutoSize = true;
            this.checkBoxViewZ_Axis4.Location = new System.Drawing.Point(201, 343);
            this.checkBoxViewZ_Axis4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewZ_Axis4.Name = "checkBoxViewZ_Axis4";
            this.checkBoxViewZ_Axis4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewZ_Axis4.TabIndex = 132;
            this.checkBoxViewZ_Axis4.Text = "4";
            this.checkBoxViewZ_Axis4.UseVisualStyleBackColor = true;
            this.checkBoxViewZ_Axis4.CheckedChanged += new System.EventHandler(this.checkBoxViewZ_Axis4_CheckedChanged);
            // 
            // checkBoxViewY_Axis4
            // 
            this.checkBoxViewY_Axis4.AutoSize = true;
            this.checkBoxViewY_Axis4.Location = new System.Drawing.Point(201, 325);
            this.checkBoxViewY_Axis4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewY_Axis4.Name = "checkBoxViewY_Axis4";
            this.checkBoxViewY_Axis4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewY_Axis4.TabIndex = 131;
            this.checkBoxViewY_Axis4.Text = "4";
            this.checkBoxViewY_Axis4.UseVisualStyleBackColor = true;
            this.checkBoxViewY_Axis4.CheckedChanged += new System.EventHandler(this.checkBoxViewY_Axis4_CheckedChanged);
            // 
            // checkBoxViewX_Axis4
            // 
            this.checkBoxViewX_Axis4.AutoSize = true;
            this.checkBoxViewX_Axis4.Location = new System.Drawing.Point(201, 307);
            this.checkBoxViewX_Axis4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewX_Axis4.Name = "checkBoxViewX_Axis4";
            this.checkBoxViewX_Axis4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewX_Axis4.TabIndex = 130;
            this.checkBoxViewX_Axis4.Text = "4";
            this.checkBoxViewX_Axis4.UseVisualStyleBackColor = true;
            this.checkBoxViewX_Axis4.CheckedChanged += new System.EventHandler(this.checkBoxViewX_Axis4_CheckedChanged);
            // 
            // checkBoxViewGraph4
            // 
            this.checkBoxViewGraph4.AutoSize = true;
            this.checkBoxViewGraph4.Location = new System.Drawing.Point(201, 289);
            this.checkBoxViewGraph4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxViewGraph4.Name = "checkBoxViewGraph4";
            this.checkBoxViewGraph4.Size = new System.Drawing.Size(30, 16);
            this.checkBoxViewGraph4.TabIndex = 129;
            this.checkBoxViewGraph4.Text = "4";
            this.checkBoxViewGraph4.UseVisualStyleBackColor = true;
            this.checkBoxViewGraph4.CheckedChanged += new System.EventHandler(this.checkBoxViewGraph4_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(288, 346);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 50);
            this.pictureBox4.TabIndex = 135;
            this.pictureBox4.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 521);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(123, 12);
            this.label21.TabIndex = 136;
            this.label21.Text = "Wire Frame Roughness";
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = System.Drawing.SystemColors.Info;
            this.buttonReset.Location = new System.Drawing.Point(157, 127);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(71, 23);
            this.buttonReset.TabIndex = 138;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonStep
            // 
            this.buttonStep.BackColor = System.Drawing.SystemColors.Info;
            this.buttonStep.Location = new System.Drawing.Point(7, 156);
            this.buttonStep.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(71, 23);
            this.buttonStep.TabIndex = 140;
            this.buttonStep.Text = "Step";
            this.buttonStep.UseVisualStyleBackColor = false;
            this.buttonStep.Click += new System.EventHandler(this.buttonStep_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.SystemColors.Info;
            this.buttonBack.Location = new System.Drawing.Point(82, 156);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(71, 23);
            this.buttonBack.TabIndex = 139;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(135, 595);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 12);
            this.label22.TabIndex = 141;
            this.label22.Text = "Counter";
            // 
            // textBoxCounter
            // 
            this.textBoxCounter.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCounter.Location = new System.Drawing.Point(179, 592);
            this.textBoxCounter.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxCounter.Name = "textBoxCounter";
            this.textBoxCounter.ReadOnly = true;
            this.textBoxCounter.ShortcutsEnabled = false;
            this.textBoxCounter.Size = new System.Drawing.Size(53, 19);
            this.textBoxCounter.TabIndex = 142;
            this.textBoxCounter.Text = "0";
            // 
            // buttonLoadData
            // 
            this.buttonLoadData.BackColor = System.Drawing.SystemColors.Info;
            this.buttonLoadData.Location = new System.Drawing.Point(157, 156);
            this.buttonLoadData.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonLoadData.Name = "buttonLoadData";
            this.buttonLoadData.Size = new System.Drawing.Size(71, 23);
            this.buttonLoadData.TabIndex = 143;
            this.buttonLoadData.Text = "Load Data";
            this.buttonLoadData.UseVisualStyleBackColor = false;
            this.buttonLoadData.Click += new System.EventHandler(this.buttonLoadData_Click);
            // 
            // textBoxFormulaOld
            // 
            this.textBoxFormulaOld.Location = new System.Drawing.Point(133, 704);
            this.textBoxFormulaOld.Name = "textBoxFormulaOld";
            this.textBoxFormulaOld.Size = new System.Drawing.Size(100, 19);
            this.textBoxFormulaOld.TabIndex = 144;
            this.textBoxFormulaOld.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 621);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 145;
            this.label23.Text = "Markar Size";
            // 
            // numericUpDownMarkerSize
            // 
            this.numericUpDownMarkerSize.Location = new System.Drawing.Point(74, 618);
            this.numericUpDownMarkerSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMarkerSize.Name = "numericUpDownMarkerSize";
            this.numericUpDownMarkerSize.ReadOnly = true;
            this.numericUpDownMarkerSize.Size = new System.Drawing.Size(45, 19);
            this.numericUpDownMarkerSize.TabIndex = 147;
            this.numericUpDownMarkerSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMarkerSize.ValueChanged += new System.EventHandler(this.numericUpDownMarkerSize_ValueChanged);
            // 
            // numericUpDownWireFrameRoughness
            // 
            this.numericUpDownWireFrameRoughness.Location = new System.Drawing.Point(128, 518);
            this.numericUpDownWireFrameRoughness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWireFrameRoughness.Name = "numericUpDownWireFrameRoughness";
            this.numericUpDownWireFrameRoughness.ReadOnly = true;
            this.numericUpDownWireFrameRoughness.Size = new System.Drawing.Size(51, 19);
            this.numericUpDownWireFrameRoughness.TabIndex = 148;
            this.numericUpDownWireFrameRoughness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownWireFrameRoughness.ValueChanged += new System.EventHandler(this.numericUpDownWireFrameRoughness_ValueChanged);
            // 
            // numericUpDownGradationRoughness
            // 
            this.numericUpDownGradationRoughness.Location = new System.Drawing.Point(127, 542);
            this.numericUpDownGradationRoughness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownGradationRoughness.Name = "numericUpDownGradationRoughness";
            this.numericUpDownGradationRoughness.ReadOnly = true;
            this.numericUpDownGradationRoughness.Size = new System.Drawing.Size(52, 19);
            this.numericUpDownGradationRoughness.TabIndex = 149;
            this.numericUpDownGradationRoughness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownGradationRoughness.ValueChanged += new System.EventHandler(this.numericUpDownGradationRoughness_ValueChanged);
            // 
            // numericUpDownSize1
            // 
            this.numericUpDownSize1.Location = new System.Drawing.Point(56, 493);
            this.numericUpDownSize1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize1.Name = "numericUpDownSize1";
            this.numericUpDownSize1.ReadOnly = true;
            this.numericUpDownSize1.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownSize1.TabIndex = 150;
            this.numericUpDownSize1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize1.ValueChanged += new System.EventHandler(this.numericUpDownSize1_ValueChanged);
            // 
            // numericUpDownSize2
            // 
            this.numericUpDownSize2.Location = new System.Drawing.Point(101, 493);
            this.numericUpDownSize2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize2.Name = "numericUpDownSize2";
            this.numericUpDownSize2.ReadOnly = true;
            this.numericUpDownSize2.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownSize2.TabIndex = 151;
            this.numericUpDownSize2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize2.ValueChanged += new System.EventHandler(this.numericUpDownSize2_ValueChanged);
            // 
            // numericUpDownSize3
            // 
            this.numericUpDownSize3.Location = new System.Drawing.Point(146, 493);
            this.numericUpDownSize3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize3.Name = "numericUpDownSize3";
            this.numericUpDownSize3.ReadOnly = true;
            this.numericUpDownSize3.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownSize3.TabIndex = 152;
            this.numericUpDownSize3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize3.ValueChanged += new System.EventHandler(this.numericUpDownSize3_ValueChanged);
            // 
            // numericUpDownSize4
            // 
            this.numericUpDownSize4.Location = new System.Drawing.Point(191, 493);
            this.numericUpDownSize4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize4.Name = "numericUpDownSize4";
            this.numericUpDownSize4.ReadOnly = true;
            this.numericUpDownSize4.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownSize4.TabIndex = 153;
            this.numericUpDownSize4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSize4.ValueChanged += new System.EventHandler(this.numericUpDownSize4_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 496);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 12);
            this.label24.TabIndex = 154;
            this.label24.Text = "Size";
            // 
            // comboBoxMarkerColor
            // 
            this.comboBoxMarkerColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMarkerColor.FormattingEnabled = true;
            this.comboBoxMarkerColor.Items.AddRange(new object[] {
            "Red",
            "Green",
            "Blue",
            "DarkRed",
            "Olive",
            "DarkBlue",
            "Orange",
            "Lime",
            "Cyan",
            "Yellow",
            "Gold",
            "White",
            "Black",
            "Complement",
            "Gradation",
            "Gradation Complement"});
            this.comboBoxMarkerColor.Location = new System.Drawing.Point(84, 642);
            this.comboBoxMarkerColor.Name = "comboBoxMarkerColor";
            this.comboBoxMarkerColor.Size = new System.Drawing.Size(148, 20);
            this.comboBoxMarkerColor.TabIndex = 155;
            this.comboBoxMarkerColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxMarkerColor_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 646);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 156;
            this.label3.Text = "Marker Color";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Location = new System.Drawing.Point(7, 567);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 20);
            this.panel1.TabIndex = 158;
            // 
            // buttonLoadParameters
            // 
            this.buttonLoadParameters.Location = new System.Drawing.Point(123, 96);
            this.buttonLoadParameters.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonLoadParameters.Name = "buttonLoadParameters";
            this.buttonLoadParameters.Size = new System.Drawing.Size(103, 23);
            this.buttonLoadParameters.TabIndex = 160;
            this.buttonLoadParameters.Text = "Load Parameters";
            this.buttonLoadParameters.UseVisualStyleBackColor = true;
            this.buttonLoadParameters.Click += new System.EventHandler(this.buttonLoadParameters_Click);
            // 
            // buttonSaveParameters
            // 
            this.buttonSaveParameters.Location = new System.Drawing.Point(7, 96);
            this.buttonSaveParameters.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonSaveParameters.Name = "buttonSaveParameters";
            this.buttonSaveParameters.Size = new System.Drawing.Size(103, 23);
            this.buttonSaveParameters.TabIndex = 159;
            this.buttonSaveParameters.Text = "Save Parameters";
            this.buttonSaveParameters.UseVisualStyleBackColor = true;
            this.buttonSaveParameters.Click += new System.EventHandler(this.buttonSaveParameters_Click);
            // 
            // buttonStartAndSaveImage
            // 
            this.buttonStartAndSaveImage.BackColor = System.Drawing.SystemColors.Info;
            this.buttonStartAndSaveImage.Location = new System.Drawing.Point(7, 185);
            this.buttonStartAndSaveImage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonStartAndSaveImage.Name = "buttonStartAndSaveImage";
            this.buttonStartAndSaveImage.Size = new System.Drawing.Size(220, 23);
            this.buttonStartAndSaveImage.TabIndex = 161;
            this.buttonStartAndSaveImage.Text = "Start and Save Images";
            this.buttonStartAndSaveImage.UseVisualStyleBackColor = false;
            this.buttonStartAndSaveImage.Click += new System.EventHandler(this.buttonStartAndSaveImage_Click);
            // 
            // checkBoxDispTextData
            // 
            this.checkBoxDispTextData.AutoSize = true;
            this.checkBoxDispTextData.Location = new System.Drawing.Point(130, 619);
            this.checkBoxDispTextData.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.checkBoxDispTextData.Name = "checkBoxDispTextData";
            this.checkBoxDispTextData.Size = new System.Drawing.Size(102, 16);
            this.checkBoxDispTextData.TabIndex = 162;
            this.checkBoxDispTextData.Text = "Disp Text Data";
            this.checkBoxDispTextData.UseVisualStyleBackColor = true;
            this.checkBoxDispTextData.CheckedChanged += new System.EventHandler(this.checkBoxDispTextData_CheckedChanged);
            // 
            // MyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 788);
            this.Controls.Add(this.checkBoxDispTextData);
            this.Controls.Add(this.buttonStartAndSaveImage);
            this.Controls.Add(this.buttonLoadParameters);
            this.Controls.Add(this.buttonSaveParameters);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxMarkerColor);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.numericUpDownSize4);
            this.Controls.Add(this.numericUpDownSize3);
            this.Controls.Add(this.numericUpDownSize2);
            this.Controls.Add(this.numericUpDownSize1);
            this.Controls.Add(this.numericUpDownGradationRoughness);
            this.Controls.Add(this.numericUpDownWireFrameRoughness);
            this.Controls.Add(this.numericUpDownMarkerSize);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.textBoxFormulaOld);
            this.Controls.Add(this.buttonLoadData);
            this.Controls.Add(this.textBoxCounter);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.buttonStep);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.checkBoxViewGradation4);
            this.Controls.Add(this.checkBoxViewWireFrame4);
            this.Controls.Add(this.checkBoxViewZ_Axis4);
            this.Controls.Add(this.checkBoxViewY_Axis4);
            this.Controls.Add(this.checkBoxViewX_Axis4);
            this.Controls.Add(this.checkBoxViewGraph4);
            this.Controls.Add(this.textBoxY0_4);
            this.Controls.Add(this.textBoxX0_4);
            this.Controls.Add(this.textBoxZenith4);
            this.Controls.Add(this.textBoxAzimuth4);
            this.Controls.Add(this.checkBoxLoadDllFunctionConditionsAutomatically);
            this.Controls.Add(this.checkBoxViewGradation3);
            this.Controls.Add(this.checkBoxViewGradation2);
            this.Controls.Add(this.checkBoxViewGradation1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.checkBoxViewWireFrame3);
            this.Controls.Add(this.checkBoxViewWireFrame2);
            this.Controls.Add(this.checkBoxViewWireFrame1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.buttonSaveImage);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.checkBoxUseDllFunction);
            this.Controls.Add(this.textBoxZenith3);
            this.Controls.Add(this.textBoxZenith2);
            this.Controls.Add(this.textBoxAzimuth3);
            this.Controls.Add(this.textBoxAzimuth2);
            this.Controls.Add(this.checkBoxViewZ_Axis3);
            this.Controls.Add(this.checkBoxViewZ_Axis2);
            this.Controls.Add(this.checkBoxViewZ_Axis1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.checkBoxViewY_Axis3);
            this.Controls.Add(this.checkBoxViewY_Axis2);
            this.Controls.Add(this.checkBoxViewY_Axis1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.checkBoxViewX_Axis3);
            this.Controls.Add(this.checkBoxViewX_Axis2);
            this.Controls.Add(this.checkBoxViewX_Axis1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.checkBoxViewGraph3);
            this.Controls.Add(this.checkBoxViewGraph2);
            this.Controls.Add(this.checkBoxViewGraph1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxFormula);
            this.Controls.Add(this.textBoxY0_3);
            this.Controls.Add(this.textBoxY0_2);
            this.Controls.Add(this.textBoxY0_1);
            this.Controls.Add(this.textBoxX0_3);
            this.Controls.Add(this.textBoxX0_2);
            this.Controls.Add(this.textBoxX0_1);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.textBoxInterval);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxZmin);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxYmin);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxXmin);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxZmax);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxYmax);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxXmax);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonViewGraph);
            this.Controls.Add(this.textBoxZenith1);
            this.Controls.Add(this.textBoxAzimuth1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "MyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OptGraph   ver 1.00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyForm_FormClosing);
            this.Load += new System.EventHandler(this.MyForm_Load);
            this.SizeChanged += new System.EventHandler(this.MyForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWireFrameRoughness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGradationRoughness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAzimuth1;
        private System.Windows.Forms.TextBox textBoxZenith1;
        private System.Windows.Forms.Button buttonViewGraph;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxYmax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxXmax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxZmax;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxXmin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxYmin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxZmin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxInterval;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Timer timerOptimize;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.TextBox textBoxX0_1;
        private System.Windows.Forms.TextBox textBoxX0_2;
        private System.Windows.Forms.TextBox textBoxX0_3;
        private System.Windows.Forms.TextBox textBoxY0_3;
        private System.Windows.Forms.TextBox textBoxY0_2;
        private System.Windows.Forms.TextBox textBoxY0_1;
        private System.Windows.Forms.TextBox textBoxFormula;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBoxViewGraph1;
        private System.Windows.Forms.CheckBox checkBoxViewGraph2;
        private System.Windows.Forms.CheckBox checkBoxViewGraph3;
        private System.Windows.Forms.CheckBox checkBoxViewX_Axis3;
        private System.Windows.Forms.CheckBox checkBoxViewX_Axis2;
        private System.Windows.Forms.CheckBox checkBoxViewX_Axis1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBoxViewY_Axis3;
        private System.Windows.Forms.CheckBox checkBoxViewY_Axis2;
        private System.Windows.Forms.CheckBox checkBoxViewY_Axis1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBoxViewZ_Axis3;
        private System.Windows.Forms.CheckBox checkBoxViewZ_Axis2;
        private System.Windows.Forms.CheckBox checkBoxViewZ_Axis1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxAzimuth2;
        private System.Windows.Forms.TextBox textBoxAzimuth3;
        private System.Windows.Forms.TextBox textBoxZenith2;
        private System.Windows.Forms.TextBox textBoxZenith3;
        private System.Windows.Forms.CheckBox checkBoxUseDllFunction;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button buttonSaveImage;
        private System.ComponentModel.BackgroundWorker backgroundWorkerViewGraph;
        private System.Windows.Forms.CheckBox checkBoxViewWireFrame3;
        private System.Windows.Forms.CheckBox checkBoxViewWireFrame2;
        private System.Windows.Forms.CheckBox checkBoxViewWireFrame1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox checkBoxViewGradation3;
        private System.Windows.Forms.CheckBox checkBoxViewGradation2;
        private System.Windows.Forms.CheckBox checkBoxViewGradation1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxLoadDllFunctionConditionsAutomatically;
        private System.Windows.Forms.TextBox textBoxAzimuth4;
        private System.Windows.Forms.TextBox textBoxZenith4;
        private System.Windows.Forms.TextBox textBoxX0_4;
        private System.Windows.Forms.TextBox textBoxY0_4;
        private System.Windows.Forms.CheckBox checkBoxViewGradation4;
        private System.Windows.Forms.CheckBox checkBoxViewWireFrame4;
        private System.Windows.Forms.CheckBox checkBoxViewZ_Axis4;
        private System.Windows.Forms.CheckBox checkBoxViewY_Axis4;
        private System.Windows.Forms.CheckBox checkBoxViewX_Axis4;
        private System.Windows.Forms.CheckBox checkBoxViewGraph4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonStep;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxCounter;
        private System.Windows.Forms.Button buttonLoadData;
        private System.Windows.Forms.TextBox textBoxFormulaOld;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownMarkerSize;
        private System.Windows.Forms.NumericUpDown numericUpDownWireFrameRoughness;
        private System.Windows.Forms.NumericUpDown numericUpDownGradationRoughness;
        private System.Windows.Forms.NumericUpDown numericUpDownSize1;
        private System.Windows.Forms.NumericUpDown numericUpDownSize2;
        private System.Windows.Forms.NumericUpDown numericUpDownSize3;
        private System.Windows.Forms.NumericUpDown numericUpDownSize4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBoxMarkerColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonLoadParameters;
        private System.Windows.Forms.Button buttonSaveParameters;
        private System.Windows.Forms.Button buttonStartAndSaveImage;
        private System.Windows.Forms.CheckBox checkBoxDispTextData;
    }
}
