namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Windows.Forms;

	//FTP upload on the FTP schedule and on motion
	public partial class ControlViewerForm
	{
		//Today's FTP bars: the specific FTP date's if the camera holds today, else the weekly ones
		public static FtpSchedule TodaysFtpSchedule(CameraDetails cameraDetails, DateTime now)
		{
			for(int i=0; i<cameraDetails.SpecFtpDates.Length; i++)
				if(cameraDetails.SpecFtpDates[i] == now.Date)
					return cameraDetails.SpecFtpSchedule[i];
			return cameraDetails.WeeklyFtpSchedule[(int)now.DayOfWeek];
		}

		//Once a second: run the FTP timer while a bar covers now or motion lasts, stop it after
		public static void UpdateFtp(CameraDetails cameraDetails, DateTime now)
		{
			FtpSchedule schedule = TodaysFtpSchedule(cameraDetails, now);
			bool scheduled = cameraDetails.FtpEnabled && Covers(schedule.StartTime, schedule.StopTime, now.TimeOfDay);
			bool motion = cameraDetails.FtpEnabled && cameraDetails.FtpMotionDetection && cameraDetails.MotionTimer.Enabled;
			Timer ftpTimer = cameraDetails.FtpClient.FtpTimer;
			if(motion)
			{
				if(!cameraDetails.FtpMotionActivated)
				{
					cameraDetails.SetFtpMotionTimerInterval();
					ftpTimer.Start();
					cameraDetails.FtpMotionActivated = true;
					cameraDetails.FtpActivated = false;
				}
			}
			else if(scheduled)
			{
				if(!cameraDetails.FtpActivated)
				{
					cameraDetails.SetFtpTimerInterval();
					ftpTimer.Start();
					cameraDetails.FtpActivated = true;
					cameraDetails.FtpMotionActivated = false;
				}
			}
			else if(cameraDetails.FtpActivated || cameraDetails.FtpMotionActivated)
			{
				ftpTimer.Stop();
				cameraDetails.FtpActivated = false;
				cameraDetails.FtpMotionActivated = false;
			}
		}

		//Hand the picture to whoever waits for one: the FTP client and the web server's image server
		public static void LoadImage(MemoryStream imageStream, System.Threading.AutoResetEvent imageLoaded, Bitmap bitmap)
		{
			lock(imageStream)
			{
				imageStream.SetLength(0);
				bitmap.Save(imageStream, ImageFormat.Jpeg);
				imageStream.Position = 0;
			}
			imageLoaded.Set();
		}

		//Uploaded, or the error that stopped the uploads (raised on a worker thread)
		private void ftpClient_FtpImageSent(object sender, FtpEventArgs e)
		{
			BeginInvoke((MethodInvoker)delegate
			{
				statusLabel.Text = e.CameraName + ": " + e.EventDescription;
				if(e.Error)
					MessageBox.Show(this, "FTP upload of " + e.CameraName + " stopped:\r\n" + e.EventDescription, "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			});
		}
	}
}
