/*
 * Copies every camera setting field by field between a CameraDetails and the CameraForm dialog.
 * SetCameraForm fills the dialog before it is shown, and GetCameraForm writes the edited values
 * back. The two methods mirror each other group by group (camera, display, schedule, motion
 * detection, FTP, pan tilt zoom), so a setting added to one must be added to the other or it is
 * lost on the round trip. The weekly tables use index 0 for Sunday up to 6 for Saturday in both
 * directions. Two values are not symmetric: CameraID only goes to the dialog, and the disconnect
 * message flag is inverted each way.
 */
namespace CameraViewerPro
{
	using System;
	using System.Windows.Forms;

	//Hands the camera settings between CameraDetails and the camera settings dialog
	public partial class ControlViewerForm
	{
		//Fill every dialog property from the camera details (the order matters: the
		//camera make and type fill the choices of resolution and frame rate)
		public static void SetCameraForm(CameraForm form, CameraDetails cameraDetails)
		{
			//Camera
			form.CameraID = cameraDetails.CameraID;
			// USB and network cameras share this dialog. ConnectCamera uses DevicePath for a USB
			// camera, and the URL, user name and password for a network camera, so both sets are
			// carried whichever kind is chosen.
			form.UsbCamera = cameraDetails.UsbCamera;
			form.DevicePath = cameraDetails.DevicePath;
			form.CameraName = cameraDetails.CameraName;
			// Set ahead of the format, resolution and frame rate indices below, which is the
			// ordering the note above the method depends on.
			form.CameraMakeIndex = cameraDetails.CameraMakeIndex;
			form.CameraUserName = cameraDetails.CameraUserName;
			form.CameraPassword = cameraDetails.CameraPassword;
			form.CameraURL = cameraDetails.CameraURL;
			form.CameraNumber = cameraDetails.CameraNumber;
			// In ConnectWebCamera, 0 selects single JPEG pictures polled at the camera's
			// FrameRate, and any other value selects a Motion-JPEG stream.
			form.VideoFormatIndex = cameraDetails.VideoFormatIndex;
			form.ImageResolutionIndex = cameraDetails.ImageResolutionIndex;
			form.ImageQuality = cameraDetails.ImageQuality;
			// The frame rate is held in four related values: a button choice, a list index, a
			// record-every count and a frames-per-second figure. All four are copied so none is
			// lost on the way back through GetCameraForm.
			form.FrameRateButton = cameraDetails.FrameRateButton;
			form.FrameRateIndex = cameraDetails.FrameRateIndex;
			form.RecordEvery = cameraDetails.RecordEvery;
			form.FramesPerSecond = cameraDetails.FramesPerSecond;
			// Caps the retries counted in ReconnectAttempt. With 0, the first lost connection goes
			// straight to the disconnected message or removal, because a counter of 0 is already
			// >= 0.
			form.ReconnectAttempts = cameraDetails.ReconnectAttempts;
			// When the attempts are spent, cameraDetails_AttemptConnectionReadyEvent removes the
			// camera from the viewer only if this is set.
			form.AllowCameraRemoval = cameraDetails.AllowCameraRemoval;
			// The details store the negative of what the dialog shows, so the value is inverted
			// here and inverted back in GetCameraForm. For example, DisableDisconnectMessage false
			// gives EnableDisconnectMessage true.
			form.EnableDisconnectMessage = !cameraDetails.DisableDisconnectMessage;

			//Display
			form.CameraBannerEnabled = cameraDetails.CameraBannerEnabled;
			// Both banners are drawn by DrawBanners. When both are off, that method returns before
			// creating any Graphics or Font, after restarting the frame stopwatch.
			form.FrameBannerEnabled = cameraDetails.FrameBannerEnabled;
			// The font size is given for a 480 pixel high picture and scaled by DrawBanners to the
			// real height. For example, 12 on a 240 pixel high frame draws 12 * 240 / 480 = 6
			// pixel text.
			form.DisplayFont = cameraDetails.DisplayFont;
			form.DisplayFontSize = cameraDetails.DisplayFontSize;
			// Passed to DateTime.Now.ToString to build the text of the bottom banner.
			form.DisplayFullDate = cameraDetails.DisplayFullDate;
			// When set, ProcessFrame turns each frame by 180 degrees before motion detection and
			// banners, so the banner text is drawn upright on the turned picture.
			form.RotateEnabled = cameraDetails.RotateEnabled;

			//Schedule, weekly from Sunday as DayOfWeek counts
			form.SunRecStartTime = cameraDetails.WeekSchedule[0].RecStartTime;
			form.SunRecStopTime = cameraDetails.WeekSchedule[0].RecStopTime;
			form.SunAlarmStartTime = cameraDetails.WeekSchedule[0].AlarmStartTime;
			form.SunAlarmStopTime = cameraDetails.WeekSchedule[0].AlarmStopTime;
			form.SunMailStartTime = cameraDetails.WeekSchedule[0].MailStartTime;
			form.SunMailStopTime = cameraDetails.WeekSchedule[0].MailStopTime;
			form.MonRecStartTime = cameraDetails.WeekSchedule[1].RecStartTime;
			form.MonRecStopTime = cameraDetails.WeekSchedule[1].RecStopTime;
			form.MonAlarmStartTime = cameraDetails.WeekSchedule[1].AlarmStartTime;
			form.MonAlarmStopTime = cameraDetails.WeekSchedule[1].AlarmStopTime;
			form.MonMailStartTime = cameraDetails.WeekSchedule[1].MailStartTime;
			form.MonMailStopTime = cameraDetails.WeekSchedule[1].MailStopTime;
			form.TueRecStartTime = cameraDetails.WeekSchedule[2].RecStartTime;
			form.TueRecStopTime = cameraDetails.WeekSchedule[2].RecStopTime;
			form.TueAlarmStartTime = cameraDetails.WeekSchedule[2].AlarmStartTime;
			form.TueAlarmStopTime = cameraDetails.WeekSchedule[2].AlarmStopTime;
			form.TueMailStartTime = cameraDetails.WeekSchedule[2].MailStartTime;
			form.TueMailStopTime = cameraDetails.WeekSchedule[2].MailStopTime;
			form.WedRecStartTime = cameraDetails.WeekSchedule[3].RecStartTime;
			form.WedRecStopTime = cameraDetails.WeekSchedule[3].RecStopTime;
			form.WedAlarmStartTime = cameraDetails.WeekSchedule[3].AlarmStartTime;
			form.WedAlarmStopTime = cameraDetails.WeekSchedule[3].AlarmStopTime;
			form.WedMailStartTime = cameraDetails.WeekSchedule[3].MailStartTime;
			form.WedMailStopTime = cameraDetails.WeekSchedule[3].MailStopTime;
			form.ThuRecStartTime = cameraDetails.WeekSchedule[4].RecStartTime;
			form.ThuRecStopTime = cameraDetails.WeekSchedule[4].RecStopTime;
			form.ThuAlarmStartTime = cameraDetails.WeekSchedule[4].AlarmStartTime;
			form.ThuAlarmStopTime = cameraDetails.WeekSchedule[4].AlarmStopTime;
			form.ThuMailStartTime = cameraDetails.WeekSchedule[4].MailStartTime;
			form.ThuMailStopTime = cameraDetails.WeekSchedule[4].MailStopTime;
			form.FriRecStartTime = cameraDetails.WeekSchedule[5].RecStartTime;
			form.FriRecStopTime = cameraDetails.WeekSchedule[5].RecStopTime;
			form.FriAlarmStartTime = cameraDetails.WeekSchedule[5].AlarmStartTime;
			form.FriAlarmStopTime = cameraDetails.WeekSchedule[5].AlarmStopTime;
			form.FriMailStartTime = cameraDetails.WeekSchedule[5].MailStartTime;
			form.FriMailStopTime = cameraDetails.WeekSchedule[5].MailStopTime;
			form.SatRecStartTime = cameraDetails.WeekSchedule[6].RecStartTime;
			form.SatRecStopTime = cameraDetails.WeekSchedule[6].RecStopTime;
			form.SatAlarmStartTime = cameraDetails.WeekSchedule[6].AlarmStartTime;
			form.SatAlarmStopTime = cameraDetails.WeekSchedule[6].AlarmStopTime;
			form.SatMailStartTime = cameraDetails.WeekSchedule[6].MailStartTime;
			form.SatMailStopTime = cameraDetails.WeekSchedule[6].MailStopTime;
			form.ScheduleIndices = cameraDetails.ScheduleIndices;
			form.ContinuousRecEnabled = cameraDetails.ContinuousRecEnabled;
			form.MotionRecEnabled = cameraDetails.MotionRecEnabled;
			form.MotionMailEnabled = cameraDetails.MotionMailEnabled;
			// Tab positions are stored per camera, so each camera's dialog is filled with its own
			// tab positions.
			form.ControlTabIndex = cameraDetails.ControlTabIndex;
			form.WeeklyTabIndex = cameraDetails.WeeklyTabIndex;
			//The dialog edits its own copies, so that Cancel changes nothing
			ScheduleData schedule = new ScheduleData();
			// Only SpecSchedule is carried into the fresh ScheduleData. In GetCameraForm the
			// dialog's Schedule goes back through CopySpecSchedule, and its Date through
			// CopySpecDate.
			schedule.SpecSchedule = cameraDetails.SpecSchedule.SpecSchedule;
			// Read from CopySpecDate, the same property GetCameraForm assigns, so the date round
			// trip uses one property in both directions.
			form.Date = cameraDetails.CopySpecDate;
			form.Schedule = schedule;
			form.Index = cameraDetails.Index;
			form.SpecScheduleIndex = cameraDetails.SpecScheduleIndex;

			//Motion detection
			form.MotionTrackEnabled = cameraDetails.MotionTrackEnabled;
			form.AudioAlarmEnabled = cameraDetails.AudioAlarmEnabled;
			form.SoundFileName = cameraDetails.SoundFileName;
			// A second set of frame rate values parallel to the normal ones above, with its own
			// MotionFrameRateEnabled flag; all five are copied in both methods.
			form.MotionFrameRateButton = cameraDetails.MotionFrameRateButton;
			form.MotionFrameRateIndex = cameraDetails.MotionFrameRateIndex;
			form.MotionRecordEvery = cameraDetails.MotionRecordEvery;
			form.MotionFrameRateEnabled = cameraDetails.MotionFrameRateEnabled;
			form.MotionFramesPerSecond = cameraDetails.MotionFramesPerSecond;
			form.PostMotionRecTime2 = cameraDetails.PostMotionRecTime2;
			form.MotionThreshold = cameraDetails.MotionThreshold;
			form.MotionSensitivity = cameraDetails.MotionSensitivity;
			form.MaxImageCount = cameraDetails.MaxImageCount;
			form.Rectangles = cameraDetails.Rectangles;
			form.NormalImage = cameraDetails.NormalImage;
			form.FilterEnabled = cameraDetails.FilterEnabled;

			//FTP
			FtpClient ftpClient = cameraDetails.FtpClient;
			form.FtpEnabled = cameraDetails.FtpEnabled;
			form.FtpServerAddress = ftpClient.FtpServerAddress;
			form.FtpUsername = ftpClient.FtpUsername;
			form.FtpPassword = ftpClient.FtpPassword;
			form.FtpPort = ftpClient.FtpPort;
			form.ServerUploadFolder = ftpClient.ServerUploadFolder;
			form.FtpPassive = ftpClient.FtpPassive;
			form.ProxyEnabled = ftpClient.ProxyEnabled;
			form.ProxyServerAddress = ftpClient.ProxyServerAddress;
			form.ProxyUsername = ftpClient.ProxyUsername;
			form.ProxyPassword = ftpClient.ProxyPassword;
			form.ProxyPort = ftpClient.ProxyPort;
			form.FtpFileTimeStamp = ftpClient.FtpFileTimestamp;
			// Weekly FTP windows hold one start and stop time per day, indexed 0 for Sunday to 6
			// for Saturday like WeekSchedule, and are written back entry by entry.
			form.SunFtpStartTime = cameraDetails.WeeklyFtpSchedule[0].StartTime;
			form.SunFtpStopTime = cameraDetails.WeeklyFtpSchedule[0].StopTime;
			form.MonFtpStartTime = cameraDetails.WeeklyFtpSchedule[1].StartTime;
			form.MonFtpStopTime = cameraDetails.WeeklyFtpSchedule[1].StopTime;
			form.TueFtpStartTime = cameraDetails.WeeklyFtpSchedule[2].StartTime;
			form.TueFtpStopTime = cameraDetails.WeeklyFtpSchedule[2].StopTime;
			form.WedFtpStartTime = cameraDetails.WeeklyFtpSchedule[3].StartTime;
			form.WedFtpStopTime = cameraDetails.WeeklyFtpSchedule[3].StopTime;
			form.ThuFtpStartTime = cameraDetails.WeeklyFtpSchedule[4].StartTime;
			form.ThuFtpStopTime = cameraDetails.WeeklyFtpSchedule[4].StopTime;
			form.FriFtpStartTime = cameraDetails.WeeklyFtpSchedule[5].StartTime;
			form.FriFtpStopTime = cameraDetails.WeeklyFtpSchedule[5].StopTime;
			form.SatFtpStartTime = cameraDetails.WeeklyFtpSchedule[6].StartTime;
			form.SatFtpStopTime = cameraDetails.WeeklyFtpSchedule[6].StopTime;
			form.WeeklyFtpIndex = cameraDetails.WeeklyFtpIndex;
			// Fresh DateData and FtpScheduleData holders receive the camera's special FTP dates
			// and schedule, as with the recording schedule above. GetCameraForm assigns the
			// dialog's holders straight to SpecFtpDates and SpecFtpSchedule.
			DateData ftpDates = new DateData();
			ftpDates.SpecDate = cameraDetails.SpecFtpDates.SpecDate;
			FtpScheduleData ftpSchedule = new FtpScheduleData();
			ftpSchedule.SpecFtpSchedule = cameraDetails.SpecFtpSchedule.SpecFtpSchedule;
			form.SpecFtpDates = ftpDates;
			form.SpecFtpSchedule = ftpSchedule;
			form.FtpIndex = cameraDetails.FtpIndex;
			// A frequency with a time unit index, held once for normal uploads and again for
			// uploads on motion detection.
			form.FtpFrequency = cameraDetails.FtpFrequency;
			form.FtpTimeUnitIndex = cameraDetails.FtpTimeUnitIndex;
			form.FtpMotionDetection = cameraDetails.FtpMotionDetection;
			form.FtpMotionFrequency = cameraDetails.FtpMotionFrequency;
			form.FtpMotionTimeUnitIndex = cameraDetails.FtpMotionTimeUnitIndex;

			//Pan tilt zoom
			form.MovementBarValue = cameraDetails.MovementBarValue;
		}

		//Copy every dialog property back into the camera details
		public static void GetCameraForm(CameraForm form, CameraDetails cameraDetails)
		{
			//Camera
			cameraDetails.UsbCamera = form.UsbCamera;
			// form.CameraID is never read back, so the settings always land on the CameraDetails
			// passed in, whatever ID the dialog holds.
			cameraDetails.DevicePath = form.DevicePath;
			cameraDetails.CameraName = form.CameraName;
			cameraDetails.CameraMakeIndex = form.CameraMakeIndex;
			cameraDetails.CameraUserName = form.CameraUserName;
			cameraDetails.CameraPassword = form.CameraPassword;
			cameraDetails.CameraURL = form.CameraURL;
			cameraDetails.CameraNumber = form.CameraNumber;
			cameraDetails.VideoFormatIndex = form.VideoFormatIndex;
			cameraDetails.ImageResolutionIndex = form.ImageResolutionIndex;
			cameraDetails.ImageQuality = form.ImageQuality;
			cameraDetails.FrameRateButton = form.FrameRateButton;
			cameraDetails.FrameRateIndex = form.FrameRateIndex;
			cameraDetails.RecordEvery = form.RecordEvery;
			cameraDetails.FramesPerSecond = form.FramesPerSecond;
			cameraDetails.ReconnectAttempts = form.ReconnectAttempts;
			cameraDetails.AllowCameraRemoval = form.AllowCameraRemoval;
			// Inverted back from the dialog's enable flag, undoing the inversion in SetCameraForm.
			cameraDetails.DisableDisconnectMessage = !form.EnableDisconnectMessage;

			//Display
			cameraDetails.CameraBannerEnabled = form.CameraBannerEnabled;
			cameraDetails.FrameBannerEnabled = form.FrameBannerEnabled;
			// A null font from the dialog leaves the camera's current font in place; this is the
			// only value here kept on null. DrawBanners builds a new Font from it for every frame
			// that has a banner.
			if(form.DisplayFont != null)
				cameraDetails.DisplayFont = form.DisplayFont;
			cameraDetails.DisplayFontSize = form.DisplayFontSize;
			cameraDetails.DisplayFullDate = form.DisplayFullDate;
			cameraDetails.RotateEnabled = form.RotateEnabled;

			//Schedule
			cameraDetails.WeekSchedule[0].RecStartTime = form.SunRecStartTime;
			cameraDetails.WeekSchedule[0].RecStopTime = form.SunRecStopTime;
			cameraDetails.WeekSchedule[0].AlarmStartTime = form.SunAlarmStartTime;
			cameraDetails.WeekSchedule[0].AlarmStopTime = form.SunAlarmStopTime;
			cameraDetails.WeekSchedule[0].MailStartTime = form.SunMailStartTime;
			cameraDetails.WeekSchedule[0].MailStopTime = form.SunMailStopTime;
			cameraDetails.WeekSchedule[1].RecStartTime = form.MonRecStartTime;
			cameraDetails.WeekSchedule[1].RecStopTime = form.MonRecStopTime;
			cameraDetails.WeekSchedule[1].AlarmStartTime = form.MonAlarmStartTime;
			cameraDetails.WeekSchedule[1].AlarmStopTime = form.MonAlarmStopTime;
			cameraDetails.WeekSchedule[1].MailStartTime = form.MonMailStartTime;
			cameraDetails.WeekSchedule[1].MailStopTime = form.MonMailStopTime;
			cameraDetails.WeekSchedule[2].RecStartTime = form.TueRecStartTime;
			cameraDetails.WeekSchedule[2].RecStopTime = form.TueRecStopTime;
			cameraDetails.WeekSchedule[2].AlarmStartTime = form.TueAlarmStartTime;
			cameraDetails.WeekSchedule[2].AlarmStopTime = form.TueAlarmStopTime;
			cameraDetails.WeekSchedule[2].MailStartTime = form.TueMailStartTime;
			cameraDetails.WeekSchedule[2].MailStopTime = form.TueMailStopTime;
			cameraDetails.WeekSchedule[3].RecStartTime = form.WedRecStartTime;
			cameraDetails.WeekSchedule[3].RecStopTime = form.WedRecStopTime;
			cameraDetails.WeekSchedule[3].AlarmStartTime = form.WedAlarmStartTime;
			cameraDetails.WeekSchedule[3].AlarmStopTime = form.WedAlarmStopTime;
			cameraDetails.WeekSchedule[3].MailStartTime = form.WedMailStartTime;
			cameraDetails.WeekSchedule[3].MailStopTime = form.WedMailStopTime;
			cameraDetails.WeekSchedule[4].RecStartTime = form.ThuRecStartTime;
			cameraDetails.WeekSchedule[4].RecStopTime = form.ThuRecStopTime;
			cameraDetails.WeekSchedule[4].AlarmStartTime = form.ThuAlarmStartTime;
			cameraDetails.WeekSchedule[4].AlarmStopTime = form.ThuAlarmStopTime;
			cameraDetails.WeekSchedule[4].MailStartTime = form.ThuMailStartTime;
			cameraDetails.WeekSchedule[4].MailStopTime = form.ThuMailStopTime;
			cameraDetails.WeekSchedule[5].RecStartTime = form.FriRecStartTime;
			cameraDetails.WeekSchedule[5].RecStopTime = form.FriRecStopTime;
			cameraDetails.WeekSchedule[5].AlarmStartTime = form.FriAlarmStartTime;
			cameraDetails.WeekSchedule[5].AlarmStopTime = form.FriAlarmStopTime;
			cameraDetails.WeekSchedule[5].MailStartTime = form.FriMailStartTime;
			cameraDetails.WeekSchedule[5].MailStopTime = form.FriMailStopTime;
			cameraDetails.WeekSchedule[6].RecStartTime = form.SatRecStartTime;
			cameraDetails.WeekSchedule[6].RecStopTime = form.SatRecStopTime;
			cameraDetails.WeekSchedule[6].AlarmStartTime = form.SatAlarmStartTime;
			cameraDetails.WeekSchedule[6].AlarmStopTime = form.SatAlarmStopTime;
			cameraDetails.WeekSchedule[6].MailStartTime = form.SatMailStartTime;
			cameraDetails.WeekSchedule[6].MailStopTime = form.SatMailStopTime;
			cameraDetails.ScheduleIndices = form.ScheduleIndices;
			cameraDetails.ContinuousRecEnabled = form.ContinuousRecEnabled;
			cameraDetails.MotionRecEnabled = form.MotionRecEnabled;
			cameraDetails.MotionMailEnabled = form.MotionMailEnabled;
			cameraDetails.ControlTabIndex = form.ControlTabIndex;
			cameraDetails.WeeklyTabIndex = form.WeeklyTabIndex;
			// The dialog's Date and Schedule replace the camera's special date and schedule
			// through the Copy properties, whereas SetCameraForm read them out into a new
			// ScheduleData.
			cameraDetails.CopySpecDate = form.Date;
			cameraDetails.CopySpecSchedule = form.Schedule;
			cameraDetails.Index = form.Index;
			cameraDetails.SpecScheduleIndex = form.SpecScheduleIndex;

			//Motion detection
			cameraDetails.MotionTrackEnabled = form.MotionTrackEnabled;
			cameraDetails.AudioAlarmEnabled = form.AudioAlarmEnabled;
			cameraDetails.SoundFileName = form.SoundFileName;
			cameraDetails.MotionFrameRateEnabled = form.MotionFrameRateEnabled;
			cameraDetails.MotionFrameRateButton = form.MotionFrameRateButton;
			cameraDetails.MotionFrameRateIndex = form.MotionFrameRateIndex;
			cameraDetails.MotionRecordEvery = form.MotionRecordEvery;
			cameraDetails.MotionFramesPerSecond = form.MotionFramesPerSecond;
			cameraDetails.PostMotionRecTime2 = form.PostMotionRecTime2;
			cameraDetails.MotionThreshold = form.MotionThreshold;
			cameraDetails.MotionSensitivity = form.MotionSensitivity;
			cameraDetails.MaxImageCount = form.MaxImageCount;
			cameraDetails.Rectangles = form.Rectangles;
			cameraDetails.NormalImage = form.NormalImage;
			cameraDetails.FilterEnabled = form.FilterEnabled;

			//FTP
			FtpClient ftpClient = cameraDetails.FtpClient;
			cameraDetails.FtpEnabled = form.FtpEnabled;
			ftpClient.CameraName = form.CameraName;
			ftpClient.FtpServerAddress = form.FtpServerAddress;
			ftpClient.FtpUsername = form.FtpUsername;
			ftpClient.FtpPassword = form.FtpPassword;
			ftpClient.FtpPort = form.FtpPort;
			ftpClient.ServerUploadFolder = form.ServerUploadFolder;
			ftpClient.FtpPassive = form.FtpPassive;
			ftpClient.ProxyEnabled = form.ProxyEnabled;
			ftpClient.ProxyServerAddress = form.ProxyServerAddress;
			ftpClient.ProxyUsername = form.ProxyUsername;
			ftpClient.ProxyPassword = form.ProxyPassword;
			ftpClient.ProxyPort = form.ProxyPort;
			ftpClient.FtpFileTimestamp = form.FtpFileTimeStamp;
			// The weekly FTP times are written into the existing WeeklyFtpSchedule entries, Sunday
			// first.
			cameraDetails.WeeklyFtpSchedule[0].StartTime = form.SunFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[0].StopTime = form.SunFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[1].StartTime = form.MonFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[1].StopTime = form.MonFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[2].StartTime = form.TueFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[2].StopTime = form.TueFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[3].StartTime = form.WedFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[3].StopTime = form.WedFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[4].StartTime = form.ThuFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[4].StopTime = form.ThuFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[5].StartTime = form.FriFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[5].StopTime = form.FriFtpStopTime;
			cameraDetails.WeeklyFtpSchedule[6].StartTime = form.SatFtpStartTime;
			cameraDetails.WeeklyFtpSchedule[6].StopTime = form.SatFtpStopTime;
			cameraDetails.WeeklyFtpIndex = form.WeeklyFtpIndex;
			// Unlike the weekly table, the special FTP dates and schedule are replaced by the
			// dialog's holders rather than copied into.
			cameraDetails.SpecFtpDates = form.SpecFtpDates;
			cameraDetails.SpecFtpSchedule = form.SpecFtpSchedule;
			cameraDetails.FtpIndex = form.FtpIndex;
			cameraDetails.FtpFrequency = form.FtpFrequency;
			cameraDetails.FtpTimeUnitIndex = form.FtpTimeUnitIndex;
			cameraDetails.FtpMotionDetection = form.FtpMotionDetection;
			cameraDetails.FtpMotionFrequency = form.FtpMotionFrequency;
			cameraDetails.FtpMotionTimeUnitIndex = form.FtpMotionTimeUnitIndex;

			//Pan tilt zoom
			cameraDetails.MovementBarValue = form.MovementBarValue;
		}
	}
}
