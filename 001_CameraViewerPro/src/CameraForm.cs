/*
 * Binds the camera settings form's controls to public properties and keeps related controls
 * consistent through event handlers, so outside code can load settings into the form and read them
 * back. Per-date FTP schedules are held in two parallel collections, specFtpDates and
 * specFtpSchedule, which are sorted together so each index refers to the same date in both. The
 * oldFtpIndex field records which entry specFtpTimeSlider is editing, so its times can be written
 * back before another date is loaded. Direction buttons set the shared command field and, for
 * CameraMakeIndex 3, call sendCommand, which runs backgroundWorker_DoWork on a BackgroundWorker
 * thread to send HTTP requests to the camera. A caller loading a schedule must assign SpecFtpDates
 * and SpecFtpSchedule before FtpIndex, because that setter reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Threading;

namespace CameraViewerPro {
    public partial class CameraForm : Form {
        /// <summary>
        /// Read only by CameraForm_Shown, which calls DisableControls when this is false; while it
        /// stays true, showing the form leaves every control as it is.
        /// </summary>
        private bool firstPass = true;
        /// <summary>
        /// Milliseconds passed to Thread.Sleep between the first and second camera request in
        /// backgroundWorker_DoWork; the pause runs on the worker thread, so the form stays
        /// responsive.
        /// </summary>
        private int delay = 500;    // 0.5 seconds
        /// <summary>
        /// Holds the worker most recently created by sendCommand; a new instance replaces it on
        /// every call, and backgroundWorker_RunWorkerCompleted unhooks the handlers from whichever
        /// worker this field holds.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Reads and writes the same ftpTimeUnit selection as FtpTimeUnitIndex, but this setter
        /// does not fill the list first, so the index must already be valid for the items present.
        /// </summary>
        public int FtpFrequencyIndex {
            get { return ftpTimeUnit.SelectedIndex; }
            set { ftpTimeUnit.SelectedIndex = value; }
        }
        /// <summary>
        /// The proxy properties map one-to-one onto their controls; the boxes are made editable or
        /// read-only only by proxyEnabled_CheckedChanged, not by these setters.
        /// </summary>
        public bool ProxyEnabled {
            get { return proxyEnabled.Checked; }
            set { proxyEnabled.Checked = value;}
        }
        public string ProxyServerAddress {
            get { return proxyServerAddress.Text; }
            set { proxyServerAddress.Text = value; }
        }
        public string ProxyUsername {
            get { return proxyUsername.Text; }
            set { proxyUsername.Text = value; }
        }
        public string ProxyPassword {
            get { return proxyPassword.Text; }
            set { proxyPassword.Text = value; }
        }
        /// <summary>
        /// The port is exposed as the raw text of its box, not as a number.
        /// </summary>
        public string ProxyPort {
            get { return proxyPort.Text; }
            set { proxyPort.Text = value; }
        }
        public bool FtpFileTimeStamp {
            get { return ftpFileTimestamp.Checked; }
            set { ftpFileTimestamp.Checked = value; }
        }
        /// <summary>
        /// Each weekday pair exposes the StartTime and StopTime arrays of that day's own slider
        /// control, so a day's schedule can hold more than one start and stop time.
        /// </summary>
        public TimeSpan[] MonFtpStartTime {
            get { return monFtpTimeSlider.StartTime; }
            set { monFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] MonFtpStopTime {
            get { return monFtpTimeSlider.StopTime; }
            set { monFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] TueFtpStartTime {
            get { return tueFtpTimeSlider.StartTime; }
            set { tueFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] TueFtpStopTime {
            get { return tueFtpTimeSlider.StopTime; }
            set { tueFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] WedFtpStartTime {
            get { return wedFtpTimeSlider.StartTime; }
            set { wedFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] WedFtpStopTime {
            get { return wedFtpTimeSlider.StopTime; }
            set { wedFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] ThuFtpStartTime {
            get { return thuFtpTimeSlider.StartTime; }
            set { thuFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] ThuFtpStopTime {
            get { return thuFtpTimeSlider.StopTime; }
            set { thuFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] FriFtpStartTime {
            get { return friFtpTimeSlider.StartTime; }
            set { friFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] FriFtpStopTime {
            get { return friFtpTimeSlider.StopTime; }
            set { friFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] SatFtpStartTime {
            get { return satFtpTimeSlider.StartTime; }
            set { satFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] SatFtpStopTime {
            get { return satFtpTimeSlider.StopTime; }
            set { satFtpTimeSlider.StopTime = value; }
        }
        public TimeSpan[] SunFtpStartTime {
            get { return sunFtpTimeSlider.StartTime; }
            set { sunFtpTimeSlider.StartTime = value; }
        }
        public TimeSpan[] SunFtpStopTime {
            get { return sunFtpTimeSlider.StopTime; }
            set { sunFtpTimeSlider.StopTime = value; }
        }

        // weekly FTP time sliders current index
        public WeeklyIndex WeeklyFtpIndex {
            // The cast maps tab position to WeeklyIndex directly, so the enum's numeric values
            // must match the order of the day tabs in tabControlFtp, with the first tab as 0.
            get { return (WeeklyIndex) tabControlFtp.SelectedIndex; }
            set { tabControlFtp.SelectedIndex = (int) value; }
        }

        /// <summary>
        /// Assigning a new collection does not refresh ftpDateBox; the list is rebuilt when
        /// FtpIndex is set or a date is added.
        /// </summary>
        public DateData SpecFtpDates {
            get { return specFtpDates; }
            set { specFtpDates = value; }
        }

        /// <summary>
        /// Must stay the same length and order as SpecFtpDates, since every index taken from the
        /// date list is also used here.
        /// </summary>
        public FtpScheduleData SpecFtpSchedule {
            get { return specFtpSchedule; }
            set { specFtpSchedule = value; }
        }

        /// <summary>
        /// Gets and sets the index of dates.
        /// </summary>
        public int FtpIndex {
            get { return ftpDateBox.SelectedIndex; }
            set {
                // Rebuilds ftpDateBox from specFtpDates, loads the chosen entry's times into the
                // slider and then selects it; for example, with three dates and value 1, the
                // second date's start and stop times appear in the slider and its row is
                // highlighted.
                int index = value;
                // refresh dates list box
                ftpDateBox.Items.Clear();
                // Clearing the items resets the selection to -1, so the later assignment to
                // SelectedIndex counts as a change and raises the selection handler.
                ftpDateBox.BeginUpdate();
                for (int i = 0; i < specFtpDates.Length; i++) {
                    ftpDateBox.Items.Add(specFtpDates[i].ToLongDateString());
                }
                ftpDateBox.EndUpdate();

                // initialize boxes & data
                if (ftpDateBox.Items.Count != 0) {
                    specFtpTimeSlider.Enabled = true;
                    specFtpTimeSlider.StartTime = specFtpSchedule[index].StartTime;
                    specFtpTimeSlider.StopTime = specFtpSchedule[index].StopTime;
                    // oldFtpIndex is set before selecting, so ftpDateBox_SelectedIndexChanged
                    // writes the just-loaded times back into this same entry instead of into the
                    // entry that was edited before.
                    oldFtpIndex = index;
                }
                ftpDateBox.SelectedIndex = index;
            }
        }

        public int FtpFrequency {
            // Convert.ToInt32 on the decimal Value rounds to the nearest whole number, with halves
            // going to the even neighbour.
            get { return Convert.ToInt32(ftpFrequency.Value); }
            set { ftpFrequency.Value = value; }
        }
        public int FtpTimeUnitIndex {
            get { return ftpTimeUnit.SelectedIndex; }
            set {
                // Appends the two unit names before selecting, so with a list that started empty,
                // index 0 means seconds and 1 means minutes.
                ftpTimeUnit.Items.AddRange(new object[] { "seconds", "minutes" });
                ftpTimeUnit.SelectedIndex = value;
            }
        }
        public bool FtpMotionDetection {
            get { return ftpMotionDetection.Checked; }
            set { ftpMotionDetection.Checked = value; }
        }
        public int FtpMotionFrequency {
            get { return Convert.ToInt32(ftpMotionFrequency.Value); }
            set { ftpMotionFrequency.Value = value; }
        }
        public int FtpMotionTimeUnitIndex {
            get { return ftpMotionTimeUnit.SelectedIndex; }
            set {
                // Same list filling as FtpTimeUnitIndex, applied to the motion-detection unit box.
                ftpMotionTimeUnit.Items.AddRange(new object[] { "seconds", "minutes" });
                ftpMotionTimeUnit.SelectedIndex = value;
            }
        }

        /// <summary>
        /// New Ftp Date added
        /// </summary>
        private void addFtpDate_Click(object sender, EventArgs e) {
            // Adds the picker's date with a new schedule entry and keeps both collections sorted
            // by date; index will hold the new date's position after the sort.
            int index = 0;
            // check to see if date already exists
            for (int i = 0; i < specFtpDates.Length; i++) {
                // The picker's value is compared as Value.Date, the same form in which dates are
                // stored below, so times of day never make two entries differ.
                if (specFtpDates[i] == specFtpDatePicker.Value.Date) {
                    string s = "The date " + specFtpDatePicker.Value.ToLongDateString() + " already exists";
                    // The question goes in the message body and the duplicate-date notice in the
                    // caption.
                    DialogResult result = MessageBox.Show("Do you wish to overwrite this date?", s, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    switch (result) {
                        case DialogResult.Yes:      // overwrite existing date
                            // Selecting the existing row makes the selection handler save the
                            // slider into the previous entry and load this one; Clear then blanks
                            // the slider, and the blank times reach specFtpSchedule only when the
                            // selection next changes.
                            ftpDateBox.SelectedIndex = i;
                            specFtpTimeSlider.Clear();
                            return;
                        case DialogResult.No:   return;    // cancelled
                        default:            return;    // cancelled
                    }
                }
            }

            // initialize boxes and data
            if (ftpDateBox.Items.Count == 0) {
                specFtpTimeSlider.Enabled = true;
            }
            else {
                // Otherwise the times being edited are saved into their entry before the
                // collections grow and are reordered.
                specFtpSchedule[oldFtpIndex].StartTime = specFtpTimeSlider.StartTime;
                specFtpSchedule[oldFtpIndex].StopTime = specFtpTimeSlider.StopTime;
            }
            
            // Both collections grow by one together, keeping their lengths equal; the new date is
            // written into the last slot just below.
            specFtpDates.Add();
            specFtpSchedule.Add();

            specFtpDates[specFtpDates.Length - 1] = specFtpDatePicker.Value.Date;

            // sort the date and schedule arrays by date
            Array.Sort(specFtpDates.SpecDate, specFtpSchedule.SpecFtpSchedule);

            // find the index of the newly added date
            for (int i = 0; i < specFtpDates.Length; i++) {
                // The duplicate check above means each date appears once, so the first match is
                // the date just added.
                if (specFtpDates[i] == specFtpDatePicker.Value.Date) {
                    index = i;
                    break;
                }
            }
            // refresh dates list box
            ftpDateBox.Items.Clear();
            // BeginUpdate and EndUpdate stop the list from repainting after each added row.
            ftpDateBox.BeginUpdate();
            for (int i = 0; i < specFtpDates.Length; i++) {
                ftpDateBox.Items.Add(specFtpDates[i].ToLongDateString());
            }
            ftpDateBox.EndUpdate();
            // Selecting the new row lets the selection handler update oldFtpIndex to it; Clear
            // then blanks the slider for the new date.
            ftpDateBox.SelectedIndex = index;
            specFtpTimeSlider.Clear();
        }

        /// <summary>
        /// Ftp Date removed
        /// </summary>
        private void removeFtpDate_Click(object sender, EventArgs e) {
            // Does nothing when the list is empty; otherwise the selection is moved off the entry
            // before it is deleted, so the selection handler saves the slider into it and loads a
            // neighbour while the indexes are still unchanged.
            if (ftpDateBox.Items.Count != 0) {
                // Captured before the selection moves, because it names the entry that is removed
                // below.
                int index = ftpDateBox.SelectedIndex;
                // Removing the only date clears and disables the slider and clears the selection;
                // the handler ignores -1, so nothing is saved or loaded.
                if (ftpDateBox.Items.Count == 1) {
                    specFtpTimeSlider.Clear();
                    specFtpTimeSlider.Enabled = false;
                    ftpDateBox.SelectedIndex = -1;
                }
                else {
                    // The last row moves the selection up one and any other row moves it down one;
                    // removing index 2 of 3 selects 1, while removing index 0 selects 1, whose row
                    // then becomes 0 once the removal is done.
                    if (ftpDateBox.SelectedIndex == ftpDateBox.Items.Count - 1) {
                        ftpDateBox.SelectedIndex -= 1;
                    }
                    else {
                        ftpDateBox.SelectedIndex += 1;
                    }
                }
                // The date, the schedule and the list row are removed at the same index, so the
                // three stay aligned.
                specFtpDates.RemoveAt(index);
                specFtpSchedule.RemoveAt(index);
                ftpDateBox.Items.RemoveAt(index);
                // next statement is nec since index of trackbar scheds must not change
                if (ftpDateBox.SelectedIndex != -1) {
                    // oldFtpIndex is read again from the list box rather than kept, because the
                    // rows after the removed one shift down by one.
                    oldFtpIndex = ftpDateBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Ftp Dates list box changed
        /// </summary>
        private void ftpDateBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Saves the slider into the entry last shown, then loads the newly selected entry and
            // records it; a selection of -1 skips both and leaves oldFtpIndex as it was.
            // oldFtpIndex must therefore still be a valid index into specFtpSchedule whenever a
            // row is selected.
            if (ftpDateBox.SelectedIndex != -1) {
                specFtpSchedule[oldFtpIndex].StartTime = specFtpTimeSlider.StartTime;
                specFtpSchedule[oldFtpIndex].StopTime = specFtpTimeSlider.StopTime;

                int index = ftpDateBox.SelectedIndex;
                specFtpTimeSlider.StartTime = specFtpSchedule[index].StartTime;
                specFtpTimeSlider.StopTime = specFtpSchedule[index].StopTime;

                oldFtpIndex = index;
            }
        }

        /// <summary>
        /// FTP Frequency safety changed
        /// </summary>
        private void ftpFrequency_ValueChanged(object sender, EventArgs e) {
            // Keeps the value between 1 and 60; assigning Value here raises this handler again,
            // and that second call finds the value in range and changes nothing.
            if (ftpFrequency.Value < 1) ftpFrequency.Value = 1;
            if (ftpFrequency.Value > 60) ftpFrequency.Value = 60;
        }

        /// <summary>
        /// Enables proxy controls changed
        /// </summary>
        private void proxyEnabled_CheckedChanged(object sender, EventArgs e) {
            // The four proxy boxes are editable only while the proxy is enabled; their text is
            // kept when they are disabled.
            if (proxyEnabled.Checked) {
                proxyServerAddress.Enabled = true;
                proxyUsername.Enabled = true;
                proxyPassword.Enabled = true;
                proxyPort.Enabled = true;
            }
            else {
                proxyServerAddress.Enabled = false;
                proxyUsername.Enabled = false;
                proxyPassword.Enabled = false;
                proxyPort.Enabled = false;
            }
        }

        /// <summary>
        /// On slow motion FTP frequency changed
        /// </summary>
        private void ftpMotionFrequency_ValueChanged(object sender, EventArgs e) {
            // Same 1 to 60 limit as ftpFrequency, for the motion-detection send interval.
            if (ftpMotionFrequency.Value < 1) ftpMotionFrequency.Value = 1;
            if (ftpMotionFrequency.Value > 60) ftpMotionFrequency.Value = 60;
        }

        /// <summary>
        /// on motion detection send checked changed
        /// </summary>
        private void ftpMotionDetection_CheckedChanged(object sender, EventArgs e) {
            // The motion interval and its unit can be edited only while motion-detection sending
            // is checked.
            if (ftpMotionDetection.Checked) {
                ftpMotionFrequency.Enabled = true;
                ftpMotionTimeUnit.Enabled = true;
            }
            else {
                ftpMotionFrequency.Enabled = false;
                ftpMotionTimeUnit.Enabled = false;
            }
        }

        /// <summary>
        /// on camera make selection changed
        /// </summary>
        private void cameraMake_SelectedIndexChanged(object sender, EventArgs e) {
            // Clears the resolution list and resets the dependent controls for make indexes 0 to
            // 6; each case decides which controls are editable, fills in that make's resolutions
            // and selects a default. Any other index leaves the list empty and the other controls
            // unchanged.
            imageResolution.Items.Clear();
            switch (cameraMake.SelectedIndex) {
                // Index 0 is the only make with the camera number enabled and six resolutions,
                // defaulting to 320 x 240 at position 2.
                case 0: // Axis
                    // camera
                    cameraNumberLabel.Enabled = true;
                    cameraNumber.Enabled = true;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    // Every case enables the frame-rate option, checks frameRateButton and leaves
                    // recImageSelect disabled, so the form always starts from the frame-rate
                    // choice after a make change.
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "176 x 144", "320 x 240",
                                        "352 x 288", "640 x 480", "704 x 576" });
                    imageResolution.SelectedIndex = 2;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    imageQuality.Value = 0;

                    break;
                // Like index 0, but without a camera number or quality setting, and with two
                // resolutions that default to 320 x 240 at position 0.
                case 1: // Axis No Parameters
                    // camera
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 0;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    imageQuality.Value = 0;

                    break;
                // Three resolutions; position 1 selects 320 x 240. Quality stays disabled.
                case 2: // D-Link DCS
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    imageQuality.Value = 0;

                    break;
                // Also resets the movement controls: zoom buttons off, stop on, and movementBar
                // back to 0, with its Maximum left unchanged.
                case 3: // Hama Wireless
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    imageQuality.Value = 0;
                    // VxG fixups
                    zoomInButton.Enabled = false;
                    zoomOutButton.Enabled = false;
                    stopButton.Enabled = true;
                    movementBar.Value = 0;
                    break;
                // The only make with zoom enabled, matching the zoom handlers, which act only when
                // CameraMakeIndex is 4.
                case 4: // Linksys Wireless
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    imageQuality.Value = 0;
                    // VxG fixups
                    zoomInButton.Enabled = true;
                    zoomOutButton.Enabled = true;
                    stopButton.Enabled = false;
                    movementBar.Value = 0;
                    // Value is set to 0 before Maximum drops to 3, so the bar is already inside
                    // its new 0 to 3 range.
                    movementBar.Maximum = 3;
                    break;
                // Resolution is filled and given a default but left disabled, so the 320 x 240
                // choice cannot be changed for this make.
                case 5: // Linksys Pro 
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = false;
                    imageResolution.Enabled = false;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    imageQuality.Value = 0;
                    // VxG fixups
                    zoomInButton.Enabled = false;
                    zoomOutButton.Enabled = false;
                    stopButton.Enabled = false;
                    movementBar.Value = 0;
                    movementBar.Maximum = 3;
                    break;
                // The only make with a nonzero default quality, 3, with quality left editable.
                case 6: // Linksys Doorstation
                    cameraNumberLabel.Enabled = false;
                    cameraNumber.Enabled = false;
                    // format & rate respectively
                    videoFormat.SelectedIndex = 0;
                    videoFormat.Enabled = true;
                    frameRateButton.Enabled = true;
                    frameRateButton.Checked = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                    // image
                    recImageButton.Enabled = true;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = true;
                    imageResolutionLabel.Enabled = true;
                    imageResolution.Enabled = true;
                    imageResolution.Items.AddRange(new object[] { "160 x 120", "320 x 240", "640 x 480" });
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    imageQuality.Value = 3;
                    // VxG fixups
                    zoomInButton.Enabled = false;
                    zoomOutButton.Enabled = false;
                    stopButton.Enabled = false;
                    movementBar.Value = 0;
                    movementBar.Maximum = 3;

                    break;
            }
        }

        /// <summary>
        /// Camera Form shown
        /// </summary>
        private void CameraForm_Shown(object sender, EventArgs e) {
            // Controls are disabled only when firstPass is false.
            if (firstPass == false) DisableControls();
        }

        /// <summary>
        /// Reconnect attempts safety
        /// </summary>
        private void reconnectAttempts_ValueChanged(object sender, EventArgs e) {
            // Keeps the value between 1 and 99; the reassignment raises this handler once more,
            // and that call finds the value in range.
            if (reconnectAttempts.Value < 1) reconnectAttempts.Value = 1;
            if (reconnectAttempts.Value > 99) reconnectAttempts.Value = 99;
        }

        /// <summary>
        /// Get/Set Reconnect Attempts 
        /// </summary>
        public Int32 ReconnectAttempts {
            // Convert.ToInt32 turns the control's decimal into an int; the setter hands the value
            // to the control unchanged, and NumericUpDown throws when a value lies outside its
            // Minimum and Maximum.
            get { return Convert.ToInt32(reconnectAttempts.Value); }
            set { reconnectAttempts.Value = value; }
        }

        /// <summary>
        /// Get/Set Allow Camera Removal
        /// </summary>
        public bool AllowCameraRemoval {
            get { return allowCameraRemoval.Checked; }
            set { allowCameraRemoval.Checked = value; }
        }

        /// <summary>
        /// Get/Set Enable Disconnect Message
        /// </summary>
        public bool EnableDisconnectMessage {
            get { return enableDisconnectMessage.Checked; }
            set {
                // Enabled is set here directly because assigning Checked raises CheckedChanged
                // only when the value changes; unlike that handler, this setter does not uncheck
                // allowCameraRemoval when value is false.
                enableDisconnectMessage.Checked = value;
                if (value == true) allowCameraRemoval.Enabled = true;
                else allowCameraRemoval.Enabled = false;
            }
        }

        /// <summary>
        /// Default font button clicked
        /// </summary>
        private void defaultFontButton_Click(object sender, EventArgs e) {
            // Sets both lists by item value, so they must contain the strings "Arial" and "20" for
            // the default to show.
            displayFont.SelectedItem = "Arial";
            displayFontSize.SelectedItem = "20";
        }

        /// <summary>
        /// Enable Disconnect Message changed
        /// </summary>
        private void enableDisconnectMessage_CheckedChanged(object sender, EventArgs e) {
            // Clearing the message option also unchecks removal, so removal cannot stay on while
            // its box is greyed out.
            if (enableDisconnectMessage.Checked == true) allowCameraRemoval.Enabled = true;
            else {
                allowCameraRemoval.Enabled = false;
                allowCameraRemoval.Checked = false;
            }
        }

        #region Camera Controls

        private void zoomInButton_Click(object sender, EventArgs e) {
            // Zoom applies only to network cameras with CameraMakeIndex 4, and this handler only
            // stores the command; it does not call sendCommand.
            if (cameraDetails.UsbCamera || cameraDetails.CameraMakeIndex != 4) 
                return;
            command = Command.ZoomIn;
        }

        private void zoomOutButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera || cameraDetails.CameraMakeIndex != 4)
                return;
            command = Command.ZoomOut;
        }

        private void homeButton_Click(object sender, EventArgs e) {
            // Each direction button below follows this pattern: USB cameras are ignored, and only
            // CameraMakeIndex 3 stores the button's Command and starts a request through
            // sendCommand; every other make does nothing.
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Home;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void upLeftButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.UpLeft;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void upButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Up;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void upRightButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.UpRight;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void rightButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Right;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void downRightButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.DownRight;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void downButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Down;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void downLeftButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.DownLeft;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void leftButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Left;
                    sendCommand();
                    break;
                default:    break;
            }
        }

        private void stopButton_Click(object sender, EventArgs e) {
            if (cameraDetails.UsbCamera) return;
            switch (cameraDetails.CameraMakeIndex) {
                case 3:
                    command = Command.Stop;
                    // For Stop, backgroundWorker_DoWork sends only the first request and returns
                    // before the pause.
                    sendCommand();
                    break;
                default:    break;
            }
        }

        /// <summary>
        /// Sends commands on a background worker thread 
        /// </summary>
        private void sendCommand() {
            // A new worker is created for each click, so a worker that is still busy never makes
            // RunWorkerAsync fail; the call returns at once and DoWork runs on a thread-pool
            // thread.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            try {
                backgroundWorker.RunWorkerAsync();
            }
            catch (InvalidOperationException ex) { throw ex; }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            // The command parameter is the integer value of the Command enum, so the enum's
            // numeric values must be the codes the camera accepts.
            String address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + Convert.ToInt32(command);

            WebRequest req = WebRequest.Create(address);
            // Each request waits at most 5000 ms for a response.
            req.Timeout = 5000;
            // Uses the user name and password stored in cameraDetails.
            req.Credentials = 
                new NetworkCredential(cameraDetails.CameraUserName, cameraDetails.CameraPassword);
            WebResponse resp = null;
            try {
                // Any failure, including a timeout, ends the work silently, without the follow-up
                // request; the finally block still runs on that return and closes a response if
                // one arrived.
                resp = req.GetResponse();
            }
            catch (Exception) {
                // ignore
                return;
            }
            finally {
                if (resp != null) resp.Close();
            }
            // -1- Stop twice or -2- prepare for slow motion

            // address = new command
            switch (command) {
                // Stop and Home end after the first request; each other direction gets a second
                // request with a fixed code taken from this switch.
                case Command.Stop:      return;
                case Command.UpLeft:    address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 1;    break;
                case Command.Up:        address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 1;    break;
                case Command.UpRight:   address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 1;    break;
                case Command.Left:      address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 7; break;
                case Command.Home:      return;
                case Command.Right:     address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 5; break;
                case Command.DownLeft:  address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 1;   break;
                case Command.Down:      address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 3;   break;
                case Command.DownRight: address = cameraDetails.CameraURL + "/decoder_control.cgi?command=" + 1;   break;}
            // delay some time for camera to react
            Thread.Sleep(delay);    // sleep current thread
            // The follow-up request uses the same timeout, credentials and silent failure handling
            // as the first.
            req = WebRequest.Create(address);
            req.Timeout = 5000;
            req.Credentials =
                new NetworkCredential(cameraDetails.CameraUserName, cameraDetails.CameraPassword);
            resp = null;
            try {
                resp = req.GetResponse();
            }
            catch (Exception) {
                // ignore
                return;
            }
            finally {
                if (resp != null) resp.Close();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void backgroundWorker_DoWork2(object sender, DoWorkEventArgs e) {
            // Builds a single URL from the command in a different format, using Func=Zoom query
            // parameters for zoom and nphControlCamera Direction values for movement, and sends
            // it; Stop returns before any request is made.
            String address = null;

            switch (command) {
                case Command.ZoomIn:    
                    address = cameraDetails.CameraURL + "?Func=Zoom&Kind=1&ZoomMode=4";
                    break;
                case Command.ZoomOut:   
                    address = cameraDetails.CameraURL + "?Func=Zoom&Kind=1&ZoomMode=6";
                    break;
                case Command.Stop:
                    return;
                case Command.UpLeft:    
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=PanLeft&Direction=TiltUP";
                    break;
                case Command.Up:        
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=TiltUp";
                    break;
                case Command.UpRight:   
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=PanRight&Direction=TiltUp";
                    break;
                case Command.Left:      
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=TiltLeft";
                    break;
                case Command.Home:      
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=HomePosition";
                    return;
                case Command.Right:     
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=TiltRight";
                    break;
                case Command.DownLeft:
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=PanLeft&Direction=TiltDown";
                    break;
                case Command.Down:
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=TiltDown";
                    break;
                case Command.DownRight:
                    address = cameraDetails.CameraURL + "/nphControlCamera?Direction=PanRight&Direction=TiltDown";
                    break;
                case Command.DownStop:
                    break;
                case Command.RightStop:
                    break;
                case Command.LeftStop:
                    break;}
            // Same timeout, credentials and failure handling as backgroundWorker_DoWork.
            WebRequest req = WebRequest.Create(address);
            req.Timeout = 5000;
            req.Credentials =
                new NetworkCredential(cameraDetails.CameraUserName, cameraDetails.CameraPassword);
            WebResponse resp = null;
            try {
                resp = req.GetResponse();
            }
            catch (Exception) {
                // ignore
                return;
            }
            finally {
                if (resp != null) resp.Close();
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A new delegate for the same method removes the matching subscription, so the worker
            // in the field no longer refers to this form's handlers.
            backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            // This handler runs once DoWork has finished, whether it returned normally or threw.
            if (e.Error != null) { /* ignore errors*/ }

        }

        #endregion Camera Controls
    }
}
