/*
 * Holds one camera's settings and runtime state, keeps the settings across serialization, and
 * turns them into request URLs, frame intervals and image scaling factors. Settings fields are
 * saved. Timers, stopwatch, file names, bitmaps and mail are NonSerialized runtime members, which
 * InitialiseCameraDetails rebuilds after the constructor and again after loading, once
 * OnDeserialized has replaced zero or null values with defaults. Callers start the three timers
 * and the class only stops them; MotionReadyEvent is raised when the settle timer fires, and
 * AttemptConnectionReadyEvent on every connection tick. FileName and BinaryFileName are non-null
 * only after CreateCameraFiles succeeds, and Dispose releases timers, bitmaps, mail, image server
 * and FTP client.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis; 
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;

namespace CameraViewerPro {
    /// <summary>
    /// Loading does not run constructors or field initializers, so each field not tagged
    /// NonSerialized comes back as saved, while NonSerialized fields, and OptionalField fields
    /// absent from the data, come back as 0, false or null.
    /// </summary>
    [Serializable]
    public class CameraDetails : IDisposable {
        #region Constants

        /// <summary>
        /// Sizes the three per-day arrays and the constructor loop that fills them, one slot per
        /// weekday.
        /// </summary>
        const int daysInWeek = 7;

        #endregion

        #region CameraDetails constructor

        public CameraDetails() {
            // Post-increment: when the counter is 0 the new camera takes ID 0 and leaves the
            // static counter at 1, so IDs follow construction order unless IdCount is set.
            cameraID = idCount++;
            // The display name is one-based, so ID 0 becomes "Camera 1" and ID 2 becomes "Camera
            // 3"; CreateCameraFiles later uses this name as the folder name.
            cameraName = "Camera " + Convert.ToString(cameraID + 1);
            // Field initializers have already created the arrays with seven null slots; this loop
            // puts a fresh Schedule and FtpSchedule in each day and starts every day in Continuous
            // mode.
            for (int i = 0; i < daysInWeek; i++) {
                weekSchedule[i] = new Schedule();
                scheduleIndices[i] = CustomControls.CameraMode.Continuous;
                weeklyFtpSchedule[i] = new FtpSchedule();
            }

            // Runs after the field initializers, so ftpClient already exists when its name and
            // timer interval are applied.
            InitialiseCameraDetails();
        }

        #endregion

        #region Deserialisation method

        //Deserialisation method
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            //Initialise new member fields when deserialising previous camera versions
            if (postMotionRecTime != -1) {
                // Any value other than -1 in the int field is copied into the double field, and -1
                // is stored as the marker that the copy is done, so a later save and load keeps
                // the double value. The double field is OptionalField, so data without it arrives
                // here as 0.
                m_PostMotionRecTime2 = postMotionRecTime;
                postMotionRecTime = -1;
            }
            // Loading skips field initializers, so a loaded 0 is replaced with the default of 1
            // that new cameras get from the initializer.
            if (ftpMotionFrequency == 0) {
                ftpMotionFrequency = 1;
            }
            // Same rule: a loaded 0 becomes the default of 5 attempts, whether the 0 was actually
            // saved or not.
            if (reconnectAttempts == 0) {
                reconnectAttempts = 5;
            }
            // Font name, font size and date format follow the same pattern: null or 0 is replaced
            // with the field initializer's value, "Arial", 20 and "F".
            if (displayFont == null) {
                displayFont = "Arial";
            }
            if (displayFontSize == 0) {
                displayFontSize = 20;
            }
            if (displayFullDate == null) {
                displayFullDate = "F";
            }
            // All NonSerialized timers and the stopwatch are null at this point, so they must be
            // rebuilt before anything touches MotionTimer, PostMotionRecTime or the interval
            // setters.
            InitialiseCameraDetails();
        }

        #endregion

        #region InitialiseCameraDetails methods

        private void InitialiseCameraDetails() {
            // Shared by the constructor and OnDeserialized; it builds the runtime members from
            // whatever the saved fields hold at that moment.
            stopwatch = new Stopwatch();
            motionTimer = new System.Windows.Forms.Timer();
            // Timers are created stopped, and nothing in this class starts them.
            motionTimer.Tick += MotionTimerOnTick;
            // Seconds to milliseconds, truncated: 1.5 becomes 1500 ms. When the value is 0 or less
            // the interval stays at the timer's own default.
            if (m_PostMotionRecTime2 > 0) motionTimer.Interval = (int)(m_PostMotionRecTime2 * 1000);
            motionSettleTimer = new System.Windows.Forms.Timer();
            motionSettleTimer.Tick += MotionSettleTimerOnTick;
            // Higher sensitivity shortens the settle delay: the default 0.8 gives 1000 / 0.8 =
            // 1250 ms and 4 gives 250 ms; the int cast truncates, so 0.3 gives 3333 ms. Zero or
            // negative falls back to 40000 ms rather than dividing by zero.
            if (motionSensitivity > 0) {
                motionSettleTimer.Interval = (int)(1000 / motionSensitivity);
            } else {
                motionSettleTimer.Interval = 40000;
            }
            connectionTimer = new System.Windows.Forms.Timer();
            connectionTimer.Tick += ConnectionTimer_Tick;
            // Unlike the two motion timers this one has a fixed one-second period and never stops
            // itself, so once started it raises AttemptConnectionReadyEvent every second.
            connectionTimer.Interval = 1000;
            // Copied once here; the CameraName setter does not pass later renames on to the FTP
            // client.
            ftpClient.CameraName = cameraName;

            // Applies the continuous-recording FTP interval, so after construction or loading the
            // FTP timer follows ftpFrequency and ftpTimeUnitIndex rather than the motion values.
            SetFtpTimerInterval();
        }

        #endregion        

        #region CreateCameraFiles method

        /// <summary>
        /// Appends the camera name to directory with no separator, so directory needs its own
        /// trailing backslash: "C:\Rec\" with "Camera 1" gives "C:\Rec\Camera 1". It then creates
        /// an empty .mjpg and .bin file in that folder and records their full paths.
        /// </summary>
        public void CreateCameraFiles(string directory) {
            try {
                                
                //Create camera directory
                DirectoryInfo cameraDirectory = new DirectoryInfo(directory + cameraName);
                // Create does nothing when the folder already exists, so repeated calls reuse the
                // same camera folder.
                cameraDirectory.Create();
                
                //File name for saved image (jpg) files
                string ticks = DateTime.Now.Ticks.ToString();
                // Both names use one tick stamp, so the two files pair up by base name, and each
                // call starts a new pair.
                fileName = cameraDirectory.FullName + "\\" + ticks + ".mjpg";
                // The using statement has an empty body, so the stream is opened and closed at
                // once: this only creates an empty file, or leaves an existing one as it is
                // because of Append, and no handle stays open.
                using (FileStream fileStream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.None)) ;
                
                //File name for saved binary (bin) files
                binaryFileName = cameraDirectory.FullName + "\\" + ticks + ".bin";
                using (FileStream binFileStream = new FileStream(binaryFileName, FileMode.Append, FileAccess.Write, FileShare.None)) ;
                // Reached only when the folder and both files were created, so any earlier file
                // error is cleared.
                fileError = false;
            } catch(Exception ex) {
                // On any failure both names become null, so FileName and BinaryFileName show no
                // usable file, and the exception goes on to the caller; fileError is left as it
                // was.
                fileName = null;
                binaryFileName = null;
                throw ex;
            }
        }

        #endregion

        #region CloseCameraFiles method

        public void CloseCameraFiles() {
            // Only forgets the names; CreateCameraFiles already closed both streams, so there is
            // no handle to release.
            fileName = null;
            binaryFileName = null;
        }

        #endregion
        
        #region MotionDetection event methods

        /// <summary>
        /// One-shot: stopping on the first tick means each Start yields a single tick after the
        /// post-motion interval, and the timer's Enabled flag is true only during that wait.
        /// </summary>
        public void MotionTimerOnTick(object sender, EventArgs e) {
            motionTimer.Stop();
        }

        //MotionSettleTimer followed by MotionTimer events
        public void MotionSettleTimerOnTick(object sender, EventArgs e) {
            // Stopped before the event is raised, so a handler may restart it, and each Start
            // produces at most one MotionReadyEvent.
            motionSettleTimer.Stop();
            if (MotionReadyEvent != null) {
                MotionReadyEvent(this, new EventArgs());
            }
        }

        #endregion

        #region ConnectionTimer_Tick method

        //Attempt web camera process is reactivated
        public void ConnectionTimer_Tick(object sender, EventArgs e) {            
            // Raised on every tick with no state of its own; handlers decide whether to try a
            // connection and can stop the timer through ConnectionTimer.
            if (AttemptConnectionReadyEvent != null) {
                AttemptConnectionReadyEvent(this, new EventArgs());
            }
        }

        #endregion

        #region Camera properties

        #region Camera id, name and device

        /// <summary>
        /// Static, so it is shared by all cameras and is not part of the saved data; loaded cameras
        /// keep their stored CameraID, and only new constructions read and advance this counter.
        /// </summary>
        public static int IdCount {
            get { return idCount; }
            set { idCount = value; }
        }

        /// <summary>
        /// Assigned only in the constructor and saved with the camera; there is no setter.
        /// </summary>
        public int CameraID {
            get { return cameraID; }
        }

        public bool UsbCamera {
            get { return usbCamera; }
            set { usbCamera = value; }
        }

        /// <summary>
        /// A new name changes the folder used by the next CreateCameraFiles call, but not files
        /// already created or the FTP client's copy.
        /// </summary>
        public string CameraName {
            get { return cameraName; }
            set { cameraName = value; }
        }

        public string DevicePath {
            get { return devicePath; }
            set { devicePath = value; }
        }

        public bool RotateEnabled {
            get { return rotateEnabled; }
            set { rotateEnabled = value; }
        }

        public bool CameraBannerEnabled {
            get { return cameraBannerEnabled; }
            set { cameraBannerEnabled = value; }
        }

        public string DisplayFont {
            get { return displayFont; }
            set { displayFont = value; }
        }

        public int DisplayFontSize {
            get { return displayFontSize; }
            set { displayFontSize = value; }
        }

        public string DisplayFullDate {
            get { return displayFullDate; }
            set { displayFullDate = value; }
        }

        #endregion
        
        #region Recording fields

        /// <summary>
        /// NonSerialized, so the recording, motion and mail switches all come back false after
        /// loading and must be set again at run time.
        /// </summary>
        public bool RecEnabled {
            get { return recEnabled; }
            set { recEnabled = value; }
        }
        #endregion

        #region Motion detection fields

        public bool MotionEnabled {
            get { return motionEnabled; }
            set { motionEnabled = value; }
        }

        #endregion

        #region Mail alert fields

        public bool MailEnabled {
            get { return mailEnabled; }
            set { mailEnabled = value; }
        }

        #endregion

        #region Variables used in CameraDetailsDialog

        /// <summary>
        /// These six toggles are NonSerialized and read false after loading, unlike the three
        /// Enabled flags that follow, which are saved and default to true.
        /// </summary>
        public bool SpecRecToggle {
            get { return specRecToggle; }
            set { specRecToggle = value; }
        }

        public bool SpecMotionToggle {
            get { return specMotionToggle; }
            set { specMotionToggle = value; }
        }

        public bool SpecMailToggle {
            get { return specMailToggle; }
            set { specMailToggle = value; }
        }

        public bool WeekRecToggle {
            get { return weekRecToggle; }
            set { weekRecToggle = value; }
        }

        public bool WeekMotionToggle {
            get { return weekMotionToggle; }
            set { weekMotionToggle = value; }
        }

        public bool WeekMailToggle {
            get { return weekMailToggle; }
            set { weekMailToggle = value; }
        }

        public bool ContinuousRecEnabled {
            get { return continuousRecEnabled; }
            set { continuousRecEnabled = value; }
        }

        public bool MotionRecEnabled {
            get { return motionRecEnabled; }
            set { motionRecEnabled = value; }
        }

        public bool MotionMailEnabled {
            get { return motionMailEnabled; }
            set { motionMailEnabled = value; }
        }

        public TabIndex ControlTabIndex {
            get { return controlTabIndex; }
            set { controlTabIndex = value; }
        }

        public WeeklyIndex WeeklyTabIndex {
            get { return weeklyTabIndex; }
            set { weeklyTabIndex = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so writes through it change this camera's weekday modes
        /// directly; the setter replaces the array without checking its length.
        /// </summary>
        public CustomControls.CameraMode[] ScheduleIndices {
            get { return scheduleIndices; }
            set { scheduleIndices = value; }
        }

        public int VideoFormatIndex {
            get { return videoFormatIndex; }
            set { videoFormatIndex = value; }
        }

        public CustomControls.CameraMode SpecScheduleIndex {
            get { return specScheduleIndex; }
            set { specScheduleIndex = value; }
        }

        public int ImageResolutionIndex {
            get { return imageResolutionIndex; }
            set {
                // The divisor pair depends on UsbCamera at the moment of setting, so set UsbCamera
                // first; changing UsbCamera later does not recompute it, and an index with no case
                // keeps the previous divisors.
                imageResolutionIndex = value;
                if (usbCamera) {
                    switch (imageResolutionIndex) {
                        // USB indexes 0 to 2 halve the divisor at each step: 4, 2, 1.
                        case 0: xAxisDivisor = 4.0f; yAxisDivisor = 4.0f; break;
                        case 1: xAxisDivisor = 2.0f; yAxisDivisor = 2.0f; break;
                        case 2: xAxisDivisor = 1.0f; yAxisDivisor = 1.0f; break;
                    }
                } else {
                    // Each network-camera divisor is 640 or 480 over the width or height that
                    // URLString's case 0 requests for the same index: index 1 asks for 176x144,
                    // giving 640/176 ≈ 3.636 and 480/144 ≈ 3.333, and index 5 asks for 704x576,
                    // giving about 0.909 and 0.83.
                    switch (imageResolutionIndex) {
                        case 0: xAxisDivisor = 4.0f; yAxisDivisor = 4.0f; break;
                        case 1: xAxisDivisor = 3.636f; yAxisDivisor = 3.333f; break;
                        case 2: xAxisDivisor = 2.0f; yAxisDivisor = 2.0f; break;
                        case 3: xAxisDivisor = 1.818f; yAxisDivisor = 1.667f; break;
                        case 4: xAxisDivisor = 1.0f; yAxisDivisor = 1.0f; break;
                        case 5: xAxisDivisor = 0.909f; yAxisDivisor = 0.832f; break;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; only the ImageResolutionIndex setter changes the pair.
        /// </summary>
        public float XAxisDivisor {
            get { return xAxisDivisor; }
        }

        public float YAxisDivisor {
            get { return yAxisDivisor; }
        }

        public int ImageQuality {
            get { return imageQuality; }
            set { imageQuality = value; }
        }

        /// <summary>
        /// Milliseconds between frames, changed only by the FramesPerSecond setter; URLString turns
        /// it back into a rate with 1000 / FrameRate.
        /// </summary>
        public int FrameRate {
            get { return frameRate; }
        }

        public int RecordEvery {
            get { return recordEvery; }
            set { recordEvery = value; }
        }

        public int FrameRateIndex {
            get { return frameRateIndex; }
            set { frameRateIndex = value; }
        }

        /// <summary>
        /// Reads back whichever value the current mode stores: the list index when FrameRateButton
        /// is true, otherwise the seconds-per-frame count.
        /// </summary>
        public int FramesPerSecond {
            get {
                if (frameRateButton) {
                    return frameRateIndex;
                } else {
                    return recordEvery;
                }
            }
            set {
                // Index mode: indexes 0 to 9 map to 1000, 500, 333, 250, 200, 100, 66, 50, 40 and
                // 33 ms, which URLString's 1000 / frameRate turns into 1, 2, 3, 4, 5, 10, 15, 20,
                // 25 and 30 per second. An index outside 0 to 9 is stored but leaves frameRate as
                // it was.
                if (frameRateButton) {
                    frameRateIndex = value;
                    switch (frameRateIndex) {
                        case 0: frameRate = 1000; break;
                        case 1: frameRate = 500; break;
                        case 2: frameRate = 333; break;
                        case 3: frameRate = 250; break;
                        case 4: frameRate = 200; break;
                        case 5: frameRate = 100; break;
                        case 6: frameRate = 66; break;
                        case 7: frameRate = 50; break;
                        case 8: frameRate = 40; break;
                        case 9: frameRate = 33; break;
                    }
                } else {
                    // Other mode: the value is seconds between frames, so 5 gives 5000 ms, for
                    // which 1000 / frameRate in URLString is 0 by integer division. Keep the value
                    // above 0, since 0 ms makes that division throw DivideByZeroException.
                    frameRate = value * 1000;
                }
            }
        }

        /// <summary>
        /// Switching mode does not recompute frameRate, so set this before FramesPerSecond.
        /// </summary>
        public bool FrameRateButton {
            get { return frameRateButton; }
            set { frameRateButton = value; }
        }

        public string CameraUserName {
            get { return cameraUserName; }
            set { cameraUserName = value; }
        }

        public string CameraPassword {
            get { return cameraPassword; }
            set { cameraPassword = value; }
        }

        public string CameraURL {
            get { return cameraURL; }
            set {
                cameraURL = value;
                if (!usbCamera && cameraURL != "http://") cameraURL = cameraURL.TrimEnd('/');
            }
        }

        public int CameraNumber {
            get { return cameraNumber; }
            set { cameraNumber = value; }
        }

        public int CameraMakeIndex {
            get { return cameraMakeIndex; }
            set { cameraMakeIndex = value; }
        }

        public int CameraModelIndex {
            get { return cameraModelIndex; }
            set { cameraModelIndex = value; }
        }

        /// <summary>
        /// Rebuilds urlString on every read from CameraURL and the make, format, resolution,
        /// quality and frame settings; video format 0 picks a single-image path and 1 a stream
        /// path. A make index with no case returns the string built by an earlier read, or the
        /// empty default.
        /// </summary>
        public string URLString {
            get {
                switch (cameraMakeIndex) {
                    //Axis
                    case 0:
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/axis-cgi/jpg/image.cgi?";
                        } else {
                            urlString = cameraURL + "/axis-cgi/mjpg/video.cgi?";
                        }
                        // Camera number 0 leaves the parameter out; otherwise it is written with
                        // its own '&' ahead of the resolution, e.g. "camera=2&resolution=640x480".
                        if (cameraNumber != 0) urlString += "camera=" + cameraNumber.ToString() + "&";                        
                        // An index with no case adds nothing, leaving "?&compression=..." in the
                        // query.
                        switch (imageResolutionIndex) {
                            case 0: urlString += "resolution=160x120"; break;
                            case 1: urlString += "resolution=176x144"; break;
                            case 2: urlString += "resolution=320x240"; break;
                            case 3: urlString += "resolution=352x288"; break;
                            case 4: urlString += "resolution=640x480"; break;
                            case 5: urlString += "resolution=704x576"; break;
                        }
                        urlString += "&compression=" + imageQuality.ToString();
                        if (videoFormatIndex == 1) urlString += "&fps=" + Convert.ToString(1000 / frameRate);
                        break;
                    //Vivotek                                                
                    case 1:
                    // Cases 1 and 3 share this branch. The rate is chosen from the exact
                    // millisecond value, so a frameRate from seconds mode, such as 5000, matches
                    // no case and adds no rate.
                    case 3:
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/snapshot.cgi?";
                        } else {
                            urlString = cameraURL + "/videostream.cgi?";
                        }
                        // Only indexes 0 and 1 add a resolution; higher indexes leave it out.
                        switch (imageResolutionIndex) {
                            case 0: urlString += "resolution=8"; break;
                            case 1: urlString += "resolution=32"; break;
                        }
                        if (videoFormatIndex == 1) {
                            switch (frameRate) {
                                case 1000: urlString += "&rate=15"; break; //30fps, no frame rate control
                                case 500: urlString += "&rate=14"; break; //15fps, no frame rate control
                                case 333: urlString += "&rate=13"; break; //10fps, no frame rate control
                                case 250: urlString += "&rate=12"; break; //7.5fps, no frame rate control
                                case 200: urlString += "&rate=11"; break; //6fps, no frame rate control
                                case 100: urlString += "&rate=6"; break; //1fps
                                case 66: urlString += "&rate=3"; break; //0.5fps
                                case 50: urlString += "&rate=1"; break; //0.2fps
                                case 40: urlString += "&rate=0"; break; //0.1fps
                                case 33: urlString += "&rate=0"; break; //0.1fps
                            }
                        }
                        break;
                    //Panasonic
                    case 2:
                        // Cases 2 and 5 use fixed paths only, so resolution, quality and frame
                        // settings have no effect on them.
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/shot.jpg";
                        } else {
                            urlString = cameraURL + "/videofeed";
                        }
                        break;
                    //Panasonic
                    case 4:
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/SnapShotJPEG?";
                        } else {
                            urlString = cameraURL + "/nphMotionJpeg?";
                        }
                        switch (imageResolutionIndex) {
                            case 0: urlString += "Resolution=160x120"; break;
                            case 1: urlString += "Resolution=320x240"; break;
                            case 2: urlString += "Resolution=640x480"; break;
                        }
                        // Here ImageQuality is read as an index from 0 to 2 into named levels,
                        // while case 0 sends it as a raw compression number; any other value adds
                        // no quality parameter.
                        switch (imageQuality) {
                            case 0: urlString += "&Quality=Clarity"; break;
                            case 1: urlString += "&Quality=Standard"; break;
                            case 2: urlString += "&Quality=Motion"; break;
                        }
                        if (videoFormatIndex == 1) urlString += "&Framerate=" + Convert.ToString(1000 / frameRate);
                        break;
                    //Toshiba & Panasonic (UK versions)
                    case 5:
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/image.jpg";
                        } else {
                            urlString = cameraURL + "/video.cgi";
                        }
                        break;
                    //Sony SNC-CS10
                    case 6:
                        if (videoFormatIndex == 0) {
                            urlString = cameraURL + "/img/snapshot.cgi?";
                        } else {
                            urlString = cameraURL + "/img/video.mjpeg?";
                        }
                        switch (imageResolutionIndex) {
                            case 0: urlString += "size=1"; break;
                            case 1: urlString += "size=2"; break;
                            case 2: urlString += "size=3"; break;
                        }
                        // Quality goes only on single-image requests and frame rate only on
                        // streams.
                        if (videoFormatIndex == 0) urlString += "&quality=" + imageQuality.ToString();
                        if (videoFormatIndex == 1) urlString += "&framerate=" + Convert.ToString(1000 / frameRate);
                        break;
                }

                return urlString;
            }
        }

        #endregion
        
        #region Continuous and motion scheduling fields

        public Schedule[] WeekSchedule {
            get { return weekSchedule; }
        }

        public int Index {
            get { return index; }
            set { index = value; }
        }

        public DateData SpecDate {
            get { return specDate; }
        }
        
        /// <summary>
        /// Each read builds a separate DateData by calling Add and assigning the element for every
        /// index of SpecDate; the setter, by contrast, stores the object it is given.
        /// </summary>
        public DateData CopySpecDate {
            get {
                DateData dateData = new DateData();
                for (int i = 0; i < specDate.Length; i++) {
                    dateData.Add();
                    dateData[i] = specDate[i];
                }
                return dateData;
            }
            set {
                specDate = value;
            }
        }

        public ScheduleData SpecSchedule {
            get { return specSchedule; }
        }
        
        /// <summary>
        /// Same pattern for the special-date schedule: each read builds a new ScheduleData entry by
        /// entry, while the setter keeps the object it is given.
        /// </summary>
        public ScheduleData CopySpecSchedule {
            get {
                ScheduleData scheduleData = new ScheduleData();
                for (int i = 0; i < specSchedule.Length; i++) {
                    scheduleData.Add();
                    scheduleData[i] = specSchedule[i];
                }
                return scheduleData;
            }
            set {
                specSchedule = value;
            }
        }      
 
        #endregion

        #region Image handling fields

        /// <summary>
        /// Null until CreateCameraFiles succeeds, and null again after CloseCameraFiles or a failed
        /// create.
        /// </summary>
        public string FileName {
            get { return fileName; }
        }

        public string BinaryFileName {
            get { return binaryFileName; }
        }
        
        public bool MotionTrackEnabled {
            get { return motionTrackEnabled; }
            set { motionTrackEnabled = value; }
        }

        public bool AudioAlarmEnabled {
            get { return audioAlarmEnabled; }
            set { audioAlarmEnabled = value; }
        }

        public bool MotionFrameRateEnabled {
            get { return motionFrameRateEnabled; }
            set { motionFrameRateEnabled = value; }
        }

        /// <summary>
        /// Milliseconds between frames for motion recording, changed only by the
        /// MotionFramesPerSecond setter.
        /// </summary>
        public int MotionFrameRate {
            get { return motionFrameRate; }
        }

        public int MotionRecordEvery {
            get { return motionRecordEvery; }
            set { motionRecordEvery = value; }
        }

        public int MotionFrameRateIndex {
            get { return motionFrameRateIndex; }
            set { motionFrameRateIndex = value; }
        }

        /// <summary>
        /// Mirrors FramesPerSecond for motion recording: with MotionFrameRateButton true, index 0
        /// to 9 uses the same table, index 5 giving 100 ms; otherwise the value is seconds, so 3
        /// gives 3000 ms. Set MotionFrameRateButton first.
        /// </summary>
        public int MotionFramesPerSecond {
            get {
                if (motionFrameRateButton) {
                    return motionFrameRateIndex;
                } else {
                    return motionRecordEvery;
                }
            }
            set {
                if (motionFrameRateButton) {
                    motionFrameRateIndex = value;
                    switch (motionFrameRateIndex) {
                        case 0: motionFrameRate = 1000; break;
                        case 1: motionFrameRate = 500; break;
                        case 2: motionFrameRate = 333; break;
                        case 3: motionFrameRate = 250; break;
                        case 4: motionFrameRate = 200; break;
                        case 5: motionFrameRate = 100; break;
                        case 6: motionFrameRate = 66; break;
                        case 7: motionFrameRate = 50; break;
                        case 8: motionFrameRate = 40; break;
                        case 9: motionFrameRate = 33; break;
                    }
                } else {
                    motionFrameRate = value * 1000;
                }
            }
        }

        public bool MotionFrameRateButton {
            get { return motionFrameRateButton; }
            set { motionFrameRateButton = value; }
        }
        
        /// <summary>
        /// Whole-second setting. Positive values set the post-motion timer, 3 giving 3000 ms, while
        /// 0 or less stops it; OnDeserialized copies any value other than -1 into
        /// PostMotionRecTime2.
        /// </summary>
        public int PostMotionRecTime {
            get { return postMotionRecTime; }
            set {
                postMotionRecTime = value;
                if (postMotionRecTime > 0) {
                    motionTimer.Interval = postMotionRecTime * 1000;
                } else {
                    motionTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Fractional seconds, truncated to milliseconds: 2.5 gives 2500 ms. Setting the interval
        /// does not start the timer, and values above 0 but below 0.001 truncate to 0, which
        /// Timer.Interval rejects with an exception.
        /// </summary>
        public double PostMotionRecTime2 {
            get { return m_PostMotionRecTime2; }
            set {
                m_PostMotionRecTime2 = value;
                if (m_PostMotionRecTime2 > 0) {
                    motionTimer.Interval = (int)(m_PostMotionRecTime2 * 1000);
                } else {
                    motionTimer.Stop();
                }
            }
        }
        
        public int MotionThreshold {
            get { return motionThreshold; }
            set { motionThreshold = value; }
        }

        //When motionSensitivity is '0' motion tracking stops
        public double MotionSensitivity {
            get { return motionSensitivity; }
            // Recomputes the settle delay as InitialiseCameraDetails does, 2 giving 500 ms; a
            // sensitivity above 1000 truncates to 0, which Timer.Interval rejects.
            set {
                motionSensitivity = value;
                if (motionSensitivity > 0) {
                    motionSettleTimer.Interval = (int)(1000 / motionSensitivity);
                } else {
                    motionSettleTimer.Interval = 40000;
                }
            }
        }

        /// <summary>
        /// The class never starts these three timers; callers start them through these properties,
        /// and after CleanUp the properties return null.
        /// </summary>
        public System.Windows.Forms.Timer MotionTimer {
            get { return motionTimer; }
        }

        public System.Windows.Forms.Timer MotionSettleTimer {
            get { return motionSettleTimer; }
        }

        public System.Windows.Forms.Timer ConnectionTimer {
            get { return connectionTimer; }
        }

        /// <summary>
        /// Created by its field initializer and saved with the camera, unlike the NonSerialized
        /// runtime members.
        /// </summary>
        public DetectMotion DetectMotion {
            get { return detectMotion; }
        }

        /// <summary>
        /// CleanUp disposes whatever message is held then, but this setter replaces the message
        /// without disposing the old one.
        /// </summary>
        public MailMessage MailMessage {
            get { return mailMessage; }
            set { mailMessage = value; }
        }
                
        /// <summary>
        /// CleanUp stops the server held at that time and drops the reference.
        /// </summary>
        public ImageServer ImageServer {
            get { return imageServer; }
            set { imageServer = value; }
        }

        public int MaxImageCount {
            get { return maxImageCount; }
            set { maxImageCount = value; }
        }

        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public Rectangle[] Rectangles {
            get { return rectangles; }
            set { rectangles = value; }
        }

        public bool NormalImage {
            get { return normalImage; }
            set { normalImage = value; }
        }

        public string SoundFileName {
            get { return soundFileName; }
            set { soundFileName = value; }
        }

        public bool FilterEnabled {
            get { return filterEnabled; }
            set { filterEnabled = value; }
        }

        public int ImageCount {
            get { return imageCount; }
            set { imageCount = value; }
        }

        public bool MailMessageSent {
            get { return mailMessageSent; }
            set { mailMessageSent = value; }
        }

        public bool FrameBannerEnabled {
            get { return frameBannerEnabled; }
            set { frameBannerEnabled = value; }
        }
        
        //Enables Frame method to time decoding and buffering images
        public Stopwatch StopWatch {
            get { return stopwatch; }
        }    

        /// <summary>
        /// Like MailMessage, these setters replace a bitmap without disposing the previous one;
        /// CleanUp disposes only the bitmaps held at that time.
        /// </summary>
        public Bitmap OldBitmap {
            get { return oldBitmap; }
            set { oldBitmap = value; }
        }

        public Bitmap OldThresholdBitmap {
            get { return oldThresholdBitmap; }
            set { oldThresholdBitmap = value; }
        }

        /// <summary>
        /// Cleared by a successful CreateCameraFiles; nothing in this class sets it to true.
        /// </summary>
        public bool FileError {
            get { return fileError; }
            set { fileError = value; }
        }

        #endregion

        #region FTP properties

        #region Continuous recording
        
        public bool FtpEnabled {
            get { return ftpEnabled; }
            set { ftpEnabled = value; }
        }

        public FtpSchedule[] WeeklyFtpSchedule {
            get { return weeklyFtpSchedule; }
            set { weeklyFtpSchedule = value; }
        }

        public FtpScheduleData SpecFtpSchedule {
            get { return specFtpSchedule; }
            set { specFtpSchedule = value; }
        }

        public WeeklyIndex WeeklyFtpIndex {
            get { return weeklyFtpIndex; }
            set { weeklyFtpIndex = value; }
        }

        public DateData SpecFtpDates {
            get { return specFtpDates; }
            set { specFtpDates = value; }
        }

        public int FtpIndex {
            get { return ftpIndex; }
            set { ftpIndex = value; }
        }

        /// <summary>
        /// Changing the frequency alone does not reach the FTP timer; set FtpTimeUnitIndex or call
        /// SetFtpTimerInterval afterwards.
        /// </summary>
        public int FtpFrequency {
            get { return ftpFrequency; }
            set { ftpFrequency = value; }
        }

        public int FtpTimeUnitIndex {
            get { return ftpTimeUnitIndex; }
            set {
                ftpTimeUnitIndex = value;
                SetFtpTimerInterval();
            }
        }

        /// <summary>
        /// Unit index 0 means seconds and any other value minutes: frequency 5 gives 5000 ms or
        /// 300000 ms.
        /// </summary>
        public void SetFtpTimerInterval() {
            if (ftpTimeUnitIndex == 0) {
                ftpClient.FtpTimer.Interval = 1000 * ftpFrequency;
            } else {
                ftpClient.FtpTimer.Interval = 60000 * ftpFrequency;
            }
        }

        #endregion
        
        #region Motion detection recording

        public bool FtpActivated {
            get { return ftpActivated; }
            set { ftpActivated = value; }
        }

        public bool FtpMotionActivated {
            get { return ftpMotionActivated; }
            set { ftpMotionActivated = value; }
        }

        public bool FtpMotionDetection {
            get { return ftpMotionDetection; }
            set { ftpMotionDetection = value; }
        }

        /// <summary>
        /// As with FtpFrequency, this setter and FtpMotionTimeUnitIndex do not reapply the
        /// interval; SetFtpMotionTimerInterval must be called.
        /// </summary>
        public int FtpMotionFrequency {
            get { return ftpMotionFrequency; }
            set { ftpMotionFrequency = value; }
        }

        public int FtpMotionTimeUnitIndex {
            get { return ftpMotionTimeUnitIndex; }
            set { ftpMotionTimeUnitIndex = value; }
        }

        /// <summary>
        /// Writes the same FtpTimer interval as SetFtpTimerInterval, only from the motion frequency
        /// and unit, so whichever method ran last decides the FTP period: frequency 2 with unit 1
        /// gives 120000 ms.
        /// </summary>
        public void SetFtpMotionTimerInterval() {
            if (ftpMotionTimeUnitIndex == 0) {
                ftpClient.FtpTimer.Interval = 1000 * ftpMotionFrequency;
            } else {
                ftpClient.FtpTimer.Interval = 60000 * ftpMotionFrequency;
            }
        }

        public bool FtpMotionToggle {
            get { return ftpMotionToggle; }
            set { ftpMotionToggle = value; }
        }

        #endregion

        #region Variables used in CameraDetailsDialog

        public bool SpecFtpToggle {
            get { return specFtpToggle; }
            set { specFtpToggle = value; }
        }

        public bool WeeklyFtpToggle {
            get { return weeklyFtpToggle; }
            set { weeklyFtpToggle = value; }
        }

        #endregion

        #region FTP client

        /// <summary>
        /// Created by its field initializer and saved with the camera; CleanUp closes it and sets
        /// the field to null.
        /// </summary>
        public FtpClient FtpClient {
            get { return ftpClient; }
        }
        #endregion

        #region Miscellaneous FTP variables

        /// <summary>
        /// Defaults to 5, and OnDeserialized also turns a loaded 0 into 5.
        /// </summary>
        public int ReconnectAttempts {
            get { return reconnectAttempts; }
            set { reconnectAttempts = value; }
        }
        #endregion

        #endregion

        #region Miscellaneous variables

        public bool AllowCameraRemoval {
            get { return allowCameraRemoval; }
            set { allowCameraRemoval = value; }
        }

        public bool DisableDisconnectMessage {
            get { return disableDisconnectMessage; }
            set { disableDisconnectMessage = value; }
        }

        public int MovementBarValue {
            get { return movementBarValue; }
            set { movementBarValue = value; }
        }

        #endregion

        #endregion

        #region Object destruction

        //Dispose implementation
        protected bool Disposed {
            // Reads the flag under the same lock as Dispose, so a caller never sees it while
            // Dispose is part way through.
            get {
                bool retValue;
                lock (this) {
                    retValue = m_Disposed;
                }
                return retValue;
            }
        }

        /// <summary>
        /// The lock and flag make CleanUp run once however often Dispose is called, and
        /// SuppressFinalize then keeps the finalizer from running it again.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if (!m_Disposed) {
                    CleanUp();
                    m_Disposed = true;
                    GC.SuppressFinalize(this);
                }
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, and calls CleanUp without the lock or the
        /// disposed flag.
        /// </summary>
        ~CameraDetails() {
            CleanUp();
        }               

        /// <summary>
        /// Each resource is checked for null, released and then nulled, so a second call finds
        /// nothing left to release; the timers are stopped before they are disposed.
        /// </summary>
        protected virtual void CleanUp() {        
            try {            
                if (motionSettleTimer != null) {
                    motionSettleTimer.Stop();
                    motionSettleTimer.Dispose();
                    motionSettleTimer = null;
                }
                if (motionTimer != null) {
                    motionTimer.Stop();
                    motionTimer.Dispose();
                    motionTimer = null;
                }
                if (connectionTimer != null) {
                    connectionTimer.Stop();
                    connectionTimer.Dispose();
                    connectionTimer = null;
                }
                if (oldBitmap != null) {
                    oldBitmap.Dispose();
                    oldBitmap = null;
                } //dispose bitmaps
                if (oldThresholdBitmap != null) {
                    oldThresholdBitmap.Dispose();
                    oldThresholdBitmap = null;
                }
            
                //Mail
                if (mailMessage != null) {
                    mailMessage.Dispose();
                    mailMessage = null;
                }

                //Tidy up if Images are read from web camera; dispose resources
                if (imageServer != null) {
                    // The image server is stopped, not disposed, and the reference dropped.
                    imageServer.Stop();
                    imageServer = null;
                }
                if (ftpClient != null) {
                    ftpClient.Close();
                    ftpClient = null;
                }
            } catch(Exception ex) {
                // Any failure goes on to the caller, so resources later in this list stay
                // unreleased when an earlier one throws.
                throw ex;
            }
        }

        #endregion

        #region CameraDetails fields

        #region Camera id, name and device

        //Key identifying camera 
        private static int idCount;
        /// <summary>
        /// Restored as saved; only the constructor assigns it.
        /// </summary>
        private int cameraID;
        /// <summary>
        /// Defaults to true; the ImageResolutionIndex and CameraURL setters read it, so set it
        /// before them.
        /// </summary>
        private bool usbCamera = true;
        private string cameraName;
        private string devicePath;
        private bool rotateEnabled;
        private bool cameraBannerEnabled = true;
        private string displayFont = "Arial";
        private int displayFontSize = 20;
        private string displayFullDate = "F";
        #endregion

        #region Recording fields

        [NonSerialized]
        private bool recEnabled;
        
        #endregion

        #region Motion detection fields

        [NonSerialized]
        private bool motionEnabled;
        
        #endregion

        #region Mail alert fields

        [NonSerialized]
        private bool mailEnabled;
        
        #endregion

        #region Variables used in CameraDetailsDialog

        [NonSerialized]
        private bool specRecToggle;

        [NonSerialized]
        private bool specMotionToggle;

        [NonSerialized]
        private bool specMailToggle;

        [NonSerialized]        
        private bool weekRecToggle;
        
        [NonSerialized]
        private bool weekMotionToggle;

        [NonSerialized]        
        private bool weekMailToggle;

        /// <summary>
        /// Saved settings that default to true; OnDeserialized does not check them.
        /// </summary>
        private bool continuousRecEnabled = true;
        private bool motionRecEnabled = true;
        private bool motionMailEnabled = true;
        private TabIndex controlTabIndex;
        private WeeklyIndex weeklyTabIndex;
        private CustomControls.CameraMode specScheduleIndex;
        /// <summary>
        /// The divisors start at 1.0 and are recomputed only by the ImageResolutionIndex setter,
        /// not from this initial index.
        /// </summary>
        private int imageResolutionIndex = 1;
        private float xAxisDivisor = 1.0f;
        private float yAxisDivisor = 1.0f;
        private int imageQuality;
        private bool frameRateButton = true;
        private int recordEvery = 1;
        private int frameRate = 1000; //in milliseconds
        private int frameRateIndex;
        private string cameraUserName = "";
        private string cameraPassword = "";
        /// <summary>
        /// The bare scheme is the value that the CameraURL setter leaves untrimmed.
        /// </summary>
        private string cameraURL = "http://"; 
        private int cameraNumber;
        private int cameraMakeIndex;
        private int cameraModelIndex;
        /// <summary>
        /// Cache for URLString, overwritten on each read.
        /// </summary>
        private string urlString = "";
        private int videoFormatIndex;
        #endregion

        #region Continuous and motion scheduling fields

        //Used by CameraDetailsDialog event methods
        [NonSerialized]
        private string fileName;
        [NonSerialized]
        private string binaryFileName;
        /// <summary>
        /// Created with seven null slots; the constructor fills them, and loading restores them
        /// from the saved data.
        /// </summary>
        private Schedule[] weekSchedule = new Schedule[daysInWeek];
        private ScheduleData specSchedule = new ScheduleData();
        private CustomControls.CameraMode[] scheduleIndices = new CustomControls.CameraMode[daysInWeek];
        private DateData specDate = new DateData();
        private int index = -1;
        #endregion

        #region Image handling fields

        private bool motionTrackEnabled;
        private bool audioAlarmEnabled;        
        private bool motionFrameRateEnabled;
        private bool motionFrameRateButton = true;
        private int motionRecordEvery = 1;
        private int motionFrameRate = 1000; //in milliseconds        
        private int motionFrameRateIndex;
        /// <summary>
        /// Int seconds; OnDeserialized stores -1 here as the marker that its value has moved to
        /// m_PostMotionRecTime2.
        /// </summary>
        private int postMotionRecTime = 1;
        /// <summary>
        /// OptionalField lets data without this field load; it then arrives as 0, not 1, until
        /// OnDeserialized copies the int value.
        /// </summary>
        [OptionalField]
        private double m_PostMotionRecTime2 = 1d;
        private int motionThreshold = 40;
        /// <summary>
        /// The default gives a 1250 ms settle delay.
        /// </summary>
        private double motionSensitivity = 0.8;
        [NonSerialized]
        private System.Windows.Forms.Timer motionTimer;
        [NonSerialized]
        private System.Windows.Forms.Timer motionSettleTimer;
        [NonSerialized]
        private System.Windows.Forms.Timer connectionTimer;
        private DetectMotion detectMotion = new DetectMotion();
        [NonSerialized]
        private MailMessage mailMessage;
        [NonSerialized]
        private ImageServer imageServer;        
        private int maxImageCount = 1;
        private Rectangle[] rectangles = new Rectangle[0];
        private bool normalImage = true;
        [NonSerialized]
        private int imageCount; //used for recording frames only        
        /// <summary>
        /// Built from the startup folder when the camera is created and saved as a full path, so a
        /// loaded camera keeps the path it had when saved.
        /// </summary>
        private string soundFileName = Application.StartupPath + "\\notify.wav";
        private bool filterEnabled;
        [NonSerialized]
        private bool mailMessageSent;
        private bool frameBannerEnabled = true;
        [NonSerialized]
        private Stopwatch stopwatch;
        [NonSerialized]
        private Bitmap oldBitmap;
        [NonSerialized]
        private Bitmap oldThresholdBitmap;
        [NonSerialized]
        private bool fileError;
        #endregion

        #region FTP fields

        #region Continuous recording
        private bool ftpEnabled = false;
        /// <summary>
        /// Saved with the camera; InitialiseCameraDetails gives it the camera name and FTP interval
        /// after construction and after loading.
        /// </summary>
        private FtpClient ftpClient = new FtpClient();            
        private WeeklyIndex weeklyFtpIndex;
        private FtpSchedule[] weeklyFtpSchedule = new FtpSchedule[daysInWeek];
        private FtpScheduleData specFtpSchedule = new FtpScheduleData();        
        private DateData specFtpDates = new DateData();
        private int ftpIndex = -1;
        private int ftpFrequency = 1;
        private int ftpTimeUnitIndex;
        #endregion

        #region Motion detection recording
        private bool ftpMotionDetection = false;
        private int ftpMotionFrequency = 1;
        private int ftpMotionTimeUnitIndex;
        [NonSerialized]
        private bool ftpActivated = false;
        [NonSerialized]
        private bool ftpMotionActivated = false;
        [NonSerialized]
        private bool ftpMotionToggle;
        #endregion

        #region CameraDetailsDialog              
        [NonSerialized]
        private bool specFtpToggle = false;
        [NonSerialized]
        private bool weeklyFtpToggle = false;
        #endregion

        #region Variables used in camera client
        private int reconnectAttempts = 5;
        #endregion
        #endregion

        #region Miscellaneous camera fields
        private bool allowCameraRemoval = true;
        /// <summary>
        /// OptionalField, so data without these fields loads them as false and 0.
        /// </summary>
        [OptionalField]
        private bool disableDisconnectMessage;
        [OptionalField]
        private int movementBarValue;
        #endregion

        #region Object destruction fields
        /// <summary>
        /// Not saved, so a loaded camera starts as not disposed.
        /// </summary>
        [NonSerialized]
        private bool m_Disposed;
        #endregion

        #endregion
        
        #region MotionReadyEvent members

        /// <summary>
        /// Same shape as EventHandler; the event is raised only from MotionSettleTimerOnTick.
        /// </summary>
        public delegate void MotionReadyEventDelegate(object sender, EventArgs e);
        //Event triggering frame 'SaveBitmap', 'DisplayMotionRectangle' operations
        public event MotionReadyEventDelegate MotionReadyEvent;
            
        /// <summary>
        /// Raised on every ConnectionTimer tick.
        /// </summary>
        public event System.EventHandler AttemptConnectionReadyEvent; //triggers camera 'AttemptConnection' method
        #endregion
    }
}
