namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	//Recording on the weekly and specific date schedules, and playback of what was recorded
	public partial class ControlViewerForm
	{
		//Directories that hold the recordings, camera by camera
		private ArrayList directoryCollection = new ArrayList();
		private Timer scheduleTimer;
		private PlaybackForm playbackForm;

		//Start the scheduler; recordings go under the user's documents
		private void InitialiseRecording()
		{
			directoryCollection.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Camera Viewer Pro\\");
			scheduleTimer = new Timer(this.components);
			scheduleTimer.Interval = 1000;
			scheduleTimer.Tick += new EventHandler(this.scheduleTimer_Tick);
			scheduleTimer.Start();
		}

		#region Schedule rules

		//Today's schedule: the specific date's if the camera holds today, else the weekly one
		public static Schedule TodaysSchedule(CameraDetails cameraDetails, DateTime now)
		{
			for(int i=0; i<cameraDetails.SpecDate.Length; i++)
				if(cameraDetails.SpecDate[i] == now.Date)
					return cameraDetails.SpecSchedule[i];
			return cameraDetails.WeekSchedule[(int)now.DayOfWeek];
		}

		//Whether one of the bars covers the time of day
		public static bool Covers(TimeSpan[] startTime, TimeSpan[] stopTime, TimeSpan timeOfDay)
		{
			for(int i=0; i<startTime.Length && i<stopTime.Length; i++)
				if(startTime[i] <= timeOfDay && timeOfDay < stopTime[i])
					return true;
			return false;
		}

		#endregion

		//Once a second: which cameras record now
		private void scheduleTimer_Tick(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			foreach(CameraDetails cameraDetails in cameraDetailsCollection.ToArray())
			{
				Schedule schedule = TodaysSchedule(cameraDetails, now);
				cameraDetails.RecEnabled = cameraDetails.ContinuousRecEnabled && Covers(schedule.RecStartTime, schedule.RecStopTime, now.TimeOfDay);
				UpdateRecording(cameraDetails);
				UpdateMotion(cameraDetails);
				UpdateFtp(cameraDetails, now);
			}
		}

		//Open the camera's files while it records, close them when it stops
		private void UpdateRecording(CameraDetails cameraDetails)
		{
			bool recording = Recording(cameraDetails, DateTime.Now);
			if(recording && cameraDetails.FileName == null)
			{
				try
				{
					cameraDetails.CreateCameraFiles((string)directoryCollection[0]);
				}
				catch(Exception ex)
				{
					ReportFileError(cameraDetails, ex);
				}
			}
			else if(!recording && cameraDetails.FileName != null)
				cameraDetails.CloseCameraFiles();
		}

		//Append the frame to the camera's .mjpg, its position and size to the .bin
		public static void WriteFrame(CameraDetails cameraDetails, Bitmap bitmap)
		{
			byte[] jpeg;
			using(MemoryStream memoryStream = new MemoryStream())
			{
				bitmap.Save(memoryStream, ImageFormat.Jpeg);
				jpeg = memoryStream.ToArray();
			}
			byte[] header = Encoding.ASCII.GetBytes("--myboundary\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length.ToString() + "\r\n\r\n");
			long position;
			using(FileStream fileStream = new FileStream(cameraDetails.FileName, FileMode.Append, FileAccess.Write, FileShare.Read))
			{
				fileStream.Write(header, 0, header.Length);
				position = fileStream.Position;
				fileStream.Write(jpeg, 0, jpeg.Length);
			}
			using(BinaryWriter binaryWriter = new BinaryWriter(new FileStream(cameraDetails.BinaryFileName, FileMode.Append, FileAccess.Write, FileShare.Read)))
			{
				binaryWriter.Write(position);
				binaryWriter.Write(jpeg.Length);
			}
			cameraDetails.ImageCount++;
		}

		private void RecordFrame(CameraDetails cameraDetails, Bitmap bitmap)
		{
			if(cameraDetails.FileName == null || cameraDetails.FileError)
				return;
			try
			{
				WriteFrame(cameraDetails, bitmap);
			}
			catch(Exception ex)
			{
				ReportFileError(cameraDetails, ex);
			}
		}

		//Say once that the camera's recording cannot be written
		private void ReportFileError(CameraDetails cameraDetails, Exception ex)
		{
			if(cameraDetails.FileError)
				return;
			cameraDetails.FileError = true;
			statusLabel.Text = "Recording of " + cameraDetails.CameraName + " failed: " + ex.Message;
			MessageBox.Show(this, "The recording of " + cameraDetails.CameraName + " cannot be written:\r\n" + ex.Message, "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		#region Playback

		private void playbackMenuItem_Click(object sender, System.EventArgs e)
		{
			if(playbackForm != null)
			{
				playbackForm.Activate();
				return;
			}
			playbackForm = new PlaybackForm(directoryCollection, cameraDetailsCollection);
			playbackForm.CloseClickEvent += new EventHandler(this.playbackForm_CloseClickEvent);
			playbackForm.RestartEvent += new EventHandler(this.playbackForm_RestartEvent);
			playbackForm.Show();
			//Mono sizes the split panels after the form's first Resize: let it lay itself out again
			playbackForm.Height += 1;
		}

		private void playbackForm_CloseClickEvent(object sender, EventArgs e)
		{
			playbackForm.Close();
			playbackForm.Dispose();
			playbackForm = null;
		}

		private void playbackForm_RestartEvent(object sender, EventArgs e)
		{
			Application.Restart();
		}

		#endregion
	}
}
