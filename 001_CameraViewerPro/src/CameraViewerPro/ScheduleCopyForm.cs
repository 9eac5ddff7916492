/*
 * Dialog with eight check boxes, one for each weekday from Monday to Sunday and a last one for a
 * specific date. The caller sets each box's Enabled and Checked state through the paired
 * properties before showing the dialog and reads Checked afterwards. OK and Cancel both close it
 * through their DialogResult, without any checks. Each property reads or writes one copyBox
 * element by a fixed index, so the box order must stay in step with copyNames.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//Chooses the days, and the specific date, that a schedule is copied to
	public class ScheduleCopyForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The caption index is the copyBox index: 0 is Monday through 6 Sunday, and 7 is the
		/// specific date.
		/// </summary>
		private static readonly string[] copyNames = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "Specific Date" };

		/// <summary>
		/// The boxes are filled in InitializeComponent, whose loop runs over this array's length,
		/// so copyNames needs at least eight entries.
		/// </summary>
		private System.Windows.Forms.CheckBox[] copyBox = new System.Windows.Forms.CheckBox[8];
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;

		public ScheduleCopyForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reads whether Monday is ticked once the dialog returns.
		/// </summary>
		public bool MondayBox
		{
			get{return copyBox[0].Checked;}
			set{copyBox[0].Checked = value;}
		}
		/// <summary>
		/// Lets the caller grey out a box; a disabled box keeps whatever Checked value it had.
		/// </summary>
		public bool MondayBoxEnabled
		{
			get{return copyBox[0].Enabled;}
			set{copyBox[0].Enabled = value;}
		}
		public bool TuesdayBox
		{
			get{return copyBox[1].Checked;}
			set{copyBox[1].Checked = value;}
		}
		public bool TuesdayBoxEnabled
		{
			get{return copyBox[1].Enabled;}
			set{copyBox[1].Enabled = value;}
		}
		public bool WednesdayBox
		{
			get{return copyBox[2].Checked;}
			set{copyBox[2].Checked = value;}
		}
		public bool WednesdayBoxEnabled
		{
			get{return copyBox[2].Enabled;}
			set{copyBox[2].Enabled = value;}
		}
		public bool ThursdayBox
		{
			get{return copyBox[3].Checked;}
			set{copyBox[3].Checked = value;}
		}
		public bool ThursdayBoxEnabled
		{
			get{return copyBox[3].Enabled;}
			set{copyBox[3].Enabled = value;}
		}
		public bool FridayBox
		{
			get{return copyBox[4].Checked;}
			set{copyBox[4].Checked = value;}
		}
		public bool FridayBoxEnabled
		{
			get{return copyBox[4].Enabled;}
			set{copyBox[4].Enabled = value;}
		}
		public bool SaturdayBox
		{
			get{return copyBox[5].Checked;}
			set{copyBox[5].Checked = value;}
		}
		public bool SaturdayBoxEnabled
		{
			get{return copyBox[5].Enabled;}
			set{copyBox[5].Enabled = value;}
		}
		public bool SundayBox
		{
			get{return copyBox[6].Checked;}
			set{copyBox[6].Checked = value;}
		}
		public bool SundayBoxEnabled
		{
			get{return copyBox[6].Enabled;}
			set{copyBox[6].Enabled = value;}
		}
		/// <summary>
		/// Index 7 is the specific-date box, not a weekday.
		/// </summary>
		public bool SpecificBox
		{
			get{return copyBox[7].Checked;}
			set{copyBox[7].Checked = value;}
		}
		/// <summary>
		/// Controls whether the specific-date choice can be ticked at all.
		/// </summary>
		public bool SpecificBoxEnabled
		{
			get{return copyBox[7].Enabled;}
			set{copyBox[7].Enabled = value;}
		}

		private void InitializeComponent()
		{
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// copyBox
			// 
			for(int i=0; i<copyBox.Length; i++)
			{
				this.copyBox[i] = new System.Windows.Forms.CheckBox();
				this.copyBox[i].Location = new System.Drawing.Point(16, 12 + i * 24);
				this.copyBox[i].Name = "copyBox" + i.ToString();
				this.copyBox[i].Size = new System.Drawing.Size(120, 20);
				this.copyBox[i].Text = copyNames[i];
				this.Controls.Add(this.copyBox[i]);
			}
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(16, 210);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(100, 210);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// ScheduleCopyForm
			// 
			this.AcceptButton = this.OK;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(192, 246);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScheduleCopyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy Schedule";
			this.ResumeLayout(false);
		}
	}
}
