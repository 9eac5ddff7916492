using System;

namespace CameraViewerPro
{
    /// <summary>
    /// Serializable custom schedule data used for serializing the schedules of specific dates.
    /// </summary>
    [Serializable]
    public class ScheduleData
    {
        private Schedule[] specSchedule = new Schedule[0];

        public Schedule this[int index]
        {
            get { return specSchedule[index]; }
            set { specSchedule[index] = value; }
        }

        /// <summary>
        /// Appends a new empty schedule.
        /// </summary>
        public void Add()
        {
            Array.Resize(ref specSchedule, specSchedule.Length + 1);
            specSchedule[specSchedule.Length - 1] = new Schedule();
        }

        /// <summary>
        /// Removes the schedule at the index specified.
        /// </summary>
        public void RemoveAt(int index)
        {
            Array.Copy(specSchedule, index + 1, specSchedule, index, specSchedule.Length - index - 1);
            Array.Resize(ref specSchedule, specSchedule.Length - 1);
        }

        /// <summary>
        /// The schedule array itself, so that Array.Sort can order it with its dates; set, it copies each schedule.
        /// </summary>
        public Schedule[] SpecSchedule
        {
            get { return specSchedule; }
            set
            {
                specSchedule = new Schedule[value.Length];
                for (int n = 0; n < value.Length; n++)
                {
                    specSchedule[n] = new Schedule();
                    specSchedule[n].RecStartTime = value[n].RecStartTime;
                    specSchedule[n].RecStopTime = value[n].RecStopTime;
                    specSchedule[n].AlarmStartTime = value[n].AlarmStartTime;
                    specSchedule[n].AlarmStopTime = value[n].AlarmStopTime;
                    specSchedule[n].MailStartTime = value[n].MailStartTime;
                    specSchedule[n].MailStopTime = value[n].MailStopTime;
                }
            }
        }

        public int Length
        {
            get { return specSchedule.Length; }
        }
    } // End ScheduleData class.

    /// <summary>
    /// Serializable list of specific dates, kept in step with a ScheduleData or FtpScheduleData.
    /// </summary>
    [Serializable]
    public class DateData
    {
        private DateTime[] specDate = new DateTime[0];

        public DateTime this[int index]
        {
            get { return specDate[index]; }
            set { specDate[index] = value; }
        }

        /// <summary>
        /// Appends a new date.
        /// </summary>
        public void Add()
        {
            Array.Resize(ref specDate, specDate.Length + 1);
        }

        /// <summary>
        /// Removes the date at the index specified.
        /// </summary>
        public void RemoveAt(int index)
        {
            Array.Copy(specDate, index + 1, specDate, index, specDate.Length - index - 1);
            Array.Resize(ref specDate, specDate.Length - 1);
        }

        /// <summary>
        /// The date array itself, the keys Array.Sort orders the schedules by; set, it copies the dates.
        /// </summary>
        public DateTime[] SpecDate
        {
            get { return specDate; }
            set { specDate = (DateTime[])value.Clone(); }
        }

        public int Length
        {
            get { return specDate.Length; }
        }
    } // End DateData class.

} // End namespace CameraViewerPro.
