/*
 * A modal settings dialog for one camera. The owner sets the public properties, which mostly read
 * and write controls directly, shows the form, and reads the properties back after OK. The
 * constructor lists the DirectShow video input devices in the selector and keeps their device
 * paths in a list that runs parallel to it. Many setters also fill their own list controls, so
 * setter order matters: UsbCamera and CameraMakeIndex must be set before ImageResolutionIndex, and
 * FrameRateButton before FramesPerSecond. Schedules for specific dates live in parallel lists
 * shown one at a time through Index and written back from the slider in OK_Click.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DirectShowLib;
using System.IO;
using CustomControls;
using Microsoft.Win32;

namespace CameraViewerPro {
	public partial class CameraForm : Form {
		//Stream...Individual Settings
		ScheduleData schedule = new ScheduleData();
		/// <summary>
		/// Holds the specific dates for the stream schedule; the entry at position n belongs with
		/// the ScheduleData entry at the same position, because Index and OK_Click use one index
		/// for both lists.
		/// </summary>
		DateData date = new DateData();
		/// <summary>
		/// The full path is kept here, while the label shows only the file name (see
		/// SoundFileName).
		/// </summary>
		string soundFilePath = "";
		//FTP...Video
		DateData specFtpDates = new DateData();
		/// <summary>
		/// The FTP schedule for specific dates, paired by position with specFtpDates and indexed
		/// through ftpDateBox in OK_Click.
		/// </summary>
		FtpScheduleData specFtpSchedule = new FtpScheduleData();
		//Events
		public event ApplyEventDelegate ApplyEvent;
		public event BitmapEventDelegate BitmapEvent;
		//Handler
		Command command = Command.Stop;
		//Dialog state
		CameraDetails cameraDetails;
		/// <summary>
		/// The ArrayLists below are owned by the caller and are only stored here; no method shown
		/// here changes them.
		/// </summary>
		ArrayList cameraDetailsCollection;
		ArrayList usbCameraCollection;
		ArrayList webCameraCollection;
		/// <summary>
		/// Runs parallel to cameraSelect.Items: entry n is the device path of the device shown at
		/// combo index n.
		/// </summary>
		ArrayList devicePathCollection;
		int cameraID;
		string devicePath;
		/// <summary>
		/// Position in date/schedule whose times are loaded in specTimeSlider; Index sets it when
		/// it loads a date into the slider.
		/// </summary>
		int oldIndex;
		int oldFtpIndex;
		//Motion zones
		ArrayList rectangles;
		/// <summary>
		/// Motion zones, kept at twice the scale that the Rectangles property exposes.
		/// </summary>
		ArrayList selectedRects;
		Rectangle rectangle;
		Point startPos;
		Point actualPos;
		ActivityEventDelegate activitySubscriber;
		PTZEventDelegate ptzSubscriber;

	/// <summary>
	/// The caller's objects and lists are stored by reference, so later changes to them by the
	/// caller are visible to this form.
	/// </summary>
	public CameraForm(CameraDetails cameraDetails, ArrayList cameraDetailsCollection, ArrayList usbCameraCollection, ArrayList webCameraCollection, bool firstPass) {
		InitializeComponent();
		//
		// General Initializations
		StartPosition = FormStartPosition.CenterParent;
		//
		AcceptButton = this.OK;
		// Enter and Esc trigger the OK and Cancel buttons, so validation in OK_Click runs for
		// keyboard submits too.
		CancelButton = this.Cancel;
		//
		// Setup Parameters
		this.cameraDetails = cameraDetails;
		this.cameraDetailsCollection = cameraDetailsCollection;
		this.usbCameraCollection = usbCameraCollection;
		this.webCameraCollection = webCameraCollection;
		// This field is declared in another part of the class; the value is stored as passed.
		this.firstPass = firstPass;
		//
		// Video...Stream...Individual Settings
		specDatePicker.MinDate = DateTime.Today.Date;
		// The specific-date sliders stay disabled until Index loads a date into them; MinDate
		// blocks choosing a past day.
		specTimeSlider.Enabled = false;
		//
		//FTP...Video...Individual Settings
		specFtpDatePicker.MinDate = DateTime.Today.Date;
		specFtpTimeSlider.Enabled = false;
		//
		schedule = new ScheduleData();
		date = new DateData();
		//
		rectangles = new ArrayList();
		selectedRects = new ArrayList();
		// Keys are handled on activityBox so the user can act on the motion zones from the
		// keyboard.
		activityBox.KeyDown += new KeyEventHandler(activityBox_KeyDown);
		//
		// Camera...Handling
		int i = 0, j = -1;
		devicePathCollection = new ArrayList();
		cameraSelect.BeginUpdate();
		// DsDevice entries come from DirectShowLib's enumeration of the system's video capture
		// category.
		foreach (DsDevice d in DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice)) {
			if (cameraDetails.UsbCamera && cameraDetails.DevicePath == d.DevicePath) j = i;
			try {
				// The name and the path are added together, so combo index and
				// devicePathCollection index stay aligned; a null name throws before either list
				// grows.
				cameraSelect.Items.Add(d.Name);
				devicePathCollection.Add(d.DevicePath);
			}
			catch (ArgumentNullException) { continue; }
			i++;
		}
		cameraSelect.EndUpdate();
		// With at least one device, setting -1 leaves nothing selected. For example, with three
		// devices where the edited camera is second, j is 1.
		if (i > 0) cameraSelect.SelectedIndex = j;
		//
		//Post Load Handlers
		proxyEnabled_CheckedChanged(null, EventArgs.Empty);
		// The change handlers run once with a null sender, as if the checkboxes had just changed,
		// so dependent controls match the initial state.
		ftpMotionDetection_CheckedChanged(null, EventArgs.Empty);

	}
		/// <summary>
		/// Decides from the stored cameraDetails rather than from the controls. It locks the camera
		/// type and connection fields, then disables the image options that do not apply to that
		/// camera type.
		/// </summary>
		public void DisableControls() {
			usbCamera.Enabled = false;
			ipCamera.Enabled = false;
			selectCameraLabel.Enabled = false;
			cameraSelect.Enabled = false;
			cameraMakeLabel.Enabled = false;
			cameraUserNameLabel.Enabled = false;
			cameraPasswordLabel.Enabled = false;
			cameraUrlLabel.Enabled = false;
			cameraNumberLabel.Enabled = false;
			videoFormatLabel.Enabled = false;
			cameraMake.Enabled = false;
			cameraUserName.Enabled = false;
			cameraPassword.Enabled = false;
			cameraURL.Enabled = false;
			cameraNumber.Enabled = false;
			videoFormat.Enabled = false;
			// USB cameras use the USB panel, so the resolution and quality choices are turned off.
			if (cameraDetails.UsbCamera) {
				imageResolutionLabel.Enabled = false;
				imageResolution.Enabled = false;
				imageQualityLabel.Enabled = false;
				imageQuality.Enabled = false;
			}
			else {
				usbCameraSettings.Enabled = false;
				// Index 0 is the first entry ("JPEG") in the list filled by VideoFormatIndex. For
				// that format the resolution and quality choices are turned off; for the other
				// format the image settings and motion frame rate controls are turned off instead.
				if (cameraDetails.VideoFormatIndex == 0) {
					imageResolutionLabel.Enabled = false;
					imageResolution.Enabled = false;
					imageQualityLabel.Enabled = false;
					imageQuality.Enabled = false;
				}
				else {
					imageSettings.Enabled = false;
					motionFrameRateEnabled.Enabled = false;
					fpsLabel.Enabled = false;
					secondsLabel.Enabled = false;
				}
			}
		}
		//Window Properties
		public ActivityEventDelegate ActivitySubscriber {
			set { activitySubscriber = value; }
			get { return activitySubscriber; }
		}
		public PTZEventDelegate PTZSubscriber {
			set { ptzSubscriber = value; }
			get { return ptzSubscriber; }
		}
		public string DevicePath {
			get { return devicePath; }
			set { devicePath = value; }
		}
		public int CameraID {
			set { cameraID = value; }
		}
		public bool UsbCamera {
			get { return usbCamera.Checked; }
			// The ipCamera radio button is checked explicitly when this is false, and only one of
			// the two settings panels is left enabled.
			set {
				usbCamera.Checked = value;
				if (usbCamera.Checked) {
					usbCameraSettings.Enabled = true;
					ipCameraSettings.Enabled = false;
				}
				else {
					ipCamera.Checked = true;
					ipCameraSettings.Enabled = true;
					usbCameraSettings.Enabled = false;
				}
			}
		}
		public string CameraName {
			get { return cameraName.Text; }
			set { cameraName.Text = value; }
		}
		public bool CameraBannerEnabled {
			get { return cameraBannerEnabled.Checked; }
			set { cameraBannerEnabled.Checked = value; }
		}
		public string DisplayFont {
			get { return (string)displayFont.SelectedItem; }
			// The font list is filled here from the installed families, so the getter returns null
			// until this setter has run; a name that is not installed is not selected.
			set {
				foreach (FontFamily f in FontFamily.Families) displayFont.Items.Add(f.Name);
				displayFont.SelectedItem = value;
			}
		}
		public int DisplayFontSize {
			// Convert.ToInt32 turns the selected string into a number, and it returns 0 when
			// nothing is selected.
			get { return Convert.ToInt32(displayFontSize.SelectedItem); }
			set {
				// Sizes are stored as strings, so the value is converted with ToString to match an
				// entry; for example, 12 selects "12".
				displayFontSize.Items.AddRange(new object[18] {"7","8","9","10","11","12","14","16","18","20","22","24","26","28","36","48","72","96"});
				displayFontSize.SelectedItem = value.ToString();
			}
		}
		public string DisplayFullDate {
			// "F" and "G" are the .NET full and general date/time format specifiers; any value
			// other than "F" clears the box.
			get { return (displayFullDate.Checked) ? "F" : "G"; }
			set { displayFullDate.Checked = (value == "F") ? true : false; }
		}
		public bool FrameBannerEnabled {
			get { return frameBannerEnabled.Checked; }
			set { frameBannerEnabled.Checked = value; }
		}
		public bool RotateEnabled {
			get { return rotateEnabled.Checked; }
			set { rotateEnabled.Checked = value; }
		}
		public bool ContinuousRecEnabled {
			get { return continuousRecEnabled.Checked; }
			set { continuousRecEnabled.Checked = value; }
		}
		public bool MotionRecEnabled {
			get { return motionRecEnabled.Checked; }
			set { motionRecEnabled.Checked = value; }
		}
		public bool MotionMailEnabled {
			get { return motionMailEnabled.Checked; }
			set { motionMailEnabled.Checked = value; }
		}
		public int VideoFormatIndex {
			get { return videoFormat.SelectedIndex; }
			set {
				// The choices are only added here, so the index refers to this list: 0 is "JPEG"
				// and 1 is "MJPEG".
				videoFormat.Items.AddRange(new object[] {"JPEG","MJPEG"});
				videoFormat.SelectedIndex = value;
			}
		}
		public int ImageResolutionIndex {
			get { return imageResolution.SelectedIndex; }
			set {
				// The resolution list depends on the camera type and make, so UsbCamera and
				// CameraMakeIndex must be set before this. The value is an index into whichever
				// list is built here.
				if (usbCamera.Checked) {
					imageResolution.Items.AddRange(new object[3] {"160 x 120","320 x 240","640 x 480"});
					imageQuality.Enabled = false;
					imageQualityLabel.Enabled = false; 
				}
				else {
					// Each make index gets its own resolution list and turns the quality setting
					// on or off. A make index outside 0 to 6 adds no items, and the selection
					// below would then fail.
					switch (CameraMakeIndex) {
						case 0:
							imageResolution.Items.AddRange(new object[6] {"160 x 120","176 x 144","320 x 240","352 x 288","640 x 480","704 x 576"});
							imageQuality.Enabled = true;
							imageQualityLabel.Enabled = true;
							break;
						case 1:
							imageResolution.Items.AddRange(new object[2] {"320 x 240","640 x 480"});
							imageQuality.Enabled = false;
							imageQualityLabel.Enabled = false;
							break;
						case 2:
						case 3:
							imageResolution.Items.AddRange(new object[3] {"160 x 240","320 x 240","640 x 480"});
							imageQuality.Enabled = false;
							imageQualityLabel.Enabled = false;
							break;
						case 4:
						case 5:
							// For example, with make 4 and value 2, the list is the three sizes
							// from 160 x 120 upward and "640 x 480" is selected, with quality
							// enabled.
							imageResolution.Items.AddRange(new object[3] {"160 x 120","320 x 240","640 x 480"});
							imageQuality.Enabled = true;
							imageQualityLabel.Enabled = true;
							break;
						case 6:
							imageResolution.Items.AddRange(new object[3] {"160 x 120","320 x 240","640 x 480"});
							imageQuality.Enabled = true;
							imageQualityLabel.Enabled = true;
							break;
					}
				}
				imageResolution.SelectedIndex = value;
			}
		}
		public int ImageQuality {
			get { return Convert.ToInt32(imageQuality.Value); }
			set { imageQuality.Value = value; }
		}
		public int FrameRateIndex {
			get { return frameRateSelect.SelectedIndex; }
			set {
				// The list holds frame rates, but the form exchanges the index: index 5 stands for
				// "10" frames per second.
				frameRateSelect.Items.AddRange(new object[10] {"1","2","3","4","5","10","15","20","25","30"});
				frameRateSelect.SelectedIndex = value;
			}
		}
		public int RecordEvery {
			get { return Convert.ToInt32(recImageSelect.Value); }
			set { recImageSelect.Value = value; }
		}
		public int FramesPerSecond {
			// The getter returns the frame-rate index when the rate button is checked, otherwise
			// the record-every value. The setter does not store the assigned value; it only
			// enables the input that matches the checked radio button, so FrameRateButton must be
			// set first.
			get { return (frameRateButton.Checked) ? frameRateSelect.SelectedIndex : Convert.ToInt32(recImageSelect.Value); }
			set {
				if (frameRateButton.Checked) {
					frameRateSelect.Enabled = true;
					recImageSelect.Enabled = false;
				}
				else {
					frameRateSelect.Enabled = false;
					recImageSelect.Enabled = true;
				}
			}
		}
		public bool FrameRateButton {
			get { return (frameRateButton.Checked) ? true : false; }
			set {
				// Checking one radio button of the pair clears the other, so false is expressed by
				// checking recImageButton.
				if (value) frameRateButton.Checked = true;
				else recImageButton.Checked = true;
			}
		}
		public string CameraUserName {
			get { return cameraUserName.Text; }
			set { cameraUserName.Text = value; }
		}
		public string CameraPassword  {
			get { return cameraPassword.Text; }
			set { cameraPassword.Text = value; }
		}
		public string CameraURL  {
			get{ return cameraURL.Text; }
			set { cameraURL.Text = value; }
		}
		public int CameraNumber  {
			get { return (int)cameraNumber.Value; }
			set { cameraNumber.Value = value; }
		}
		public int CameraMakeIndex {
			get { return cameraMake.SelectedIndex; }
			set {
				cameraMake.Items.AddRange(new object[7] {"Axis","VStarcam","Android","Foscam","Panasonic","D-Link","Cisco"});
				cameraMake.SelectedIndex = value;
				// The handler is attached after the index is set, so setting the initial make does
				// not raise it through this subscription.
				cameraMake.SelectedIndexChanged += new EventHandler(cameraMake_SelectedIndexChanged);
			}
		}
		/// <summary>
		/// The weekday properties map one slider per day: Rec is the continuous range, Alarm the
		/// motion range and Mail the email range, each as parallel start and stop arrays.
		/// </summary>
		public TimeSpan[] MonRecStartTime {
			get { return monTimeSlider.ContinuousStartTime; }
			set { monTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] MonRecStopTime {
			get { return monTimeSlider.ContinuousStopTime; }
			set { monTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] MonAlarmStartTime {
			get { return monTimeSlider.MotionStartTime; }
			set { monTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] MonAlarmStopTime {
			get { return monTimeSlider.MotionStopTime; }
			set { monTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] MonMailStartTime {
			get { return monTimeSlider.EmailStartTime; }
			set { monTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] MonMailStopTime {
			get { return monTimeSlider.EmailStopTime; }
			set { monTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] TueRecStartTime {
			get { return tueTimeSlider.ContinuousStartTime; }
			set { tueTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] TueRecStopTime {
			get { return tueTimeSlider.ContinuousStopTime; }
			set { tueTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] TueAlarmStartTime {
			get { return tueTimeSlider.MotionStartTime; }
			set { tueTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] TueAlarmStopTime {
			get { return tueTimeSlider.MotionStopTime; }
			set { tueTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] TueMailStartTime {
			get { return tueTimeSlider.EmailStartTime; }
			set { tueTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] TueMailStopTime {
			get { return tueTimeSlider.EmailStopTime; }
			set { tueTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] WedRecStartTime {
			get { return wedTimeSlider.ContinuousStartTime; }
			set { wedTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] WedRecStopTime {
			get { return wedTimeSlider.ContinuousStopTime; }
			set { wedTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] WedAlarmStartTime {
			get { return wedTimeSlider.MotionStartTime; }
			set { wedTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] WedAlarmStopTime {
			get { return wedTimeSlider.MotionStopTime; }
			set { wedTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] WedMailStartTime {
			get { return wedTimeSlider.EmailStartTime; }
			set { wedTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] WedMailStopTime {
			get { return wedTimeSlider.EmailStopTime; }
			set { wedTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] ThuRecStartTime {
			get { return thuTimeSlider.ContinuousStartTime; }
			set { thuTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] ThuRecStopTime {
			get { return thuTimeSlider.ContinuousStopTime; }
			set { thuTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] ThuAlarmStartTime {
			get { return thuTimeSlider.MotionStartTime; }
			set { thuTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] ThuAlarmStopTime {
			get { return thuTimeSlider.MotionStopTime; }
			set { thuTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] ThuMailStartTime {
			get { return thuTimeSlider.EmailStartTime; }
			set { thuTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] ThuMailStopTime {
			get { return thuTimeSlider.EmailStopTime; }
			set { thuTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] FriRecStartTime {
			get { return friTimeSlider.ContinuousStartTime; }
			set { friTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] FriRecStopTime {
			get { return friTimeSlider.ContinuousStopTime; }
			set { friTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] FriAlarmStartTime {
			get { return friTimeSlider.MotionStartTime; }
			set { friTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] FriAlarmStopTime {
			get { return friTimeSlider.MotionStopTime; }
			set { friTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] FriMailStartTime {
			get { return friTimeSlider.EmailStartTime; }
			set { friTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] FriMailStopTime {
			get { return friTimeSlider.EmailStopTime; }
			set { friTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] SatRecStartTime {
			get { return satTimeSlider.ContinuousStartTime; }
			set { satTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] SatRecStopTime {
			get { return satTimeSlider.ContinuousStopTime; }
			set { satTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] SatAlarmStartTime {
			get { return satTimeSlider.MotionStartTime; }
			set { satTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] SatAlarmStopTime {
			get { return satTimeSlider.MotionStopTime; }
			set { satTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] SatMailStartTime {
			get { return satTimeSlider.EmailStartTime; }
			set { satTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] SatMailStopTime {
			get { return satTimeSlider.EmailStopTime; }
			set { satTimeSlider.EmailStopTime = value; }
		}
		public TimeSpan[] SunRecStartTime {
			get { return sunTimeSlider.ContinuousStartTime; }
			set { sunTimeSlider.ContinuousStartTime = value; }
		}
		public TimeSpan[] SunRecStopTime {
			get { return sunTimeSlider.ContinuousStopTime; }
			set { sunTimeSlider.ContinuousStopTime = value; }
		}
		public TimeSpan[] SunAlarmStartTime {
			get { return sunTimeSlider.MotionStartTime; }
			set { sunTimeSlider.MotionStartTime = value; }
		}
		public TimeSpan[] SunAlarmStopTime {
			get { return sunTimeSlider.MotionStopTime; }
			set { sunTimeSlider.MotionStopTime = value; }
		}
		public TimeSpan[] SunMailStartTime {
			get { return sunTimeSlider.EmailStartTime; }
			set { sunTimeSlider.EmailStartTime = value; }
		}
		public TimeSpan[] SunMailStopTime {
			get { return sunTimeSlider.EmailStopTime; }
			set { sunTimeSlider.EmailStopTime = value; }
		}
		public DateData Date {
			get {
				// A new container is built with Add and index assignment, so the caller can add or
				// remove entries without changing the form's list. The setter stores the caller's
				// object itself.
				DateData d = new DateData();
				for (int i = 0; i < this.date.Length; i++) {
					d.Add();
					d[i] = date[i];
				}
				return d;
			}
			set { date = value; }
		}
		public ScheduleData Schedule {
			get {
				ScheduleData s = new ScheduleData();
				// The same copying pattern as Date, so the two lists keep equal lengths when both
				// are read.
				for (int i = 0; i < this.schedule.Length; i++) {
					s.Add();
					s[i] = schedule[i];
				}
				return s;
			}
			set { schedule = value; }
		}
		public int Index {
			// The value must be a valid position in both date and schedule when date is not empty,
			// and it must be -1 when date is empty. For example, with three dates and value 1, the
			// box lists three long dates, the slider loads schedule[1], and oldIndex becomes 1
			// before the box selects its second item.
			set {
				int i = value;
				// The list is rebuilt from date on every set, so it reflects any replacement made
				// through the Date setter.
				dateBox.Items.Clear();
				dateBox.BeginUpdate();
				for (int j = 0; j < date.Length; j++) {
					dateBox.Items.Add(date[j].ToLongDateString());
				}
				dateBox.EndUpdate();
				if (dateBox.Items.Count != 0) {
					specTimeSlider.Enabled = true;
					specTimeSlider.ContinuousStartTime = schedule[i].RecStartTime;
					specTimeSlider.ContinuousStopTime = schedule[i].RecStopTime;
					specTimeSlider.MotionStartTime = schedule[i].AlarmStartTime;
					specTimeSlider.MotionStopTime = schedule[i].AlarmStopTime;
					specTimeSlider.EmailStartTime = schedule[i].MailStartTime;
					specTimeSlider.EmailStopTime = schedule[i].MailStopTime;
					oldIndex = i;
				}
				// The selection changes after the slider and oldIndex are updated, so any
				// selection handler already sees the loaded date.
				dateBox.SelectedIndex = i;
			}
			get { return dateBox.SelectedIndex; }
		}
		public TabIndex ControlTabIndex {
			set { tabControlCSRM.SelectedIndex = (int)value; }
			get { return (TabIndex)tabControlCSRM.SelectedIndex; }
		}
		public WeeklyIndex WeeklyTabIndex {
			set { tabControlWeek.SelectedIndex = (int)value; }
			get { return (WeeklyIndex)tabControlWeek.SelectedIndex; }
		}
		public CameraMode[] ScheduleIndices {
			set {
				// Positions follow DayOfWeek numbering, with 0 for Sunday and 1 to 6 for Monday to
				// Saturday; the array needs at least seven entries.
				CameraMode[] i = value;
				monTimeSlider.SetCameraMode(i[1]);
				tueTimeSlider.SetCameraMode(i[2]);
				wedTimeSlider.SetCameraMode(i[3]);
				thuTimeSlider.SetCameraMode(i[4]);
				friTimeSlider.SetCameraMode(i[5]);
				satTimeSlider.SetCameraMode(i[6]);
				sunTimeSlider.SetCameraMode(i[0]);
			}
			get {
				// The getter builds a new seven-entry array in the same Sunday-first order that
				// the setter reads.
				CameraMode[] s = new CameraMode[7];
				s[1] = monTimeSlider.FindCameraMode();
				s[2] = tueTimeSlider.FindCameraMode();
				s[3] = wedTimeSlider.FindCameraMode();
				s[4] = thuTimeSlider.FindCameraMode();
				s[5] = friTimeSlider.FindCameraMode();
				s[6] = satTimeSlider.FindCameraMode();
				s[0] = sunTimeSlider.FindCameraMode();
				return s;
			}
		}
		public CameraMode SpecScheduleIndex {
			set {
				CustomControls.CameraMode i = value;
				specTimeSlider.SetCameraMode(i);
			}
			get { return specTimeSlider.FindCameraMode(); }
		}
		public bool MotionTrackEnabled {
			get { return motionTrackEnabled.Checked; }
			set { motionTrackEnabled.Checked = value; }
		}
		public bool AudioAlarmEnabled {
			get { return audioAlarmEnabled.Checked; }
			set { audioAlarmEnabled.Checked = value; }
		}
		public bool MotionFrameRateEnabled {
			get { return motionFrameRateEnabled.Checked; }
			set {
				motionFrameRateEnabled.Checked = value;
				// When the override is on, both radio buttons are enabled and only the input that
				// matches the checked button is usable; when it is off, all of these controls and
				// their labels are disabled.
				if (motionFrameRateEnabled.Checked) {
					motionFrameRateButton.Enabled = true;
					motionRecImageButton.Enabled = true;
					if (motionFrameRateButton.Checked) {
						motionFrameRateSelect.Enabled = true;
						motionRecImageSelect.Enabled = false;
					}
					else {
						motionFrameRateSelect.Enabled = false;
						motionRecImageSelect.Enabled = true;
					}
				}
				else {
					motionFrameRateButton.Enabled = false;
					motionRecImageButton.Enabled = false;
					motionFrameRateSelect.Enabled = false;
					motionRecImageSelect.Enabled = false;
					fpsLabel.Enabled = false;
					secondsLabel.Enabled = false;
				}
			}
		}
		public int MotionFrameRateIndex {
			get { return motionFrameRateSelect.SelectedIndex; }
			set {
				motionFrameRateSelect.Items.AddRange(new object[10] {"1","2","3","4","5","10","15","20","25","30"});
				motionFrameRateSelect.SelectedIndex = value;
			}
		}
		public int MotionRecordEvery {
			get { return Convert.ToInt32(motionRecImageSelect.Value); }
			set { motionRecImageSelect.Value = value; }
		}
		public int MotionFramesPerSecond {
			// This works like FramesPerSecond: the getter returns an index or a record-every
			// value, and the setter only switches which input is enabled according to
			// MotionFrameRateButton.
			get { return (motionFrameRateButton.Checked) ? motionFrameRateSelect.SelectedIndex : Convert.ToInt32(this.motionRecImageSelect.Value); }
			set {
				if (motionFrameRateButton.Checked) {
					motionFrameRateSelect.Enabled = true;
					motionRecImageSelect.Enabled = false;
				}
				else {
					motionFrameRateSelect.Enabled = false;
					motionRecImageSelect.Enabled = true;
				}
			}
		}
		public bool MotionFrameRateButton {
			get { return (motionFrameRateButton.Checked) ? true : false; }
			set {
				if (value) motionFrameRateButton.Checked = true;
				else motionRecImageButton.Checked = true;
			}
		}
		public int PostMotionRecTime {
			get { return this.postMotionRecBar.Value; }
			set {
				postMotionRecBar.Value = value;
				// The bar counts whole seconds here; D3 pads to three digits, so 5 shows as "005
				// seconds".
				postMotionValue.Text = String.Format("{0:D3} seconds", postMotionRecBar.Value);
			}
		}
		public double PostMotionRecTime2 {
			// This reads the same bar as PostMotionRecTime but in half seconds: a bar value of 15
			// reads 7.5, and setting 7.5 stores 15. The cast truncates, so 7.3 stores 14 and reads
			// back 7.0.
			get { return (this.postMotionRecBar.Value / 2.0); }
			set { 
				postMotionRecBar.Value = (int)(value * 2.0);
				postMotionValue.Text = String.Format("Post Motion Recording Time: {0:0.0} seconds", value);
			}
		}
		public int MotionThreshold {
			get { return thresBar.Value; }
			set { thresBar.Value = value; }
		}
		public double MotionSensitivity {
			// The bar holds hundredths: a bar value of 50 reads 0.5, and setting 0.5 stores 50. A
			// value outside the bar's range makes the TrackBar throw ArgumentOutOfRangeException.
			get { return (motionSenseBar.Value / 100.0); }
			set { motionSenseBar.Value = (int)(value * 100.0); }
		}
		public int MaxImageCount {
			get { return Convert.ToInt32(maxImageCount.Value); }
			set { maxImageCount.Value = value; }
		}
		public Rectangle[] Rectangles {
			get {
				// Stored zones are halved with integer division, so (5,7,11,13) comes out as
				// (2,3,5,6). A zone set through the setter survives the round trip exactly.
				Rectangle[] r = new Rectangle[rectangles.Count];
				for (int i = 0; i < rectangles.Count; i++) {
					Rectangle s = (Rectangle)rectangles[i];
					r[i] = new Rectangle(s.X / 2, s.Y / 2, s.Width / 2, s.Height / 2);
				}
				return r;
			}
			set {
				Rectangle[] r = value;
				rectangles.Clear();
				for (int i = 0; i < r.Length; i++) {
					// Incoming zones are doubled, so (10,20,30,40) is stored as (20,40,60,80); the
					// old zones are cleared first.
					Rectangle s = new Rectangle(r[i].X * 2, r[i].Y * 2, r[i].Width * 2, r[i].Height * 2);
					rectangles.Add(s);
				}
			}
		}
		public bool NormalImage {
			get { return normalImageButton.Checked; }
			set {
				normalImageButton.Checked = value;
				// Both radio buttons are written explicitly, so exactly one is checked afterwards.
				motionImageButton.Checked = (value) ? false : true;
			}
		}
		public string SoundFileName {
			get { return soundFilePath; }
			set {
				soundFilePath = value;
				soundFileName.Text = Path.GetFileName(soundFilePath);
			}
		}
		public bool FilterEnabled {
			get { return filterEnabled.Checked; }
			set { filterEnabled.Checked = value; }
		}
		public int MovementBarValue {
			get { return movementBar.Value; }
			set { movementBar.Value = value; }
		}
		//Click Handlers
		private void OK_Click(object sender, EventArgs e) {
			// Nothing is saved and the dialog stays open when validation fails.
			if (ValidatingForm()) {
				// The slider holds the times for the selected date only in its own state; they are
				// copied into schedule here so the last date shown is included in Schedule. With
				// no date selected, nothing is copied.
				if (dateBox.SelectedIndex != -1) {
					schedule[dateBox.SelectedIndex].RecStartTime = specTimeSlider.ContinuousStartTime;
					schedule[dateBox.SelectedIndex].RecStopTime = specTimeSlider.ContinuousStopTime;
					schedule[dateBox.SelectedIndex].AlarmStartTime = specTimeSlider.MotionStartTime;
					schedule[dateBox.SelectedIndex].AlarmStopTime = specTimeSlider.MotionStopTime;
					schedule[dateBox.SelectedIndex].MailStartTime = specTimeSlider.EmailStartTime;
					schedule[dateBox.SelectedIndex].MailStopTime = specTimeSlider.EmailStopTime;
				}
				if (ftpDateBox.SelectedIndex != -1) {
					// The same write-back for the FTP specific-date slider, at the index selected
					// in ftpDateBox.
					specFtpSchedule[ftpDateBox.SelectedIndex].StartTime = specFtpTimeSlider.StartTime;
					specFtpSchedule[ftpDateBox.SelectedIndex].StopTime = specFtpTimeSlider.StopTime;
				}
				// Setting DialogResult on a modal form closes it and returns OK to the caller of
				// ShowDialog.
				DialogResult = DialogResult.OK;
			}
		}
		private void Cancel_Click(object sender, EventArgs e) {
			// Closes a modal dialog with Cancel; the slider times for the selected date are not
			// written back on this path.
			DialogResult = DialogResult.Cancel;
		}
	}
}
