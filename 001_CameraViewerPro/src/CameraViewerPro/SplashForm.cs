/*
 * Fixed white window with the title and a "Loading..." line, centred on screen, with no control
 * box or taskbar entry.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class SplashForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label loadLabel;

		public SplashForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.loadLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(12, 30);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(336, 40);
			this.titleLabel.Text = "Camera Viewer Pro";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// loadLabel
			// 
			this.loadLabel.Location = new System.Drawing.Point(12, 90);
			this.loadLabel.Name = "loadLabel";
			this.loadLabel.Size = new System.Drawing.Size(336, 20);
			this.loadLabel.Text = "Loading...";
			this.loadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SplashForm
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(360, 140);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.loadLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Camera Viewer Pro";
			this.ResumeLayout(false);
		}
	}
}
