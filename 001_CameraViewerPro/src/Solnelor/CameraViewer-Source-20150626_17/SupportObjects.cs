/*
 * Shows a small progress dialog tied to a caller's BackgroundWorker. A timer cycles four embedded
 * images as an animation, and each progress report raises a displayed count. Cancel or Escape asks
 * the worker to stop, and closing the form unhooks the handler and disposes the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CameraViewerPro
{
  public class LoadForm : System.Windows.Forms.Form
  {

    System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if ((components != null))
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private System.Windows.Forms.Button Cancel2;
    private System.Windows.Forms.Label loadLabel;
    private System.Windows.Forms.PictureBox loadImageBox;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Label imageCountLabel;
    private System.ComponentModel.BackgroundWorker m_BackgroundWorker;
   

    private int m_ToggleCount;
    private int m_ImageCount;
    private Timer _timer;


    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadForm));
      this.Cancel2 = new System.Windows.Forms.Button();
      this.loadLabel = new System.Windows.Forms.Label();
      this.loadImageBox = new System.Windows.Forms.PictureBox();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.imageCountLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.loadImageBox)).BeginInit();
      this.SuspendLayout();
      // 
      // Cancel2
      // 
      this.Cancel2.Location = new System.Drawing.Point(104, 59);
      this.Cancel2.Name = "Cancel2";
      this.Cancel2.Size = new System.Drawing.Size(75, 23);
      this.Cancel2.TabIndex = 0;
      this.Cancel2.Text = "Cancel";
      this.Cancel2.UseVisualStyleBackColor = true;
      this.Cancel2.Click += new System.EventHandler(this.Cancel_Click);
      // 
      // loadLabel
      // 
      this.loadLabel.AutoSize = true;
      this.loadLabel.Location = new System.Drawing.Point(12, 9);
      this.loadLabel.Name = "loadLabel";
      this.loadLabel.Size = new System.Drawing.Size(111, 13);
      this.loadLabel.TabIndex = 1;
      this.loadLabel.Text = "Loading video image: ";
      // 
      // loadImageBox
      // 
      this.loadImageBox.Image = ((System.Drawing.Image)(resources.GetObject("loadImageBox.Image")));
      this.loadImageBox.Location = new System.Drawing.Point(34, 34);
      this.loadImageBox.Name = "loadImageBox";
      this.loadImageBox.Size = new System.Drawing.Size(48, 48);
      this.loadImageBox.TabIndex = 2;
      this.loadImageBox.TabStop = false;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "LoadImage1.png");
      this.imageList1.Images.SetKeyName(1, "LoadImage2.png");
      this.imageList1.Images.SetKeyName(2, "LoadImage3.png");
      this.imageList1.Images.SetKeyName(3, "LoadImage4.png");
      // 
      // imageCountLabel
      // 
      this.imageCountLabel.AutoSize = true;
      this.imageCountLabel.Location = new System.Drawing.Point(120, 9);
      this.imageCountLabel.Name = "imageCountLabel";
      this.imageCountLabel.Size = new System.Drawing.Size(13, 13);
      this.imageCountLabel.TabIndex = 3;
      this.imageCountLabel.Text = "0";
      // 
      // LoadForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(193, 95);
      this.ControlBox = false;
      this.Controls.Add(this.imageCountLabel);
      this.Controls.Add(this.loadImageBox);
      this.Controls.Add(this.loadLabel);
      this.Controls.Add(this.Cancel2);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LoadForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Load Video File";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoadForm_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.loadImageBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// The caller owns the worker; this form only subscribes to ProgressChanged and requests
    /// cancellation, and never disposes it.
    /// </summary>
    public LoadForm(BackgroundWorker backgroundWorker)
    {
      InitializeComponent();

      this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

      m_BackgroundWorker = backgroundWorker;
      m_BackgroundWorker.ProgressChanged += m_BackgroundWorker_ProgressChanged;

      this.CancelButton = Cancel2;

      _timer = new Timer();
      _timer.Tick += new EventHandler(timer_Tick);
      _timer.Interval = 250; // 250 milliseconds
      _timer.Start();

    }

    /// <summary>
    /// Runs every 250 ms on the UI thread while the form is visible, showing frames 0, 1, 2, 3 and
    /// then wrapping to 0, so one cycle takes a second.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      if (this.Visible)
      {
        switch (m_ToggleCount)
        {

          case 0:
            loadImageBox.Image = imageList1.Images[0];
            break;

          case 1:
            loadImageBox.Image = imageList1.Images[1];
            break;

          case 2:
            loadImageBox.Image = imageList1.Images[2];
            break;

          case 3:
            loadImageBox.Image = imageList1.Images[3];
            break;
        }


        m_ToggleCount += 1;
        if (m_ToggleCount > 3)
        {
          m_ToggleCount = 0;
        }
      }

    }

    private void Cancel_Click(object sender, EventArgs e)
    {
      // CancelAsync only sets CancellationPending, which the worker's own code must check, and it
      // throws if the worker doesn't support cancellation.
      m_BackgroundWorker.CancelAsync();
    }

    private void m_BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // The percentage in e is ignored; each report counts as one image.
      this.m_ImageCount += 1;
      imageCountLabel.Text = this.m_ImageCount.ToString();
    }

    private void LoadForm_FormClosed(object sender, FormClosedEventArgs e)
    {

      // Unhooking matters because the worker can outlive this form and keep reporting.
      m_BackgroundWorker.ProgressChanged -= m_BackgroundWorker_ProgressChanged;

      _timer.Stop();
      _timer.Dispose();
      _timer = null;
    }
  }
}
