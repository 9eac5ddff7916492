using System;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml;
using System.Text;

namespace CameraViewerPro
{
	public class PlaybackForm : Form
	{
		private IContainer components;
		private PictureBox viewBox;
		private Button OK;
		private Button stepForwardButton;
		private SplitContainer splitContainer1;
		private Button backStopButton;
		private Button pauseButton;
		private Button fwdStopButton;
		private Button playButton;
		private Button fwdWindButton;
		private Button rewindButton;
		private Button stepBackButton;
		private ImageList imageList1;
		private GroupBox videoDetailsBox;
		private TextBox statusBox;
		private ImageList imageList2;
		private Label frameCountLabel;
		private TrackBar viewBar;
		private Button saveAVIButton;
		private Button editStartButton;
		private Button saveJPEGButton;
		private ToolTip toolTip;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel statusLabel;
		private ToolStripProgressBar progressBar;
		private GroupBox playbackBox;
		private ContextMenuStrip playContextMenuStrip;
		private ToolStripMenuItem pauseToolStripMenuItem;
		private ToolStripMenuItem playToolStripMenuItem;
		private ToolStripMenuItem firstFrameToolStripMenuItem;
		private ToolStripMenuItem rewindToolStripMenuItem;
		private ToolStripMenuItem previousFrameToolStripMenuItem;
		private ToolStripMenuItem nextFrameToolStripMenuItem;
		private ToolStripMenuItem fowardWindToolStripMenuItem;
		private ToolStripMenuItem lastFrameToolStripMenuItem;
		private ToolStripMenuItem editVideoStartToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem saveEditedVideoToolStripMenuItem;
		private ToolStripMenuItem saveImageToolStripMenuItem;
		private ToolStripMenuItem editVideoStopToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private Panel controlPanel;
		private Button editEndButton;
		private Label editStopLabel;
		private Label editStartLabel;
		private GroupBox editSaveBox;
		private ToolStripSeparator toolStripSeparator3;
		private HelpProvider helpProvider1;
		private Button editClearButton;
		private CustomControls.EditBar2 editBar2;
		private ToolStripMenuItem editVideoClearToolStripMenuItem;
		private Timer timer;
		private bool forward = true;
		private bool fwdWindToggle;
		private bool rewindToggle;
		private bool pauseToggle;
		private bool playToggle;
		private int frameCount;
		private int interval;
		private float averageFrameRate;
		private bool aviBusy;
		private string fileName;
		private bool mjpegFormat;
		private int maxFrameCount;
		private ArrayList directoryCollection;
		private ArrayList cameraDetailsCollection;
		private PlaybackTreeView treeView;
		private bool fileDragDrop;
		private bool viewBoxDragDrop;
		private List<VideoDetails> videoDetails = new List<VideoDetails>();
		private BackgroundWorker backgroundWorker;
		private BackgroundWorker backgroundWorker2;
		private Bitmap oldBitmap;
		private SaveForm saveForm;
		private LoadForm loadForm;
		private IntPtr handle = IntPtr.Zero;
		private bool loadFormTrigger;
		private Timer loadTimer;
		private bool closeButtonDepress;
		private string cameraDirectory;
		private string date;
		private string time;
		private Timer viewTimer;
		private bool firstPass = true;

		public event EventHandler CloseClickEvent;

		public event EventHandler RestartEvent;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraViewerPro.PlaybackForm));
			this.viewBox = new System.Windows.Forms.PictureBox();
			this.OK = new System.Windows.Forms.Button();
			this.stepForwardButton = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.playContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.firstFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rewindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.previousFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nextFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fowardWindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lastFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.editVideoStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editVideoStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editVideoClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveEditedVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editSaveBox = new System.Windows.Forms.GroupBox();
			this.editClearButton = new System.Windows.Forms.Button();
			this.saveAVIButton = new System.Windows.Forms.Button();
			this.saveJPEGButton = new System.Windows.Forms.Button();
			this.editEndButton = new System.Windows.Forms.Button();
			this.editStopLabel = new System.Windows.Forms.Label();
			this.editStartButton = new System.Windows.Forms.Button();
			this.editStartLabel = new System.Windows.Forms.Label();
			this.videoDetailsBox = new System.Windows.Forms.GroupBox();
			this.statusBox = new System.Windows.Forms.TextBox();
			this.playbackBox = new System.Windows.Forms.GroupBox();
			this.controlPanel = new System.Windows.Forms.Panel();
			this.editBar2 = new CustomControls.EditBar2();
			this.backStopButton = new System.Windows.Forms.Button();
			this.fwdWindButton = new System.Windows.Forms.Button();
			this.frameCountLabel = new System.Windows.Forms.Label();
			this.playButton = new System.Windows.Forms.Button();
			this.rewindButton = new System.Windows.Forms.Button();
			this.viewBar = new System.Windows.Forms.TrackBar();
			this.fwdStopButton = new System.Windows.Forms.Button();
			this.stepBackButton = new System.Windows.Forms.Button();
			this.pauseButton = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.viewBox)).BeginInit();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.playContextMenuStrip.SuspendLayout();
			this.editSaveBox.SuspendLayout();
			this.videoDetailsBox.SuspendLayout();
			this.playbackBox.SuspendLayout();
			this.controlPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewBar)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewBox
			// 
			this.viewBox.BackColor = System.Drawing.SystemColors.ControlDark;
			this.viewBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.viewBox.Location = new System.Drawing.Point(8, 19);
			this.viewBox.Name = "viewBox";
			this.viewBox.Size = new System.Drawing.Size(526, 394);
			this.viewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.viewBox.TabIndex = 0;
			this.viewBox.TabStop = false;
			this.viewBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewBox_MouseDown);
			// 
			// OK
			// 
			this.OK.Location = new System.Drawing.Point(480, 671);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 1;
			this.OK.Text = "Close";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// stepForwardButton
			// 
			this.stepForwardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.stepForwardButton.ImageIndex = 6;
			this.stepForwardButton.ImageList = this.imageList1;
			this.stepForwardButton.Location = new System.Drawing.Point(403, 60);
			this.stepForwardButton.Name = "stepForwardButton";
			this.stepForwardButton.Size = new System.Drawing.Size(32, 32);
			this.stepForwardButton.TabIndex = 5;
			this.stepForwardButton.UseVisualStyleBackColor = true;
			this.stepForwardButton.Click += new System.EventHandler(this.stepForwardButton_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Black;
			this.imageList1.Images.SetKeyName(0, "Pause.png");
			this.imageList1.Images.SetKeyName(1, "Stop.png");
			this.imageList1.Images.SetKeyName(2, "Play.png");
			this.imageList1.Images.SetKeyName(3, "FirstFrame.png");
			this.imageList1.Images.SetKeyName(4, "Rewind.png");
			this.imageList1.Images.SetKeyName(5, "PreviousFrame.png");
			this.imageList1.Images.SetKeyName(6, "NextFrame.png");
			this.imageList1.Images.SetKeyName(7, "ForwardWind.png");
			this.imageList1.Images.SetKeyName(8, "LastFrame.png");
			this.imageList1.Images.SetKeyName(9, "PauseOn.png");
			this.imageList1.Images.SetKeyName(10, "ForwardWindOn.png");
			this.imageList1.Images.SetKeyName(11, "RewindOn.png");
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AllowDrop = true;
			this.splitContainer1.Panel2.ContextMenuStrip = this.playContextMenuStrip;
			this.splitContainer1.Panel2.Controls.Add(this.editSaveBox);
			this.splitContainer1.Panel2.Controls.Add(this.OK);
			this.splitContainer1.Panel2.Controls.Add(this.videoDetailsBox);
			this.splitContainer1.Panel2.Controls.Add(this.playbackBox);
			this.splitContainer1.Panel2.DragOver += new System.Windows.Forms.DragEventHandler(this.splitContainer1_Panel2_DragOver);
			this.splitContainer1.Panel2.Click += new System.EventHandler(this.splitContainer1_Panel2_Click);
			this.splitContainer1.Panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.splitContainer1_Panel2_DragDrop);
			this.splitContainer1.Size = new System.Drawing.Size(778, 740);
			this.splitContainer1.SplitterDistance = 207;
			this.splitContainer1.TabIndex = 0;
			// 
			// playContextMenuStrip
			// 
			this.playContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pauseToolStripMenuItem,
            this.playToolStripMenuItem,
            this.toolStripSeparator2,
            this.firstFrameToolStripMenuItem,
            this.rewindToolStripMenuItem,
            this.previousFrameToolStripMenuItem,
            this.nextFrameToolStripMenuItem,
            this.fowardWindToolStripMenuItem,
            this.lastFrameToolStripMenuItem,
            this.toolStripSeparator3,
            this.editVideoStartToolStripMenuItem,
            this.editVideoStopToolStripMenuItem,
            this.editVideoClearToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveImageToolStripMenuItem,
            this.saveEditedVideoToolStripMenuItem});
			this.playContextMenuStrip.Name = "playContextMenuStrip";
			this.playContextMenuStrip.Size = new System.Drawing.Size(211, 330);
			// 
			// pauseToolStripMenuItem
			// 
			this.pauseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pauseToolStripMenuItem.Image")));
			this.pauseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
			this.pauseToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.pauseToolStripMenuItem.Text = "Pause";
			this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseButton_Click);
			// 
			// playToolStripMenuItem
			// 
			this.playToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("playToolStripMenuItem.Image")));
			this.playToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.playToolStripMenuItem.Name = "playToolStripMenuItem";
			this.playToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.playToolStripMenuItem.Text = "Play/Stop";
			this.playToolStripMenuItem.Click += new System.EventHandler(this.playButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
			// 
			// firstFrameToolStripMenuItem
			// 
			this.firstFrameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firstFrameToolStripMenuItem.Image")));
			this.firstFrameToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.firstFrameToolStripMenuItem.Name = "firstFrameToolStripMenuItem";
			this.firstFrameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.firstFrameToolStripMenuItem.Text = "First Frame";
			this.firstFrameToolStripMenuItem.Click += new System.EventHandler(this.backStopButton_Click);
			// 
			// rewindToolStripMenuItem
			// 
			this.rewindToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rewindToolStripMenuItem.Image")));
			this.rewindToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.rewindToolStripMenuItem.Name = "rewindToolStripMenuItem";
			this.rewindToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.rewindToolStripMenuItem.Text = "Rewind";
			this.rewindToolStripMenuItem.Click += new System.EventHandler(this.rewindButton_Click);
			// 
			// previousFrameToolStripMenuItem
			// 
			this.previousFrameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previousFrameToolStripMenuItem.Image")));
			this.previousFrameToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.previousFrameToolStripMenuItem.Name = "previousFrameToolStripMenuItem";
			this.previousFrameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.previousFrameToolStripMenuItem.Text = "Previous Frame";
			this.previousFrameToolStripMenuItem.Click += new System.EventHandler(this.stepBackButton_Click);
			// 
			// nextFrameToolStripMenuItem
			// 
			this.nextFrameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nextFrameToolStripMenuItem.Image")));
			this.nextFrameToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.nextFrameToolStripMenuItem.Name = "nextFrameToolStripMenuItem";
			this.nextFrameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.nextFrameToolStripMenuItem.Text = "Next Frame";
			this.nextFrameToolStripMenuItem.Click += new System.EventHandler(this.stepForwardButton_Click);
			// 
			// fowardWindToolStripMenuItem
			// 
			this.fowardWindToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fowardWindToolStripMenuItem.Image")));
			this.fowardWindToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.fowardWindToolStripMenuItem.Name = "fowardWindToolStripMenuItem";
			this.fowardWindToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.fowardWindToolStripMenuItem.Text = "Foward Wind";
			this.fowardWindToolStripMenuItem.Click += new System.EventHandler(this.fwdWindButton_Click);
			// 
			// lastFrameToolStripMenuItem
			// 
			this.lastFrameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lastFrameToolStripMenuItem.Image")));
			this.lastFrameToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.lastFrameToolStripMenuItem.Name = "lastFrameToolStripMenuItem";
			this.lastFrameToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.lastFrameToolStripMenuItem.Text = "Last Frame";
			this.lastFrameToolStripMenuItem.Click += new System.EventHandler(this.fwdStopButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
			// 
			// editVideoStartToolStripMenuItem
			// 
			this.editVideoStartToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editVideoStartToolStripMenuItem.Image")));
			this.editVideoStartToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.editVideoStartToolStripMenuItem.Name = "editVideoStartToolStripMenuItem";
			this.editVideoStartToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.editVideoStartToolStripMenuItem.Text = "Edit Video Start";
			this.editVideoStartToolStripMenuItem.Click += new System.EventHandler(this.editStartButton_Click);
			// 
			// editVideoStopToolStripMenuItem
			// 
			this.editVideoStopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editVideoStopToolStripMenuItem.Image")));
			this.editVideoStopToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.editVideoStopToolStripMenuItem.Name = "editVideoStopToolStripMenuItem";
			this.editVideoStopToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.editVideoStopToolStripMenuItem.Text = "Edit Video Stop";
			this.editVideoStopToolStripMenuItem.Click += new System.EventHandler(this.editEndButton_Click);
			// 
			// editVideoClearToolStripMenuItem
			// 
			this.editVideoClearToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editVideoClearToolStripMenuItem.Image")));
			this.editVideoClearToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.editVideoClearToolStripMenuItem.Name = "editVideoClearToolStripMenuItem";
			this.editVideoClearToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.editVideoClearToolStripMenuItem.Text = "Edit Video Clear";
			this.editVideoClearToolStripMenuItem.Click += new System.EventHandler(this.editClearButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
			// 
			// saveImageToolStripMenuItem
			// 
			this.saveImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveImageToolStripMenuItem.Image")));
			this.saveImageToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
			this.saveImageToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.saveImageToolStripMenuItem.Text = "Save Image --> JPEG";
			this.saveImageToolStripMenuItem.Click += new System.EventHandler(this.saveJPEGButton_Click);
			// 
			// saveEditedVideoToolStripMenuItem
			// 
			this.saveEditedVideoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveEditedVideoToolStripMenuItem.Image")));
			this.saveEditedVideoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.saveEditedVideoToolStripMenuItem.Name = "saveEditedVideoToolStripMenuItem";
			this.saveEditedVideoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.saveEditedVideoToolStripMenuItem.Text = "Save Edited Video --> AVI";
			this.saveEditedVideoToolStripMenuItem.Click += new System.EventHandler(this.saveAVIButton_Click);
			// 
			// editSaveBox
			// 
			this.editSaveBox.Controls.Add(this.editClearButton);
			this.editSaveBox.Controls.Add(this.saveAVIButton);
			this.editSaveBox.Controls.Add(this.saveJPEGButton);
			this.editSaveBox.Controls.Add(this.editEndButton);
			this.editSaveBox.Controls.Add(this.editStopLabel);
			this.editSaveBox.Controls.Add(this.editStartButton);
			this.editSaveBox.Controls.Add(this.editStartLabel);
			this.editSaveBox.Location = new System.Drawing.Point(11, 558);
			this.editSaveBox.Name = "editSaveBox";
			this.editSaveBox.Size = new System.Drawing.Size(265, 167);
			this.editSaveBox.TabIndex = 28;
			this.editSaveBox.TabStop = false;
			this.editSaveBox.Text = "Edit and Save Options";
			// 
			// editClearButton
			// 
			this.editClearButton.Location = new System.Drawing.Point(15, 77);
			this.editClearButton.Name = "editClearButton";
			this.editClearButton.Size = new System.Drawing.Size(93, 23);
			this.editClearButton.TabIndex = 28;
			this.editClearButton.Text = "Edit Video Clear";
			this.editClearButton.UseVisualStyleBackColor = true;
			this.editClearButton.Click += new System.EventHandler(this.editClearButton_Click);
			// 
			// saveAVIButton
			// 
			this.saveAVIButton.Location = new System.Drawing.Point(15, 135);
			this.saveAVIButton.Name = "saveAVIButton";
			this.saveAVIButton.Size = new System.Drawing.Size(141, 23);
			this.saveAVIButton.TabIndex = 1;
			this.saveAVIButton.Text = "Save Edited Video --> AVI";
			this.saveAVIButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.saveAVIButton.UseVisualStyleBackColor = true;
			this.saveAVIButton.Click += new System.EventHandler(this.saveAVIButton_Click);
			// 
			// saveJPEGButton
			// 
			this.saveJPEGButton.Location = new System.Drawing.Point(15, 106);
			this.saveJPEGButton.Name = "saveJPEGButton";
			this.saveJPEGButton.Size = new System.Drawing.Size(120, 23);
			this.saveJPEGButton.TabIndex = 0;
			this.saveJPEGButton.Text = "Save Image --> JPEG";
			this.saveJPEGButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.saveJPEGButton.UseVisualStyleBackColor = true;
			this.saveJPEGButton.Click += new System.EventHandler(this.saveJPEGButton_Click);
			// 
			// editEndButton
			// 
			this.editEndButton.ImageIndex = 3;
			this.editEndButton.Location = new System.Drawing.Point(15, 48);
			this.editEndButton.Name = "editEndButton";
			this.editEndButton.Size = new System.Drawing.Size(93, 23);
			this.editEndButton.TabIndex = 1;
			this.editEndButton.Text = "Edit Video Stop";
			this.editEndButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.editEndButton.UseVisualStyleBackColor = true;
			this.editEndButton.Click += new System.EventHandler(this.editEndButton_Click);
			// 
			// editStopLabel
			// 
			this.editStopLabel.AutoSize = true;
			this.editStopLabel.Location = new System.Drawing.Point(114, 53);
			this.editStopLabel.Name = "editStopLabel";
			this.editStopLabel.Size = new System.Drawing.Size(94, 13);
			this.editStopLabel.TabIndex = 27;
			this.editStopLabel.Text = "Edit Stop Frame: 0";
			// 
			// editStartButton
			// 
			this.editStartButton.Location = new System.Drawing.Point(15, 19);
			this.editStartButton.Name = "editStartButton";
			this.editStartButton.Size = new System.Drawing.Size(93, 23);
			this.editStartButton.TabIndex = 0;
			this.editStartButton.Text = "Edit Video Start";
			this.editStartButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.editStartButton.UseVisualStyleBackColor = true;
			this.editStartButton.Click += new System.EventHandler(this.editStartButton_Click);
			// 
			// editStartLabel
			// 
			this.editStartLabel.AutoSize = true;
			this.editStartLabel.Location = new System.Drawing.Point(114, 24);
			this.editStartLabel.Name = "editStartLabel";
			this.editStartLabel.Size = new System.Drawing.Size(94, 13);
			this.editStartLabel.TabIndex = 26;
			this.editStartLabel.Text = "Edit Start Frame: 0";
			// 
			// videoDetailsBox
			// 
			this.videoDetailsBox.Controls.Add(this.statusBox);
			this.videoDetailsBox.Location = new System.Drawing.Point(290, 558);
			this.videoDetailsBox.Name = "videoDetailsBox";
			this.videoDetailsBox.Size = new System.Drawing.Size(265, 100);
			this.videoDetailsBox.TabIndex = 15;
			this.videoDetailsBox.TabStop = false;
			this.videoDetailsBox.Text = "Video Details";
			// 
			// statusBox
			// 
			this.statusBox.BackColor = System.Drawing.SystemColors.Control;
			this.statusBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.statusBox.ContextMenuStrip = this.playContextMenuStrip;
			this.statusBox.Location = new System.Drawing.Point(6, 23);
			this.statusBox.Multiline = true;
			this.statusBox.Name = "statusBox";
			this.statusBox.ReadOnly = true;
			this.statusBox.Size = new System.Drawing.Size(197, 71);
			this.statusBox.TabIndex = 0;
			this.statusBox.TabStop = false;
			// 
			// playbackBox
			// 
			this.playbackBox.Controls.Add(this.viewBox);
			this.playbackBox.Controls.Add(this.controlPanel);
			this.playbackBox.Location = new System.Drawing.Point(11, 12);
			this.playbackBox.Name = "playbackBox";
			this.playbackBox.Size = new System.Drawing.Size(544, 540);
			this.playbackBox.TabIndex = 1;
			this.playbackBox.TabStop = false;
			this.playbackBox.Text = "Video Playback";
			this.playbackBox.Paint += new System.Windows.Forms.PaintEventHandler(this.playbackBox_Paint);
			// 
			// controlPanel
			// 
			this.controlPanel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Controls.Add(this.editBar2);
			this.controlPanel.Controls.Add(this.backStopButton);
			this.controlPanel.Controls.Add(this.fwdWindButton);
			this.controlPanel.Controls.Add(this.frameCountLabel);
			this.controlPanel.Controls.Add(this.playButton);
			this.controlPanel.Controls.Add(this.rewindButton);
			this.controlPanel.Controls.Add(this.viewBar);
			this.controlPanel.Controls.Add(this.fwdStopButton);
			this.controlPanel.Controls.Add(this.stepBackButton);
			this.controlPanel.Controls.Add(this.stepForwardButton);
			this.controlPanel.Controls.Add(this.pauseButton);
			this.controlPanel.Location = new System.Drawing.Point(8, 419);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(526, 106);
			this.controlPanel.TabIndex = 23;
			// 
			// editBar2
			// 
			this.editBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.editBar2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.editBar2.BarColour = System.Drawing.Color.Red;
			this.editBar2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.editBar2.Location = new System.Drawing.Point(10, 31);
			this.editBar2.Maximum = 10;
			this.editBar2.Name = "editBar2";
			this.editBar2.Size = new System.Drawing.Size(501, 13);
			this.editBar2.StartColour = System.Drawing.Color.Black;
			this.editBar2.StopColour = System.Drawing.Color.Black;
			this.editBar2.TabIndex = 26;
			// 
			// backStopButton
			// 
			this.backStopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.backStopButton.ImageIndex = 3;
			this.backStopButton.ImageList = this.imageList1;
			this.backStopButton.Location = new System.Drawing.Point(283, 60);
			this.backStopButton.Name = "backStopButton";
			this.backStopButton.Size = new System.Drawing.Size(32, 32);
			this.backStopButton.TabIndex = 2;
			this.backStopButton.UseVisualStyleBackColor = true;
			this.backStopButton.Click += new System.EventHandler(this.backStopButton_Click);
			// 
			// fwdWindButton
			// 
			this.fwdWindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fwdWindButton.ImageIndex = 7;
			this.fwdWindButton.ImageList = this.imageList1;
			this.fwdWindButton.Location = new System.Drawing.Point(441, 60);
			this.fwdWindButton.Name = "fwdWindButton";
			this.fwdWindButton.Size = new System.Drawing.Size(32, 32);
			this.fwdWindButton.TabIndex = 6;
			this.fwdWindButton.UseVisualStyleBackColor = true;
			this.fwdWindButton.Click += new System.EventHandler(this.fwdWindButton_Click);
			// 
			// frameCountLabel
			// 
			this.frameCountLabel.AutoSize = true;
			this.frameCountLabel.Location = new System.Drawing.Point(7, 70);
			this.frameCountLabel.Name = "frameCountLabel";
			this.frameCountLabel.Size = new System.Drawing.Size(74, 13);
			this.frameCountLabel.TabIndex = 17;
			this.frameCountLabel.Text = "Frames: 0 of 0";
			this.frameCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playButton
			// 
			this.playButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.playButton.ImageIndex = 2;
			this.playButton.ImageList = this.imageList1;
			this.playButton.Location = new System.Drawing.Point(245, 60);
			this.playButton.Name = "playButton";
			this.playButton.Size = new System.Drawing.Size(32, 32);
			this.playButton.TabIndex = 1;
			this.playButton.UseVisualStyleBackColor = true;
			this.playButton.Click += new System.EventHandler(this.playButton_Click);
			// 
			// rewindButton
			// 
			this.rewindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rewindButton.ImageIndex = 4;
			this.rewindButton.ImageList = this.imageList1;
			this.rewindButton.Location = new System.Drawing.Point(321, 60);
			this.rewindButton.Name = "rewindButton";
			this.rewindButton.Size = new System.Drawing.Size(35, 32);
			this.rewindButton.TabIndex = 3;
			this.rewindButton.UseVisualStyleBackColor = true;
			this.rewindButton.Click += new System.EventHandler(this.rewindButton_Click);
			// 
			// viewBar
			// 
			this.viewBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.viewBar.BackColor = System.Drawing.SystemColors.ControlDark;
			this.viewBar.Location = new System.Drawing.Point(-1, 9);
			this.viewBar.Name = "viewBar";
			this.viewBar.Size = new System.Drawing.Size(522, 45);
			this.viewBar.TabIndex = 0;
			this.viewBar.ValueChanged += new System.EventHandler(this.viewBar_ValueChanged);
			// 
			// fwdStopButton
			// 
			this.fwdStopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fwdStopButton.ImageIndex = 8;
			this.fwdStopButton.ImageList = this.imageList1;
			this.fwdStopButton.Location = new System.Drawing.Point(479, 60);
			this.fwdStopButton.Name = "fwdStopButton";
			this.fwdStopButton.Size = new System.Drawing.Size(32, 32);
			this.fwdStopButton.TabIndex = 7;
			this.fwdStopButton.UseVisualStyleBackColor = true;
			this.fwdStopButton.Click += new System.EventHandler(this.fwdStopButton_Click);
			// 
			// stepBackButton
			// 
			this.stepBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.stepBackButton.ImageIndex = 5;
			this.stepBackButton.ImageList = this.imageList1;
			this.stepBackButton.Location = new System.Drawing.Point(365, 60);
			this.stepBackButton.Name = "stepBackButton";
			this.stepBackButton.Size = new System.Drawing.Size(32, 32);
			this.stepBackButton.TabIndex = 4;
			this.stepBackButton.UseVisualStyleBackColor = true;
			this.stepBackButton.Click += new System.EventHandler(this.stepBackButton_Click);
			// 
			// pauseButton
			// 
			this.pauseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pauseButton.ImageIndex = 0;
			this.pauseButton.ImageList = this.imageList1;
			this.pauseButton.Location = new System.Drawing.Point(207, 60);
			this.pauseButton.Name = "pauseButton";
			this.pauseButton.Size = new System.Drawing.Size(32, 32);
			this.pauseButton.TabIndex = 0;
			this.pauseButton.UseVisualStyleBackColor = true;
			this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Black;
			this.imageList2.Images.SetKeyName(0, "Webcam.png");
			this.imageList2.Images.SetKeyName(1, "Clock.png");
			this.imageList2.Images.SetKeyName(2, "Picture.png");
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressBar});
			this.statusStrip1.Location = new System.Drawing.Point(0, 740);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip1.Size = new System.Drawing.Size(778, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(461, 17);
			this.statusLabel.Spring = true;
			this.statusLabel.Text = "Ready";
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// progressBar
			// 
			this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(300, 16);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\CameraViewerPro.chm";
			// 
			// PlaybackForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(778, 762);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.statusStrip1);
			this.helpProvider1.SetHelpKeyword(this, "Welcome");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(8, 700);
			this.Name = "PlaybackForm";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "Playback Details";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlaybackForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlaybackForm_FormClosing);
			this.Resize += new System.EventHandler(this.PlaybackForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.viewBox)).EndInit();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.playContextMenuStrip.ResumeLayout(false);
			this.editSaveBox.ResumeLayout(false);
			this.editSaveBox.PerformLayout();
			this.videoDetailsBox.ResumeLayout(false);
			this.videoDetailsBox.PerformLayout();
			this.playbackBox.ResumeLayout(false);
			this.controlPanel.ResumeLayout(false);
			this.controlPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewBar)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The constructor used for this class
		/// </summary>
		/// <param name="directoryCollection">This holds all the file paths</param>
		/// <param name="cameraDetailsCollection">This holds all the details about the cameras</param>
		public PlaybackForm(ArrayList directoryCollection, ArrayList cameraDetailsCollection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.AcceptButton = this.OK;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.handle = this.Handle;
			this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(158, 190, 247);
			//
			// Assign cameraDetailsCollection to class level
			//
			this.cameraDetailsCollection = cameraDetailsCollection;
			//
			// Setup the treeview control here
			//
			treeView = new PlaybackTreeView(directoryCollection, cameraDetailsCollection, imageList2);
			treeView.Parent = this.splitContainer1.Panel1;
			treeView.Dock = DockStyle.Fill;
			treeView.BackColor = System.Drawing.Color.FromArgb(216, 229, 248);
			//
			// Setup event handlers here
			//
			treeView.ItemDrag += new ItemDragEventHandler(this.treeView_ItemDrag);
			treeView.DoubleClick += new EventHandler(this.treeView_DoubleClick);
			viewBox.DragEnter += new DragEventHandler(this.viewBox_DragEnter);
			viewBox.DragDrop += new DragEventHandler(this.viewBox_DragDrop);
			viewBox.DragLeave += new EventHandler(this.viewBox_DragLeave);
			viewBox.LostFocus += new EventHandler(this.viewBox_LostFocus);
			viewBox.AllowDrop = true;
			//
			// Set up the tooltips here
			//
			this.toolTip.SetToolTip(this.pauseButton, "Pause");
			this.toolTip.SetToolTip(this.playButton, "Play");
			this.toolTip.SetToolTip(this.backStopButton, "First Frame");
			this.toolTip.SetToolTip(this.rewindButton, "Rewind");
			this.toolTip.SetToolTip(this.stepBackButton, "Previous Frame");
			this.toolTip.SetToolTip(this.stepForwardButton, "Next Frame");
			this.toolTip.SetToolTip(this.fwdWindButton, "Foward Wind");
			this.toolTip.SetToolTip(this.fwdStopButton, "Last Frame");
			//
			// Assign collections to class level
			//
			this.directoryCollection = directoryCollection;
			//
			// Init controls here
			//
			this.progressBar.Visible = false;
			this.editStartButton.Enabled = false;
			this.editEndButton.Enabled = false;
			this.editClearButton.Enabled = false;
			this.saveJPEGButton.Enabled = false;
			this.saveAVIButton.Enabled = false;
			this.viewBar.Enabled = false;
			this.controlPanel.Enabled = false;
			this.playContextMenuStrip.Enabled = false;
			//
			// Create the Timer objects for the Class
			//
			timer = new Timer();
			timer.Tick += new EventHandler(this.OnTimerTick);
			viewTimer = new Timer();
			viewTimer.Interval = 5000;
			viewTimer.Tick += new EventHandler(this.viewTimer_Tick);
			loadTimer = new Timer();
			loadTimer.Interval = 1000;
			loadTimer.Tick += new EventHandler(this.loadTimer_Tick);
		}

		/// <summary>
		/// Based on the node level, this function reads the camera directory, date
		/// and time that the node in the TreeView control stands for
		/// </summary>
		/// <param name="treeNode">The node being queried</param>
		/// <returns>Whether the node stands for a video or not</returns>
		private bool TargetDrop(TreeNode treeNode)
		{
			switch (treeNode.Level)
			{
				case (1):
					cameraDirectory = treeNode.Parent.Text;
					date = treeNode.Text;
					time = null;
					return true;
				case (2):
					cameraDirectory = treeNode.Parent.Parent.Text;
					date = treeNode.Parent.Text;
					time = (string)treeNode.Tag;
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// This function is trigger by the loadTimer when it has incremented
		/// a count of 1 second
		/// </summary>
		/// <param name="sender">The loadTimer</param>
		/// <param name="e">The EventArgs event</param>
		private void loadTimer_Tick(object sender, EventArgs e)
		{
			loadFormTrigger = true;
			loadTimer.Stop();
		}
		
		/// <summary>
		/// This function is trigger by the playback timer and moves the
		/// frame count one frame on
		/// </summary>
		/// <param name="sender">The Timer</param>
		/// <param name="e">The EventArgs event</param>
		private void OnTimerTick(object sender, EventArgs e)
		{
			if (forward)
			{
				frameCount++;
			}
			else
			{
				frameCount--;
			}
			if (frameCount >= 0 && frameCount < maxFrameCount)
			{
				viewBar.Value = frameCount;
			}
			else
			{
				timer.Stop();
				if (frameCount < 0)
				{
					frameCount++;
				}
				else if (frameCount > maxFrameCount - 1)
				{
					frameCount--;
				}
				switchOffPlay();
				switchOffFwdWind();
				switchOffRewind();
			}
		}

		/// <summary>
		/// This is the main function to read in bitmaps from the .mjpg, .bin
		/// .xml or .avi files
		/// </summary>
		private void Read()
		{
			if (frameCount >= 0 && frameCount < maxFrameCount)
			{
				int positionCount = 0;
				int fileCount = 0;
				int tempValue = 0;
				//
				// Determine what array to retrieve the image from
				//
				foreach (VideoDetails value in videoDetails)
				{
					tempValue += value.ImageSize.Count;
					if (tempValue > frameCount)
					{
						tempValue -= value.ImageSize.Count;
						positionCount = frameCount - tempValue;
						break;
					}
					fileCount++;
				}
				//
				// Read the image from the required file
				//
				byte[] imageData = new byte[videoDetails[fileCount].ImageSize[positionCount]];
				using (FileStream fileStream = new FileStream(videoDetails[fileCount].FileName, FileMode.Open))
				{
					fileStream.Position = videoDetails[fileCount].FilePosition[positionCount];
					fileStream.Read(imageData, 0, imageData.Length);
				}
				Bitmap image = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(imageData, 0, imageData.Length));
				viewBox.Image = image;
				if (oldBitmap != null)
				{
					oldBitmap.Dispose();
					oldBitmap = null;
				}
				oldBitmap = image;
				this.frameCountLabel.Text = "Frame: " + Convert.ToString(frameCount + 1) + " of " + maxFrameCount;
				viewBar.Value = frameCount;
			}
		}

		/// <summary>
		/// This function closes the PlaybackForm
		/// </summary>
		/// <param name="sender">The close button</param>
		/// <param name="e">The EventArgs event</param>
		private void OK_Click(object sender, EventArgs e)
		{
			closeButtonDepress = true;
			if (CloseClickEvent != null)
			{
				CloseClickEvent(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// If no reading is being performed, this function switches off
		/// the play indicator
		/// </summary>
		private void switchOffPlay()
		{
			if (playToggle)
			{
				this.playButton.ImageIndex = 2;
				this.toolTip.SetToolTip(this.playButton, "Play");
				playToggle = false;
			}
		}

		/// <summary>
		/// If no reading is being performed, this function switches off
		/// the foward wind indicator
		/// </summary>
		private void switchOffFwdWind()
		{
			if (fwdWindToggle)
			{
				timer.Interval = interval;
				fwdWindButton.ImageIndex = 7;
				fwdWindToggle = false;
			}
		}

		/// <summary>
		/// If no reading is being performed, this function switches off
		/// the rewind indicator
		/// </summary>
		private void switchOffRewind()
		{
			if (rewindToggle)
			{
				timer.Interval = interval;
				forward = true;
				rewindButton.ImageIndex = 4;
				rewindToggle = false;
			}
		}

		/// <summary>
		/// If reading is being performed, this function switches off
		/// the pause indicator
		/// </summary>
		private void switchOffPause()
		{
			if (pauseToggle)
			{
				timer.Start();
				pauseButton.ImageIndex = 0;
				pauseToggle = false;
			}
		}

		/// <summary>
		/// This function changes the state of the pause indicator wrt pausing
		/// and playing back. It also calls the start/stop function for the timer.
		/// </summary>
		/// <param name="sender">The pause button</param>
		/// <param name="e">The EventArgs event</param>
		private void pauseButton_Click(object sender, EventArgs e)
		{
			if (pauseToggle)
			{
				timer.Start();
				pauseButton.ImageIndex = 0;
				pauseToggle = false;
			}
			else
			{
				timer.Stop();
				pauseButton.ImageIndex = 9;
				pauseToggle = true;
			}
		}

		/// <summary>
		/// This function changes the state of the play indicator wrt pausing
		/// and playing back. It also calls the start/stop function for the timer.
		/// </summary>
		/// <param name="sender">The play/stop button</param>
		/// <param name="e">The EventArgs event</param>
		private void playButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffFwdWind();
			switchOffRewind();
			if (playToggle)
			{
				this.playButton.ImageIndex = 2;
				this.toolTip.SetToolTip(this.playButton, "Play");
				timer.Stop();
				frameCount = 0;
				viewBar.Value = frameCount;
				playToggle = false;
			}
			else
			{
				this.playButton.ImageIndex = 1;
				this.toolTip.SetToolTip(this.playButton, "Stop");
				timer.Start();
				playToggle = true;
			}
		}

		/// <summary>
		/// This function stop playbacks and set the position of the playback to the
		/// first frame of the video
		/// </summary>
		/// <param name="sender">The first frame button</param>
		/// <param name="e">The EventArgs event</param>
		private void backStopButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffFwdWind();
			switchOffRewind();
			timer.Stop();
			frameCount = 0;
			viewBar.Value = frameCount;
		}

		/// <summary>
		/// This function changes the state of the rewind indicator. It and changes
		/// the timer direction and interval.
		/// </summary>
		/// <param name="sender">The rewind button</param>
		/// <param name="e">The EventArgs event</param>
		private void rewindButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffFwdWind();
			if (rewindToggle)
			{
				timer.Stop();
				timer.Interval = interval;
				forward = true;
				rewindButton.ImageIndex = 4;
				rewindToggle = false;
			}
			else
			{
				timer.Interval /= 4;
				forward = false;
				timer.Start();
				rewindButton.ImageIndex = 11;
				rewindToggle = true;
			}
		}

		/// <summary>
		/// This function stop the playback and decrements the frame count
		/// </summary>
		/// <param name="sender">The previous frame button</param>
		/// <param name="e">The EventArgs event</param>
		private void stepBackButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffFwdWind();
			switchOffRewind();
			if (frameCount > 0)
			{
				timer.Stop();
				frameCount--;
				viewBar.Value = frameCount;
			}
		}

		/// <summary>
		/// This function stop the playback and increments the frame count
		/// </summary>
		/// <param name="sender">The next frame button</param>
		/// <param name="e">The EventArgs event</param>
		private void stepForwardButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffFwdWind();
			switchOffRewind();
			if (frameCount < maxFrameCount - 1)
			{
				timer.Stop();
				frameCount++;
				viewBar.Value = frameCount;
			}
		}

		/// <summary>
		/// This function is triggerd when the fwd wind button
		/// is depressed. It either starts or stops the foward wind, and
		/// assigns the correct interval and increments of the Timer
		/// </summary>
		/// <param name="sender">The fwd wind button</param>
		/// <param name="e">The EventArgs event</param>
		private void fwdWindButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffRewind();
			if (fwdWindToggle)
			{
				timer.Stop();
				timer.Interval = interval;
				fwdWindButton.ImageIndex = 7;
				fwdWindToggle = false;
			}
			else
			{
				timer.Interval /= 4;
				timer.Start();
				fwdWindButton.ImageIndex = 10;
				fwdWindToggle = true;
			}
		}

		/// <summary>
		/// This function sets the frame count to the last frame number
		/// </summary>
		/// <param name="sender">The last frame button</param>
		/// <param name="e">The EventArgs event</param>
		private void fwdStopButton_Click(object sender, EventArgs e)
		{
			switchOffPause();
			switchOffPlay();
			switchOffFwdWind();
			switchOffRewind();
			timer.Stop();
			frameCount = maxFrameCount - 1;
			viewBar.Value = frameCount;
		}

		/// <summary>
		/// This function sets the frame count to be equal to value read from the
		/// Scrollbar control. It then calls the Read() method
		/// </summary>
		/// <param name="sender">The scrollbar control</param>
		/// <param name="e">The EventArgs event</param>
		private void viewBar_ValueChanged(object sender, EventArgs e)
		{
			if (!editStartButton.Enabled && !aviBusy && editBar2.StartValues.Count > 0)
			{
				if (viewBar.Value < editBar2.StartValues[editBar2.StartValues.Count - 1])
				{
					viewBar.Value = editBar2.StartValues[editBar2.StartValues.Count - 1];
				}
				editBar2.StopValues[editBar2.StopValues.Count - 1] = viewBar.Value;
				editStopLabel.Text = "Edit Stop Frame: " + Convert.ToString(viewBar.Value + 1);
			}
			frameCount = viewBar.Value;
			Read();
			this.editBar2.Invalidate();
		}

		/// <summary>
		/// This function intiates the drag and drop opertaion from the TreeView
		/// control
		/// </summary>
		/// <param name="sender">The TreeView control</param>
		/// <param name="e">The ItemDragEventArgs argument</param>
		private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode treeNode = (TreeNode) e.Item;
			treeView.SelectedNode = treeNode;
			if (treeNode.Level == 0)
			{
				return;
			}
			DoDragDrop(e.Item, DragDropEffects.Link);
		}

		/// <summary>
		/// This function initates either the target drag and drop, or the dragging
		/// of the image in the playbackBox control. The operation determined by the
		/// type of item been dragged in
		/// </summary>
		/// <param name="sender">The playbackBox control</param>
		/// <param name="e">The DragEventArgs of the playbackBox control</param>
		private void viewBox_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				e.Effect = DragDropEffects.Link;
				fileDragDrop = true;
			}
			else
			{
				viewTimer.Start();
				viewBoxDragDrop = true;
			}
			this.playbackBox.Invalidate();
		}

		/// <summary>
		/// This function hanldes the event when the mouse leaves the PlaybackBox
		/// without the DragEnter event being initiated
		/// </summary>
		/// <param name="sender">The playbackBox control</param>
		/// <param name="e">The DragEventArgs of the playbackBox control</param>
		private void viewBox_DragLeave(object sender, EventArgs e)
		{
			fileDragDrop = false;
			this.playbackBox.Invalidate();
		}

		/// <summary>
		/// This function loads an MJPG or AVI file into PlaybackForm when it is dragged in from
		/// the TreeView control
		/// </summary>
		/// <param name="sender">The PlaybackBox control</param>
		/// <param name="e">The DragEventArgs of the PlaybackBox control</param>
		private void viewBox_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				TreeNode treeNode = (TreeNode) e.Data.GetData(typeof(TreeNode));
				ReadVideoFiles(treeNode);
			}
		}
		
		/// <summary>
		/// This function loads an MJPG or AVI file into PlaybackForm when it is
		/// double clicked in the TreeView control
		/// </summary>
		/// <param name="sender">The TreeView control</param>
		/// <param name="e">The EventArgs argument</param>
		private void treeView_DoubleClick(object sender, EventArgs e)
		{
			TreeNode treeNode = treeView.SelectedNode;
			ReadVideoFiles(treeNode);
		}
		
		/// <summary>
		/// This function formally sets up the BackgroundWorker2 thread to read the MJPG or AVI
		/// files
		/// </summary>
		/// <param name="treeNode">The node that represents the directory the bitmap will be read from</param>
		private void ReadVideoFiles(TreeNode treeNode)
		{
			// set up background thread
			if (TargetDrop(treeNode))
			{
				backgroundWorker2 = new BackgroundWorker();
				backgroundWorker2.WorkerSupportsCancellation = true;
				backgroundWorker2.WorkerReportsProgress = true;
				backgroundWorker2.DoWork +=
					new DoWorkEventHandler(backgroundWorker2_DoWork);
				backgroundWorker2.ProgressChanged +=
					new ProgressChangedEventHandler(backgroundWorker2_ProgressChanged);
				backgroundWorker2.RunWorkerCompleted +=
					new RunWorkerCompletedEventHandler(backgroundWorker2_RunWorkerCompleted);
				loadForm = new LoadForm(backgroundWorker2);
				loadTimer.Start();
				backgroundWorker2.RunWorkerAsync();
			}
		}

		/// <summary>
		/// This function sets up the background thread for loading images from MJPG and AVI
		/// files
		/// </summary>
		/// <param name="sender">The BackgroundWorker2 thread</param>
		/// <param name="e">The DoWorkEventArgs of the BackgroundWorker2 thread</param>
		[System.Diagnostics.DebuggerNonUserCode]
		private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			maxFrameCount = 0;
			videoDetails.Clear();
			foreach (string value in directoryCollection)
			{
				if (Directory.Exists(value + cameraDirectory + "\\"))
				{
					DirectoryInfo directoryPath = new DirectoryInfo(value + cameraDirectory + "\\");
					string[] filePaths = System.IO.Directory.GetFiles(directoryPath.FullName, "*.mjpg");
					foreach (string filePath in filePaths)
					{
						FileInfo fileInfo = new FileInfo(filePath);
						DateTime date = new DateTime(fileInfo.CreationTime.Ticks);
                        
						// Insurance policy to ensure videos that are currently being made and saved, are not added
						bool skip = false;
						foreach (CameraDetails cameraDetails in this.cameraDetailsCollection)
						{
							if (cameraDetails.FileName == filePath)
							{
								skip = true;
							}
						}

						// The creation time of the .mjpg file is compared with the date and time
						// of the selected node
						if (!skip && date.ToString("D", DateTimeFormatInfo.InvariantInfo) == this.date)  
						{
							if (date.Ticks.ToString() == this.time || this.time == null)
							{
								string fileBinPath = directoryPath.FullName + "\\" + Path.GetFileNameWithoutExtension(filePath) + ".bin";
								string fileXmlPath = directoryPath.FullName + "\\" + Path.GetFileNameWithoutExtension(filePath) + ".xml";
								VideoDetails videoDetail = new VideoDetails();
								videoDetail.FileName = filePath;
								// save the frame count in case there is a crash
								// while reading the file
								int frameCount = maxFrameCount;

								//
								// Case where .mjpg has a .bin file (MJPEG Only)
								//
								if (System.IO.File.Exists(fileBinPath))
								{
									//
									// Process .bin file
									//
									mjpegFormat = true;
									using (FileStream fileBinStream = new FileStream(fileBinPath, FileMode.Open))
									{
										BinaryReader binReader = null;
										try
										{
											binReader = new BinaryReader(fileBinStream, Encoding.ASCII);
											do
											{
												videoDetail.FilePosition.Add(binReader.ReadInt64());
												videoDetail.ImageSize.Add(binReader.ReadInt32());
												maxFrameCount++;
												backgroundWorker2.ReportProgress(0);
											} while (!backgroundWorker2.CancellationPending);
											videoDetails.Clear();
											e.Cancel = true;
											return;
										}
										catch (EndOfStreamException)
										{
											// Condition has been met, allow program to
											// continue without exiting try block
										}
										catch (Exception)
										{
											maxFrameCount = frameCount;
										}
										finally
										{
											binReader.Close();
											binReader = null;
										}
									}
									//
									// Copy timeStamps from .mjpg file onto videoDetail
									//
									videoDetail.TimeStamp.Add(RecordingStart(filePath));
									videoDetail.TimeStamp.Add(File.GetLastWriteTime(filePath).Ticks);
									videoDetails.Add(videoDetail);
								}
								//
								// Case where .mjpg has a .xml file
								//
								else if (System.IO.File.Exists(fileXmlPath))
								{
									//
									// Process the .xml file
									//
									mjpegFormat = false;
									long filePosition = 0;
									videoDetail.FilePosition.Add(filePosition);
									XmlTextReader xmlReader = null;
									try
									{
										xmlReader = new XmlTextReader(fileXmlPath);
										xmlReader.XmlResolver = null;
										xmlReader.WhitespaceHandling = WhitespaceHandling.None;
										while (xmlReader.Read())
										{
											//
											// Search for dwRate
											//
											if (xmlReader.NodeType == XmlNodeType.Element)
											{
												if (xmlReader.Name == "dwRate")
												{
													xmlReader.Read();
													videoDetail.DwRate = Convert.ToInt32(xmlReader.Value);
												}
											}
											//
											// Search for dwScale
											//
											if (xmlReader.NodeType == XmlNodeType.Element)
											{
												if (xmlReader.Name == "dwScale")
												{
													xmlReader.Read();
													videoDetail.DwScale = Convert.ToInt32(xmlReader.Value);
												}
											}
											//
											// Search for imageSize
											//
											if (xmlReader.NodeType == XmlNodeType.Element)
											{
												if (xmlReader.Name == "ImageSize")
												{
													xmlReader.Read();
													videoDetail.ImageSize.Add(Convert.ToInt32(xmlReader.Value));
													int sizePosition = videoDetail.ImageSize.Count - 1;
													filePosition += videoDetail.ImageSize[sizePosition];
													videoDetail.FilePosition.Add(filePosition);
													maxFrameCount++;
												}
											}
											//
											// Search for TimeStamp
											//
											if (xmlReader.NodeType == XmlNodeType.Element)
											{
												if (xmlReader.Name == "TimeStamp")
												{
													xmlReader.Read();
													videoDetail.TimeStamp.Add(Convert.ToInt64(xmlReader.Value));
												}
											}
											backgroundWorker2.ReportProgress(0);
											if (backgroundWorker2.CancellationPending)
											{
												videoDetails.Clear();
												e.Cancel = true;
												return;
											}
										}
										//
										// Populate videoDetail with data and add to videoDetails
										//
										videoDetails.Add(videoDetail);
									}
									catch (XmlException)
									{
										maxFrameCount = frameCount;
									}
									finally
									{
										xmlReader.Close();
										xmlReader = null;
									}
								}
								//
								// Case where .mjpg has no .xml or .bin file (MJPEG Only)
								//
								else
								{
									//
									// Process .mjpg file
									//
									mjpegFormat = true;
									using (FileStream fileStream = new FileStream(filePath, FileMode.Open))
									{
										BinaryReader binReader = null;
										try
										{
											binReader = new BinaryReader(fileStream, Encoding.ASCII);
											string boundaryString = "--myboundary";
											string imageLength;
											string tempString;
											char tempChar;
											int sizeInt;
											do
											{
												imageLength = "";
												do
												{
													tempChar = binReader.ReadChar();
													imageLength = imageLength + tempChar;
													if (imageLength.Length > boundaryString.Length)
													{
														imageLength.Remove(0);
													}
												} while (imageLength.IndexOf(boundaryString) == -1);
												binReader.BaseStream.Position += 44;
												imageLength = "";
												do
												{
													tempChar = binReader.ReadChar();
													if (tempChar != '\r')
													{
														imageLength = imageLength + tempChar;
													}
												} while (tempChar != '\r');
												binReader.BaseStream.Position += 3;
												sizeInt = Convert.ToInt32(imageLength);
												videoDetail.ImageSize.Add(sizeInt);
												videoDetail.FilePosition.Add(binReader.BaseStream.Position);
												maxFrameCount++;
												binReader.BaseStream.Position += sizeInt;
												backgroundWorker2.ReportProgress(0);
											} while (!backgroundWorker2.CancellationPending);
											videoDetails.Clear();
											e.Cancel = true;
											return;
										}
										catch (EndOfStreamException)
										{
											// Condition has been met, allow program to
											// continue without exiting try block
										}
										catch (Exception)
										{
											maxFrameCount = frameCount;
										}
										finally
										{
											binReader.Close();
											binReader = null;
										}
									}
									//
									// Copy timeStamps from .mjpg file onto videoDetail
									//
									videoDetail.TimeStamp.Add(RecordingStart(filePath));
									videoDetail.TimeStamp.Add(File.GetLastWriteTime(filePath).Ticks);
									videoDetails.Add(videoDetail);
								}
							}
						}
					}
				}
			}
			//
			// Sort all the FileName properties in alphabetical order
			//
			videoDetails.Sort();
		}

		/// <summary>
		/// The start of a recording: its file is named by the ticks it was created at
		/// (CameraDetails.CreateCameraFiles), which Mono cannot read back as a creation time
		/// </summary>
		/// <param name="filePath">The .mjpg file</param>
		/// <returns>The start in ticks</returns>
		private static long RecordingStart(string filePath)
		{
			long ticks;
			if (long.TryParse(Path.GetFileNameWithoutExtension(filePath), out ticks))
				return ticks;
			return File.GetCreationTime(filePath).Ticks;
		}

		/// <summary>
		/// This function displays the LoadForm after 1 second has elapsed since the start of the
		/// bitmap reading operation
		/// </summary>
		/// <param name="sender">The BackgroundWorker2 thread</param>
		/// <param name="e">The ProgressChangedEventArgs of the BackgroundWorker2 thread</param>
		private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (loadFormTrigger)
			{
				loadForm.Show();
				loadFormTrigger = false;
			}
		}
		
		/// <summary>
		/// This function displays the image read by the BackgroundWorker2 thread, in the PlaybackBox,
		/// after what is truly the first frame, has been read
		/// </summary>
		/// <param name="sender">The BackgroundWorker2 thread</param>
		/// <param name="e">The RunWorkerCompletedEventArgs of the BackgroundWorker2 thread</param>
		private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			backgroundWorker2.DoWork -= new DoWorkEventHandler(backgroundWorker2_DoWork);
			backgroundWorker2.ProgressChanged -= new ProgressChangedEventHandler(backgroundWorker2_ProgressChanged);
			backgroundWorker2.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker2_RunWorkerCompleted);
			backgroundWorker2.Dispose();
			backgroundWorker2 = null;

			if (loadForm != null)
			{
				loadForm.Hide();
				loadForm.Close();
				loadForm = null;
			}

			this.Focus();
			loadTimer.Stop();
			loadFormTrigger = false;
			//
			// If backgroundWorker2 was cancelled
			//
			if (e.Cancelled)
			{
				DisablePlayback();
			}
			else
			{
				if (videoDetails.Count != 0)
				{
					//
					// Re-Set the properties of the viewBar
					//
					viewBar.Minimum = 0;
					viewBar.Maximum = maxFrameCount - 1;
					//
					// Reset Edit properties
					//
					editBar2.Maximum = this.maxFrameCount - 1;
					editBar2.StartValues.Clear();
					editBar2.StopValues.Clear();
					editStartLabel.Text = "Edit Start Frame: 1";
					editStopLabel.Text = "Edit Stop Frame: 1";
					editStartButton.Enabled = true;
					editVideoStartToolStripMenuItem.Enabled = true;
					editEndButton.Enabled = false;
					editVideoStopToolStripMenuItem.Enabled = false;
					editClearButton.Enabled = true;
					editVideoClearToolStripMenuItem.Enabled = true;
					saveAVIButton.Enabled = false;
					saveEditedVideoToolStripMenuItem.Enabled = false;
					saveJPEGButton.Enabled = true;
					viewBar.Enabled = true;
					controlPanel.Enabled = true;
					playContextMenuStrip.Enabled = true;
					//
					// Read the first and last file, and display the start and stop dates of the movie
					//
					FileInfo fileInfoFirst = new FileInfo(videoDetails[0].FileName);
					this.statusBox.Text = "Started: " + fileInfoFirst.CreationTime.ToString("F") + System.Environment.NewLine;
					FileInfo fileInfoLast = new FileInfo(videoDetails[videoDetails.Count - 1].FileName);
					this.statusBox.Text += "Stopped: " + fileInfoLast.LastWriteTime.ToString("F") + System.Environment.NewLine;
					this.statusBox.Text += "No. of images: " + maxFrameCount + System.Environment.NewLine;
					if (!mjpegFormat)
					{
						float frameRate = (float) videoDetails[0].DwRate / videoDetails[0].DwScale;
						this.statusBox.Text +=
							(string.Format("Target Frame Rate: {0:F2} fps", frameRate)) +
							System.Environment.NewLine;
					}
					if (videoDetails[0].ImageSize.Count > 1)
					{
						long timeSpan = videoDetails[0].TimeStamp[videoDetails[0].TimeStamp.Count - 1] - videoDetails[0].TimeStamp[0];
						averageFrameRate = (float)((videoDetails[0].ImageSize.Count - 1) * 10000000.0f / timeSpan);
						this.statusBox.Text +=
							(string.Format("Average Frame Rate: {0:F2} fps",
							averageFrameRate)) +
							System.Environment.NewLine;
						interval = (int) ((videoDetails[0].TimeStamp[videoDetails[0].TimeStamp.Count - 1] -
							videoDetails[0].TimeStamp[0]) / ((videoDetails[0].ImageSize.Count - 1) * 10000));
						timer.Interval = interval;
					}
					else
					{
						this.averageFrameRate = 0;
						this.statusBox.Text += "Average Frame Rate: 0.00 fps";
						interval = 1000;
						timer.Interval = interval;
					}
				}
				this.timer.Stop();
				pauseButton.ImageIndex = 0;
				pauseToggle = false;
				switchOffPlay();
				switchOffFwdWind();
				switchOffRewind();
				frameCount = 0;
				Read();
				fileDragDrop = false;
				this.playbackBox.Invalidate();
			}
		}

		/// <summary>
		/// This function formally sets up the BackgroundWorker thread to save the edited MJPG
		/// file as an AVI file
		/// </summary>
		/// <param name="sender">The save AVI button</param>
		/// <param name="e">The EventArgs argument</param>
		private void saveAVIButton_Click(object sender, EventArgs e)
		{
			if (saveAVIButton.Text == "Save Edited Video --> AVI")
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "Save Edited Video --> AVI";
				saveFileDialog.AddExtension = true;
				saveFileDialog.Filter = "AVI File (*.avi)|*.avi";
				saveFileDialog.FileName = "Video";
				statusLabel.Text = "Save Edited Video --> AVI";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					fileName = saveFileDialog.FileName;
				}
				else
				{
					statusLabel.Text = "Ready";
					fileName = null;
				}
				if (fileName != null)
				{
					statusLabel.Text = "Saving " + fileName;
					progressBar.Visible = true;
					saveAVIButton.Enabled = false;
					treeView.Enabled = false;
					OK.Enabled = false;
					editStartButton.Enabled = false;
					aviBusy = true;
					backgroundWorker = new BackgroundWorker();
					backgroundWorker.WorkerSupportsCancellation = true;
					backgroundWorker.WorkerReportsProgress = true;
					backgroundWorker.DoWork +=
						new DoWorkEventHandler(backgroundWorker_DoWork);
					backgroundWorker.ProgressChanged +=
						new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
					backgroundWorker.RunWorkerCompleted +=
						new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
					backgroundWorker.RunWorkerAsync();
					saveForm = new SaveForm(backgroundWorker);
				}
			}
			//
			// When the save AVI button is depressed for the second time, cancel BackgroundWorker1
			//
			else
			{
				backgroundWorker.CancelAsync();
				statusLabel.Text = "Save Cancelled";
			}
		}

		/// <summary>
		/// This function carries out the save operation for the edited AVI file
		/// on the background thread
		/// </summary>
		/// <param name="sender">The BackgroundWorker</param>
		/// <param name="e">The DoWorkEventArgs of the BackgroundWorker</param>
		[System.Diagnostics.DebuggerNonUserCode]
		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			int positionCount = 0;
			int fileCount = 0;
			int tempValue = 0;
			//
			// Determine what array to retrieve the image from to get the first frame
			//
			foreach (VideoDetails value in videoDetails)
			{
				tempValue += value.ImageSize.Count;
				if (tempValue > editBar2.StartValues[0])
				{
					tempValue -= value.ImageSize.Count;
					positionCount = editBar2.StartValues[0] - tempValue;
					break;
				}
				fileCount++;
			}
			//
			// Write the image from the required file
			//
			byte[] imageData = new byte[videoDetails[fileCount].ImageSize[positionCount]];
			using (FileStream fileStream = new FileStream(videoDetails[fileCount].FileName, FileMode.Open))
			{
				fileStream.Position = videoDetails[fileCount].FilePosition[positionCount];
				fileStream.Read(imageData, 0, imageData.Length);
			}
			bool saveSuccess = false;
			AVIWriter aviWriter = new AVIWriter();
			int xSize = 0;
			int ySize = 0;
			Bitmap firstImage = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream(imageData, 0, imageData.Length));
            
            xSize = firstImage.Width;
			ySize = firstImage.Height;
			saveSuccess = aviWriter.AVIFileCreate(fileName, firstImage, (int)(averageFrameRate * 100), 100, handle);

            if (!saveSuccess)
			{
				FileInfo fileInfo = new FileInfo(fileName);
				fileInfo.Delete();
				return;
			}

			int imagesWritten = 0;
			int imagesToWrite = 0;
			for (int i = 0; i < editBar2.StartValues.Count; i++)
			{
				imagesToWrite += editBar2.StopValues[i] - editBar2.StartValues[i] + 1;
			}
			for (int i = 0; i < editBar2.StartValues.Count; i++)
			{
				int j = editBar2.StartValues[i];
				for (int k = editBar2.StartValues[i]; k < editBar2.StopValues[i] + 1; k++)
				{
					positionCount = 0;
					fileCount = 0;
					tempValue = 0;
					//
					// Determine what array to retrieve the image from
					//
					foreach (VideoDetails value in videoDetails)
					{
						tempValue += value.ImageSize.Count;
						if (tempValue > j)
						{
							tempValue -= value.ImageSize.Count;
							positionCount = j - tempValue;
							break;
						}
						fileCount++;
					}
					//
					// Read the image from the required file
					//
					imageData = new byte[videoDetails[fileCount].ImageSize[positionCount]];
					using (FileStream fileStream = new FileStream(videoDetails[fileCount].FileName, FileMode.Open))
					{
						fileStream.Position = videoDetails[fileCount].FilePosition[positionCount];
						fileStream.Read(imageData, 0, imageData.Length);
					}
					if (firstImage != null)
					{
						firstImage.Dispose();
						firstImage = null;
					}
					firstImage = (Bitmap) System.Drawing.Image.FromStream(new MemoryStream(imageData, 0, imageData.Length));
					//
					// Check to see that the image written to the AVI file has the correct dimensions
					//
					if ((firstImage.Width != xSize) | (firstImage.Height != ySize))
					{
						Bitmap image = new Bitmap(xSize, ySize, PixelFormat.Format24bppRgb);
						Graphics graphics = Graphics.FromImage(image);
						//
						// DrawImage() interpolates the pixel values when resizing
						// the image to the size of the first frame
						//
						graphics.DrawImage(
							firstImage,
							new Rectangle(0, 0, image.Width, image.Height),
							0,
							0,
							firstImage.Width,
							firstImage.Height,
							GraphicsUnit.Pixel);
						graphics.Dispose();
						saveSuccess = aviWriter.AVIFileWrite(image);
						image.Dispose();
						image = null;
						firstImage.Dispose();
						firstImage = null;
					}
					else
					{
						saveSuccess = aviWriter.AVIFileWrite(firstImage);
						firstImage.Dispose();
						firstImage = null;
					}
					//
					// Calculate the ProgressPercentage value
					//
					int percentage = (int) ((double) imagesWritten / (double) imagesToWrite * (double) 100);
					imagesWritten++;
					j++;
					//
					// Track progress
					// userState is null if there was no error processing frame
					//
					backgroundWorker.ReportProgress(percentage, null);
					//
					if (backgroundWorker.CancellationPending)
					{
						aviWriter.AVIFileClose();
						FileInfo fileInfo = new FileInfo(fileName);
						fileInfo.Delete();
						return;
					}
				}
			}
			aviWriter.AVIFileClose();
		}

		/// <summary>
		/// This function updates the ProgressBar entity with the progress made by the
		/// BackgroundWorker thread
		/// </summary>
		/// <param name="sender">The BackgroundWorker</param>
		/// <param name="e">The ProgressChangedEventArgs of the BackgroundWorker</param>
		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (firstPass)
			{
				saveForm.Show();
				firstPass = false;
			}
			progressBar.Value = e.ProgressPercentage;
			return;
		}

		/// <summary>
		/// This function displays a message box, when the vfw code is stalling and Camera Viewer Pro needs to
		/// be restarted
		/// </summary>
		/// <param name="sender">The BackgroundWorker</param>
		/// <param name="e">The RunWorkerCompletedEventArgs of the BackgroundWorker</param>
		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
			backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
			backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
			backgroundWorker.Dispose();
			backgroundWorker = null;
			if (saveForm != null)
			{
				saveForm.Hide();
				saveForm.Close();
				saveForm = null;
			}
			this.Focus();
			firstPass = true;
			progressBar.Value = 0;
			statusLabel.Text = "Ready";
			progressBar.Visible = false;
			saveAVIButton.Enabled = true;
			treeView.Enabled = true;
			OK.Enabled = true;
			editStartButton.Enabled = true;
			aviBusy = false;
			if (e.Error != null)
			{
				DialogResult result = MessageBox.Show("Camera Viewer has detected an error in the underlying" +  Environment.NewLine +
                    "Video For Windows (VFW) code, that is trying to access the" + Environment.NewLine +
					"selected Codec." + Environment.NewLine + Environment.NewLine + "This is an unrecoverable error and Camera Viewer needs to restart," + Environment.NewLine +
					"in order to successfully access other Codecs." + Environment.NewLine + Environment.NewLine +
					"Do you wish to restart Camera Viewer?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
				if (result == DialogResult.Yes)
				{
					closeButtonDepress = true;
					if (RestartEvent != null)
					{
						RestartEvent(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// This function carries out the save operation for a static JPEG image of a selected
		/// image
		/// </summary>
		/// <param name="sender">The save JPEGP button</param>
		/// <param name="e">The EventArgs argument</param>
		private void saveJPEGButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Title = "Save Image --> JPEG";
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.Filter = "JPEG File (*.jpg)|*.jpg";
			saveFileDialog1.FileName = "Image";
			statusLabel.Text = "Save Image --> JPEG";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				Bitmap bitmap = (Bitmap)viewBox.Image;
				bitmap.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
			}
			statusLabel.Text = "Ready";
		}

		/// <summary>
		/// The function outlines the state of the viewBox control when user has selected
		/// the viewBox control for dragging and dropping
		/// </summary>
		/// <param name="sender">The playbackBox control</param>
		/// <param name="e">The PaintEventArgs argument</param>
		private void playbackBox_Paint(object sender, PaintEventArgs e)
		{
			if (fileDragDrop)
			{
				e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Red), 5),
					this.viewBox.Location.X - 3, this.viewBox.Location.Y - 3,
					this.viewBox.Width + 5,	this.viewBox.Height + 5);
			}
			if (viewBoxDragDrop)
			{
				e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Green), 5),
					this.viewBox.Location.X - 3, this.viewBox.Location.Y - 3,
					this.viewBox.Width + 5, this.viewBox.Height + 5);
			}
		}

		/// <summary>
		/// This function sets the start time for edited segment of the movie
		/// </summary>
		/// <param name="sender">The edit button</param>
		/// <param name="e">The EventArgs argument</param>
		private void editStartButton_Click(object sender, EventArgs e)
		{
			if (editBar2.StopValues.Count == 0)
			{
				saveAVIButton.Enabled = false;
				saveEditedVideoToolStripMenuItem.Enabled = false;
				editStartButton.Enabled = false;
				editVideoStartToolStripMenuItem.Enabled = false;
				editEndButton.Enabled = true;
				editVideoStopToolStripMenuItem.Enabled = true;
				editBar2.StartValues.Add(viewBar.Value);
				editBar2.StopValues.Add(viewBar.Value);
				editStartLabel.Text = "Edit Start Frame: " +
					Convert.ToString(editBar2.StartValues[editBar2.StartValues.Count - 1] + 1);
				editStopLabel.Text = "Edit Stop Frame: " +
					Convert.ToString(editBar2.StartValues[editBar2.StartValues.Count - 1] + 1);
				this.editBar2.Invalidate();
			}
			else if ((viewBar.Value >= editBar2.StartValues[editBar2.StartValues.Count - 1]) && 
				(viewBar.Value <= editBar2.StopValues[editBar2.StopValues.Count - 1] + 1))
			{
				saveAVIButton.Enabled = false;
				saveEditedVideoToolStripMenuItem.Enabled = false;
				editStartButton.Enabled = false;
				editVideoStartToolStripMenuItem.Enabled = false;
				editEndButton.Enabled = true;
				editVideoStopToolStripMenuItem.Enabled = true;
				editBar2.StopValues[editBar2.StopValues.Count - 1] = viewBar.Value;
				editStartLabel.Text = "Edit Start Frame: " +
					Convert.ToString(editBar2.StartValues[editBar2.StartValues.Count - 1] + 1);
				editStopLabel.Text = "Edit Stop Frame: " +
					Convert.ToString(viewBar.Value + 1);
				this.editBar2.Invalidate();
			}
			else if (viewBar.Value > editBar2.StopValues[editBar2.StopValues.Count - 1])
			{
				saveAVIButton.Enabled = false;
				saveEditedVideoToolStripMenuItem.Enabled = false;
				editStartButton.Enabled = false;
				editVideoStartToolStripMenuItem.Enabled = false;
				editEndButton.Enabled = true;
				editVideoStopToolStripMenuItem.Enabled = true;
				editBar2.StartValues.Add(viewBar.Value);
				editBar2.StopValues.Add(viewBar.Value);
				editStartLabel.Text = "Edit Start Frame: " +
					Convert.ToString(editBar2.StartValues[editBar2.StartValues.Count - 1] + 1);
				editStopLabel.Text = "Edit Stop Frame: " +
					Convert.ToString(editBar2.StartValues[editBar2.StartValues.Count - 1] + 1);
				this.editBar2.Invalidate();
			}
		}

		/// <summary>
		/// This function sets the stop time for the edited segment of the movie
		/// </summary>
		/// <param name="sender">The edit button</param>
		/// <param name="e">The EventArgs argument</param>
		private void editEndButton_Click(object sender, EventArgs e)
		{
			saveAVIButton.Enabled = true;
			saveEditedVideoToolStripMenuItem.Enabled = true;
			editStartButton.Enabled = true;
			editVideoStartToolStripMenuItem.Enabled = true;
			editEndButton.Enabled = false;
			editVideoStopToolStripMenuItem.Enabled = false;
			editBar2.StopValues[editBar2.StopValues.Count - 1] = viewBar.Value;
			editStopLabel.Text = "Edit Stop Frame: " +
				Convert.ToString(editBar2.StopValues[editBar2.StopValues.Count - 1] + 1);
			this.editBar2.Invalidate();
		}

		/// <summary>
		/// This function clears all the edit start and stop times
		/// </summary>
		/// <param name="sender">The edit button</param>
		/// <param name="e">The EventArgs argument</param>
		private void editClearButton_Click(object sender, EventArgs e)
		{
			saveEditedVideoToolStripMenuItem.Enabled = true;
			editStartButton.Enabled = true;
			editVideoStartToolStripMenuItem.Enabled = true;
			editEndButton.Enabled = false;
			editVideoStopToolStripMenuItem.Enabled = false;
			saveAVIButton.Enabled = false;
			saveEditedVideoToolStripMenuItem.Enabled = false;
			editStartLabel.Text = "Edit Start Frame: 1";
			editStopLabel.Text = "Edit Stop Frame: 1";
			editBar2.StartValues.Clear();
			editBar2.StopValues.Clear();
			this.editBar2.Invalidate();
		}

		/// <summary>
		/// This function initaiates the playbackBox control dragdrop, when the user
		/// starts to drag the viewBox control out
		/// </summary>
		/// <param name="sender">The playbackBox control</param>
		/// <param name="e">The DragEventArgs argument</param>
		private void splitContainer1_Panel2_DragOver(object sender, DragEventArgs e)
		{
			if ((e.AllowedEffect & DragDropEffects.Move) != 0)
			{
				e.Effect = DragDropEffects.Move;
			}
		}

		/// <summary>
		/// This function unloads videos from the splitContainer1.Panel control, when
		/// the viewBox control is dropped there
		/// </summary>
		/// <param name="sender">The splitContainer1.Panel2 control</param>
		/// <param name="e">The DragEventArgs argument</param>
		private void splitContainer1_Panel2_DragDrop(object sender, DragEventArgs e)
		{
			videoDetails.Clear();
			DisablePlayback();
		}

		/// <summary>
		/// This function initates a dragdrop operation when the viewBox control is
		/// clicked on
		/// </summary>
		/// <param name="sender">The viewBox control</param>
		/// <param name="e">The MouseEventArgs argument</param>
		private void viewBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{ 
				viewBox.DoDragDrop(0, DragDropEffects.Move);
				viewBox.Focus();
				this.playbackBox.Invalidate();
			}
		}

		/// <summary>
		/// This function cancels the fileDragDrop and viewBoxDragDrop switches
		/// when the viewBox control loses mouse focus
		/// </summary>
		/// <param name="sender">The viewBox control</param>
		/// <param name="e">The EventArgs argument</param>
		private void viewBox_LostFocus(object sender, EventArgs e)
		{
			fileDragDrop = false;
			viewBoxDragDrop = false;
			this.playbackBox.Invalidate();
		}

		/// <summary>
		/// This function cancels the viewBoxDragDrop switches when the spliContainer1.Panel2
		/// is clicked on
		/// </summary>
		/// <param name="sender">The splitContainer1.Panel2 control</param>
		/// <param name="e">The EventArgs argument</param>
		private void splitContainer1_Panel2_Click(object sender, EventArgs e)
		{
			viewBoxDragDrop = false;
			this.playbackBox.Invalidate();
		}

		/// <summary>
		/// This function clears all the controls on the playbackBox control, when
		/// the viewBox control is removed from the playbackBox control
		/// </summary>
		private void DisablePlayback()
		{
			editStartButton.Enabled = false;
			editEndButton.Enabled = false;
			editClearButton.Enabled = false;
			saveJPEGButton.Enabled = false;
			saveAVIButton.Enabled = false;
			viewBar.Enabled = false;
			controlPanel.Enabled = false;
			playContextMenuStrip.Enabled = false;
			statusBox.Text = "";
			editBar2.StartValues.Clear();
			editBar2.StopValues.Clear();
			editBar2.Maximum = 10;
			editStartLabel.Text = "Edit Start Frame: 0";
			editStopLabel.Text = "Edit Stop Frame: 0";
			frameCountLabel.Text = "Frames: 0 of 0";
			viewBox.Image = null;
			fileDragDrop = false;
			viewBoxDragDrop = false;
			maxFrameCount = 0;
			this.viewBar.Value = 0;
			this.viewBar.Maximum = 10;
			this.playbackBox.Invalidate();
		}

		/// <summary>
		/// This function is here to unsure that the form closes only when a FormClosed event
		/// is detected on the ControlViewerForm.
		/// </summary>
		/// <param name="sender">The PlaybackForm control</param>
		/// <param name="e">The FormClosingEventArgs argument</param>
		private void PlaybackForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!closeButtonDepress)
			{
				closeButtonDepress = true;
				e.Cancel = true;
				if (CloseClickEvent != null)
				{
					CloseClickEvent(this, EventArgs.Empty);
				}
			}

		}

		/// <summary>
		/// This function takes care of disposing and nulling some variables after
		/// FormClosed event has been detected
		/// </summary>
		/// <param name="sender">The PlaybackForm control</param>
		/// <param name="e">The FormClosedEventArgs argument</param>
		private void PlaybackForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (oldBitmap != null)
			{
				oldBitmap.Dispose();
				oldBitmap = null;
			}
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
			if (loadTimer != null)
			{
				loadTimer.Dispose();
				loadTimer = null;
			}
			videoDetails.Clear();
		}

		/// <summary>
		/// This function repositions and maintains the aspect ratio of the
		/// viewBox control, when the PlaybackForm control is resized
		/// </summary>
		/// <param name="sender">The PlaybackForm control</param>
		/// <param name="e">The EventArgs argument</param>
		private void PlaybackForm_Resize(object sender, EventArgs e)
		{
			viewBox.Height = splitContainer1.Panel2.Height - 12 - editSaveBox.Height - 6 -
				15 - controlPanel.Height - 6 - 19 - 12;
			viewBox.Width = (int) (viewBox.Height * (4.0/3));
			controlPanel.Location = new Point(controlPanel.Location.X, 19 +
				viewBox.Height + 6);
			controlPanel.Width = viewBox.Width;
			playbackBox.Width = viewBox.Width + 18;
			playbackBox.Height = 19 + viewBox.Height + 6 + controlPanel.Height + 15;
			editSaveBox.Location = new Point(11, 12 + playbackBox.Height + 6);
			editSaveBox.Width = (playbackBox.Width - 14) / 2;
			videoDetailsBox.Location = new Point(11 + editSaveBox.Width + 14, 12 +
				playbackBox.Height + 6);
			videoDetailsBox.Width = editSaveBox.Width;
			OK.Location = new Point(11 + editSaveBox.Width*2 + 14 - 75,
				videoDetailsBox.Location.Y + videoDetailsBox.Height + 13);
		}

		/// <summary>
		/// This function times the period between backColour update changes
		/// in the editBar2 object, on the playbackBox control
		/// </summary>
		/// <param name="sender">The timer object</param>
		/// <param name="e">The EventArgs argument</param>
		private void viewTimer_Tick(object sender, EventArgs e)
		{
			viewTimer.Stop();
			this.viewBoxDragDrop = false;
			this.playbackBox.Invalidate();
		}
	}
}
