/*
 * Shows a borderless dialog, kept off the taskbar, with sixteen check boxes and a small close
 * button. The constructor builds the controls and then copies them into the public Lines array, so
 * callers can read or set box n as Lines[n]. Line0 to Line7 start checked and Line8 to Line15
 * start unchecked. With no title bar, pressing the left button on the form's background starts a
 * native window drag.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace usbla
{
	public class LineSelect : System.Windows.Forms.Form
	{
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();
		[DllImport("user32.dll") ]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		/// <summary>
		/// Sent with HTCAPTION, this makes Windows treat the press as if it landed on a title bar,
		/// which starts a move.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int HTCAPTION = 2;
		
		public LineSelect()
		{
			InitializeComponent();
			// This must run after InitializeComponent, because the LineN fields are null until
			// then.
			Lines[0] = Line0;
			Lines[1] = Line1;
			Lines[2] = Line2;
			Lines[3] = Line3;
			Lines[4] = Line4;
			Lines[5] = Line5;
			Lines[6] = Line6;
			Lines[7] = Line7;
			Lines[8] = Line8;
			Lines[9] = Line9;
			Lines[10] = Line10;
			Lines[11] = Line11;
			Lines[12] = Line12;
			Lines[13] = Line13;
			Lines[14] = Line14;
			Lines[15] = Line15;
			// Only presses on the form's own surface reach this handler, not presses on the check
			// boxes or the button.
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LineSelect_MouseDown);
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		public System.Windows.Forms.CheckBox[] Lines = new System.Windows.Forms.CheckBox[16];
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LineSelect));
			this.Line1 = new System.Windows.Forms.CheckBox();
			this.Line2 = new System.Windows.Forms.CheckBox();
			this.Line3 = new System.Windows.Forms.CheckBox();
			this.Line4 = new System.Windows.Forms.CheckBox();
			this.Line5 = new System.Windows.Forms.CheckBox();
			this.Line6 = new System.Windows.Forms.CheckBox();
			this.Line0 = new System.Windows.Forms.CheckBox();
			this.Line7 = new System.Windows.Forms.CheckBox();
			this.Line8 = new System.Windows.Forms.CheckBox();
			this.Line9 = new System.Windows.Forms.CheckBox();
			this.Line15 = new System.Windows.Forms.CheckBox();
			this.Line14 = new System.Windows.Forms.CheckBox();
			this.Line13 = new System.Windows.Forms.CheckBox();
			this.Line12 = new System.Windows.Forms.CheckBox();
			this.Line11 = new System.Windows.Forms.CheckBox();
			this.Line10 = new System.Windows.Forms.CheckBox();
			this.quit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Line1
			// 
			this.Line1.Checked = true;
			this.Line1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line1.Location = new System.Drawing.Point(24, 56);
			this.Line1.Name = "Line1";
			this.Line1.Size = new System.Drawing.Size(56, 24);
			this.Line1.TabIndex = 0;
			this.Line1.Text = "Line1";
			// 
			// Line2
			// 
			this.Line2.Checked = true;
			this.Line2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line2.Location = new System.Drawing.Point(24, 80);
			this.Line2.Name = "Line2";
			this.Line2.Size = new System.Drawing.Size(56, 24);
			this.Line2.TabIndex = 1;
			this.Line2.Text = "Line2";
			// 
			// Line3
			// 
			this.Line3.Checked = true;
			this.Line3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line3.Location = new System.Drawing.Point(24, 104);
			this.Line3.Name = "Line3";
			this.Line3.Size = new System.Drawing.Size(56, 24);
			this.Line3.TabIndex = 2;
			this.Line3.Text = "Line3";
			// 
			// Line4
			// 
			this.Line4.Checked = true;
			this.Line4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line4.Location = new System.Drawing.Point(24, 128);
			this.Line4.Name = "Line4";
			this.Line4.Size = new System.Drawing.Size(56, 24);
			this.Line4.TabIndex = 3;
			this.Line4.Text = "Line4";
			// 
			// Line5
			// 
			this.Line5.Checked = true;
			this.Line5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line5.Location = new System.Drawing.Point(24, 152);
			this.Line5.Name = "Line5";
			this.Line5.Size = new System.Drawing.Size(56, 24);
			this.Line5.TabIndex = 4;
			this.Line5.Text = "Line5";
			// 
			// Line6
			// 
			this.Line6.Checked = true;
			this.Line6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line6.Location = new System.Drawing.Point(24, 176);
			this.Line6.Name = "Line6";
			this.Line6.Size = new System.Drawing.Size(56, 24);
			this.Line6.TabIndex = 5;
			this.Line6.Text = "Line6";
			// 
			// Line0
			// 
			this.Line0.Checked = true;
			this.Line0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line0.Location = new System.Drawing.Point(24, 32);
			this.Line0.Name = "Line0";
			this.Line0.Size = new System.Drawing.Size(56, 24);
			this.Line0.TabIndex = 6;
			this.Line0.Text = "Line0";
			// 
			// Line7
			// 
			this.Line7.Checked = true;
			this.Line7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Line7.Location = new System.Drawing.Point(24, 200);
			this.Line7.Name = "Line7";
			this.Line7.Size = new System.Drawing.Size(56, 24);
			this.Line7.TabIndex = 7;
			this.Line7.Text = "Line7";
			// 
			// Line8
			// 
			this.Line8.Location = new System.Drawing.Point(200, 32);
			this.Line8.Name = "Line8";
			this.Line8.Size = new System.Drawing.Size(64, 24);
			this.Line8.TabIndex = 8;
			this.Line8.Text = "Line8";
			// 
			// Line9
			// 
			this.Line9.Location = new System.Drawing.Point(200, 56);
			this.Line9.Name = "Line9";
			this.Line9.Size = new System.Drawing.Size(64, 24);
			this.Line9.TabIndex = 15;
			this.Line9.Text = "Line9";
			// 
			// Line15
			// 
			this.Line15.Location = new System.Drawing.Point(200, 200);
			this.Line15.Name = "Line15";
			this.Line15.Size = new System.Drawing.Size(64, 24);
			this.Line15.TabIndex = 14;
			this.Line15.Text = "Line15";
			// 
			// Line14
			// 
			this.Line14.Location = new System.Drawing.Point(200, 176);
			this.Line14.Name = "Line14";
			this.Line14.Size = new System.Drawing.Size(64, 24);
			this.Line14.TabIndex = 13;
			this.Line14.Text = "Line14";
			// 
			// Line13
			// 
			this.Line13.Location = new System.Drawing.Point(200, 152);
			this.Line13.Name = "Line13";
			this.Line13.Size = new System.Drawing.Size(64, 24);
			this.Line13.TabIndex = 12;
			this.Line13.Text = "Line13";
			// 
			// Line12
			// 
			this.Line12.Location = new System.Drawing.Point(200, 128);
			this.Line12.Name = "Line12";
			this.Line12.Size = new System.Drawing.Size(64, 24);
			this.Line12.TabIndex = 11;
			this.Line12.Text = "Line12";
			// 
			// Line11
			// 
			this.Line11.Location = new System.Drawing.Point(200, 104);
			this.Line11.Name = "Line11";
			this.Line11.Size = new System.Drawing.Size(64, 24);
			this.Line11.TabIndex = 10;
			this.Line11.Text = "Line11";
			// 
			// Line10
			// 
			this.Line10.Location = new System.Drawing.Point(200, 80);
			this.Line10.Name = "Line10";
			this.Line10.Size = new System.Drawing.Size(64, 24);
			this.Line10.TabIndex = 9;
			this.Line10.Text = "Line10";
			// 
			// quit
			// 
			this.quit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.quit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.quit.Location = new System.Drawing.Point(280, 8);
			this.quit.Name = "quit";
			this.quit.Size = new System.Drawing.Size(16, 16);
			this.quit.TabIndex = 21;
			this.quit.Text = "x";
			this.quit.Click += new System.EventHandler(this.quit_Click);
			// 
			// LineSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(304, 245);
            this.ControlBox = false;
            this.Controls.Add(this.quit);
            this.Controls.Add(this.Line9);
			this.Controls.Add(this.Line15);
			this.Controls.Add(this.Line14);
			this.Controls.Add(this.Line13);
			this.Controls.Add(this.Line12);
			this.Controls.Add(this.Line11);
			this.Controls.Add(this.Line10);
			this.Controls.Add(this.Line8);
			this.Controls.Add(this.Line7);
			this.Controls.Add(this.Line0);
			this.Controls.Add(this.Line6);
			this.Controls.Add(this.Line5);
			this.Controls.Add(this.Line4);
			this.Controls.Add(this.Line3);
			this.Controls.Add(this.Line2);
			this.Controls.Add(this.Line1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LineSelect";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "LineSelect";
			this.ResumeLayout(false);

		}
		#endregion
		#region Member Declarations
		private System.Windows.Forms.CheckBox Line0;
		private System.Windows.Forms.CheckBox Line1;
		private System.Windows.Forms.CheckBox Line2;
		private System.Windows.Forms.CheckBox Line3;
		private System.Windows.Forms.CheckBox Line4;
		private System.Windows.Forms.CheckBox Line5;
		private System.Windows.Forms.CheckBox Line6;
		private System.Windows.Forms.CheckBox Line7;
		private System.Windows.Forms.CheckBox Line8;
		private System.Windows.Forms.CheckBox Line9;
		private System.Windows.Forms.CheckBox Line10;
		private System.Windows.Forms.CheckBox Line11;
		private System.Windows.Forms.CheckBox Line12;
		private System.Windows.Forms.CheckBox Line13;
		private System.Windows.Forms.CheckBox Line14;
		private System.Windows.Forms.CheckBox Line15;
        private Button quit;
        private System.ComponentModel.Container components = null;
        #endregion
        private void quit_Click(object sender, EventArgs e)
        {
            // With ControlBox off and no border, this button is the only built-in way to close the
            // form.
            this.Close();
        }

        public void LineSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//This allows us to drag the form around with th cursor since we don't have a border/title bar
			if(e.Button == MouseButtons.Left)
			{
				// Releasing the capture the form took on mouse down lets the system move loop take
				// over the mouse.
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
			}
		} 
	}
}
