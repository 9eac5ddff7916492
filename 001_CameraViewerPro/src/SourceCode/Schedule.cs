/*
 * Serializable time-of-day lists for one day. Schedule holds start and stop arrays for recording,
 * alarms and mail, and FtpSchedule holds one start and stop pair for uploads. Every array starts
 * empty, so a new object has no periods. The properties hand out and take the arrays themselves
 * without copying them.
 */
using System;

namespace CameraViewerPro
{
    /// <summary>
    /// Serializable recording, motion alarm and mail alert periods of one day.
    /// </summary>
    [Serializable]
    public class Schedule
    {
        /// <summary>
        /// Starting with empty arrays lets loops over Length run on a new schedule without a null
        /// check.
        /// </summary>
        private TimeSpan[] recStartTime = new TimeSpan[0];
        private TimeSpan[] recStopTime = new TimeSpan[0];
        private TimeSpan[] alarmStartTime = new TimeSpan[0];
        private TimeSpan[] alarmStopTime = new TimeSpan[0];
        private TimeSpan[] mailStartTime = new TimeSpan[0];
        private TimeSpan[] mailStopTime = new TimeSpan[0];

        /// <summary>
        /// The getter returns the stored array, so changing its elements changes this schedule.
        /// ScheduleData.SpecSchedule's setter copies these references, so copied schedules share
        /// the same arrays.
        /// </summary>
        public TimeSpan[] RecStartTime
        {
            get { return recStartTime; }
            set { recStartTime = value; }
        }

        /// <summary>
        /// Nothing here ties this array's length to RecStartTime's; keeping them matched is up to
        /// the code that fills them.
        /// </summary>
        public TimeSpan[] RecStopTime
        {
            get { return recStopTime; }
            set { recStopTime = value; }
        }

        /// <summary>
        /// Alarm periods, kept separately from the recording periods.
        /// </summary>
        public TimeSpan[] AlarmStartTime
        {
            get { return alarmStartTime; }
            set { alarmStartTime = value; }
        }

        public TimeSpan[] AlarmStopTime
        {
            get { return alarmStopTime; }
            set { alarmStopTime = value; }
        }

        /// <summary>
        /// Mail alert periods, the third independent pair.
        /// </summary>
        public TimeSpan[] MailStartTime
        {
            get { return mailStartTime; }
            set { mailStartTime = value; }
        }

        public TimeSpan[] MailStopTime
        {
            get { return mailStopTime; }
            set { mailStopTime = value; }
        }
    } // End Schedule class.

    /// <summary>
    /// Serializable FTP upload periods of one day.
    /// </summary>
    [Serializable]
    public class FtpSchedule
    {
        /// <summary>
        /// FtpSchedule likewise starts with empty start and stop arrays.
        /// </summary>
        private TimeSpan[] startTime = new TimeSpan[0];
        private TimeSpan[] stopTime = new TimeSpan[0];

        /// <summary>
        /// The setter stores the caller's array itself, so later changes the caller makes show up
        /// here.
        /// </summary>
        public TimeSpan[] StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public TimeSpan[] StopTime
        {
            get { return stopTime; }
            set { stopTime = value; }
        }
    } // End FtpSchedule class.

} // End namespace CameraViewerPro.
