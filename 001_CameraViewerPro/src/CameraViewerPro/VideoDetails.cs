/*
 * Holds the data for one video file: its name, three lists filled in place through getter-only
 * properties, and a rate and scale that both start at 1. Instances sort by bare file name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace CameraViewerPro
{
    public class VideoDetails : IComparable
    {
        private string m_FileName;
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        private List<int> m_ImageSize = new List<int>();
        public List<int> ImageSize
        {
            get { return m_ImageSize; }
        }

        private List<long> m_FilePosition = new List<long>();
        public List<long> FilePosition
        {
            get { return m_FilePosition; }
        }

        private List<long> m_TimeStamp = new List<long>();
        public List<long> TimeStamp
        {
            get { return m_TimeStamp; }
        }

        private int m_DwRate = 1;
        public int DwRate
        {
            get { return m_DwRate; }
            set { m_DwRate = value; }
        }
        private int m_DwScale = 1;
        public int DwScale
        {
            get { return m_DwScale; }
            set { m_DwScale = value; }
        }

        /// <summary>
        /// Compares the names with the directory and extension removed, using culture-sensitive
        /// string comparison. For example, "D:\x\clip2.avi" sorts after "C:\y\clip1.mp4" because
        /// "clip2" follows "clip1". A null argument makes this instance greater, and a
        /// non-VideoDetails argument throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            VideoDetails otherVideoDetails = obj as VideoDetails;
            if (otherVideoDetails != null)
                return Path.GetFileNameWithoutExtension(this.m_FileName).CompareTo(Path.GetFileNameWithoutExtension(otherVideoDetails.m_FileName));
            else
                throw new ArgumentException("Object is not a VideoDetails object");
        }
    }
}
