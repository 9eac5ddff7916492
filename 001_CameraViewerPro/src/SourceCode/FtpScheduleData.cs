using System;

namespace CameraViewerPro
{
    /// <summary>
    /// Serializable custom schedule data used for serializing custom FTP upload schedule.
    /// </summary>
    [Serializable]
    public class FtpScheduleData
    {
        /// <summary>
        /// Custom FTP upload schedule array.
        /// </summary>
        private FtpSchedule[] specFtpSchedule;
        
        /// <summary>
        /// Class FtpScheduleData constructor with no parameters.
        /// </summary>
        public FtpScheduleData()
        {
            // Initialize FTP upload schedule.
            specFtpSchedule = new FtpSchedule[0];
        }

        public FtpSchedule this[int index]
        {
            get
            {
                return (specFtpSchedule[index]);
            }
            set
            {
                specFtpSchedule[index] = value;
            }
        }

        /// <summary>
        /// Method used to ad invidual FtpSchedule to the FtpScheduleData custom container.
        /// </summary>
        public void Add()
        {
            // Initialize FTP schedule entry.
            FtpSchedule[] newFtpSchedule = new FtpSchedule[specFtpSchedule.Length + 1];

            // Iterate through the entire list of FTP upload schedules.
            for (int n = 0; n < specFtpSchedule.Length; n++)
            {
                // Copy schedule entry.
                newFtpSchedule[n] = specFtpSchedule[n];
            }
 
            // Create new schedule entry.
            newFtpSchedule[specFtpSchedule.Length] = new FtpSchedule();

            // Set the array containing the FTP upload schedules.
            specFtpSchedule = newFtpSchedule;
        }

        /// <summary>
        /// Method used to remove invidual FtpSchedule at the index specified.
        /// </summary>
        /// <param name="index">FtpSchedule at the specified index will be removed.</param>
        public void RemoveAt(int index)
        {
            // Initialize FTP schedule entry.
            FtpSchedule[] newFtpSchedule = new FtpSchedule[specFtpSchedule.Length - 1];

            // Iterate through the entire list of FTP schedule data.
            for (int n = 0; n < newFtpSchedule.Length; n++)
            {
                if (n < index)
                {
                    // Set the FTP schedule entry.
                    newFtpSchedule[n] = specFtpSchedule[n];
                }
                else
                {
                    // Set the FTP schedule entry.
                    newFtpSchedule[n] = specFtpSchedule[n + 1];
                }
            }

            // Set the array containing the FTP upload schedules.
            specFtpSchedule = newFtpSchedule;
        }

        /// <summary>
        /// Property used to set and retrieve FtpSchedule struct array which contain the custom FTP upload schedules.
        /// </summary>
        public FtpSchedule[] SpecFtpSchedule
        {
            get
            {
                return (specFtpSchedule);
            }
            set
            {
                FtpSchedule[] valFtpSchedule = value;
                specFtpSchedule = new FtpSchedule[valFtpSchedule.Length];

                // Iterate through the entire list of FTP upload schedules.
                for (int n = 0; n < valFtpSchedule.Length; n++)
                {
                    // Create new schedule entry.
                    specFtpSchedule[n] = new FtpSchedule();
                    specFtpSchedule[n].StartTime = valFtpSchedule[n].StartTime;
                    specFtpSchedule[n].StopTime = valFtpSchedule[n].StopTime;
                }
            }
        }

        /// <summary>
        /// Length member which returns the length of the FtpSchedule array.
        /// </summary>
        public int Length
        {
            get
            {
                return (specFtpSchedule.Length); 
            }
        }
    } // End FtpScheduleData class.

} // End namespace CameraViewerPro.
