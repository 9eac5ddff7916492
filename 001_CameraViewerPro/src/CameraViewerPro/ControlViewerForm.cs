/*
 * Main window: holds the camera collection, lays a square grid of up to 36 views over the view
 * panel, and adds, edits, selects and removes cameras. A view's index is the camera's index in
 * cameraDetailsCollection, so selectedView picks the camera for the settings and remove commands.
 * The camera dialog's Apply and OK both go through cameraForm_ApplyEvent, which adds a new camera,
 * connects it and hands it to a running web server. The constructor builds all 36 picture boxes
 * before laying them out and starting the recording scheduler.
 */
namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class ControlViewerForm : System.Windows.Forms.Form
	{
		//Cameras and their clients
		private ArrayList cameraDetailsCollection = new ArrayList();
		private ArrayList usbCameraCollection = new ArrayList();
		private ArrayList webCameraCollection = new ArrayList();

		//Camera views
		private PictureBox[] viewBox = new PictureBox[36];
		/// <summary>
		/// Number of visible views, always a square from ViewCount.
		/// </summary>
		private int noOfViews;
		/// <summary>
		/// -1 means no view is selected; it is reset whenever a camera is removed.
		/// </summary>
		private int selectedView = -1;

		//Open camera settings dialog
		private CameraForm cameraForm;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cameraMenu;
		private System.Windows.Forms.ToolStripMenuItem addCameraMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cameraSettingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeCameraMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewMenu;
		private System.Windows.Forms.ToolStripMenuItem fullScreenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playbackMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsMenu;
		private System.Windows.Forms.ToolStripMenuItem mailSettingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem webServerMenuItem;
		private System.Windows.Forms.Panel viewPanel;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;

		public ControlViewerForm()
		{
			InitializeComponent();

			//Create the camera image boxes
			for(int cameraBox=0; cameraBox<36; cameraBox++)
			{
				// All 36 boxes are made once and hidden; DrawViews only moves, sizes and shows
				// them.
				viewBox[cameraBox] = new PictureBox();
				viewPanel.Controls.Add(viewBox[cameraBox]);
				viewBox[cameraBox].BorderStyle = BorderStyle.FixedSingle;
				viewBox[cameraBox].BackColor = Color.DarkGray;
				viewBox[cameraBox].SizeMode = PictureBoxSizeMode.StretchImage;
				viewBox[cameraBox].Visible = false;
				viewBox[cameraBox].Click += new EventHandler(this.viewBox_Click);
			}
			DrawViews();
			InitialiseRecording();
		}

		public PictureBox[] ViewBox
		{
			get{return viewBox;}
		}
		public int NoOfViews
		{
			get{return noOfViews;}
		}

		//Smallest grid of views that holds every camera: 1, 4, 9, 16, 25 or 36
		public static int ViewCount(int noOfCameras)
		{
			int side = 1;
			// The side stops at 6: 5 cameras give side 3 and 9 views, 40 cameras still give 36.
			while(side * side < noOfCameras && side < 6)
				side++;
			return side * side;
		}

		//Lay the grid of views out in the view panel
		private void DrawViews()
		{
			noOfViews = ViewCount(cameraDetailsCollection.Count);
			int side = (int)Math.Sqrt(noOfViews);
			// Integer division: an 800 pixel wide panel with side 3 gives views 266 wide, leaving
			// 2 pixels at the right edge.
			int width = viewPanel.ClientSize.Width / side;
			int height = viewPanel.ClientSize.Height / side;
			for(int view=0; view<36; view++)
			{
				//A view with no camera is blank
				if(view >= cameraDetailsCollection.Count)
					viewBox[view].Image = null;
				if(view < noOfViews)
				{
					viewBox[view].Location = new Point((view % side) * width, (view / side) * height);
					viewBox[view].Size = new Size(width, height);
					viewBox[view].BorderStyle = view == selectedView ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
					viewBox[view].Visible = true;
				}
				else
					viewBox[view].Visible = false;
			}
		}

		//Windows generated code
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cameraMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.addCameraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cameraSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeCameraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.fullScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playbackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.mailSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.webServerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewPanel = new System.Windows.Forms.Panel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.cameraMenu,
			this.viewMenu,
			this.settingsMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(800, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "&File";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// cameraMenu
			// 
			this.cameraMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addCameraMenuItem,
			this.cameraSettingsMenuItem,
			this.removeCameraMenuItem});
			this.cameraMenu.Name = "cameraMenu";
			this.cameraMenu.Text = "&Camera";
			// 
			// addCameraMenuItem
			// 
			this.addCameraMenuItem.Name = "addCameraMenuItem";
			this.addCameraMenuItem.Text = "&Add Camera...";
			this.addCameraMenuItem.Click += new System.EventHandler(this.addCameraMenuItem_Click);
			// 
			// cameraSettingsMenuItem
			// 
			this.cameraSettingsMenuItem.Name = "cameraSettingsMenuItem";
			this.cameraSettingsMenuItem.Text = "Camera &Settings...";
			this.cameraSettingsMenuItem.Click += new System.EventHandler(this.cameraSettingsMenuItem_Click);
			// 
			// removeCameraMenuItem
			// 
			this.removeCameraMenuItem.Name = "removeCameraMenuItem";
			this.removeCameraMenuItem.Text = "&Remove Camera";
			this.removeCameraMenuItem.Click += new System.EventHandler(this.removeCameraMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fullScreenMenuItem,
			this.playbackMenuItem});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Text = "&View";
			// 
			// fullScreenMenuItem
			// 
			this.fullScreenMenuItem.Name = "fullScreenMenuItem";
			this.fullScreenMenuItem.Text = "&Full Screen";
			this.fullScreenMenuItem.Click += new System.EventHandler(this.fullScreenMenuItem_Click);
			// 
			// playbackMenuItem
			// 
			this.playbackMenuItem.Name = "playbackMenuItem";
			this.playbackMenuItem.Text = "&Playback...";
			this.playbackMenuItem.Click += new System.EventHandler(this.playbackMenuItem_Click);
			// 
			// settingsMenu
			// 
			this.settingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mailSettingsMenuItem,
			this.webServerMenuItem});
			this.settingsMenu.Name = "settingsMenu";
			this.settingsMenu.Text = "&Settings";
			// 
			// mailSettingsMenuItem
			// 
			this.mailSettingsMenuItem.Name = "mailSettingsMenuItem";
			this.mailSettingsMenuItem.Text = "&Mail Settings...";
			this.mailSettingsMenuItem.Click += new System.EventHandler(this.mailSettingsMenuItem_Click);
			// 
			// webServerMenuItem
			// 
			this.webServerMenuItem.Name = "webServerMenuItem";
			this.webServerMenuItem.Text = "&Web Server...";
			this.webServerMenuItem.Click += new System.EventHandler(this.webServerMenuItem_Click);
			// 
			// viewPanel
			// 
			this.viewPanel.BackColor = System.Drawing.Color.Black;
			this.viewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewPanel.Name = "viewPanel";
			this.viewPanel.TabIndex = 1;
			this.viewPanel.Resize += new System.EventHandler(this.viewPanel_Resize);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel});
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.TabIndex = 2;
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Text = "Ready";
			// 
			// ControlViewerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.viewPanel);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "ControlViewerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Camera Viewer Pro";
			this.Load += new System.EventHandler(this.ControlViewerForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlViewerForm_FormClosing);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void viewPanel_Resize(object sender, System.EventArgs e)
		{
			// The docked panel can resize inside InitializeComponent before the boxes exist; the
			// check skips layout until the constructor has made them.
			if(viewBox[0] != null)
				DrawViews();
		}

		//Add a new camera
		private void addCameraMenuItem_Click(object sender, System.EventArgs e)
		{
			CameraDetails cameraDetails = new CameraDetails();
			ShowCameraForm(cameraDetails, true);
			// The camera joins the collection only through Apply or OK; after a cancel it is not
			// there and is disposed.
			if(!cameraDetailsCollection.Contains(cameraDetails))
				cameraDetails.Dispose();
		}

		//Settings of the camera in the selected view
		private void cameraSettingsMenuItem_Click(object sender, System.EventArgs e)
		{
			// The selected view may be a blank view past the last camera.
			if(selectedView < 0 || selectedView >= cameraDetailsCollection.Count)
			{
				MessageBox.Show(this, "Select the view of a camera first.", "Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ShowCameraForm((CameraDetails)cameraDetailsCollection[selectedView], false);
		}

		//Remove the camera in the selected view
		private void removeCameraMenuItem_Click(object sender, System.EventArgs e)
		{
			if(selectedView < 0 || selectedView >= cameraDetailsCollection.Count)
			{
				MessageBox.Show(this, "Select the view of a camera first.", "Remove Camera", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			RemoveCamera((CameraDetails)cameraDetailsCollection[selectedView]);
		}

		//Show the camera settings dialog; OK and Apply copy its settings into the camera
		public DialogResult ShowCameraForm(CameraDetails cameraDetails, bool firstPass)
		{
			using(CameraForm form = new CameraForm(cameraDetails, cameraDetailsCollection, usbCameraCollection, webCameraCollection, firstPass))
			{
				SetCameraForm(form, cameraDetails);
				form.ApplyEvent += new ApplyEventDelegate(this.cameraForm_ApplyEvent);
				form.BitmapEvent += new BitmapEventDelegate(this.cameraForm_BitmapEvent);
				form.PTZSubscriber = new PTZEventDelegate(form.PTZDisplay);
				form.ActivitySubscriber = new ActivityEventDelegate(form.ActivityDisplay);
				// While the dialog is open, ProcessMotion sends it activity through this field; it
				// is cleared as soon as the dialog closes.
				cameraForm = form;
				DialogResult result = form.ShowDialog(this);
				cameraForm = null;
				if(result == DialogResult.OK)
					cameraForm_ApplyEvent(form, new ApplyEventArgs(cameraDetails));
				return result;
			}
		}

		private void cameraForm_ApplyEvent(object sender, ApplyEventArgs e)
		{
			CameraDetails cameraDetails = e.CameraDetails;
			// The sensitivity is read before the dialog's values are copied in, so that a change
			// restarts the settle.
			double learningRate = cameraDetails.MotionSensitivity;
			GetCameraForm((CameraForm)sender, cameraDetails);
			if(learningRate != cameraDetails.MotionSensitivity)
				StartMotionSettle(cameraDetails);
			if(!cameraDetailsCollection.Contains(cameraDetails))
			{
				cameraDetailsCollection.Add(cameraDetails);
				DrawViews();
				ConnectCamera(cameraDetails);
				if(remoteViewer.ContentServer != null)
					remoteViewer.Add(cameraDetails);
			}
			else if(!cameraDetails.UsbCamera && cameraDetails.VideoFormatIndex == 0 && FindWebCamera(cameraDetails.CameraID) != null)
				FindWebCamera(cameraDetails.CameraID).FrameRate = cameraDetails.FrameRate;
		}

		public void RemoveCamera(CameraDetails cameraDetails)
		{
			DisconnectCamera(cameraDetails);
			if(cameraDetails.ImageServer != null)
				remoteViewer.Remove(cameraDetails);
			cameraDetailsCollection.Remove(cameraDetails);
			cameraDetails.Dispose();
			// Indices shift after a removal, so no view stays selected.
			selectedView = -1;
			DrawViews();
		}

		//Select the camera view
		private void viewBox_Click(object sender, System.EventArgs e)
		{
			// IndexOf returns -1 if the sender is not one of the boxes, which leaves nothing
			// selected.
			selectedView = Array.IndexOf(viewBox, sender);
			DrawViews();
		}
	}
}
