/*
 * Progress dialog for a BackgroundWorker supplied by the caller. It listens to ProgressChanged
 * from construction until it closes. Its Cancel button only asks the worker to stop and does not
 * close the form itself.
 */
namespace CameraViewerPro
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	//Shown while an edited video is saved; Cancel stops the save
	public class SaveForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Cancel2;
		private System.Windows.Forms.Label saveLabel;
		private System.Windows.Forms.ProgressBar progressBar;
		private BackgroundWorker m_BackgroundWorker;

		public SaveForm(BackgroundWorker backgroundWorker)
		{
			InitializeComponent();
			m_BackgroundWorker = backgroundWorker;
			m_BackgroundWorker.ProgressChanged += m_BackgroundWorker_ProgressChanged;
			this.CancelButton = Cancel2;
		}

		private void InitializeComponent()
		{
			this.Cancel2 = new System.Windows.Forms.Button();
			this.saveLabel = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// Cancel2
			// 
			this.Cancel2.Location = new System.Drawing.Point(104, 59);
			this.Cancel2.Name = "Cancel2";
			this.Cancel2.Size = new System.Drawing.Size(75, 23);
			this.Cancel2.Text = "Cancel";
			this.Cancel2.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// saveLabel
			// 
			this.saveLabel.AutoSize = true;
			this.saveLabel.Location = new System.Drawing.Point(12, 9);
			this.saveLabel.Name = "saveLabel";
			this.saveLabel.Text = "Saving video file...";
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 30);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(167, 20);
			// 
			// SaveForm
			// 
			this.ClientSize = new System.Drawing.Size(193, 95);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.saveLabel);
			this.Controls.Add(this.Cancel2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Save Video File";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveForm_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			// CancelAsync only raises CancellationPending, so the worker's own loop must check
			// that flag.
			m_BackgroundWorker.CancelAsync();
		}

		private void m_BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Values are capped at 100 because a ProgressBar Value above its Maximum throws.
			progressBar.Value = Math.Min(100, e.ProgressPercentage);
		}

		private void SaveForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Unsubscribing stops later progress reports from reaching a closed form.
			m_BackgroundWorker.ProgressChanged -= m_BackgroundWorker_ProgressChanged;
		}
	}
}
