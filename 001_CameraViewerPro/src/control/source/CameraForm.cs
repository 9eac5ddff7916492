/*
 * Builds a tabbed, fixed-size settings dialog with five pages (camera source and display,
 * recording schedule, motion detection, FTP upload with its own schedule, pan/tilt/zoom) and ties
 * each interactive control to a handler method on CameraForm. InitializeComponent first creates
 * every control, then suspends layout and begins initialization, then sets properties and nests
 * children into group boxes and tab pages, and finally resumes layout in the same nesting. Dispose
 * releases the components container, which owns the few non-visual components created with it. All
 * UI state lives in the private fields at the end, which the rest of the form reads and writes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security.Principal;
using System.Drawing;
using System.Drawing.Imaging;
using CustomControls;

namespace CameraViewerPro
{
    public partial class CameraForm : Form
    {
        /// <summary>
        /// Order matters here: every field is constructed before any property is set, so later
        /// Controls.Add and event hookups never see a null; the SuspendLayout/BeginInit calls near
        /// the top must each be paired with the ResumeLayout/EndInit calls at the bottom, otherwise
        /// layout and ISupportInitialize controls such as NumericUpDown and TrackBar stay in their
        /// deferred state. Radio buttons are mutually exclusive only within their parent container,
        /// so usbCamera/ipCamera (groupBox8), frameRateButton/recImageButton (imageSettings), the
        /// two motion record buttons (groupBox1) and normalImageButton/motionImageButton
        /// (groupBox4, normal checked by default) each form a separate group. Tab page order comes
        /// from the Controls.Add order on tabControlCSRM (Camera, Schedule, Motion Detection, FTP,
        /// PTZ), not from each page's TabIndex, which is why tabMotion has TabIndex 3 yet appears
        /// third.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraForm));
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Apply = new System.Windows.Forms.Button();
            this.tabMotion = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.maxImageCount = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.motionTrackEnabled = new System.Windows.Forms.CheckBox();
            this.label74 = new System.Windows.Forms.Label();
            this.motionFrameRateEnabled = new System.Windows.Forms.CheckBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.motionFrameRateSelect = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.secondsLabel = new System.Windows.Forms.Label();
            this.motionRecImageButton = new System.Windows.Forms.RadioButton();
            this.soundFileName = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.motionFrameRateButton = new System.Windows.Forms.RadioButton();
            this.fpsLabel = new System.Windows.Forms.Label();
            this.motionRecImageSelect = new System.Windows.Forms.NumericUpDown();
            this.postMotionRecBar = new System.Windows.Forms.TrackBar();
            this.audioAlarmEnabled = new System.Windows.Forms.CheckBox();
            this.postMotionValue = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.filterEnabled = new System.Windows.Forms.CheckBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.motionImageButton = new System.Windows.Forms.RadioButton();
            this.normalImageButton = new System.Windows.Forms.RadioButton();
            this.activityBox = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.activityBar = new System.Windows.Forms.ProgressBar();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.resetSensButton = new System.Windows.Forms.Button();
            this.resetThresButton = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.motionSenseBar = new System.Windows.Forms.TrackBar();
            this.thresBar = new System.Windows.Forms.TrackBar();
            this.tabSchedule = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.motionMailEnabled = new System.Windows.Forms.CheckBox();
            this.motionRecEnabled = new System.Windows.Forms.CheckBox();
            this.continuousRecEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tabControlWeek = new System.Windows.Forms.TabControl();
            this.tabMonday = new System.Windows.Forms.TabPage();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.copyMondaySchedule = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.monTimeSlider = new CustomControls.TimeSlider2();
            this.tabTuesday = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.copyTuesdaySchedule = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tueTimeSlider = new CustomControls.TimeSlider2();
            this.tabWednesday = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.copyWednesdaySchedule = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.wedTimeSlider = new CustomControls.TimeSlider2();
            this.tabThursday = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.copyThursdaySchedule = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.thuTimeSlider = new CustomControls.TimeSlider2();
            this.tabFriday = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.copyFridaySchedule = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.friTimeSlider = new CustomControls.TimeSlider2();
            this.tabSaturday = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.copySaturdaySchedule = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.satTimeSlider = new CustomControls.TimeSlider2();
            this.tabSunday = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.copySundaySchedule = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.sunTimeSlider = new CustomControls.TimeSlider2();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.copySpecificSchedule = new System.Windows.Forms.Button();
            this.removeDate = new System.Windows.Forms.Button();
            this.addDate = new System.Windows.Forms.Button();
            this.dateBox = new System.Windows.Forms.ListBox();
            this.specDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.specTimeSlider = new CustomControls.TimeSlider2();
            this.tabCamera = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.defaultFontButton = new System.Windows.Forms.Button();
            this.displayFullDate = new System.Windows.Forms.CheckBox();
            this.displayFont = new System.Windows.Forms.ComboBox();
            this.cameraBannerEnabled = new System.Windows.Forms.CheckBox();
            this.displayFontSize = new System.Windows.Forms.ComboBox();
            this.frameBannerEnabled = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.imageSettings = new System.Windows.Forms.GroupBox();
            this.videoFormat2 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.secondsLabel2 = new System.Windows.Forms.Label();
            this.fpsLabel2 = new System.Windows.Forms.Label();
            this.frameRateSelect = new System.Windows.Forms.ComboBox();
            this.recImageButton = new System.Windows.Forms.RadioButton();
            this.frameRateButton = new System.Windows.Forms.RadioButton();
            this.recImageSelect = new System.Windows.Forms.NumericUpDown();
            this.imageQuality = new System.Windows.Forms.NumericUpDown();
            this.imageResolution = new System.Windows.Forms.ComboBox();
            this.imageQualityLabel = new System.Windows.Forms.Label();
            this.imageResolutionLabel = new System.Windows.Forms.Label();
            this.usbCameraSettings = new System.Windows.Forms.GroupBox();
            this.rotateEnabled = new System.Windows.Forms.CheckBox();
            this.selectCameraLabel = new System.Windows.Forms.Label();
            this.cameraSelect = new System.Windows.Forms.ComboBox();
            this.cameraProperties = new System.Windows.Forms.Button();
            this.ipCameraSettings = new System.Windows.Forms.GroupBox();
            this.label177 = new System.Windows.Forms.Label();
            this.reconnectAttempts = new System.Windows.Forms.NumericUpDown();
            this.reconnectAttemptsLabel = new System.Windows.Forms.Label();
            this.cameraNumber = new System.Windows.Forms.NumericUpDown();
            this.cameraNumberLabel = new System.Windows.Forms.Label();
            this.cameraPasswordLabel = new System.Windows.Forms.Label();
            this.cameraUserNameLabel = new System.Windows.Forms.Label();
            this.cameraPassword = new System.Windows.Forms.TextBox();
            this.cameraMakeLabel = new System.Windows.Forms.Label();
            this.cameraUserName = new System.Windows.Forms.TextBox();
            this.cameraMake = new System.Windows.Forms.ComboBox();
            this.videoFormat = new System.Windows.Forms.ComboBox();
            this.videoFormatLabel = new System.Windows.Forms.Label();
            this.cameraURL = new System.Windows.Forms.TextBox();
            this.cameraUrlLabel = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.enableDisconnectMessage = new System.Windows.Forms.CheckBox();
            this.allowCameraRemoval = new System.Windows.Forms.CheckBox();
            this.cameraName = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.ipCamera = new System.Windows.Forms.RadioButton();
            this.usbCamera = new System.Windows.Forms.RadioButton();
            this.tabControlCSRM = new System.Windows.Forms.TabControl();
            this.tabFTP = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.removeFtpDate = new System.Windows.Forms.Button();
            this.addFtpDate = new System.Windows.Forms.Button();
            this.ftpDateBox = new System.Windows.Forms.ListBox();
            this.specFtpDatePicker = new System.Windows.Forms.DateTimePicker();
            this.copySpecificFTPSchedule = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.specFtpTimeSlider = new CustomControls.TimeSlider();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tabControlFtp = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.copyMondayFtpSchedule = new System.Windows.Forms.Button();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.monFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.copyTuesdayFtpSchedule = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.tueFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.copyWednesdayFtpSchedule = new System.Windows.Forms.Button();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.wedFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.copyThursdayFtpSchedule = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.thuFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.copyFridayFtpSchedule = new System.Windows.Forms.Button();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.friFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.copySaturdayFtpSchedule = new System.Windows.Forms.Button();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.satFtpTimeSlider = new CustomControls.TimeSlider();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.copySundayFtpSchedule = new System.Windows.Forms.Button();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.sunFtpTimeSlider = new CustomControls.TimeSlider();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ftpMotionTimeUnit = new System.Windows.Forms.ComboBox();
            this.ftpMotionFrequency = new System.Windows.Forms.NumericUpDown();
            this.label173 = new System.Windows.Forms.Label();
            this.proxyPassword = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.proxyPort = new System.Windows.Forms.TextBox();
            this.ftpMotionDetection = new System.Windows.Forms.CheckBox();
            this.label175 = new System.Windows.Forms.Label();
            this.ftpTimeUnit = new System.Windows.Forms.ComboBox();
            this.label171 = new System.Windows.Forms.Label();
            this.proxyUsername = new System.Windows.Forms.TextBox();
            this.ftpFrequency = new System.Windows.Forms.NumericUpDown();
            this.ftpFileTimestamp = new System.Windows.Forms.CheckBox();
            this.ftpEnabled = new System.Windows.Forms.CheckBox();
            this.proxyServerAddress = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.ftpServerAddress = new System.Windows.Forms.TextBox();
            this.proxyEnabled = new System.Windows.Forms.CheckBox();
            this.serverUploadFolder = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.passiveFtpEnabled = new System.Windows.Forms.CheckBox();
            this.ftpPort = new System.Windows.Forms.TextBox();
            this.ftpPassword = new System.Windows.Forms.TextBox();
            this.ftpUsername = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.tabPTZ = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.movementBar = new System.Windows.Forms.TrackBar();
            this.label88 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.upRightButton = new System.Windows.Forms.Button();
            this.downRightButton = new System.Windows.Forms.Button();
            this.downLeftButton = new System.Windows.Forms.Button();
            this.upLeftButton = new System.Windows.Forms.Button();
            this.homeButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.rightButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.leftButton = new System.Windows.Forms.Button();
            this.ptzBox = new System.Windows.Forms.PictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabMotion.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxImageCount)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionRecImageSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postMotionRecBar)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activityBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionSenseBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thresBar)).BeginInit();
            this.tabSchedule.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControlWeek.SuspendLayout();
            this.tabMonday.SuspendLayout();
            this.tabTuesday.SuspendLayout();
            this.tabWednesday.SuspendLayout();
            this.tabThursday.SuspendLayout();
            this.tabFriday.SuspendLayout();
            this.tabSaturday.SuspendLayout();
            this.tabSunday.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabCamera.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.imageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recImageSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageQuality)).BeginInit();
            this.usbCameraSettings.SuspendLayout();
            this.ipCameraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reconnectAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraNumber)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tabControlCSRM.SuspendLayout();
            this.tabFTP.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabControlFtp.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftpMotionFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpFrequency)).BeginInit();
            this.tabPTZ.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movementBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(679, 600);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 2;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(760, 600);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Apply
            // 
            this.Apply.Location = new System.Drawing.Point(598, 600);
            this.Apply.Name = "Apply";
            this.Apply.Size = new System.Drawing.Size(75, 23);
            this.Apply.TabIndex = 0;
            this.Apply.Text = "Apply";
            this.Apply.UseVisualStyleBackColor = true;
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // tabMotion
            // 
            this.tabMotion.Controls.Add(this.groupBox5);
            this.tabMotion.Controls.Add(this.groupBox1);
            this.tabMotion.Controls.Add(this.groupBox4);
            this.tabMotion.Controls.Add(this.groupBox2);
            this.tabMotion.Location = new System.Drawing.Point(4, 22);
            this.tabMotion.Name = "tabMotion";
            this.tabMotion.Padding = new System.Windows.Forms.Padding(3);
            this.tabMotion.Size = new System.Drawing.Size(819, 550);
            this.tabMotion.TabIndex = 3;
            this.tabMotion.Text = "Motion Detection";
            this.tabMotion.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.maxImageCount);
            this.groupBox5.Controls.Add(this.label68);
            this.groupBox5.Location = new System.Drawing.Point(10, 310);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(401, 59);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Motion Detection E-Mail";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(14, 27);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(62, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "Send up to:";
            // 
            // maxImageCount
            // 
            this.maxImageCount.Location = new System.Drawing.Point(82, 24);
            this.maxImageCount.Name = "maxImageCount";
            this.maxImageCount.ReadOnly = true;
            this.maxImageCount.Size = new System.Drawing.Size(42, 20);
            this.maxImageCount.TabIndex = 1;
            this.maxImageCount.ValueChanged += new System.EventHandler(this.maxImageCount_ValueChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(130, 27);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(88, 13);
            this.label68.TabIndex = 2;
            this.label68.Text = "images per e-mail";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.motionTrackEnabled);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.motionFrameRateEnabled);
            this.groupBox1.Controls.Add(this.resetButton);
            this.groupBox1.Controls.Add(this.motionFrameRateSelect);
            this.groupBox1.Controls.Add(this.label79);
            this.groupBox1.Controls.Add(this.browseButton);
            this.groupBox1.Controls.Add(this.secondsLabel);
            this.groupBox1.Controls.Add(this.motionRecImageButton);
            this.groupBox1.Controls.Add(this.soundFileName);
            this.groupBox1.Controls.Add(this.label81);
            this.groupBox1.Controls.Add(this.motionFrameRateButton);
            this.groupBox1.Controls.Add(this.fpsLabel);
            this.groupBox1.Controls.Add(this.motionRecImageSelect);
            this.groupBox1.Controls.Add(this.postMotionRecBar);
            this.groupBox1.Controls.Add(this.audioAlarmEnabled);
            this.groupBox1.Controls.Add(this.postMotionValue);
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(401, 298);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motion Detection Controls";
            // 
            // motionTrackEnabled
            // 
            this.motionTrackEnabled.AutoSize = true;
            this.motionTrackEnabled.Location = new System.Drawing.Point(17, 24);
            this.motionTrackEnabled.Name = "motionTrackEnabled";
            this.motionTrackEnabled.Size = new System.Drawing.Size(225, 17);
            this.motionTrackEnabled.TabIndex = 0;
            this.motionTrackEnabled.Text = "Enable Motion Detection Tracking Display";
            this.motionTrackEnabled.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(14, 73);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(87, 13);
            this.label74.TabIndex = 2;
            this.label74.Text = "Alarm File (.wav):";
            // 
            // motionFrameRateEnabled
            // 
            this.motionFrameRateEnabled.AutoSize = true;
            this.motionFrameRateEnabled.Location = new System.Drawing.Point(17, 130);
            this.motionFrameRateEnabled.Name = "motionFrameRateEnabled";
            this.motionFrameRateEnabled.Size = new System.Drawing.Size(364, 17);
            this.motionFrameRateEnabled.TabIndex = 5;
            this.motionFrameRateEnabled.Text = "Enable Motion Detection Frame Rate (USB and JPEG IP Cameras Only)";
            this.motionFrameRateEnabled.UseVisualStyleBackColor = true;
            this.motionFrameRateEnabled.CheckedChanged += new System.EventHandler(this.motionFrameRateEnabled_CheckedChanged);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(211, 97);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(124, 23);
            this.resetButton.TabIndex = 4;
            this.resetButton.Text = "Reset Default File";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // motionFrameRateSelect
            // 
            this.motionFrameRateSelect.FormattingEnabled = true;
            this.motionFrameRateSelect.Location = new System.Drawing.Point(260, 152);
            this.motionFrameRateSelect.Name = "motionFrameRateSelect";
            this.motionFrameRateSelect.Size = new System.Drawing.Size(66, 21);
            this.motionFrameRateSelect.TabIndex = 7;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(20, 265);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(56, 13);
            this.label79.TabIndex = 14;
            this.label79.Text = "0 seconds";
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(260, 68);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // secondsLabel
            // 
            this.secondsLabel.AutoSize = true;
            this.secondsLabel.Location = new System.Drawing.Point(248, 188);
            this.secondsLabel.Name = "secondsLabel";
            this.secondsLabel.Size = new System.Drawing.Size(47, 13);
            this.secondsLabel.TabIndex = 11;
            this.secondsLabel.Text = "seconds";
            // 
            // motionRecImageButton
            // 
            this.motionRecImageButton.AutoSize = true;
            this.motionRecImageButton.Location = new System.Drawing.Point(17, 186);
            this.motionRecImageButton.Name = "motionRecImageButton";
            this.motionRecImageButton.Size = new System.Drawing.Size(177, 17);
            this.motionRecImageButton.TabIndex = 9;
            this.motionRecImageButton.TabStop = true;
            this.motionRecImageButton.Text = "Motion Detection Record Every:";
            this.motionRecImageButton.UseVisualStyleBackColor = true;
            this.motionRecImageButton.Click += new System.EventHandler(this.motionRecImageButton_Click);
            // 
            // soundFileName
            // 
            this.soundFileName.Location = new System.Drawing.Point(106, 70);
            this.soundFileName.Name = "soundFileName";
            this.soundFileName.ReadOnly = true;
            this.soundFileName.Size = new System.Drawing.Size(148, 20);
            this.soundFileName.TabIndex = 23;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(309, 265);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(68, 13);
            this.label81.TabIndex = 15;
            this.label81.Text = "180 seconds";
            // 
            // motionFrameRateButton
            // 
            this.motionFrameRateButton.AutoSize = true;
            this.motionFrameRateButton.Location = new System.Drawing.Point(17, 153);
            this.motionFrameRateButton.Name = "motionFrameRateButton";
            this.motionFrameRateButton.Size = new System.Drawing.Size(237, 17);
            this.motionFrameRateButton.TabIndex = 6;
            this.motionFrameRateButton.TabStop = true;
            this.motionFrameRateButton.Text = "Motion Detection Frame Rate (Target Value):";
            this.motionFrameRateButton.UseVisualStyleBackColor = true;
            this.motionFrameRateButton.Click += new System.EventHandler(this.motionFrameRateButton_Click);
            // 
            // fpsLabel
            // 
            this.fpsLabel.AutoSize = true;
            this.fpsLabel.Location = new System.Drawing.Point(332, 155);
            this.fpsLabel.Name = "fpsLabel";
            this.fpsLabel.Size = new System.Drawing.Size(21, 13);
            this.fpsLabel.TabIndex = 8;
            this.fpsLabel.Text = "fps";
            // 
            // motionRecImageSelect
            // 
            this.motionRecImageSelect.Location = new System.Drawing.Point(200, 186);
            this.motionRecImageSelect.Name = "motionRecImageSelect";
            this.motionRecImageSelect.ReadOnly = true;
            this.motionRecImageSelect.Size = new System.Drawing.Size(42, 20);
            this.motionRecImageSelect.TabIndex = 10;
            this.motionRecImageSelect.ValueChanged += new System.EventHandler(this.recImageSelect_ValueChanged);
            // 
            // postMotionRecBar
            // 
            this.postMotionRecBar.BackColor = System.Drawing.SystemColors.ControlLight;
            this.postMotionRecBar.Location = new System.Drawing.Point(14, 233);
            this.postMotionRecBar.Maximum = 360;
            this.postMotionRecBar.Name = "postMotionRecBar";
            this.postMotionRecBar.Size = new System.Drawing.Size(367, 45);
            this.postMotionRecBar.TabIndex = 13;
            this.postMotionRecBar.TickFrequency = 10;
            this.postMotionRecBar.ValueChanged += new System.EventHandler(this.postMotionRecBar_ValueChanged);
            // 
            // audioAlarmEnabled
            // 
            this.audioAlarmEnabled.AutoSize = true;
            this.audioAlarmEnabled.Location = new System.Drawing.Point(17, 47);
            this.audioAlarmEnabled.Name = "audioAlarmEnabled";
            this.audioAlarmEnabled.Size = new System.Drawing.Size(231, 17);
            this.audioAlarmEnabled.TabIndex = 1;
            this.audioAlarmEnabled.Text = "Enable Audiable Alarm on Motion Detection";
            this.audioAlarmEnabled.UseVisualStyleBackColor = true;
            // 
            // postMotionValue
            // 
            this.postMotionValue.AutoSize = true;
            this.postMotionValue.Location = new System.Drawing.Point(14, 217);
            this.postMotionValue.Name = "postMotionValue";
            this.postMotionValue.Size = new System.Drawing.Size(205, 13);
            this.postMotionValue.TabIndex = 12;
            this.postMotionValue.Text = "Post Motion Recording Time: 0.0 seconds";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.filterEnabled);
            this.groupBox4.Controls.Add(this.clearButton);
            this.groupBox4.Controls.Add(this.motionImageButton);
            this.groupBox4.Controls.Add(this.normalImageButton);
            this.groupBox4.Controls.Add(this.activityBox);
            this.groupBox4.Location = new System.Drawing.Point(417, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(353, 331);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Motion Detection Region Settings";
            // 
            // filterEnabled
            // 
            this.filterEnabled.AutoSize = true;
            this.filterEnabled.Location = new System.Drawing.Point(220, 299);
            this.filterEnabled.Name = "filterEnabled";
            this.filterEnabled.Size = new System.Drawing.Size(117, 17);
            this.filterEnabled.TabIndex = 3;
            this.filterEnabled.Text = "Filter Camera Noise";
            this.filterEnabled.UseVisualStyleBackColor = true;
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(260, 272);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(77, 23);
            this.clearButton.TabIndex = 2;
            this.clearButton.Text = "Clear All";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // motionImageButton
            // 
            this.motionImageButton.AutoSize = true;
            this.motionImageButton.Location = new System.Drawing.Point(17, 298);
            this.motionImageButton.Name = "motionImageButton";
            this.motionImageButton.Size = new System.Drawing.Size(174, 17);
            this.motionImageButton.TabIndex = 1;
            this.motionImageButton.Text = "Foreground/Background Image";
            this.motionImageButton.UseVisualStyleBackColor = true;
            this.motionImageButton.Click += new System.EventHandler(this.motionImageButton_Click);
            // 
            // normalImageButton
            // 
            this.normalImageButton.AutoSize = true;
            this.normalImageButton.Checked = true;
            this.normalImageButton.Location = new System.Drawing.Point(17, 275);
            this.normalImageButton.Name = "normalImageButton";
            this.normalImageButton.Size = new System.Drawing.Size(90, 17);
            this.normalImageButton.TabIndex = 0;
            this.normalImageButton.TabStop = true;
            this.normalImageButton.Text = "Normal Image";
            this.normalImageButton.UseVisualStyleBackColor = true;
            this.normalImageButton.Click += new System.EventHandler(this.normalImageButton_Click);
            // 
            // activityBox
            // 
            this.activityBox.BackColor = System.Drawing.Color.DarkGray;
            this.activityBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.activityBox.Location = new System.Drawing.Point(17, 23);
            this.activityBox.Name = "activityBox";
            this.activityBox.Size = new System.Drawing.Size(320, 240);
            this.activityBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.activityBox.TabIndex = 18;
            this.activityBox.TabStop = false;
            this.activityBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.activityBox_MouseMove);
            this.activityBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.activityBox_MouseClick);
            this.activityBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.activityBox_MouseDown);
            this.activityBox.Paint += new System.Windows.Forms.PaintEventHandler(this.activityBox_Paint);
            this.activityBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.activityBox_MouseUp);
            this.activityBox.MouseEnter += new System.EventHandler(this.activityBox_MouseEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label96);
            this.groupBox2.Controls.Add(this.activityBar);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.label94);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.label92);
            this.groupBox2.Controls.Add(this.resetSensButton);
            this.groupBox2.Controls.Add(this.resetThresButton);
            this.groupBox2.Controls.Add(this.label83);
            this.groupBox2.Controls.Add(this.label82);
            this.groupBox2.Controls.Add(this.motionSenseBar);
            this.groupBox2.Controls.Add(this.thresBar);
            this.groupBox2.Location = new System.Drawing.Point(10, 375);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(783, 169);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Motion Triggered Recording Settings";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(14, 27);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(73, 13);
            this.label96.TabIndex = 0;
            this.label96.Text = "Activity Level:";
            // 
            // activityBar
            // 
            this.activityBar.Location = new System.Drawing.Point(94, 22);
            this.activityBar.Maximum = 255;
            this.activityBar.Name = "activityBar";
            this.activityBar.Size = new System.Drawing.Size(593, 23);
            this.activityBar.Step = 1;
            this.activityBar.TabIndex = 1;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(658, 143);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(29, 13);
            this.label95.TabIndex = 11;
            this.label95.Text = "High";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(91, 143);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(27, 13);
            this.label94.TabIndex = 10;
            this.label94.Text = "Low";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(658, 88);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(29, 13);
            this.label93.TabIndex = 6;
            this.label93.Text = "High";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(91, 88);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(27, 13);
            this.label92.TabIndex = 5;
            this.label92.Text = "Low";
            // 
            // resetSensButton
            // 
            this.resetSensButton.Location = new System.Drawing.Point(694, 111);
            this.resetSensButton.Name = "resetSensButton";
            this.resetSensButton.Size = new System.Drawing.Size(75, 23);
            this.resetSensButton.TabIndex = 9;
            this.resetSensButton.Text = "Reset";
            this.resetSensButton.UseVisualStyleBackColor = true;
            this.resetSensButton.Click += new System.EventHandler(this.resetSensButton_Click);
            // 
            // resetThresButton
            // 
            this.resetThresButton.Location = new System.Drawing.Point(693, 51);
            this.resetThresButton.Name = "resetThresButton";
            this.resetThresButton.Size = new System.Drawing.Size(75, 23);
            this.resetThresButton.TabIndex = 4;
            this.resetThresButton.Text = "Reset";
            this.resetThresButton.UseVisualStyleBackColor = true;
            this.resetThresButton.Click += new System.EventHandler(this.resetThresButton_Click);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 121);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(77, 13);
            this.label83.TabIndex = 7;
            this.label83.Text = "Learning Rate:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(30, 61);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(57, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Threshold:";
            // 
            // motionSenseBar
            // 
            this.motionSenseBar.BackColor = System.Drawing.SystemColors.ControlLight;
            this.motionSenseBar.Location = new System.Drawing.Point(94, 111);
            this.motionSenseBar.Maximum = 100;
            this.motionSenseBar.Name = "motionSenseBar";
            this.motionSenseBar.Size = new System.Drawing.Size(593, 45);
            this.motionSenseBar.TabIndex = 8;
            this.motionSenseBar.TickFrequency = 5;
            // 
            // thresBar
            // 
            this.thresBar.BackColor = System.Drawing.SystemColors.ControlLight;
            this.thresBar.Location = new System.Drawing.Point(94, 51);
            this.thresBar.Maximum = 255;
            this.thresBar.Name = "thresBar";
            this.thresBar.Size = new System.Drawing.Size(593, 45);
            this.thresBar.TabIndex = 3;
            this.thresBar.TickFrequency = 15;
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.groupBox13);
            this.tabSchedule.Controls.Add(this.groupBox6);
            this.tabSchedule.Controls.Add(this.groupBox7);
            this.tabSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Size = new System.Drawing.Size(819, 550);
            this.tabSchedule.TabIndex = 2;
            this.tabSchedule.Text = "Schedule";
            this.tabSchedule.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.motionMailEnabled);
            this.groupBox13.Controls.Add(this.motionRecEnabled);
            this.groupBox13.Controls.Add(this.continuousRecEnabled);
            this.groupBox13.Location = new System.Drawing.Point(12, 445);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(274, 91);
            this.groupBox13.TabIndex = 5;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Schedule Override Settings";
            // 
            // motionMailEnabled
            // 
            this.motionMailEnabled.AutoSize = true;
            this.motionMailEnabled.ForeColor = System.Drawing.Color.Green;
            this.motionMailEnabled.Location = new System.Drawing.Point(20, 65);
            this.motionMailEnabled.Name = "motionMailEnabled";
            this.motionMailEnabled.Size = new System.Drawing.Size(252, 17);
            this.motionMailEnabled.TabIndex = 2;
            this.motionMailEnabled.Text = "Enable Motion Detection with E-Mail Recording ";
            this.motionMailEnabled.UseVisualStyleBackColor = true;
            // 
            // motionRecEnabled
            // 
            this.motionRecEnabled.AutoSize = true;
            this.motionRecEnabled.ForeColor = System.Drawing.Color.Red;
            this.motionRecEnabled.Location = new System.Drawing.Point(20, 42);
            this.motionRecEnabled.Name = "motionRecEnabled";
            this.motionRecEnabled.Size = new System.Drawing.Size(195, 17);
            this.motionRecEnabled.TabIndex = 1;
            this.motionRecEnabled.Text = "Enable Motion Detection Recording";
            this.motionRecEnabled.UseVisualStyleBackColor = true;
            // 
            // continuousRecEnabled
            // 
            this.continuousRecEnabled.AutoSize = true;
            this.continuousRecEnabled.ForeColor = System.Drawing.Color.Blue;
            this.continuousRecEnabled.Location = new System.Drawing.Point(20, 19);
            this.continuousRecEnabled.Name = "continuousRecEnabled";
            this.continuousRecEnabled.Size = new System.Drawing.Size(167, 17);
            this.continuousRecEnabled.TabIndex = 0;
            this.continuousRecEnabled.Text = "Enable Continuous Recording";
            this.continuousRecEnabled.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tabControlWeek);
            this.groupBox6.Location = new System.Drawing.Point(12, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(678, 199);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Weekly";
            // 
            // tabControlWeek
            // 
            this.tabControlWeek.Controls.Add(this.tabMonday);
            this.tabControlWeek.Controls.Add(this.tabTuesday);
            this.tabControlWeek.Controls.Add(this.tabWednesday);
            this.tabControlWeek.Controls.Add(this.tabThursday);
            this.tabControlWeek.Controls.Add(this.tabFriday);
            this.tabControlWeek.Controls.Add(this.tabSaturday);
            this.tabControlWeek.Controls.Add(this.tabSunday);
            this.tabControlWeek.Location = new System.Drawing.Point(15, 19);
            this.tabControlWeek.Name = "tabControlWeek";
            this.tabControlWeek.SelectedIndex = 0;
            this.tabControlWeek.Size = new System.Drawing.Size(650, 170);
            this.tabControlWeek.TabIndex = 0;
            // 
            // tabMonday
            // 
            this.tabMonday.Controls.Add(this.label70);
            this.tabMonday.Controls.Add(this.label69);
            this.tabMonday.Controls.Add(this.label23);
            this.tabMonday.Controls.Add(this.label22);
            this.tabMonday.Controls.Add(this.copyMondaySchedule);
            this.tabMonday.Controls.Add(this.label17);
            this.tabMonday.Controls.Add(this.label18);
            this.tabMonday.Controls.Add(this.label19);
            this.tabMonday.Controls.Add(this.label20);
            this.tabMonday.Controls.Add(this.label21);
            this.tabMonday.Controls.Add(this.monTimeSlider);
            this.tabMonday.Location = new System.Drawing.Point(4, 22);
            this.tabMonday.Name = "tabMonday";
            this.tabMonday.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonday.Size = new System.Drawing.Size(642, 144);
            this.tabMonday.TabIndex = 0;
            this.tabMonday.Text = "Monday";
            this.tabMonday.UseVisualStyleBackColor = true;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(519, 12);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(34, 13);
            this.label70.TabIndex = 27;
            this.label70.Text = "21:00";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(375, 11);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(34, 13);
            this.label69.TabIndex = 26;
            this.label69.Text = "15:00";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(231, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 13);
            this.label23.TabIndex = 25;
            this.label23.Text = "09:00";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(87, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 13);
            this.label22.TabIndex = 24;
            this.label22.Text = "03:00";
            // 
            // copyMondaySchedule
            // 
            this.copyMondaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copyMondaySchedule.Name = "copyMondaySchedule";
            this.copyMondaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copyMondaySchedule.TabIndex = 3;
            this.copyMondaySchedule.Text = "Copy Schedule";
            this.copyMondaySchedule.UseVisualStyleBackColor = true;
            this.copyMondaySchedule.Click += new System.EventHandler(this.copyMondaySchedule_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(447, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "18:00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(159, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "06:00";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(592, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "24:00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(302, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 18;
            this.label20.Text = "12:00";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "00:00";
            // 
            // monTimeSlider
            // 
            this.monTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.monTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.monTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.monTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.monTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.monTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.monTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.monTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.monTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.monTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.monTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.monTimeSlider.Name = "monTimeSlider";
            this.monTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.monTimeSlider.StartTime = new System.TimeSpan[0];
            this.monTimeSlider.StopTime = new System.TimeSpan[0];
            this.monTimeSlider.TabIndex = 23;
            // 
            // tabTuesday
            // 
            this.tabTuesday.Controls.Add(this.label1);
            this.tabTuesday.Controls.Add(this.label2);
            this.tabTuesday.Controls.Add(this.label3);
            this.tabTuesday.Controls.Add(this.label4);
            this.tabTuesday.Controls.Add(this.copyTuesdaySchedule);
            this.tabTuesday.Controls.Add(this.label5);
            this.tabTuesday.Controls.Add(this.label6);
            this.tabTuesday.Controls.Add(this.label7);
            this.tabTuesday.Controls.Add(this.label13);
            this.tabTuesday.Controls.Add(this.label14);
            this.tabTuesday.Controls.Add(this.tueTimeSlider);
            this.tabTuesday.Location = new System.Drawing.Point(4, 22);
            this.tabTuesday.Name = "tabTuesday";
            this.tabTuesday.Padding = new System.Windows.Forms.Padding(3);
            this.tabTuesday.Size = new System.Drawing.Size(642, 144);
            this.tabTuesday.TabIndex = 1;
            this.tabTuesday.Text = "Tuesday";
            this.tabTuesday.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(519, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "21:00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(375, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "15:00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(231, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "09:00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "03:00";
            // 
            // copyTuesdaySchedule
            // 
            this.copyTuesdaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copyTuesdaySchedule.Name = "copyTuesdaySchedule";
            this.copyTuesdaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copyTuesdaySchedule.TabIndex = 28;
            this.copyTuesdaySchedule.Text = "Copy Schedule";
            this.copyTuesdaySchedule.UseVisualStyleBackColor = true;
            this.copyTuesdaySchedule.Click += new System.EventHandler(this.copyTuesdaySchedule_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(447, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "18:00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(159, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "06:00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(592, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "24:00";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(302, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "12:00";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "00:00";
            // 
            // tueTimeSlider
            // 
            this.tueTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.tueTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.tueTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.tueTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.tueTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.tueTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.tueTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.tueTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.tueTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.tueTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.tueTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.tueTimeSlider.Name = "tueTimeSlider";
            this.tueTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.tueTimeSlider.StartTime = new System.TimeSpan[0];
            this.tueTimeSlider.StopTime = new System.TimeSpan[0];
            this.tueTimeSlider.TabIndex = 34;
            // 
            // tabWednesday
            // 
            this.tabWednesday.Controls.Add(this.label24);
            this.tabWednesday.Controls.Add(this.label25);
            this.tabWednesday.Controls.Add(this.label26);
            this.tabWednesday.Controls.Add(this.label27);
            this.tabWednesday.Controls.Add(this.copyWednesdaySchedule);
            this.tabWednesday.Controls.Add(this.label28);
            this.tabWednesday.Controls.Add(this.label29);
            this.tabWednesday.Controls.Add(this.label30);
            this.tabWednesday.Controls.Add(this.label31);
            this.tabWednesday.Controls.Add(this.label32);
            this.tabWednesday.Controls.Add(this.wedTimeSlider);
            this.tabWednesday.Location = new System.Drawing.Point(4, 22);
            this.tabWednesday.Name = "tabWednesday";
            this.tabWednesday.Size = new System.Drawing.Size(642, 144);
            this.tabWednesday.TabIndex = 2;
            this.tabWednesday.Text = "Wednesday";
            this.tabWednesday.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(519, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(34, 13);
            this.label24.TabIndex = 38;
            this.label24.Text = "21:00";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(375, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "15:00";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(231, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 13);
            this.label26.TabIndex = 36;
            this.label26.Text = "09:00";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(87, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 13);
            this.label27.TabIndex = 35;
            this.label27.Text = "03:00";
            // 
            // copyWednesdaySchedule
            // 
            this.copyWednesdaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copyWednesdaySchedule.Name = "copyWednesdaySchedule";
            this.copyWednesdaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copyWednesdaySchedule.TabIndex = 28;
            this.copyWednesdaySchedule.Text = "Copy Schedule";
            this.copyWednesdaySchedule.UseVisualStyleBackColor = true;
            this.copyWednesdaySchedule.Click += new System.EventHandler(this.copyWednesdaySchedule_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(447, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 13);
            this.label28.TabIndex = 33;
            this.label28.Text = "18:00";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(159, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 13);
            this.label29.TabIndex = 32;
            this.label29.Text = "06:00";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(592, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 13);
            this.label30.TabIndex = 31;
            this.label30.Text = "24:00";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(302, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(34, 13);
            this.label31.TabIndex = 30;
            this.label31.Text = "12:00";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "00:00";
            // 
            // wedTimeSlider
            // 
            this.wedTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.wedTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.wedTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.wedTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.wedTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.wedTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.wedTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.wedTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.wedTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.wedTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.wedTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.wedTimeSlider.Name = "wedTimeSlider";
            this.wedTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.wedTimeSlider.StartTime = new System.TimeSpan[0];
            this.wedTimeSlider.StopTime = new System.TimeSpan[0];
            this.wedTimeSlider.TabIndex = 34;
            // 
            // tabThursday
            // 
            this.tabThursday.Controls.Add(this.label33);
            this.tabThursday.Controls.Add(this.label34);
            this.tabThursday.Controls.Add(this.label35);
            this.tabThursday.Controls.Add(this.label36);
            this.tabThursday.Controls.Add(this.copyThursdaySchedule);
            this.tabThursday.Controls.Add(this.label37);
            this.tabThursday.Controls.Add(this.label38);
            this.tabThursday.Controls.Add(this.label39);
            this.tabThursday.Controls.Add(this.label40);
            this.tabThursday.Controls.Add(this.label41);
            this.tabThursday.Controls.Add(this.thuTimeSlider);
            this.tabThursday.Location = new System.Drawing.Point(4, 22);
            this.tabThursday.Name = "tabThursday";
            this.tabThursday.Size = new System.Drawing.Size(642, 144);
            this.tabThursday.TabIndex = 3;
            this.tabThursday.Text = "Thursday";
            this.tabThursday.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(519, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(34, 13);
            this.label33.TabIndex = 38;
            this.label33.Text = "21:00";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(375, 11);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(34, 13);
            this.label34.TabIndex = 37;
            this.label34.Text = "15:00";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(231, 12);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(34, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "09:00";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(87, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(34, 13);
            this.label36.TabIndex = 35;
            this.label36.Text = "03:00";
            // 
            // copyThursdaySchedule
            // 
            this.copyThursdaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copyThursdaySchedule.Name = "copyThursdaySchedule";
            this.copyThursdaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copyThursdaySchedule.TabIndex = 28;
            this.copyThursdaySchedule.Text = "Copy Schedule";
            this.copyThursdaySchedule.UseVisualStyleBackColor = true;
            this.copyThursdaySchedule.Click += new System.EventHandler(this.copyThursdaySchedule_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(447, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(34, 13);
            this.label37.TabIndex = 33;
            this.label37.Text = "18:00";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(159, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(34, 13);
            this.label38.TabIndex = 32;
            this.label38.Text = "06:00";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(592, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(34, 13);
            this.label39.TabIndex = 31;
            this.label39.Text = "24:00";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(302, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(34, 13);
            this.label40.TabIndex = 30;
            this.label40.Text = "12:00";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 12);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(34, 13);
            this.label41.TabIndex = 29;
            this.label41.Text = "00:00";
            // 
            // thuTimeSlider
            // 
            this.thuTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.thuTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.thuTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.thuTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.thuTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.thuTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.thuTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.thuTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.thuTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.thuTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.thuTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.thuTimeSlider.Name = "thuTimeSlider";
            this.thuTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.thuTimeSlider.StartTime = new System.TimeSpan[0];
            this.thuTimeSlider.StopTime = new System.TimeSpan[0];
            this.thuTimeSlider.TabIndex = 34;
            // 
            // tabFriday
            // 
            this.tabFriday.Controls.Add(this.label42);
            this.tabFriday.Controls.Add(this.label43);
            this.tabFriday.Controls.Add(this.label44);
            this.tabFriday.Controls.Add(this.label45);
            this.tabFriday.Controls.Add(this.copyFridaySchedule);
            this.tabFriday.Controls.Add(this.label46);
            this.tabFriday.Controls.Add(this.label47);
            this.tabFriday.Controls.Add(this.label48);
            this.tabFriday.Controls.Add(this.label49);
            this.tabFriday.Controls.Add(this.label50);
            this.tabFriday.Controls.Add(this.friTimeSlider);
            this.tabFriday.Location = new System.Drawing.Point(4, 22);
            this.tabFriday.Name = "tabFriday";
            this.tabFriday.Size = new System.Drawing.Size(642, 144);
            this.tabFriday.TabIndex = 4;
            this.tabFriday.Text = "Friday";
            this.tabFriday.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(519, 12);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(34, 13);
            this.label42.TabIndex = 38;
            this.label42.Text = "21:00";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(375, 11);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(34, 13);
            this.label43.TabIndex = 37;
            this.label43.Text = "15:00";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(231, 12);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(34, 13);
            this.label44.TabIndex = 36;
            this.label44.Text = "09:00";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(87, 11);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 35;
            this.label45.Text = "03:00";
            // 
            // copyFridaySchedule
            // 
            this.copyFridaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copyFridaySchedule.Name = "copyFridaySchedule";
            this.copyFridaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copyFridaySchedule.TabIndex = 28;
            this.copyFridaySchedule.Text = "Copy Schedule";
            this.copyFridaySchedule.UseVisualStyleBackColor = true;
            this.copyFridaySchedule.Click += new System.EventHandler(this.copyFridaySchedule_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(447, 12);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(34, 13);
            this.label46.TabIndex = 33;
            this.label46.Text = "18:00";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(159, 12);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(34, 13);
            this.label47.TabIndex = 32;
            this.label47.Text = "06:00";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(592, 12);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 13);
            this.label48.TabIndex = 31;
            this.label48.Text = "24:00";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(302, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(34, 13);
            this.label49.TabIndex = 30;
            this.label49.Text = "12:00";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 12);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(34, 13);
            this.label50.TabIndex = 29;
            this.label50.Text = "00:00";
            // 
            // friTimeSlider
            // 
            this.friTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.friTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.friTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.friTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.friTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.friTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.friTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.friTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.friTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.friTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.friTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.friTimeSlider.Name = "friTimeSlider";
            this.friTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.friTimeSlider.StartTime = new System.TimeSpan[0];
            this.friTimeSlider.StopTime = new System.TimeSpan[0];
            this.friTimeSlider.TabIndex = 34;
            // 
            // tabSaturday
            // 
            this.tabSaturday.Controls.Add(this.label51);
            this.tabSaturday.Controls.Add(this.label52);
            this.tabSaturday.Controls.Add(this.label53);
            this.tabSaturday.Controls.Add(this.label54);
            this.tabSaturday.Controls.Add(this.copySaturdaySchedule);
            this.tabSaturday.Controls.Add(this.label55);
            this.tabSaturday.Controls.Add(this.label56);
            this.tabSaturday.Controls.Add(this.label57);
            this.tabSaturday.Controls.Add(this.label58);
            this.tabSaturday.Controls.Add(this.label59);
            this.tabSaturday.Controls.Add(this.satTimeSlider);
            this.tabSaturday.Location = new System.Drawing.Point(4, 22);
            this.tabSaturday.Name = "tabSaturday";
            this.tabSaturday.Size = new System.Drawing.Size(642, 144);
            this.tabSaturday.TabIndex = 5;
            this.tabSaturday.Text = "Saturday";
            this.tabSaturday.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(519, 12);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(34, 13);
            this.label51.TabIndex = 38;
            this.label51.Text = "21:00";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(375, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(34, 13);
            this.label52.TabIndex = 37;
            this.label52.Text = "15:00";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(231, 12);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(34, 13);
            this.label53.TabIndex = 36;
            this.label53.Text = "09:00";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(87, 11);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 13);
            this.label54.TabIndex = 35;
            this.label54.Text = "03:00";
            // 
            // copySaturdaySchedule
            // 
            this.copySaturdaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copySaturdaySchedule.Name = "copySaturdaySchedule";
            this.copySaturdaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copySaturdaySchedule.TabIndex = 28;
            this.copySaturdaySchedule.Text = "Copy Schedule";
            this.copySaturdaySchedule.UseVisualStyleBackColor = true;
            this.copySaturdaySchedule.Click += new System.EventHandler(this.copySaturdaySchedule_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(447, 12);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(34, 13);
            this.label55.TabIndex = 33;
            this.label55.Text = "18:00";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(159, 12);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(34, 13);
            this.label56.TabIndex = 32;
            this.label56.Text = "06:00";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(592, 12);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(34, 13);
            this.label57.TabIndex = 31;
            this.label57.Text = "24:00";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(302, 12);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(34, 13);
            this.label58.TabIndex = 30;
            this.label58.Text = "12:00";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(15, 12);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(34, 13);
            this.label59.TabIndex = 29;
            this.label59.Text = "00:00";
            // 
            // satTimeSlider
            // 
            this.satTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.satTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.satTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.satTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.satTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.satTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.satTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.satTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.satTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.satTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.satTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.satTimeSlider.Name = "satTimeSlider";
            this.satTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.satTimeSlider.StartTime = new System.TimeSpan[0];
            this.satTimeSlider.StopTime = new System.TimeSpan[0];
            this.satTimeSlider.TabIndex = 34;
            // 
            // tabSunday
            // 
            this.tabSunday.Controls.Add(this.label60);
            this.tabSunday.Controls.Add(this.label61);
            this.tabSunday.Controls.Add(this.label62);
            this.tabSunday.Controls.Add(this.label63);
            this.tabSunday.Controls.Add(this.copySundaySchedule);
            this.tabSunday.Controls.Add(this.label64);
            this.tabSunday.Controls.Add(this.label78);
            this.tabSunday.Controls.Add(this.label84);
            this.tabSunday.Controls.Add(this.label85);
            this.tabSunday.Controls.Add(this.label97);
            this.tabSunday.Controls.Add(this.sunTimeSlider);
            this.tabSunday.Location = new System.Drawing.Point(4, 22);
            this.tabSunday.Name = "tabSunday";
            this.tabSunday.Size = new System.Drawing.Size(642, 144);
            this.tabSunday.TabIndex = 6;
            this.tabSunday.Text = "Sunday";
            this.tabSunday.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(519, 12);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 13);
            this.label60.TabIndex = 38;
            this.label60.Text = "21:00";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(375, 11);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(34, 13);
            this.label61.TabIndex = 37;
            this.label61.Text = "15:00";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(231, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(34, 13);
            this.label62.TabIndex = 36;
            this.label62.Text = "09:00";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(87, 11);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(34, 13);
            this.label63.TabIndex = 35;
            this.label63.Text = "03:00";
            // 
            // copySundaySchedule
            // 
            this.copySundaySchedule.Location = new System.Drawing.Point(511, 70);
            this.copySundaySchedule.Name = "copySundaySchedule";
            this.copySundaySchedule.Size = new System.Drawing.Size(100, 23);
            this.copySundaySchedule.TabIndex = 28;
            this.copySundaySchedule.Text = "Copy Schedule";
            this.copySundaySchedule.UseVisualStyleBackColor = true;
            this.copySundaySchedule.Click += new System.EventHandler(this.copySundaySchedule_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(447, 12);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(34, 13);
            this.label64.TabIndex = 33;
            this.label64.Text = "18:00";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(159, 12);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(34, 13);
            this.label78.TabIndex = 32;
            this.label78.Text = "06:00";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(592, 12);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(34, 13);
            this.label84.TabIndex = 31;
            this.label84.Text = "24:00";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(302, 12);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(34, 13);
            this.label85.TabIndex = 30;
            this.label85.Text = "12:00";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(15, 12);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(34, 13);
            this.label97.TabIndex = 29;
            this.label97.Text = "00:00";
            // 
            // sunTimeSlider
            // 
            this.sunTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.sunTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.sunTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.sunTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.sunTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.sunTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.sunTimeSlider.Location = new System.Drawing.Point(31, 27);
            this.sunTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.sunTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.sunTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.sunTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.sunTimeSlider.Name = "sunTimeSlider";
            this.sunTimeSlider.Size = new System.Drawing.Size(580, 107);
            this.sunTimeSlider.StartTime = new System.TimeSpan[0];
            this.sunTimeSlider.StopTime = new System.TimeSpan[0];
            this.sunTimeSlider.TabIndex = 34;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label76);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.copySpecificSchedule);
            this.groupBox7.Controls.Add(this.removeDate);
            this.groupBox7.Controls.Add(this.addDate);
            this.groupBox7.Controls.Add(this.dateBox);
            this.groupBox7.Controls.Add(this.specDatePicker);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.specTimeSlider);
            this.groupBox7.Location = new System.Drawing.Point(12, 215);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(678, 224);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Specific Dates";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(538, 87);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(34, 13);
            this.label77.TabIndex = 14;
            this.label77.Text = "21:00";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(394, 87);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(34, 13);
            this.label76.TabIndex = 13;
            this.label76.Text = "15:00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(253, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "09:00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(109, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "03:00";
            // 
            // copySpecificSchedule
            // 
            this.copySpecificSchedule.Location = new System.Drawing.Point(530, 146);
            this.copySpecificSchedule.Name = "copySpecificSchedule";
            this.copySpecificSchedule.Size = new System.Drawing.Size(100, 23);
            this.copySpecificSchedule.TabIndex = 7;
            this.copySpecificSchedule.Text = "Copy Schedule";
            this.copySpecificSchedule.UseVisualStyleBackColor = true;
            this.copySpecificSchedule.Click += new System.EventHandler(this.copySpecificSchedule_Click);
            // 
            // removeDate
            // 
            this.removeDate.Location = new System.Drawing.Point(174, 48);
            this.removeDate.Name = "removeDate";
            this.removeDate.Size = new System.Drawing.Size(100, 23);
            this.removeDate.TabIndex = 2;
            this.removeDate.Text = "Remove Date <-";
            this.removeDate.UseVisualStyleBackColor = true;
            this.removeDate.Click += new System.EventHandler(this.removeDate_Click);
            // 
            // addDate
            // 
            this.addDate.Location = new System.Drawing.Point(174, 19);
            this.addDate.Name = "addDate";
            this.addDate.Size = new System.Drawing.Size(100, 23);
            this.addDate.TabIndex = 1;
            this.addDate.Text = "Add Date ->";
            this.addDate.UseVisualStyleBackColor = true;
            this.addDate.Click += new System.EventHandler(this.addDate_Click);
            // 
            // dateBox
            // 
            this.dateBox.FormattingEnabled = true;
            this.dateBox.Location = new System.Drawing.Point(280, 19);
            this.dateBox.Name = "dateBox";
            this.dateBox.ScrollAlwaysVisible = true;
            this.dateBox.Size = new System.Drawing.Size(162, 56);
            this.dateBox.TabIndex = 3;
            this.dateBox.SelectedIndexChanged += new System.EventHandler(this.dateBox_SelectedIndexChanged);
            // 
            // specDatePicker
            // 
            this.specDatePicker.Location = new System.Drawing.Point(41, 19);
            this.specDatePicker.Name = "specDatePicker";
            this.specDatePicker.Size = new System.Drawing.Size(127, 20);
            this.specDatePicker.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(466, 87);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "18:00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(178, 87);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "06:00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(611, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "24:00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(321, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "12:00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "00:00";
            // 
            // specTimeSlider
            // 
            this.specTimeSlider.ContinuousBarColour = System.Drawing.Color.Blue;
            this.specTimeSlider.ContinuousStartTime = new System.TimeSpan[0];
            this.specTimeSlider.ContinuousStopTime = new System.TimeSpan[0];
            this.specTimeSlider.EmailBarColour = System.Drawing.Color.Green;
            this.specTimeSlider.EmailStartTime = new System.TimeSpan[0];
            this.specTimeSlider.EmailStopTime = new System.TimeSpan[0];
            this.specTimeSlider.Location = new System.Drawing.Point(50, 103);
            this.specTimeSlider.Mode = new CustomControls.CameraMode[0];
            this.specTimeSlider.MotionBarColour = System.Drawing.Color.Red;
            this.specTimeSlider.MotionStartTime = new System.TimeSpan[0];
            this.specTimeSlider.MotionStopTime = new System.TimeSpan[0];
            this.specTimeSlider.Name = "specTimeSlider";
            this.specTimeSlider.Size = new System.Drawing.Size(580, 106);
            this.specTimeSlider.StartTime = new System.TimeSpan[0];
            this.specTimeSlider.StopTime = new System.TimeSpan[0];
            this.specTimeSlider.TabIndex = 10;
            // 
            // tabCamera
            // 
            this.tabCamera.Controls.Add(this.groupBox3);
            this.tabCamera.Controls.Add(this.imageSettings);
            this.tabCamera.Controls.Add(this.usbCameraSettings);
            this.tabCamera.Controls.Add(this.ipCameraSettings);
            this.tabCamera.Controls.Add(this.groupBox8);
            this.tabCamera.Location = new System.Drawing.Point(4, 22);
            this.tabCamera.Name = "tabCamera";
            this.tabCamera.Padding = new System.Windows.Forms.Padding(3);
            this.tabCamera.Size = new System.Drawing.Size(819, 550);
            this.tabCamera.TabIndex = 0;
            this.tabCamera.Text = "Camera";
            this.tabCamera.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.defaultFontButton);
            this.groupBox3.Controls.Add(this.displayFullDate);
            this.groupBox3.Controls.Add(this.displayFont);
            this.groupBox3.Controls.Add(this.cameraBannerEnabled);
            this.groupBox3.Controls.Add(this.displayFontSize);
            this.groupBox3.Controls.Add(this.frameBannerEnabled);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Location = new System.Drawing.Point(6, 112);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(439, 131);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Camera Display";
            // 
            // defaultFontButton
            // 
            this.defaultFontButton.Location = new System.Drawing.Point(294, 19);
            this.defaultFontButton.Name = "defaultFontButton";
            this.defaultFontButton.Size = new System.Drawing.Size(121, 23);
            this.defaultFontButton.TabIndex = 13;
            this.defaultFontButton.Text = "Reset Default Font";
            this.defaultFontButton.UseVisualStyleBackColor = true;
            this.defaultFontButton.Click += new System.EventHandler(this.defaultFontButton_Click);
            // 
            // displayFullDate
            // 
            this.displayFullDate.AutoSize = true;
            this.displayFullDate.Location = new System.Drawing.Point(249, 78);
            this.displayFullDate.Name = "displayFullDate";
            this.displayFullDate.Size = new System.Drawing.Size(105, 17);
            this.displayFullDate.TabIndex = 12;
            this.displayFullDate.Text = "Display Full Date";
            this.displayFullDate.UseVisualStyleBackColor = true;
            // 
            // displayFont
            // 
            this.displayFont.FormattingEnabled = true;
            this.displayFont.Location = new System.Drawing.Point(114, 19);
            this.displayFont.Name = "displayFont";
            this.displayFont.Size = new System.Drawing.Size(155, 21);
            this.displayFont.TabIndex = 9;
            // 
            // cameraBannerEnabled
            // 
            this.cameraBannerEnabled.AutoSize = true;
            this.cameraBannerEnabled.Location = new System.Drawing.Point(20, 78);
            this.cameraBannerEnabled.Name = "cameraBannerEnabled";
            this.cameraBannerEnabled.Size = new System.Drawing.Size(205, 17);
            this.cameraBannerEnabled.TabIndex = 2;
            this.cameraBannerEnabled.Text = "Display Camera Name and Date/Time";
            this.cameraBannerEnabled.UseVisualStyleBackColor = true;
            // 
            // displayFontSize
            // 
            this.displayFontSize.FormattingEnabled = true;
            this.displayFontSize.Location = new System.Drawing.Point(114, 46);
            this.displayFontSize.Name = "displayFontSize";
            this.displayFontSize.Size = new System.Drawing.Size(44, 21);
            this.displayFontSize.TabIndex = 10;
            // 
            // frameBannerEnabled
            // 
            this.frameBannerEnabled.AutoSize = true;
            this.frameBannerEnabled.Location = new System.Drawing.Point(20, 101);
            this.frameBannerEnabled.Name = "frameBannerEnabled";
            this.frameBannerEnabled.Size = new System.Drawing.Size(157, 17);
            this.frameBannerEnabled.TabIndex = 3;
            this.frameBannerEnabled.Text = "Display Camera Frame Rate";
            this.frameBannerEnabled.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(35, 22);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(73, 13);
            this.label65.TabIndex = 7;
            this.label65.Text = "Display Fonts:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(17, 49);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(91, 13);
            this.label66.TabIndex = 8;
            this.label66.Text = "Display Font Size:";
            // 
            // imageSettings
            // 
            this.imageSettings.Controls.Add(this.videoFormat2);
            this.imageSettings.Controls.Add(this.label75);
            this.imageSettings.Controls.Add(this.secondsLabel2);
            this.imageSettings.Controls.Add(this.fpsLabel2);
            this.imageSettings.Controls.Add(this.frameRateSelect);
            this.imageSettings.Controls.Add(this.recImageButton);
            this.imageSettings.Controls.Add(this.frameRateButton);
            this.imageSettings.Controls.Add(this.recImageSelect);
            this.imageSettings.Controls.Add(this.imageQuality);
            this.imageSettings.Controls.Add(this.imageResolution);
            this.imageSettings.Controls.Add(this.imageQualityLabel);
            this.imageSettings.Controls.Add(this.imageResolutionLabel);
            this.imageSettings.Location = new System.Drawing.Point(451, 6);
            this.imageSettings.Name = "imageSettings";
            this.imageSettings.Size = new System.Drawing.Size(295, 131);
            this.imageSettings.TabIndex = 3;
            this.imageSettings.TabStop = false;
            this.imageSettings.Text = "Image Settings";
            // 
            // videoFormat2
            // 
            this.videoFormat2.FormattingEnabled = true;
            this.videoFormat2.Location = new System.Drawing.Point(151, 19);
            this.videoFormat2.Name = "videoFormat2";
            this.videoFormat2.Size = new System.Drawing.Size(64, 21);
            this.videoFormat2.TabIndex = 1;
            this.videoFormat2.Visible = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(73, 23);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 13);
            this.label75.TabIndex = 0;
            this.label75.Text = "Video Format:";
            this.label75.Visible = false;
            // 
            // secondsLabel2
            // 
            this.secondsLabel2.AutoSize = true;
            this.secondsLabel2.Location = new System.Drawing.Point(211, 101);
            this.secondsLabel2.Name = "secondsLabel2";
            this.secondsLabel2.Size = new System.Drawing.Size(47, 13);
            this.secondsLabel2.TabIndex = 11;
            this.secondsLabel2.Text = "seconds";
            // 
            // fpsLabel2
            // 
            this.fpsLabel2.AutoSize = true;
            this.fpsLabel2.Location = new System.Drawing.Point(211, 76);
            this.fpsLabel2.Name = "fpsLabel2";
            this.fpsLabel2.Size = new System.Drawing.Size(21, 13);
            this.fpsLabel2.TabIndex = 10;
            this.fpsLabel2.Text = "fps";
            // 
            // frameRateSelect
            // 
            this.frameRateSelect.FormattingEnabled = true;
            this.frameRateSelect.Location = new System.Drawing.Point(151, 72);
            this.frameRateSelect.Name = "frameRateSelect";
            this.frameRateSelect.Size = new System.Drawing.Size(54, 21);
            this.frameRateSelect.TabIndex = 7;
            // 
            // recImageButton
            // 
            this.recImageButton.AutoSize = true;
            this.recImageButton.Location = new System.Drawing.Point(20, 99);
            this.recImageButton.Name = "recImageButton";
            this.recImageButton.Size = new System.Drawing.Size(125, 17);
            this.recImageButton.TabIndex = 8;
            this.recImageButton.TabStop = true;
            this.recImageButton.Text = "Record Image Every:";
            this.recImageButton.UseVisualStyleBackColor = true;
            this.recImageButton.Click += new System.EventHandler(this.recImageButton_Click);
            // 
            // frameRateButton
            // 
            this.frameRateButton.AutoSize = true;
            this.frameRateButton.Location = new System.Drawing.Point(20, 74);
            this.frameRateButton.Name = "frameRateButton";
            this.frameRateButton.Size = new System.Drawing.Size(123, 17);
            this.frameRateButton.TabIndex = 6;
            this.frameRateButton.TabStop = true;
            this.frameRateButton.Text = "Frame Rate (Target):";
            this.frameRateButton.UseVisualStyleBackColor = true;
            this.frameRateButton.Click += new System.EventHandler(this.frameRateButton_Click);
            // 
            // recImageSelect
            // 
            this.recImageSelect.Location = new System.Drawing.Point(151, 99);
            this.recImageSelect.Name = "recImageSelect";
            this.recImageSelect.ReadOnly = true;
            this.recImageSelect.Size = new System.Drawing.Size(54, 20);
            this.recImageSelect.TabIndex = 9;
            this.recImageSelect.ValueChanged += new System.EventHandler(this.recImageSelect_ValueChanged);
            // 
            // imageQuality
            // 
            this.imageQuality.Location = new System.Drawing.Point(151, 46);
            this.imageQuality.Name = "imageQuality";
            this.imageQuality.ReadOnly = true;
            this.imageQuality.Size = new System.Drawing.Size(54, 20);
            this.imageQuality.TabIndex = 5;
            this.imageQuality.ValueChanged += new System.EventHandler(this.imageQuality_ValueChanged);
            // 
            // imageResolution
            // 
            this.imageResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageResolution.FormattingEnabled = true;
            this.imageResolution.Location = new System.Drawing.Point(151, 19);
            this.imageResolution.Name = "imageResolution";
            this.imageResolution.Size = new System.Drawing.Size(121, 21);
            this.imageResolution.TabIndex = 3;
            // 
            // imageQualityLabel
            // 
            this.imageQualityLabel.AutoSize = true;
            this.imageQualityLabel.Location = new System.Drawing.Point(43, 48);
            this.imageQualityLabel.Name = "imageQualityLabel";
            this.imageQualityLabel.Size = new System.Drawing.Size(102, 13);
            this.imageQualityLabel.TabIndex = 4;
            this.imageQualityLabel.Text = "Image Compression:";
            // 
            // imageResolutionLabel
            // 
            this.imageResolutionLabel.AutoSize = true;
            this.imageResolutionLabel.Location = new System.Drawing.Point(53, 23);
            this.imageResolutionLabel.Name = "imageResolutionLabel";
            this.imageResolutionLabel.Size = new System.Drawing.Size(92, 13);
            this.imageResolutionLabel.TabIndex = 2;
            this.imageResolutionLabel.Text = "Image Resolution:";
            // 
            // usbCameraSettings
            // 
            this.usbCameraSettings.Controls.Add(this.rotateEnabled);
            this.usbCameraSettings.Controls.Add(this.selectCameraLabel);
            this.usbCameraSettings.Controls.Add(this.cameraSelect);
            this.usbCameraSettings.Controls.Add(this.cameraProperties);
            this.usbCameraSettings.Location = new System.Drawing.Point(6, 249);
            this.usbCameraSettings.Name = "usbCameraSettings";
            this.usbCameraSettings.Size = new System.Drawing.Size(439, 79);
            this.usbCameraSettings.TabIndex = 1;
            this.usbCameraSettings.TabStop = false;
            this.usbCameraSettings.Text = "USB Camera Settings";
            // 
            // rotateEnabled
            // 
            this.rotateEnabled.AutoSize = true;
            this.rotateEnabled.Location = new System.Drawing.Point(20, 49);
            this.rotateEnabled.Name = "rotateEnabled";
            this.rotateEnabled.Size = new System.Drawing.Size(154, 17);
            this.rotateEnabled.TabIndex = 2;
            this.rotateEnabled.Text = "Rotate Image 180 Degrees";
            this.rotateEnabled.UseVisualStyleBackColor = true;
            // 
            // selectCameraLabel
            // 
            this.selectCameraLabel.AutoSize = true;
            this.selectCameraLabel.Location = new System.Drawing.Point(17, 22);
            this.selectCameraLabel.Name = "selectCameraLabel";
            this.selectCameraLabel.Size = new System.Drawing.Size(79, 13);
            this.selectCameraLabel.TabIndex = 0;
            this.selectCameraLabel.Text = "Select Camera:";
            // 
            // cameraSelect
            // 
            this.cameraSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraSelect.FormattingEnabled = true;
            this.cameraSelect.Location = new System.Drawing.Point(102, 19);
            this.cameraSelect.Name = "cameraSelect";
            this.cameraSelect.Size = new System.Drawing.Size(313, 21);
            this.cameraSelect.TabIndex = 1;
            this.cameraSelect.SelectedIndexChanged += new System.EventHandler(this.cameraSelect_SelectedIndexChanged);
            // 
            // cameraProperties
            // 
            this.cameraProperties.Location = new System.Drawing.Point(340, 46);
            this.cameraProperties.Name = "cameraProperties";
            this.cameraProperties.Size = new System.Drawing.Size(75, 23);
            this.cameraProperties.TabIndex = 3;
            this.cameraProperties.Text = "Properties...";
            this.cameraProperties.UseVisualStyleBackColor = true;
            this.cameraProperties.Click += new System.EventHandler(this.cameraProperties_Click);
            // 
            // ipCameraSettings
            // 
            this.ipCameraSettings.Controls.Add(this.label177);
            this.ipCameraSettings.Controls.Add(this.reconnectAttempts);
            this.ipCameraSettings.Controls.Add(this.reconnectAttemptsLabel);
            this.ipCameraSettings.Controls.Add(this.cameraNumber);
            this.ipCameraSettings.Controls.Add(this.cameraNumberLabel);
            this.ipCameraSettings.Controls.Add(this.cameraPasswordLabel);
            this.ipCameraSettings.Controls.Add(this.cameraUserNameLabel);
            this.ipCameraSettings.Controls.Add(this.cameraPassword);
            this.ipCameraSettings.Controls.Add(this.cameraMakeLabel);
            this.ipCameraSettings.Controls.Add(this.cameraUserName);
            this.ipCameraSettings.Controls.Add(this.cameraMake);
            this.ipCameraSettings.Controls.Add(this.videoFormat);
            this.ipCameraSettings.Controls.Add(this.videoFormatLabel);
            this.ipCameraSettings.Controls.Add(this.cameraURL);
            this.ipCameraSettings.Controls.Add(this.cameraUrlLabel);
            this.ipCameraSettings.Location = new System.Drawing.Point(6, 334);
            this.ipCameraSettings.Name = "ipCameraSettings";
            this.ipCameraSettings.Size = new System.Drawing.Size(439, 210);
            this.ipCameraSettings.TabIndex = 2;
            this.ipCameraSettings.TabStop = false;
            this.ipCameraSettings.Text = "IP Camera Settings";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(189, 178);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(31, 13);
            this.label177.TabIndex = 17;
            this.label177.Text = "times";
            // 
            // reconnectAttempts
            // 
            this.reconnectAttempts.Location = new System.Drawing.Point(141, 176);
            this.reconnectAttempts.Name = "reconnectAttempts";
            this.reconnectAttempts.ReadOnly = true;
            this.reconnectAttempts.Size = new System.Drawing.Size(44, 20);
            this.reconnectAttempts.TabIndex = 12;
            this.reconnectAttempts.ValueChanged += new System.EventHandler(this.reconnectAttempts_ValueChanged);
            // 
            // reconnectAttemptsLabel
            // 
            this.reconnectAttemptsLabel.AutoSize = true;
            this.reconnectAttemptsLabel.Location = new System.Drawing.Point(28, 178);
            this.reconnectAttemptsLabel.Name = "reconnectAttemptsLabel";
            this.reconnectAttemptsLabel.Size = new System.Drawing.Size(107, 13);
            this.reconnectAttemptsLabel.TabIndex = 13;
            this.reconnectAttemptsLabel.Text = "Reconnect Attempts:";
            // 
            // cameraNumber
            // 
            this.cameraNumber.Location = new System.Drawing.Point(141, 123);
            this.cameraNumber.Name = "cameraNumber";
            this.cameraNumber.ReadOnly = true;
            this.cameraNumber.Size = new System.Drawing.Size(44, 20);
            this.cameraNumber.TabIndex = 9;
            this.cameraNumber.ValueChanged += new System.EventHandler(this.cameraNumber_ValueChanged);
            // 
            // cameraNumberLabel
            // 
            this.cameraNumberLabel.AutoSize = true;
            this.cameraNumberLabel.Location = new System.Drawing.Point(15, 125);
            this.cameraNumberLabel.Name = "cameraNumberLabel";
            this.cameraNumberLabel.Size = new System.Drawing.Size(120, 13);
            this.cameraNumberLabel.TabIndex = 8;
            this.cameraNumberLabel.Text = "Server Camera Number:";
            // 
            // cameraPasswordLabel
            // 
            this.cameraPasswordLabel.AutoSize = true;
            this.cameraPasswordLabel.Location = new System.Drawing.Point(79, 74);
            this.cameraPasswordLabel.Name = "cameraPasswordLabel";
            this.cameraPasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.cameraPasswordLabel.TabIndex = 4;
            this.cameraPasswordLabel.Text = "Password:";
            // 
            // cameraUserNameLabel
            // 
            this.cameraUserNameLabel.AutoSize = true;
            this.cameraUserNameLabel.Location = new System.Drawing.Point(72, 48);
            this.cameraUserNameLabel.Name = "cameraUserNameLabel";
            this.cameraUserNameLabel.Size = new System.Drawing.Size(63, 13);
            this.cameraUserNameLabel.TabIndex = 2;
            this.cameraUserNameLabel.Text = "User Name:";
            // 
            // cameraPassword
            // 
            this.cameraPassword.Location = new System.Drawing.Point(141, 71);
            this.cameraPassword.Name = "cameraPassword";
            this.cameraPassword.Size = new System.Drawing.Size(128, 20);
            this.cameraPassword.TabIndex = 5;
            this.cameraPassword.UseSystemPasswordChar = true;
            // 
            // cameraMakeLabel
            // 
            this.cameraMakeLabel.AutoSize = true;
            this.cameraMakeLabel.Location = new System.Drawing.Point(59, 21);
            this.cameraMakeLabel.Name = "cameraMakeLabel";
            this.cameraMakeLabel.Size = new System.Drawing.Size(76, 13);
            this.cameraMakeLabel.TabIndex = 0;
            this.cameraMakeLabel.Text = "Camera Make:";
            // 
            // cameraUserName
            // 
            this.cameraUserName.Location = new System.Drawing.Point(141, 45);
            this.cameraUserName.Name = "cameraUserName";
            this.cameraUserName.Size = new System.Drawing.Size(128, 20);
            this.cameraUserName.TabIndex = 3;
            // 
            // cameraMake
            // 
            this.cameraMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraMake.FormattingEnabled = true;
            this.cameraMake.Location = new System.Drawing.Point(141, 18);
            this.cameraMake.Name = "cameraMake";
            this.cameraMake.Size = new System.Drawing.Size(128, 21);
            this.cameraMake.TabIndex = 1;
            // 
            // videoFormat
            // 
            this.videoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.videoFormat.FormattingEnabled = true;
            this.videoFormat.Location = new System.Drawing.Point(141, 149);
            this.videoFormat.Name = "videoFormat";
            this.videoFormat.Size = new System.Drawing.Size(128, 21);
            this.videoFormat.TabIndex = 11;
            this.videoFormat.SelectedIndexChanged += new System.EventHandler(this.videoFormat_SelectedIndexChanged);
            // 
            // videoFormatLabel
            // 
            this.videoFormatLabel.AutoSize = true;
            this.videoFormatLabel.Location = new System.Drawing.Point(63, 152);
            this.videoFormatLabel.Name = "videoFormatLabel";
            this.videoFormatLabel.Size = new System.Drawing.Size(72, 13);
            this.videoFormatLabel.TabIndex = 10;
            this.videoFormatLabel.Text = "Video Format:";
            // 
            // cameraURL
            // 
            this.cameraURL.Location = new System.Drawing.Point(141, 97);
            this.cameraURL.Name = "cameraURL";
            this.cameraURL.Size = new System.Drawing.Size(274, 20);
            this.cameraURL.TabIndex = 7;
            // 
            // cameraUrlLabel
            // 
            this.cameraUrlLabel.AutoSize = true;
            this.cameraUrlLabel.Location = new System.Drawing.Point(67, 100);
            this.cameraUrlLabel.Name = "cameraUrlLabel";
            this.cameraUrlLabel.Size = new System.Drawing.Size(68, 13);
            this.cameraUrlLabel.TabIndex = 6;
            this.cameraUrlLabel.Text = "Camera URI:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.enableDisconnectMessage);
            this.groupBox8.Controls.Add(this.allowCameraRemoval);
            this.groupBox8.Controls.Add(this.cameraName);
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this.ipCamera);
            this.groupBox8.Controls.Add(this.usbCamera);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(439, 100);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Camera Type";
            // 
            // enableDisconnectMessage
            // 
            this.enableDisconnectMessage.AutoSize = true;
            this.enableDisconnectMessage.Location = new System.Drawing.Point(148, 47);
            this.enableDisconnectMessage.Name = "enableDisconnectMessage";
            this.enableDisconnectMessage.Size = new System.Drawing.Size(222, 17);
            this.enableDisconnectMessage.TabIndex = 7;
            this.enableDisconnectMessage.Text = "Enable Camera Disconnect Message Box";
            this.enableDisconnectMessage.UseVisualStyleBackColor = true;
            this.enableDisconnectMessage.CheckedChanged += new System.EventHandler(this.enableDisconnectMessage_CheckedChanged);
            // 
            // allowCameraRemoval
            // 
            this.allowCameraRemoval.AutoSize = true;
            this.allowCameraRemoval.Location = new System.Drawing.Point(148, 70);
            this.allowCameraRemoval.Name = "allowCameraRemoval";
            this.allowCameraRemoval.Size = new System.Drawing.Size(215, 17);
            this.allowCameraRemoval.TabIndex = 6;
            this.allowCameraRemoval.Text = "Enable Camera Removal on Disconnect";
            this.allowCameraRemoval.UseVisualStyleBackColor = true;
            // 
            // cameraName
            // 
            this.cameraName.Location = new System.Drawing.Point(255, 19);
            this.cameraName.Name = "cameraName";
            this.cameraName.Size = new System.Drawing.Size(142, 20);
            this.cameraName.TabIndex = 5;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(145, 22);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(104, 13);
            this.label72.TabIndex = 4;
            this.label72.Text = "Camera Name/Alias:";
            // 
            // ipCamera
            // 
            this.ipCamera.AutoSize = true;
            this.ipCamera.Location = new System.Drawing.Point(20, 42);
            this.ipCamera.Name = "ipCamera";
            this.ipCamera.Size = new System.Drawing.Size(74, 17);
            this.ipCamera.TabIndex = 1;
            this.ipCamera.TabStop = true;
            this.ipCamera.Text = "IP Camera";
            this.ipCamera.UseVisualStyleBackColor = true;
            this.ipCamera.Click += new System.EventHandler(this.ipCamera_Click);
            // 
            // usbCamera
            // 
            this.usbCamera.AutoSize = true;
            this.usbCamera.Location = new System.Drawing.Point(20, 19);
            this.usbCamera.Name = "usbCamera";
            this.usbCamera.Size = new System.Drawing.Size(86, 17);
            this.usbCamera.TabIndex = 0;
            this.usbCamera.TabStop = true;
            this.usbCamera.Text = "USB Camera";
            this.usbCamera.UseVisualStyleBackColor = true;
            this.usbCamera.Click += new System.EventHandler(this.usbCamera_Click);
            // 
            // tabControlCSRM
            // 
            this.tabControlCSRM.Controls.Add(this.tabCamera);
            this.tabControlCSRM.Controls.Add(this.tabSchedule);
            this.tabControlCSRM.Controls.Add(this.tabMotion);
            this.tabControlCSRM.Controls.Add(this.tabFTP);
            this.tabControlCSRM.Controls.Add(this.tabPTZ);
            this.tabControlCSRM.Location = new System.Drawing.Point(12, 12);
            this.tabControlCSRM.Name = "tabControlCSRM";
            this.tabControlCSRM.SelectedIndex = 0;
            this.tabControlCSRM.Size = new System.Drawing.Size(827, 576);
            this.tabControlCSRM.TabIndex = 3;
            this.tabControlCSRM.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlCSRM_Selected);
            // 
            // tabFTP
            // 
            this.tabFTP.Controls.Add(this.groupBox14);
            this.tabFTP.Controls.Add(this.groupBox11);
            this.tabFTP.Controls.Add(this.groupBox9);
            this.tabFTP.Location = new System.Drawing.Point(4, 22);
            this.tabFTP.Name = "tabFTP";
            this.tabFTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabFTP.Size = new System.Drawing.Size(819, 550);
            this.tabFTP.TabIndex = 4;
            this.tabFTP.Text = "File Transfer Protocol";
            this.tabFTP.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.removeFtpDate);
            this.groupBox14.Controls.Add(this.addFtpDate);
            this.groupBox14.Controls.Add(this.ftpDateBox);
            this.groupBox14.Controls.Add(this.specFtpDatePicker);
            this.groupBox14.Controls.Add(this.copySpecificFTPSchedule);
            this.groupBox14.Controls.Add(this.label86);
            this.groupBox14.Controls.Add(this.label87);
            this.groupBox14.Controls.Add(this.label89);
            this.groupBox14.Controls.Add(this.label164);
            this.groupBox14.Controls.Add(this.label165);
            this.groupBox14.Controls.Add(this.label166);
            this.groupBox14.Controls.Add(this.label167);
            this.groupBox14.Controls.Add(this.label168);
            this.groupBox14.Controls.Add(this.label169);
            this.groupBox14.Controls.Add(this.specFtpTimeSlider);
            this.groupBox14.Location = new System.Drawing.Point(8, 363);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(671, 181);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "FTP Specific Dates Schedule";
            // 
            // removeFtpDate
            // 
            this.removeFtpDate.Location = new System.Drawing.Point(166, 48);
            this.removeFtpDate.Name = "removeFtpDate";
            this.removeFtpDate.Size = new System.Drawing.Size(100, 23);
            this.removeFtpDate.TabIndex = 24;
            this.removeFtpDate.Text = "Remove Date <-";
            this.removeFtpDate.UseVisualStyleBackColor = true;
            this.removeFtpDate.Click += new System.EventHandler(this.removeFtpDate_Click);
            // 
            // addFtpDate
            // 
            this.addFtpDate.Location = new System.Drawing.Point(166, 19);
            this.addFtpDate.Name = "addFtpDate";
            this.addFtpDate.Size = new System.Drawing.Size(100, 23);
            this.addFtpDate.TabIndex = 23;
            this.addFtpDate.Text = "Add Date ->";
            this.addFtpDate.UseVisualStyleBackColor = true;
            this.addFtpDate.Click += new System.EventHandler(this.addFtpDate_Click);
            // 
            // ftpDateBox
            // 
            this.ftpDateBox.FormattingEnabled = true;
            this.ftpDateBox.Location = new System.Drawing.Point(272, 19);
            this.ftpDateBox.Name = "ftpDateBox";
            this.ftpDateBox.ScrollAlwaysVisible = true;
            this.ftpDateBox.Size = new System.Drawing.Size(162, 56);
            this.ftpDateBox.TabIndex = 25;
            this.ftpDateBox.SelectedIndexChanged += new System.EventHandler(this.ftpDateBox_SelectedIndexChanged);
            // 
            // specFtpDatePicker
            // 
            this.specFtpDatePicker.Location = new System.Drawing.Point(33, 19);
            this.specFtpDatePicker.Name = "specFtpDatePicker";
            this.specFtpDatePicker.Size = new System.Drawing.Size(127, 20);
            this.specFtpDatePicker.TabIndex = 22;
            // 
            // copySpecificFTPSchedule
            // 
            this.copySpecificFTPSchedule.Location = new System.Drawing.Point(520, 148);
            this.copySpecificFTPSchedule.Name = "copySpecificFTPSchedule";
            this.copySpecificFTPSchedule.Size = new System.Drawing.Size(105, 23);
            this.copySpecificFTPSchedule.TabIndex = 21;
            this.copySpecificFTPSchedule.Text = "Copy Schedule...";
            this.copySpecificFTPSchedule.UseVisualStyleBackColor = true;
            this.copySpecificFTPSchedule.Click += new System.EventHandler(this.copySpecificFTPSchedule_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(607, 87);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(34, 13);
            this.label86.TabIndex = 20;
            this.label86.Text = "24:00";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(533, 87);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(34, 13);
            this.label87.TabIndex = 19;
            this.label87.Text = "21:00";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(462, 87);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(34, 13);
            this.label89.TabIndex = 18;
            this.label89.Text = "18:00";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(389, 88);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(34, 13);
            this.label164.TabIndex = 17;
            this.label164.Text = "15:00";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(101, 88);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(34, 13);
            this.label165.TabIndex = 16;
            this.label165.Text = "03:00";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(317, 88);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(34, 13);
            this.label166.TabIndex = 15;
            this.label166.Text = "12:00";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(245, 88);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(34, 13);
            this.label167.TabIndex = 14;
            this.label167.Text = "09:00";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(177, 88);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(34, 13);
            this.label168.TabIndex = 13;
            this.label168.Text = "06:00";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(30, 88);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(34, 13);
            this.label169.TabIndex = 12;
            this.label169.Text = "00:00";
            // 
            // specFtpTimeSlider
            // 
            this.specFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.specFtpTimeSlider.Location = new System.Drawing.Point(46, 104);
            this.specFtpTimeSlider.Name = "specFtpTimeSlider";
            this.specFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.specFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.specFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.specFtpTimeSlider.TabIndex = 11;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.tabControlFtp);
            this.groupBox11.Location = new System.Drawing.Point(8, 192);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(671, 165);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "FTP Weekly Schedule";
            // 
            // tabControlFtp
            // 
            this.tabControlFtp.Controls.Add(this.tabPage1);
            this.tabControlFtp.Controls.Add(this.tabPage2);
            this.tabControlFtp.Controls.Add(this.tabPage3);
            this.tabControlFtp.Controls.Add(this.tabPage4);
            this.tabControlFtp.Controls.Add(this.tabPage5);
            this.tabControlFtp.Controls.Add(this.tabPage6);
            this.tabControlFtp.Controls.Add(this.tabPage7);
            this.tabControlFtp.Location = new System.Drawing.Point(6, 19);
            this.tabControlFtp.Name = "tabControlFtp";
            this.tabControlFtp.SelectedIndex = 0;
            this.tabControlFtp.Size = new System.Drawing.Size(658, 138);
            this.tabControlFtp.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.copyMondayFtpSchedule);
            this.tabPage1.Controls.Add(this.label109);
            this.tabPage1.Controls.Add(this.label108);
            this.tabPage1.Controls.Add(this.label107);
            this.tabPage1.Controls.Add(this.label106);
            this.tabPage1.Controls.Add(this.label105);
            this.tabPage1.Controls.Add(this.label104);
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.label102);
            this.tabPage1.Controls.Add(this.label101);
            this.tabPage1.Controls.Add(this.monFtpTimeSlider);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(650, 112);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Monday";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // copyMondayFtpSchedule
            // 
            this.copyMondayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copyMondayFtpSchedule.Name = "copyMondayFtpSchedule";
            this.copyMondayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copyMondayFtpSchedule.TabIndex = 10;
            this.copyMondayFtpSchedule.Text = "Copy Schedule...";
            this.copyMondayFtpSchedule.UseVisualStyleBackColor = true;
            this.copyMondayFtpSchedule.Click += new System.EventHandler(this.copyMondayFTPSchedule_Click);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(597, 14);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(34, 13);
            this.label109.TabIndex = 9;
            this.label109.Text = "24:00";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(523, 14);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(34, 13);
            this.label108.TabIndex = 8;
            this.label108.Text = "21:00";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(452, 14);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(34, 13);
            this.label107.TabIndex = 7;
            this.label107.Text = "18:00";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(379, 15);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(34, 13);
            this.label106.TabIndex = 6;
            this.label106.Text = "15:00";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(91, 15);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(34, 13);
            this.label105.TabIndex = 5;
            this.label105.Text = "03:00";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(307, 15);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(34, 13);
            this.label104.TabIndex = 4;
            this.label104.Text = "12:00";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(235, 15);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(34, 13);
            this.label103.TabIndex = 3;
            this.label103.Text = "09:00";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(167, 15);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(34, 13);
            this.label102.TabIndex = 2;
            this.label102.Text = "06:00";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(20, 15);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(34, 13);
            this.label101.TabIndex = 1;
            this.label101.Text = "00:00";
            // 
            // monFtpTimeSlider
            // 
            this.monFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.monFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.monFtpTimeSlider.Name = "monFtpTimeSlider";
            this.monFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.monFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.monFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.monFtpTimeSlider.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.copyTuesdayFtpSchedule);
            this.tabPage2.Controls.Add(this.label110);
            this.tabPage2.Controls.Add(this.label111);
            this.tabPage2.Controls.Add(this.label112);
            this.tabPage2.Controls.Add(this.label113);
            this.tabPage2.Controls.Add(this.label114);
            this.tabPage2.Controls.Add(this.label115);
            this.tabPage2.Controls.Add(this.label116);
            this.tabPage2.Controls.Add(this.label117);
            this.tabPage2.Controls.Add(this.label118);
            this.tabPage2.Controls.Add(this.tueFtpTimeSlider);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(650, 112);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tuesday";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // copyTuesdayFtpSchedule
            // 
            this.copyTuesdayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copyTuesdayFtpSchedule.Name = "copyTuesdayFtpSchedule";
            this.copyTuesdayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copyTuesdayFtpSchedule.TabIndex = 21;
            this.copyTuesdayFtpSchedule.Text = "Copy Schedule...";
            this.copyTuesdayFtpSchedule.UseVisualStyleBackColor = true;
            this.copyTuesdayFtpSchedule.Click += new System.EventHandler(this.copyTuesdayFTPSchedule_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(597, 14);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(34, 13);
            this.label110.TabIndex = 20;
            this.label110.Text = "24:00";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(523, 14);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(34, 13);
            this.label111.TabIndex = 19;
            this.label111.Text = "21:00";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(452, 14);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(34, 13);
            this.label112.TabIndex = 18;
            this.label112.Text = "18:00";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(379, 15);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(34, 13);
            this.label113.TabIndex = 17;
            this.label113.Text = "15:00";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(91, 15);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(34, 13);
            this.label114.TabIndex = 16;
            this.label114.Text = "03:00";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(307, 15);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(34, 13);
            this.label115.TabIndex = 15;
            this.label115.Text = "12:00";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(235, 15);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(34, 13);
            this.label116.TabIndex = 14;
            this.label116.Text = "09:00";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(167, 15);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(34, 13);
            this.label117.TabIndex = 13;
            this.label117.Text = "06:00";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(20, 15);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(34, 13);
            this.label118.TabIndex = 12;
            this.label118.Text = "00:00";
            // 
            // tueFtpTimeSlider
            // 
            this.tueFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.tueFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.tueFtpTimeSlider.Name = "tueFtpTimeSlider";
            this.tueFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.tueFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.tueFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.tueFtpTimeSlider.TabIndex = 11;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.copyWednesdayFtpSchedule);
            this.tabPage3.Controls.Add(this.label119);
            this.tabPage3.Controls.Add(this.label120);
            this.tabPage3.Controls.Add(this.label121);
            this.tabPage3.Controls.Add(this.label122);
            this.tabPage3.Controls.Add(this.label123);
            this.tabPage3.Controls.Add(this.label124);
            this.tabPage3.Controls.Add(this.label125);
            this.tabPage3.Controls.Add(this.label126);
            this.tabPage3.Controls.Add(this.label127);
            this.tabPage3.Controls.Add(this.wedFtpTimeSlider);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(650, 112);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Wednesday";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // copyWednesdayFtpSchedule
            // 
            this.copyWednesdayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copyWednesdayFtpSchedule.Name = "copyWednesdayFtpSchedule";
            this.copyWednesdayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copyWednesdayFtpSchedule.TabIndex = 21;
            this.copyWednesdayFtpSchedule.Text = "Copy Schedule...";
            this.copyWednesdayFtpSchedule.UseVisualStyleBackColor = true;
            this.copyWednesdayFtpSchedule.Click += new System.EventHandler(this.copyWednesdayFTPSchedule_Click);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(597, 14);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(34, 13);
            this.label119.TabIndex = 20;
            this.label119.Text = "24:00";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(523, 14);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(34, 13);
            this.label120.TabIndex = 19;
            this.label120.Text = "21:00";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(452, 14);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(34, 13);
            this.label121.TabIndex = 18;
            this.label121.Text = "18:00";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(379, 15);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(34, 13);
            this.label122.TabIndex = 17;
            this.label122.Text = "15:00";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(91, 15);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(34, 13);
            this.label123.TabIndex = 16;
            this.label123.Text = "03:00";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(307, 15);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(34, 13);
            this.label124.TabIndex = 15;
            this.label124.Text = "12:00";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(235, 15);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(34, 13);
            this.label125.TabIndex = 14;
            this.label125.Text = "09:00";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(167, 15);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(34, 13);
            this.label126.TabIndex = 13;
            this.label126.Text = "06:00";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(20, 15);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(34, 13);
            this.label127.TabIndex = 12;
            this.label127.Text = "00:00";
            // 
            // wedFtpTimeSlider
            // 
            this.wedFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.wedFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.wedFtpTimeSlider.Name = "wedFtpTimeSlider";
            this.wedFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.wedFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.wedFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.wedFtpTimeSlider.TabIndex = 11;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.copyThursdayFtpSchedule);
            this.tabPage4.Controls.Add(this.label128);
            this.tabPage4.Controls.Add(this.label129);
            this.tabPage4.Controls.Add(this.label130);
            this.tabPage4.Controls.Add(this.label131);
            this.tabPage4.Controls.Add(this.label132);
            this.tabPage4.Controls.Add(this.label133);
            this.tabPage4.Controls.Add(this.label134);
            this.tabPage4.Controls.Add(this.label135);
            this.tabPage4.Controls.Add(this.label136);
            this.tabPage4.Controls.Add(this.thuFtpTimeSlider);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(650, 112);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Thursday";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // copyThursdayFtpSchedule
            // 
            this.copyThursdayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copyThursdayFtpSchedule.Name = "copyThursdayFtpSchedule";
            this.copyThursdayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copyThursdayFtpSchedule.TabIndex = 21;
            this.copyThursdayFtpSchedule.Text = "Copy Schedule...";
            this.copyThursdayFtpSchedule.UseVisualStyleBackColor = true;
            this.copyThursdayFtpSchedule.Click += new System.EventHandler(this.copyThursdaySchedule_Click);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(597, 14);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(34, 13);
            this.label128.TabIndex = 20;
            this.label128.Text = "24:00";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(523, 14);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(34, 13);
            this.label129.TabIndex = 19;
            this.label129.Text = "21:00";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(452, 14);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(34, 13);
            this.label130.TabIndex = 18;
            this.label130.Text = "18:00";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(379, 15);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(34, 13);
            this.label131.TabIndex = 17;
            this.label131.Text = "15:00";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(91, 15);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(34, 13);
            this.label132.TabIndex = 16;
            this.label132.Text = "03:00";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(307, 15);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(34, 13);
            this.label133.TabIndex = 15;
            this.label133.Text = "12:00";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(235, 15);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(34, 13);
            this.label134.TabIndex = 14;
            this.label134.Text = "09:00";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(167, 15);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(34, 13);
            this.label135.TabIndex = 13;
            this.label135.Text = "06:00";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(20, 15);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(34, 13);
            this.label136.TabIndex = 12;
            this.label136.Text = "00:00";
            // 
            // thuFtpTimeSlider
            // 
            this.thuFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.thuFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.thuFtpTimeSlider.Name = "thuFtpTimeSlider";
            this.thuFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.thuFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.thuFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.thuFtpTimeSlider.TabIndex = 11;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.copyFridayFtpSchedule);
            this.tabPage5.Controls.Add(this.label137);
            this.tabPage5.Controls.Add(this.label138);
            this.tabPage5.Controls.Add(this.label139);
            this.tabPage5.Controls.Add(this.label140);
            this.tabPage5.Controls.Add(this.label141);
            this.tabPage5.Controls.Add(this.label142);
            this.tabPage5.Controls.Add(this.label143);
            this.tabPage5.Controls.Add(this.label144);
            this.tabPage5.Controls.Add(this.label145);
            this.tabPage5.Controls.Add(this.friFtpTimeSlider);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(650, 112);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Friday";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // copyFridayFtpSchedule
            // 
            this.copyFridayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copyFridayFtpSchedule.Name = "copyFridayFtpSchedule";
            this.copyFridayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copyFridayFtpSchedule.TabIndex = 21;
            this.copyFridayFtpSchedule.Text = "Copy Schedule...";
            this.copyFridayFtpSchedule.UseVisualStyleBackColor = true;
            this.copyFridayFtpSchedule.Click += new System.EventHandler(this.copyFridaySchedule_Click);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(597, 14);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(34, 13);
            this.label137.TabIndex = 20;
            this.label137.Text = "24:00";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(523, 14);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(34, 13);
            this.label138.TabIndex = 19;
            this.label138.Text = "21:00";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(452, 14);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(34, 13);
            this.label139.TabIndex = 18;
            this.label139.Text = "18:00";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(379, 15);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(34, 13);
            this.label140.TabIndex = 17;
            this.label140.Text = "15:00";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(91, 15);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(34, 13);
            this.label141.TabIndex = 16;
            this.label141.Text = "03:00";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(307, 15);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(34, 13);
            this.label142.TabIndex = 15;
            this.label142.Text = "12:00";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(235, 15);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(34, 13);
            this.label143.TabIndex = 14;
            this.label143.Text = "09:00";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(167, 15);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(34, 13);
            this.label144.TabIndex = 13;
            this.label144.Text = "06:00";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(20, 15);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(34, 13);
            this.label145.TabIndex = 12;
            this.label145.Text = "00:00";
            // 
            // friFtpTimeSlider
            // 
            this.friFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.friFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.friFtpTimeSlider.Name = "friFtpTimeSlider";
            this.friFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.friFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.friFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.friFtpTimeSlider.TabIndex = 11;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.copySaturdayFtpSchedule);
            this.tabPage6.Controls.Add(this.label146);
            this.tabPage6.Controls.Add(this.label147);
            this.tabPage6.Controls.Add(this.label148);
            this.tabPage6.Controls.Add(this.label149);
            this.tabPage6.Controls.Add(this.label150);
            this.tabPage6.Controls.Add(this.label151);
            this.tabPage6.Controls.Add(this.label152);
            this.tabPage6.Controls.Add(this.label153);
            this.tabPage6.Controls.Add(this.label154);
            this.tabPage6.Controls.Add(this.satFtpTimeSlider);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(650, 112);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Saturday";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // copySaturdayFtpSchedule
            // 
            this.copySaturdayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copySaturdayFtpSchedule.Name = "copySaturdayFtpSchedule";
            this.copySaturdayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copySaturdayFtpSchedule.TabIndex = 21;
            this.copySaturdayFtpSchedule.Text = "Copy Schedule...";
            this.copySaturdayFtpSchedule.UseVisualStyleBackColor = true;
            this.copySaturdayFtpSchedule.Click += new System.EventHandler(this.copySaturdayFTPSchedule_Click);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(597, 14);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(34, 13);
            this.label146.TabIndex = 20;
            this.label146.Text = "24:00";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(523, 14);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(34, 13);
            this.label147.TabIndex = 19;
            this.label147.Text = "21:00";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(452, 14);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(34, 13);
            this.label148.TabIndex = 18;
            this.label148.Text = "18:00";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(379, 15);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(34, 13);
            this.label149.TabIndex = 17;
            this.label149.Text = "15:00";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(91, 15);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(34, 13);
            this.label150.TabIndex = 16;
            this.label150.Text = "03:00";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(307, 15);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(34, 13);
            this.label151.TabIndex = 15;
            this.label151.Text = "12:00";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(235, 15);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(34, 13);
            this.label152.TabIndex = 14;
            this.label152.Text = "09:00";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(167, 15);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(34, 13);
            this.label153.TabIndex = 13;
            this.label153.Text = "06:00";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(20, 15);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(34, 13);
            this.label154.TabIndex = 12;
            this.label154.Text = "00:00";
            // 
            // satFtpTimeSlider
            // 
            this.satFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.satFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.satFtpTimeSlider.Name = "satFtpTimeSlider";
            this.satFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.satFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.satFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.satFtpTimeSlider.TabIndex = 11;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.copySundayFtpSchedule);
            this.tabPage7.Controls.Add(this.label155);
            this.tabPage7.Controls.Add(this.label156);
            this.tabPage7.Controls.Add(this.label157);
            this.tabPage7.Controls.Add(this.label158);
            this.tabPage7.Controls.Add(this.label159);
            this.tabPage7.Controls.Add(this.label160);
            this.tabPage7.Controls.Add(this.label161);
            this.tabPage7.Controls.Add(this.label162);
            this.tabPage7.Controls.Add(this.label163);
            this.tabPage7.Controls.Add(this.sunFtpTimeSlider);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(650, 112);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Sunday";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // copySundayFtpSchedule
            // 
            this.copySundayFtpSchedule.Location = new System.Drawing.Point(510, 75);
            this.copySundayFtpSchedule.Name = "copySundayFtpSchedule";
            this.copySundayFtpSchedule.Size = new System.Drawing.Size(105, 23);
            this.copySundayFtpSchedule.TabIndex = 21;
            this.copySundayFtpSchedule.Text = "Copy Schedule...";
            this.copySundayFtpSchedule.UseVisualStyleBackColor = true;
            this.copySundayFtpSchedule.Click += new System.EventHandler(this.copySundaySchedule_Click);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(597, 14);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(34, 13);
            this.label155.TabIndex = 20;
            this.label155.Text = "24:00";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(523, 14);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(34, 13);
            this.label156.TabIndex = 19;
            this.label156.Text = "21:00";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(452, 14);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(34, 13);
            this.label157.TabIndex = 18;
            this.label157.Text = "18:00";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(379, 15);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(34, 13);
            this.label158.TabIndex = 17;
            this.label158.Text = "15:00";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(91, 15);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(34, 13);
            this.label159.TabIndex = 16;
            this.label159.Text = "03:00";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(307, 15);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(34, 13);
            this.label160.TabIndex = 15;
            this.label160.Text = "12:00";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(235, 15);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(34, 13);
            this.label161.TabIndex = 14;
            this.label161.Text = "09:00";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(167, 15);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(34, 13);
            this.label162.TabIndex = 13;
            this.label162.Text = "06:00";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(20, 15);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(34, 13);
            this.label163.TabIndex = 12;
            this.label163.Text = "00:00";
            // 
            // sunFtpTimeSlider
            // 
            this.sunFtpTimeSlider.BarColour = System.Drawing.Color.Orange;
            this.sunFtpTimeSlider.Location = new System.Drawing.Point(36, 31);
            this.sunFtpTimeSlider.Name = "sunFtpTimeSlider";
            this.sunFtpTimeSlider.Size = new System.Drawing.Size(579, 38);
            this.sunFtpTimeSlider.StartTime = new System.TimeSpan[0];
            this.sunFtpTimeSlider.StopTime = new System.TimeSpan[0];
            this.sunFtpTimeSlider.TabIndex = 11;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ftpMotionTimeUnit);
            this.groupBox9.Controls.Add(this.ftpMotionFrequency);
            this.groupBox9.Controls.Add(this.label173);
            this.groupBox9.Controls.Add(this.proxyPassword);
            this.groupBox9.Controls.Add(this.label172);
            this.groupBox9.Controls.Add(this.proxyPort);
            this.groupBox9.Controls.Add(this.ftpMotionDetection);
            this.groupBox9.Controls.Add(this.label175);
            this.groupBox9.Controls.Add(this.ftpTimeUnit);
            this.groupBox9.Controls.Add(this.label171);
            this.groupBox9.Controls.Add(this.proxyUsername);
            this.groupBox9.Controls.Add(this.ftpFrequency);
            this.groupBox9.Controls.Add(this.ftpFileTimestamp);
            this.groupBox9.Controls.Add(this.ftpEnabled);
            this.groupBox9.Controls.Add(this.proxyServerAddress);
            this.groupBox9.Controls.Add(this.label100);
            this.groupBox9.Controls.Add(this.label170);
            this.groupBox9.Controls.Add(this.ftpServerAddress);
            this.groupBox9.Controls.Add(this.proxyEnabled);
            this.groupBox9.Controls.Add(this.serverUploadFolder);
            this.groupBox9.Controls.Add(this.label99);
            this.groupBox9.Controls.Add(this.passiveFtpEnabled);
            this.groupBox9.Controls.Add(this.ftpPort);
            this.groupBox9.Controls.Add(this.ftpPassword);
            this.groupBox9.Controls.Add(this.ftpUsername);
            this.groupBox9.Controls.Add(this.label98);
            this.groupBox9.Controls.Add(this.label80);
            this.groupBox9.Controls.Add(this.label91);
            this.groupBox9.Controls.Add(this.label90);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(774, 180);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "File Transfer Protocol (FTP) Settings";
            // 
            // ftpMotionTimeUnit
            // 
            this.ftpMotionTimeUnit.FormattingEnabled = true;
            this.ftpMotionTimeUnit.Location = new System.Drawing.Point(655, 45);
            this.ftpMotionTimeUnit.Name = "ftpMotionTimeUnit";
            this.ftpMotionTimeUnit.Size = new System.Drawing.Size(72, 21);
            this.ftpMotionTimeUnit.TabIndex = 19;
            // 
            // ftpMotionFrequency
            // 
            this.ftpMotionFrequency.Location = new System.Drawing.Point(607, 45);
            this.ftpMotionFrequency.Name = "ftpMotionFrequency";
            this.ftpMotionFrequency.ReadOnly = true;
            this.ftpMotionFrequency.Size = new System.Drawing.Size(42, 20);
            this.ftpMotionFrequency.TabIndex = 18;
            this.ftpMotionFrequency.ValueChanged += new System.EventHandler(this.ftpMotionFrequency_ValueChanged);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(420, 47);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(181, 13);
            this.label173.TabIndex = 17;
            this.label173.Text = "Motion Detection Send Image Every:";
            // 
            // proxyPassword
            // 
            this.proxyPassword.Location = new System.Drawing.Point(503, 148);
            this.proxyPassword.Name = "proxyPassword";
            this.proxyPassword.Size = new System.Drawing.Size(100, 20);
            this.proxyPassword.TabIndex = 8;
            this.proxyPassword.UseSystemPasswordChar = true;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(441, 148);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(56, 13);
            this.label172.TabIndex = 7;
            this.label172.Text = "Password:";
            // 
            // proxyPort
            // 
            this.proxyPort.Location = new System.Drawing.Point(696, 122);
            this.proxyPort.Name = "proxyPort";
            this.proxyPort.Size = new System.Drawing.Size(55, 20);
            this.proxyPort.TabIndex = 6;
            // 
            // ftpMotionDetection
            // 
            this.ftpMotionDetection.AutoSize = true;
            this.ftpMotionDetection.Location = new System.Drawing.Point(423, 19);
            this.ftpMotionDetection.Name = "ftpMotionDetection";
            this.ftpMotionDetection.Size = new System.Drawing.Size(124, 17);
            this.ftpMotionDetection.TabIndex = 16;
            this.ftpMotionDetection.Text = "On Motion Detection";
            this.ftpMotionDetection.UseVisualStyleBackColor = true;
            this.ftpMotionDetection.CheckedChanged += new System.EventHandler(this.ftpMotionDetection_CheckedChanged);
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(632, 125);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(58, 13);
            this.label175.TabIndex = 5;
            this.label175.Text = "Proxy Port:";
            // 
            // ftpTimeUnit
            // 
            this.ftpTimeUnit.FormattingEnabled = true;
            this.ftpTimeUnit.Location = new System.Drawing.Point(175, 147);
            this.ftpTimeUnit.Name = "ftpTimeUnit";
            this.ftpTimeUnit.Size = new System.Drawing.Size(75, 21);
            this.ftpTimeUnit.TabIndex = 15;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(434, 125);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(63, 13);
            this.label171.TabIndex = 3;
            this.label171.Text = "User Name:";
            // 
            // proxyUsername
            // 
            this.proxyUsername.Location = new System.Drawing.Point(503, 122);
            this.proxyUsername.Name = "proxyUsername";
            this.proxyUsername.Size = new System.Drawing.Size(100, 20);
            this.proxyUsername.TabIndex = 4;
            // 
            // ftpFrequency
            // 
            this.ftpFrequency.Location = new System.Drawing.Point(129, 148);
            this.ftpFrequency.Name = "ftpFrequency";
            this.ftpFrequency.ReadOnly = true;
            this.ftpFrequency.Size = new System.Drawing.Size(40, 20);
            this.ftpFrequency.TabIndex = 14;
            this.ftpFrequency.ValueChanged += new System.EventHandler(this.ftpFrequency_ValueChanged);
            // 
            // ftpFileTimestamp
            // 
            this.ftpFileTimestamp.AutoSize = true;
            this.ftpFileTimestamp.Location = new System.Drawing.Point(245, 19);
            this.ftpFileTimestamp.Name = "ftpFileTimestamp";
            this.ftpFileTimestamp.Size = new System.Drawing.Size(127, 17);
            this.ftpFileTimestamp.TabIndex = 2;
            this.ftpFileTimestamp.Text = "Timestamp File Name";
            this.ftpFileTimestamp.UseVisualStyleBackColor = true;
            // 
            // ftpEnabled
            // 
            this.ftpEnabled.AutoSize = true;
            this.ftpEnabled.ForeColor = System.Drawing.Color.DarkOrange;
            this.ftpEnabled.Location = new System.Drawing.Point(21, 19);
            this.ftpEnabled.Name = "ftpEnabled";
            this.ftpEnabled.Size = new System.Drawing.Size(82, 17);
            this.ftpEnabled.TabIndex = 0;
            this.ftpEnabled.Text = "Enable FTP";
            this.ftpEnabled.UseVisualStyleBackColor = true;
            // 
            // proxyServerAddress
            // 
            this.proxyServerAddress.Location = new System.Drawing.Point(503, 96);
            this.proxyServerAddress.Name = "proxyServerAddress";
            this.proxyServerAddress.Size = new System.Drawing.Size(248, 20);
            this.proxyServerAddress.TabIndex = 2;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(420, 99);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(77, 13);
            this.label100.TabIndex = 1;
            this.label100.Text = "Proxy Address:";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(26, 150);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(97, 13);
            this.label170.TabIndex = 13;
            this.label170.Text = "Send Image Every:";
            // 
            // ftpServerAddress
            // 
            this.ftpServerAddress.Location = new System.Drawing.Point(129, 44);
            this.ftpServerAddress.Name = "ftpServerAddress";
            this.ftpServerAddress.Size = new System.Drawing.Size(248, 20);
            this.ftpServerAddress.TabIndex = 4;
            // 
            // proxyEnabled
            // 
            this.proxyEnabled.AutoSize = true;
            this.proxyEnabled.Location = new System.Drawing.Point(423, 72);
            this.proxyEnabled.Name = "proxyEnabled";
            this.proxyEnabled.Size = new System.Drawing.Size(119, 17);
            this.proxyEnabled.TabIndex = 0;
            this.proxyEnabled.Text = "Enable Proxy Sever";
            this.proxyEnabled.UseVisualStyleBackColor = true;
            this.proxyEnabled.CheckedChanged += new System.EventHandler(this.proxyEnabled_CheckedChanged);
            // 
            // serverUploadFolder
            // 
            this.serverUploadFolder.Location = new System.Drawing.Point(129, 122);
            this.serverUploadFolder.Name = "serverUploadFolder";
            this.serverUploadFolder.Size = new System.Drawing.Size(248, 20);
            this.serverUploadFolder.TabIndex = 12;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(13, 125);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(110, 13);
            this.label99.TabIndex = 11;
            this.label99.Text = "Server Upload Folder:";
            // 
            // passiveFtpEnabled
            // 
            this.passiveFtpEnabled.AutoSize = true;
            this.passiveFtpEnabled.Location = new System.Drawing.Point(129, 19);
            this.passiveFtpEnabled.Name = "passiveFtpEnabled";
            this.passiveFtpEnabled.Size = new System.Drawing.Size(86, 17);
            this.passiveFtpEnabled.TabIndex = 1;
            this.passiveFtpEnabled.Text = "Passive FTP";
            this.passiveFtpEnabled.UseVisualStyleBackColor = true;
            // 
            // ftpPort
            // 
            this.ftpPort.Location = new System.Drawing.Point(323, 70);
            this.ftpPort.Name = "ftpPort";
            this.ftpPort.Size = new System.Drawing.Size(54, 20);
            this.ftpPort.TabIndex = 8;
            // 
            // ftpPassword
            // 
            this.ftpPassword.Location = new System.Drawing.Point(129, 96);
            this.ftpPassword.Name = "ftpPassword";
            this.ftpPassword.Size = new System.Drawing.Size(100, 20);
            this.ftpPassword.TabIndex = 10;
            this.ftpPassword.UseSystemPasswordChar = true;
            // 
            // ftpUsername
            // 
            this.ftpUsername.Location = new System.Drawing.Point(129, 70);
            this.ftpUsername.Name = "ftpUsername";
            this.ftpUsername.Size = new System.Drawing.Size(100, 20);
            this.ftpUsername.TabIndex = 6;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(265, 73);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(52, 13);
            this.label98.TabIndex = 7;
            this.label98.Text = "FTP Port:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(67, 99);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(56, 13);
            this.label80.TabIndex = 9;
            this.label80.Text = "Password:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(60, 73);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(63, 13);
            this.label91.TabIndex = 5;
            this.label91.Text = "User Name:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(18, 47);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(105, 13);
            this.label90.TabIndex = 3;
            this.label90.Text = "FTP Server Address:";
            // 
            // tabPTZ
            // 
            this.tabPTZ.Controls.Add(this.groupBox10);
            this.tabPTZ.Location = new System.Drawing.Point(4, 22);
            this.tabPTZ.Name = "tabPTZ";
            this.tabPTZ.Padding = new System.Windows.Forms.Padding(3);
            this.tabPTZ.Size = new System.Drawing.Size(819, 550);
            this.tabPTZ.TabIndex = 5;
            this.tabPTZ.Text = "Pan Tilt Zoom";
            this.tabPTZ.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.zoomInButton);
            this.groupBox10.Controls.Add(this.zoomOutButton);
            this.groupBox10.Controls.Add(this.upRightButton);
            this.groupBox10.Controls.Add(this.downRightButton);
            this.groupBox10.Controls.Add(this.downLeftButton);
            this.groupBox10.Controls.Add(this.upLeftButton);
            this.groupBox10.Controls.Add(this.homeButton);
            this.groupBox10.Controls.Add(this.upButton);
            this.groupBox10.Controls.Add(this.stopButton);
            this.groupBox10.Controls.Add(this.rightButton);
            this.groupBox10.Controls.Add(this.downButton);
            this.groupBox10.Controls.Add(this.leftButton);
            this.groupBox10.Controls.Add(this.ptzBox);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(784, 513);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Pan Tilt Zoom (PTZ) - Foscam Only";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.movementBar);
            this.groupBox12.Controls.Add(this.label88);
            this.groupBox12.Controls.Add(this.label73);
            this.groupBox12.Location = new System.Drawing.Point(658, 259);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(120, 88);
            this.groupBox12.TabIndex = 17;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Step Movement";
            // 
            // movementBar
            // 
            this.movementBar.BackColor = System.Drawing.SystemColors.ControlLight;
            this.movementBar.Location = new System.Drawing.Point(6, 19);
            this.movementBar.Name = "movementBar";
            this.movementBar.Size = new System.Drawing.Size(108, 45);
            this.movementBar.TabIndex = 13;
            this.movementBar.ValueChanged += new System.EventHandler(this.movementBar_ValueChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(80, 67);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(34, 13);
            this.label88.TabIndex = 16;
            this.label88.Text = "Large";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 67);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(32, 13);
            this.label73.TabIndex = 15;
            this.label73.Text = "Small";
            // 
            // zoomInButton
            // 
            this.zoomInButton.Enabled = false;
            this.zoomInButton.ImageIndex = 10;
            this.zoomInButton.ImageList = this.imageList1;
            this.zoomInButton.Location = new System.Drawing.Point(705, 353);
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Size = new System.Drawing.Size(32, 32);
            this.zoomInButton.TabIndex = 12;
            this.toolTip1.SetToolTip(this.zoomInButton, "Zoom In");
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Home.png");
            this.imageList1.Images.SetKeyName(1, "Stop.png");
            this.imageList1.Images.SetKeyName(2, "UpLeft.png");
            this.imageList1.Images.SetKeyName(3, "Up.png");
            this.imageList1.Images.SetKeyName(4, "UpRight.png");
            this.imageList1.Images.SetKeyName(5, "Right.png");
            this.imageList1.Images.SetKeyName(6, "DownRight.png");
            this.imageList1.Images.SetKeyName(7, "Down.png");
            this.imageList1.Images.SetKeyName(8, "DownLeft.png");
            this.imageList1.Images.SetKeyName(9, "Left.png");
            this.imageList1.Images.SetKeyName(10, "ZoomIn.png");
            this.imageList1.Images.SetKeyName(11, "ZoomOut.png");
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Enabled = false;
            this.zoomOutButton.ImageIndex = 11;
            this.zoomOutButton.ImageList = this.imageList1;
            this.zoomOutButton.Location = new System.Drawing.Point(667, 353);
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Size = new System.Drawing.Size(32, 32);
            this.zoomOutButton.TabIndex = 11;
            this.toolTip1.SetToolTip(this.zoomOutButton, "Zoom Out");
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            // 
            // upRightButton
            // 
            this.upRightButton.ImageIndex = 4;
            this.upRightButton.ImageList = this.imageList1;
            this.upRightButton.Location = new System.Drawing.Point(743, 391);
            this.upRightButton.Name = "upRightButton";
            this.upRightButton.Size = new System.Drawing.Size(32, 32);
            this.upRightButton.TabIndex = 10;
            this.toolTip1.SetToolTip(this.upRightButton, "Up Right");
            this.upRightButton.UseVisualStyleBackColor = true;
            this.upRightButton.Click += new System.EventHandler(this.upRightButton_Click);
            // 
            // downRightButton
            // 
            this.downRightButton.ImageIndex = 6;
            this.downRightButton.ImageList = this.imageList1;
            this.downRightButton.Location = new System.Drawing.Point(743, 467);
            this.downRightButton.Name = "downRightButton";
            this.downRightButton.Size = new System.Drawing.Size(32, 32);
            this.downRightButton.TabIndex = 9;
            this.toolTip1.SetToolTip(this.downRightButton, "Down Right");
            this.downRightButton.UseVisualStyleBackColor = true;
            this.downRightButton.Click += new System.EventHandler(this.downRightButton_Click);
            // 
            // downLeftButton
            // 
            this.downLeftButton.ImageIndex = 8;
            this.downLeftButton.ImageList = this.imageList1;
            this.downLeftButton.Location = new System.Drawing.Point(667, 467);
            this.downLeftButton.Name = "downLeftButton";
            this.downLeftButton.Size = new System.Drawing.Size(32, 32);
            this.downLeftButton.TabIndex = 8;
            this.toolTip1.SetToolTip(this.downLeftButton, "Down Left");
            this.downLeftButton.UseVisualStyleBackColor = true;
            this.downLeftButton.Click += new System.EventHandler(this.downLeftButton_Click);
            // 
            // upLeftButton
            // 
            this.upLeftButton.ImageIndex = 2;
            this.upLeftButton.ImageList = this.imageList1;
            this.upLeftButton.Location = new System.Drawing.Point(667, 391);
            this.upLeftButton.Name = "upLeftButton";
            this.upLeftButton.Size = new System.Drawing.Size(32, 32);
            this.upLeftButton.TabIndex = 7;
            this.toolTip1.SetToolTip(this.upLeftButton, "Up Left");
            this.upLeftButton.UseVisualStyleBackColor = true;
            this.upLeftButton.Click += new System.EventHandler(this.upLeftButton_Click);
            // 
            // homeButton
            // 
            this.homeButton.ImageIndex = 0;
            this.homeButton.ImageList = this.imageList1;
            this.homeButton.Location = new System.Drawing.Point(743, 353);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(32, 32);
            this.homeButton.TabIndex = 6;
            this.toolTip1.SetToolTip(this.homeButton, "Home");
            this.homeButton.UseVisualStyleBackColor = true;
            this.homeButton.Click += new System.EventHandler(this.homeButton_Click);
            // 
            // upButton
            // 
            this.upButton.ImageIndex = 3;
            this.upButton.ImageList = this.imageList1;
            this.upButton.Location = new System.Drawing.Point(705, 391);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(32, 32);
            this.upButton.TabIndex = 5;
            this.toolTip1.SetToolTip(this.upButton, "Up");
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.ImageIndex = 1;
            this.stopButton.ImageList = this.imageList1;
            this.stopButton.Location = new System.Drawing.Point(705, 429);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(32, 32);
            this.stopButton.TabIndex = 4;
            this.toolTip1.SetToolTip(this.stopButton, "Stop");
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // rightButton
            // 
            this.rightButton.ImageIndex = 5;
            this.rightButton.ImageList = this.imageList1;
            this.rightButton.Location = new System.Drawing.Point(743, 429);
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new System.Drawing.Size(32, 32);
            this.rightButton.TabIndex = 3;
            this.toolTip1.SetToolTip(this.rightButton, "Right");
            this.rightButton.UseVisualStyleBackColor = true;
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // downButton
            // 
            this.downButton.ImageIndex = 7;
            this.downButton.ImageList = this.imageList1;
            this.downButton.Location = new System.Drawing.Point(705, 467);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(32, 32);
            this.downButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.downButton, "Down");
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // leftButton
            // 
            this.leftButton.ImageIndex = 9;
            this.leftButton.ImageList = this.imageList1;
            this.leftButton.Location = new System.Drawing.Point(667, 429);
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new System.Drawing.Size(32, 32);
            this.leftButton.TabIndex = 1;
            this.toolTip1.SetToolTip(this.leftButton, "Left");
            this.leftButton.UseVisualStyleBackColor = true;
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // ptzBox
            // 
            this.ptzBox.BackColor = System.Drawing.Color.DarkGray;
            this.ptzBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptzBox.Location = new System.Drawing.Point(11, 19);
            this.ptzBox.Name = "ptzBox";
            this.ptzBox.Size = new System.Drawing.Size(640, 480);
            this.ptzBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptzBox.TabIndex = 0;
            this.ptzBox.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\CameraViewerPro.chm";
            // 
            // CameraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 635);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.tabControlCSRM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "Welcome");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Camera, Schedule and Motion Settings";
            this.Shown += new System.EventHandler(this.CameraForm_Shown);
            this.tabMotion.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxImageCount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionRecImageSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postMotionRecBar)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activityBox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionSenseBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thresBar)).EndInit();
            this.tabSchedule.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabControlWeek.ResumeLayout(false);
            this.tabMonday.ResumeLayout(false);
            this.tabMonday.PerformLayout();
            this.tabTuesday.ResumeLayout(false);
            this.tabTuesday.PerformLayout();
            this.tabWednesday.ResumeLayout(false);
            this.tabWednesday.PerformLayout();
            this.tabThursday.ResumeLayout(false);
            this.tabThursday.PerformLayout();
            this.tabFriday.ResumeLayout(false);
            this.tabFriday.PerformLayout();
            this.tabSaturday.ResumeLayout(false);
            this.tabSaturday.PerformLayout();
            this.tabSunday.ResumeLayout(false);
            this.tabSunday.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabCamera.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.imageSettings.ResumeLayout(false);
            this.imageSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recImageSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageQuality)).EndInit();
            this.usbCameraSettings.ResumeLayout(false);
            this.usbCameraSettings.PerformLayout();
            this.ipCameraSettings.ResumeLayout(false);
            this.ipCameraSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reconnectAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraNumber)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControlCSRM.ResumeLayout(false);
            this.tabFTP.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.tabControlFtp.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftpMotionFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpFrequency)).EndInit();
            this.tabPTZ.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movementBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptzBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once from the Form disposal path; disposing is false when called from a finalizer,
        /// in which case managed components must not be touched, so only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, so the check avoids a
            // NullReferenceException on a partly constructed form.
            if (disposing && (components != null))
            {
                // Disposes imageList1, errorProvider and toolTip1, the three components
                // constructed with this.components as their container; controls added to Controls
                // are disposed by the base call instead.
                components.Dispose();
            }
            // Must run in both branches so the Form releases its window handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Assigned in InitializeComponent; holds the container-owned components until Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Apply;
        private System.Windows.Forms.TabPage tabMotion;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label67;
        /// <summary>
        /// No Minimum/Maximum is set, so the NumericUpDown defaults of 0 to 100 apply; ReadOnly
        /// blocks typing, leaving only the arrow buttons and code to change the value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxImageCount;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox motionTrackEnabled;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.CheckBox motionFrameRateEnabled;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.ComboBox motionFrameRateSelect;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label secondsLabel;
        private System.Windows.Forms.RadioButton motionRecImageButton;
        private System.Windows.Forms.TextBox soundFileName;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.RadioButton motionFrameRateButton;
        private System.Windows.Forms.Label fpsLabel;
        private System.Windows.Forms.NumericUpDown motionRecImageSelect;
        /// <summary>
        /// Range 0 to 360 with TickFrequency 10 gives 37 tick marks (0, 10, ..., 360); its end
        /// labels read 0 and 180 seconds, and postMotionValue is the text that ValueChanged
        /// updates.
        /// </summary>
        private System.Windows.Forms.TrackBar postMotionRecBar;
        private System.Windows.Forms.CheckBox audioAlarmEnabled;
        private System.Windows.Forms.Label postMotionValue;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox filterEnabled;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.RadioButton motionImageButton;
        private System.Windows.Forms.RadioButton normalImageButton;
        /// <summary>
        /// Drawn at 320x240 with StretchImage, so any image assigned is scaled to that box; mouse
        /// down, move, up, click, enter and paint all go to handlers, so region editing and drawing
        /// share this control's coordinate space.
        /// </summary>
        private System.Windows.Forms.PictureBox activityBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label96;
        /// <summary>
        /// Maximum 255 matches thresBar's range, so the activity reading and the threshold can be
        /// compared on the same 0 to 255 scale.
        /// </summary>
        private System.Windows.Forms.ProgressBar activityBar;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Button resetSensButton;
        private System.Windows.Forms.Button resetThresButton;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// Range 0 to 100 with ticks every 5 gives 21 marks; the on-screen caption beside it reads
        /// Learning Rate.
        /// </summary>
        private System.Windows.Forms.TrackBar motionSenseBar;
        /// <summary>
        /// Range 0 to 255 with ticks every 15 gives 18 marks (0, 15, ..., 255).
        /// </summary>
        private System.Windows.Forms.TrackBar thresBar;
        private System.Windows.Forms.TabPage tabSchedule;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox motionMailEnabled;
        private System.Windows.Forms.CheckBox motionRecEnabled;
        private System.Windows.Forms.CheckBox continuousRecEnabled;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TabControl tabControlWeek;
        private System.Windows.Forms.TabPage tabMonday;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button copyMondaySchedule;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// The start/stop arrays for continuous, motion and e-mail periods all start as empty
        /// TimeSpan arrays, so the slider begins with no scheduled periods and no null arrays; the
        /// bar colours blue, red and green match the override checkbox colours in groupBox13.
        /// </summary>
        private CustomControls.TimeSlider2 monTimeSlider;
        private System.Windows.Forms.TabPage tabTuesday;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button copyTuesdaySchedule;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private CustomControls.TimeSlider2 tueTimeSlider;
        private System.Windows.Forms.TabPage tabWednesday;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button copyWednesdaySchedule;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private CustomControls.TimeSlider2 wedTimeSlider;
        private System.Windows.Forms.TabPage tabThursday;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button copyThursdaySchedule;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private CustomControls.TimeSlider2 thuTimeSlider;
        private System.Windows.Forms.TabPage tabFriday;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button copyFridaySchedule;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private CustomControls.TimeSlider2 friTimeSlider;
        private System.Windows.Forms.TabPage tabSaturday;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button copySaturdaySchedule;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private CustomControls.TimeSlider2 satTimeSlider;
        private System.Windows.Forms.TabPage tabSunday;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button copySundaySchedule;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label97;
        private CustomControls.TimeSlider2 sunTimeSlider;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button copySpecificSchedule;
        private System.Windows.Forms.Button removeDate;
        private System.Windows.Forms.Button addDate;
        /// <summary>
        /// SelectedIndexChanged fires when the user picks a listed date, letting the handler swap
        /// the specTimeSlider contents for that date.
        /// </summary>
        private System.Windows.Forms.ListBox dateBox;
        private System.Windows.Forms.DateTimePicker specDatePicker;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Same setup as the weekday sliders but placed in groupBox7 and driven by the date chosen
        /// in dateBox.
        /// </summary>
        private CustomControls.TimeSlider2 specTimeSlider;
        private System.Windows.Forms.TabPage tabCamera;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button defaultFontButton;
        private System.Windows.Forms.CheckBox displayFullDate;
        private System.Windows.Forms.ComboBox displayFont;
        private System.Windows.Forms.CheckBox cameraBannerEnabled;
        private System.Windows.Forms.ComboBox displayFontSize;
        private System.Windows.Forms.CheckBox frameBannerEnabled;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.GroupBox imageSettings;
        /// <summary>
        /// Starts hidden together with label75 and sits at the same point (151, 19) as
        /// imageResolution, so the two combo boxes overlap when both are visible.
        /// </summary>
        private System.Windows.Forms.ComboBox videoFormat2;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label secondsLabel2;
        private System.Windows.Forms.Label fpsLabel2;
        private System.Windows.Forms.ComboBox frameRateSelect;
        private System.Windows.Forms.RadioButton recImageButton;
        private System.Windows.Forms.RadioButton frameRateButton;
        private System.Windows.Forms.NumericUpDown recImageSelect;
        private System.Windows.Forms.NumericUpDown imageQuality;
        private System.Windows.Forms.ComboBox imageResolution;
        private System.Windows.Forms.Label imageQualityLabel;
        private System.Windows.Forms.Label imageResolutionLabel;
        private System.Windows.Forms.GroupBox usbCameraSettings;
        private System.Windows.Forms.CheckBox rotateEnabled;
        private System.Windows.Forms.Label selectCameraLabel;
        private System.Windows.Forms.ComboBox cameraSelect;
        private System.Windows.Forms.Button cameraProperties;
        private System.Windows.Forms.GroupBox ipCameraSettings;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.NumericUpDown reconnectAttempts;
        private System.Windows.Forms.Label reconnectAttemptsLabel;
        private System.Windows.Forms.NumericUpDown cameraNumber;
        private System.Windows.Forms.Label cameraNumberLabel;
        private System.Windows.Forms.Label cameraPasswordLabel;
        private System.Windows.Forms.Label cameraUserNameLabel;
        /// <summary>
        /// UseSystemPasswordChar only masks what is drawn; Text still returns the typed characters.
        /// </summary>
        private System.Windows.Forms.TextBox cameraPassword;
        private System.Windows.Forms.Label cameraMakeLabel;
        private System.Windows.Forms.TextBox cameraUserName;
        private System.Windows.Forms.ComboBox cameraMake;
        private System.Windows.Forms.ComboBox videoFormat;
        private System.Windows.Forms.Label videoFormatLabel;
        private System.Windows.Forms.TextBox cameraURL;
        private System.Windows.Forms.Label cameraUrlLabel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox enableDisconnectMessage;
        private System.Windows.Forms.CheckBox allowCameraRemoval;
        private System.Windows.Forms.TextBox cameraName;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.RadioButton ipCamera;
        /// <summary>
        /// Click, not CheckedChanged, is wired on both camera-type buttons, so setting Checked from
        /// code does not run the handlers.
        /// </summary>
        private System.Windows.Forms.RadioButton usbCamera;
        /// <summary>
        /// Selected fires each time the user switches top-level page, giving the form a hook to
        /// start or stop page-specific work.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlCSRM;
        private System.Windows.Forms.TabPage tabFTP;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button removeFtpDate;
        private System.Windows.Forms.Button addFtpDate;
        private System.Windows.Forms.ListBox ftpDateBox;
        private System.Windows.Forms.DateTimePicker specFtpDatePicker;
        private System.Windows.Forms.Button copySpecificFTPSchedule;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        /// <summary>
        /// Unlike TimeSlider2, this control has a single StartTime/StopTime pair and one orange
        /// bar, matching the DarkOrange Enable FTP checkbox.
        /// </summary>
        private CustomControls.TimeSlider specFtpTimeSlider;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TabControl tabControlFtp;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button copyMondayFtpSchedule;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        /// <summary>
        /// One of seven single-period sliders in tabControlFtp, whose pages tabPage1 to tabPage7
        /// are titled Monday to Sunday.
        /// </summary>
        private CustomControls.TimeSlider monFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button copyTuesdayFtpSchedule;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private CustomControls.TimeSlider tueFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button copyWednesdayFtpSchedule;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private CustomControls.TimeSlider wedFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button copyThursdayFtpSchedule;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private CustomControls.TimeSlider thuFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button copyFridayFtpSchedule;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label145;
        private CustomControls.TimeSlider friFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button copySaturdayFtpSchedule;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label154;
        private CustomControls.TimeSlider satFtpTimeSlider;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button copySundayFtpSchedule;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label163;
        private CustomControls.TimeSlider sunFtpTimeSlider;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox ftpMotionTimeUnit;
        private System.Windows.Forms.NumericUpDown ftpMotionFrequency;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TextBox proxyPassword;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.TextBox proxyPort;
        private System.Windows.Forms.CheckBox ftpMotionDetection;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.ComboBox ftpTimeUnit;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.TextBox proxyUsername;
        private System.Windows.Forms.NumericUpDown ftpFrequency;
        private System.Windows.Forms.CheckBox ftpFileTimestamp;
        private System.Windows.Forms.CheckBox ftpEnabled;
        private System.Windows.Forms.TextBox proxyServerAddress;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.TextBox ftpServerAddress;
        private System.Windows.Forms.CheckBox proxyEnabled;
        private System.Windows.Forms.TextBox serverUploadFolder;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.CheckBox passiveFtpEnabled;
        private System.Windows.Forms.TextBox ftpPort;
        private System.Windows.Forms.TextBox ftpPassword;
        private System.Windows.Forms.TextBox ftpUsername;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TabPage tabPTZ;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// No range is set, so the TrackBar defaults of 0 to 10 apply, with end labels Small and
        /// Large.
        /// </summary>
        private System.Windows.Forms.TrackBar movementBar;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button zoomInButton;
        /// <summary>
        /// Images load from the form's resource stream; buttons refer to them by ImageIndex (0 Home
        /// through 11 ZoomOut), so reordering the list changes which icon each PTZ button shows.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Button upRightButton;
        private System.Windows.Forms.Button downRightButton;
        private System.Windows.Forms.Button downLeftButton;
        private System.Windows.Forms.Button upLeftButton;
        private System.Windows.Forms.Button homeButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button rightButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button leftButton;
        /// <summary>
        /// 640x480 with StretchImage, double the size of activityBox.
        /// </summary>
        private System.Windows.Forms.PictureBox ptzBox;
        /// <summary>
        /// ContainerControl is the form itself, so error icons can be attached to any control on
        /// it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// HelpNamespace is a relative path, so the help file resolves against the process working
        /// directory; pressing F1 on the form opens its table of contents at the Welcome keyword.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Supplies the hover text for the twelve icon-only PTZ buttons.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
