/*
 * Shows a small always-on-top dialog that counts the seconds since it loaded while a graph view
 * runs, and lets the user ask for it to stop. Load records the start time and starts the timer.
 * Cancel sets shared flags in Module1. Each tick refreshes the count and closes the form once the
 * stop flag is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptGraph3D
{
	public class FormGraphViewCancel : Form
	{
		private Button buttonCancel;
		private Timer timerCancel;
		private TextBox textBoxTimeView;
		private IContainer components;
		private long time_now;
		private long time_start;
		private uint time_count;

		public FormGraphViewCancel()
		{
			InitializeComponent();
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

		private void InitializeComponent()
		{
			components = new Container();
			buttonCancel = new Button();
			timerCancel = new Timer(components);
			textBoxTimeView = new TextBox();
			SuspendLayout();
			// 
			// buttonCancel
			// 
			buttonCancel.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			buttonCancel.Location = new Point(40, 17);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(90, 26);
			buttonCancel.TabIndex = 0;
			buttonCancel.Text = "Cancel";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new EventHandler(buttonCancel_Click);
			// 
			// timerCancel
			// 
			timerCancel.Tick += new EventHandler(timerCancel_Tick);
			// 
			// textBoxTimeView
			// 
			textBoxTimeView.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			textBoxTimeView.Location = new Point(164, 19);
			textBoxTimeView.Name = "textBoxTimeView";
			textBoxTimeView.ReadOnly = true;
			textBoxTimeView.Size = new Size(80, 23);
			textBoxTimeView.TabIndex = 1;
			// 
			// FormGraphViewCancel
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(284, 61);
			Controls.Add(textBoxTimeView);
			Controls.Add(buttonCancel);
			Name = "FormGraphViewCancel";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "View Graph Cancel";
			TopMost = true;
			Load += new EventHandler(FormGraphViewCancel_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		private unsafe void FormGraphViewCancel_Load(object sender, EventArgs e)
		{
			time_start = Module1._time64(null);
			timerCancel.Enabled = true;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// The dialog does not close here; the next timer tick sees this flag and closes it.
			Module1.b_view_graph_stop = true;
			Module1.b_abnormal_termination_occurred = true;
		}

		private unsafe void timerCancel_Tick(object sender, EventArgs e)
		{
			time_now = Module1._time64(null);
			// The elapsed time is in whole seconds from _time64, so a start of 1000 and a now of
			// 1065 shows "65".
			time_count = (uint)(time_now - time_start);
			textBoxTimeView.Text = time_count.ToString();
			// The stop flag is static in Module1, so this check also closes the dialog when other
			// code sets the flag.
			if (Module1.b_view_graph_stop)
			{
				timerCancel.Enabled = false;
				Close();
			}
		}
	}
}
