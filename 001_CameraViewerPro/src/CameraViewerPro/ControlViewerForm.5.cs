/*
 * Measures every frame's activity and, when it reaches the camera's threshold, keeps a per-camera
 * motion timer running so that recording, frame rate, the e-mail and FTP follow the motion.
 * ProcessMotion is the per-frame entry. Recording and UpdateMotion are read once a second by the
 * scheduler. Their shared state lives on CameraDetails: MotionTimer.Enabled, MotionEnabled,
 * MailMessage and MailMessageSent. Motion only counts after StartMotionSettle has turned detection
 * off and cameraDetails_MotionReadyEvent has turned it back on.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Media;
	using System.Net;
	using System.Net.Mail;
	using System.Windows.Forms;

	//Motion detection: activity, motion recording, alarm and e-mail alerts
	public partial class ControlViewerForm
	{
		//E-mail alert settings
		private MailDetails mailDetails = new MailDetails();

		//Detection counts once the background has settled
		private void StartMotionSettle(CameraDetails cameraDetails)
		{
			// Detection stays off while the background model starts over, so the frames right
			// after a sensitivity change raise no motion.
			cameraDetails.MotionEnabled = false;
			cameraDetails.DetectMotion.Reset();
			// Stop then Start restarts the settle interval from now, even when a settle is already
			// under way.
			cameraDetails.MotionSettleTimer.Stop();
			cameraDetails.MotionSettleTimer.Start();
		}

		private void cameraDetails_MotionReadyEvent(object sender, EventArgs e)
		{
			((CameraDetails)sender).MotionEnabled = true;
		}

		//The dialog asks for the normal or the difference picture
		private void cameraForm_BitmapEvent(object sender, BitmapEventArgs e)
		{
			// ProcessMotion reads this to choose between the scaled frame and the difference
			// bitmap for the dialog.
			e.CameraDetails.NormalImage = e.NormalImage;
		}

		//Measure the frame's activity and act on motion; true when there is motion
		private bool ProcessMotion(CameraDetails cameraDetails, Bitmap bitmap)
		{
			// Activity is measured on every frame, also while detection settles, so an open dialog
			// can still show it.
			int activity = cameraDetails.DetectMotion.Detect(bitmap, cameraDetails.MotionSensitivity, cameraDetails.Rectangles, cameraDetails.MotionThreshold, cameraDetails.FilterEnabled);
			if(cameraForm != null && cameraForm.ActivitySubscriber != null)
			{
				Bitmap activityBitmap = cameraDetails.NormalImage ? new Bitmap(bitmap, DetectMotion.Width * 2, DetectMotion.Height * 2) : cameraDetails.DetectMotion.DifferenceBitmap();
				cameraForm.ActivitySubscriber(this, new ActivityEventArgs(cameraDetails.CameraID, activity, activityBitmap));
			}
			// Threshold 20 with activity 19 returns false; activity 20 goes on.
			if(!cameraDetails.MotionEnabled || cameraDetails.MotionSensitivity <= 0 || activity < cameraDetails.MotionThreshold)
				return false;

			DateTime now = DateTime.Now;
			Schedule schedule = TodaysSchedule(cameraDetails, now);
			bool alarm = cameraDetails.MotionRecEnabled && Covers(schedule.AlarmStartTime, schedule.AlarmStopTime, now.TimeOfDay);
			bool mail = cameraDetails.MotionMailEnabled && Covers(schedule.MailStartTime, schedule.MailStopTime, now.TimeOfDay);
			// FTP on motion keeps the motion timer running too, though on its own it neither
			// records nor mails.
			if(alarm || mail || (cameraDetails.FtpEnabled && cameraDetails.FtpMotionDetection))
			{
				// The timer is checked before it restarts, so the alarm sounds once at the start
				// of a motion and not on every frame of it.
				if(!cameraDetails.MotionTimer.Enabled && cameraDetails.AudioAlarmEnabled)
					PlayAlarm(cameraDetails);
				//Motion lasts until the post motion time has passed since the last motion
				cameraDetails.MotionTimer.Stop();
				cameraDetails.MotionTimer.Start();
			}
			// Opens the recording files at once instead of waiting for the next scheduler tick.
			if(alarm || mail)
				UpdateRecording(cameraDetails);
			if(mail)
				AddMailImage(cameraDetails, bitmap);
			// True whenever the threshold is reached, even when no alarm or mail bar covers now.
			return true;
		}

		//Whether the camera records now: on the continuous bar, or while motion lasts on a motion bar
		public static bool Recording(CameraDetails cameraDetails, DateTime now)
		{
			// The continuous flag set by the scheduler tick wins; otherwise the camera records
			// only while the motion timer runs and now falls in today's alarm or mail bars.
			if(cameraDetails.RecEnabled)
				return true;
			Schedule schedule = TodaysSchedule(cameraDetails, now);
			return cameraDetails.MotionTimer.Enabled && ((cameraDetails.MotionRecEnabled && Covers(schedule.AlarmStartTime, schedule.AlarmStopTime, now.TimeOfDay))
				|| (cameraDetails.MotionMailEnabled && Covers(schedule.MailStartTime, schedule.MailStopTime, now.TimeOfDay)));
		}

		//Once a second, after motion: the frame rate back, the next motion gets its own e-mail
		private void UpdateMotion(CameraDetails cameraDetails)
		{
			// Once the motion is over, the next motion may build a new e-mail.
			if(!cameraDetails.MotionTimer.Enabled)
				cameraDetails.MailMessageSent = false;
			WebCamera webCamera = FindWebCamera(cameraDetails.CameraID);
			// The rate is written only when it differs, so an unchanged value is not set again
			// every second.
			if(webCamera != null && cameraDetails.VideoFormatIndex == 0 && cameraDetails.MotionFrameRateEnabled)
			{
				int frameRate = cameraDetails.MotionTimer.Enabled ? cameraDetails.MotionFrameRate : cameraDetails.FrameRate;
				if(webCamera.FrameRate != frameRate)
					webCamera.FrameRate = frameRate;
			}
		}

		private void DrawMotionRectangle(CameraDetails cameraDetails, Bitmap bitmap)
		{
			using(Graphics graphics = Graphics.FromImage(bitmap))
			using(Pen pen = new Pen(Color.Red, 2))
				graphics.DrawRectangle(pen, cameraDetails.DetectMotion.MotionRectangle(bitmap.Size));
		}

		private void PlayAlarm(CameraDetails cameraDetails)
		{
			try
			{
				// Any exception, such as from a missing sound file, is ignored so motion handling
				// goes on.
				new SoundPlayer(cameraDetails.SoundFileName).Play();
			}
			catch(Exception)
			{
				//No sound device: stay silent
			}
		}

		#region E-mail

		//Collect pictures of this motion; send them once there are enough
		private void AddMailImage(CameraDetails cameraDetails, Bitmap bitmap)
		{
			// One message per motion; later pictures are dropped until UpdateMotion clears the
			// flag.
			if(cameraDetails.MailMessageSent)
				return;
			try
			{
				if(cameraDetails.MailMessage == null)
				{
					MailMessage message = new MailMessage(new MailAddress(mailDetails.SenderEMail), new MailAddress(mailDetails.ReceiverEMail, mailDetails.ReceiverName));
					if(mailDetails.CarbonCopyEMail != "")
						message.CC.Add(new MailAddress(mailDetails.CarbonCopyEMail, mailDetails.CarbonCopyName));
					message.Subject = "Camera Viewer Pro: motion on " + cameraDetails.CameraName;
					message.Body = "Motion was detected on " + cameraDetails.CameraName + " at " + DateTime.Now.ToString("F") + ".";
					cameraDetails.MailMessage = message;
				}
				// The attachment reads the stream when the message is sent, so the stream is not
				// disposed here.
				MemoryStream stream = new MemoryStream();
				bitmap.Save(stream, ImageFormat.Jpeg);
				stream.Position = 0;
				// Attachments are numbered from 1: the third picture of "Door" is "Door 3.jpg".
				cameraDetails.MailMessage.Attachments.Add(new Attachment(stream, cameraDetails.CameraName + " " + (cameraDetails.MailMessage.Attachments.Count + 1).ToString() + ".jpg", "image/jpeg"));
				// With MaxImageCount 3 the message goes out on the third picture.
				if(cameraDetails.MailMessage.Attachments.Count >= cameraDetails.MaxImageCount)
					SendMail(cameraDetails);
			}
			catch(Exception ex)
			{
				// A failure ends this motion's e-mail; the message is dropped.
				cameraDetails.MailMessageSent = true;
				cameraDetails.MailMessage = null;
				statusLabel.Text = "E-mail from " + cameraDetails.CameraName + " failed: " + ex.Message;
			}
		}

		private void SendMail(CameraDetails cameraDetails)
		{
			MailMessage message = cameraDetails.MailMessage;
			cameraDetails.MailMessage = null;
			// The message is taken off the camera and the flag set before sending, so later
			// pictures are not added to a message already on its way.
			cameraDetails.MailMessageSent = true;
			SmtpClient smtpClient = new SmtpClient(mailDetails.ServerName, mailDetails.SmtpPort);
			if(mailDetails.Username != "")
				smtpClient.Credentials = new NetworkCredential(mailDetails.Username, mailDetails.Password);
			// Runs when the send ends, whether it succeeded or failed, and disposes the message.
			smtpClient.SendCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
			{
				statusLabel.Text = (e.Error == null) ? "E-mail sent from " + cameraDetails.CameraName : "E-mail from " + cameraDetails.CameraName + " failed: " + e.Error.Message;
				message.Dispose();
			};
			smtpClient.SendAsync(message, null);
		}

		private void mailSettingsMenuItem_Click(object sender, System.EventArgs e)
		{
			using(MailForm form = new MailForm(mailDetails))
				form.ShowDialog(this);
		}

		#endregion
	}
}
