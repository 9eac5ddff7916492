/*
 * Connects each camera through a USB or network client, turns the client events into frames on
 * screen and recovers lost connections. ConnectCamera subscribes the form to the camera's events
 * and adds the client to usbCameraCollection or webCameraCollection; DisconnectCamera undoes those
 * steps, and clients are matched to their CameraDetails by CameraID. Each frame reaching
 * camera_CameraEvent is copied and passed through ProcessFrame, which rotates it, checks for
 * motion, draws banners, records it and feeds FTP, the image server and PTZ listeners. It is then
 * shown in the view whose index is the camera's position in cameraDetailsCollection. Network
 * errors start the camera's connection timer, each tick spends one reconnect attempt up to
 * ReconnectAttempts, and a received frame resets the count.
 */
namespace CameraViewerPro
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	//Live view: connects the cameras and shows their frames
	public partial class ControlViewerForm
	{
		//Full screen views
		private FullScreenForm fullScreenForm;

		#region Connection

		//Connect a camera as its settings say
		public void ConnectCamera(CameraDetails cameraDetails)
		{
			// The camera's events are subscribed before any client exists. DisconnectCamera
			// unsubscribes each of them; a -= with a new delegate of the same target and method
			// removes the one added here.
			cameraDetails.AttemptConnectionReadyEvent += new EventHandler(this.cameraDetails_AttemptConnectionReadyEvent);
			cameraDetails.MotionReadyEvent += new CameraDetails.MotionReadyEventDelegate(this.cameraDetails_MotionReadyEvent);
			StartMotionSettle(cameraDetails);
			cameraDetails.FtpClient.FtpImageSent += new EventHandler<FtpEventArgs>(this.ftpClient_FtpImageSent);
			if(cameraDetails.UsbCamera)
			{
				USBCamera usbCamera = new USBCamera();
				usbCamera.CameraID = cameraDetails.CameraID;
				usbCamera.USBEvent += new USBEventDelegate(this.camera_CameraEvent);
				try
				{
					// The capture size is 640 by 480 divided by the axis divisors and truncated,
					// so a divisor of 2 gives 320 by 240 and 3 gives 213 by 160. The form handle
					// is passed along, and WndProc handles USBCamera.WM_GRAPHNOTIFY for every USB
					// client.
					usbCamera.Connect(cameraDetails.DevicePath, (int)(640 / cameraDetails.XAxisDivisor), (int)(480 / cameraDetails.YAxisDivisor), cameraDetails.FrameRate, Handle);
					// Only a connected USB client is added to the collection. On failure it is
					// disposed, and the error is painted into the camera's view instead.
					usbCameraCollection.Add(usbCamera);
				}
				catch(Exception ex)
				{
					usbCamera.Dispose();
					ShowViewMessage(cameraDetails, "Cannot connect the USB camera: " + ex.Message);
				}
			}
			else
			{
				WebCamera webCamera = new WebCamera();
				webCamera.CameraID = cameraDetails.CameraID;
				webCamera.CameraEvent += new CameraEventDelegate(this.camera_CameraEvent);
				webCamera.ErrorEvent += new ErrorEventHandler(this.webCamera_ErrorEvent);
				// A network client joins the collection before it connects, unlike the USB path.
				// This lets cameraDetails_AttemptConnectionReadyEvent find it by CameraID even
				// when the first connection fails.
				webCameraCollection.Add(webCamera);
				ConnectWebCamera(webCamera, cameraDetails);
			}
		}

		private void ConnectWebCamera(WebCamera webCamera, CameraDetails cameraDetails)
		{
			// Ready is set before each connection attempt, and camera_CameraEvent sets it again
			// after every event from this client.
			webCamera.Ready = true;
			// Format 0 polls single JPEG pictures at the camera's FrameRate. Every other format
			// opens a Motion-JPEG stream, which takes no rate.
			if(cameraDetails.VideoFormatIndex == 0)
				webCamera.ConnectToJpegStream(cameraDetails.URLString, cameraDetails.CameraUserName, cameraDetails.CameraPassword, cameraDetails.FrameRate);
			else
				webCamera.ConnectToMjpegStream(cameraDetails.URLString, cameraDetails.CameraUserName, cameraDetails.CameraPassword);
		}

		//Disconnect and forget the camera's client
		private void DisconnectCamera(CameraDetails cameraDetails)
		{
			// Undoes ConnectCamera and also stops the connection and FTP timers, so no retry or
			// FTP tick arrives for a camera that is gone.
			cameraDetails.AttemptConnectionReadyEvent -= new EventHandler(this.cameraDetails_AttemptConnectionReadyEvent);
			cameraDetails.MotionReadyEvent -= new CameraDetails.MotionReadyEventDelegate(this.cameraDetails_MotionReadyEvent);
			cameraDetails.ConnectionTimer.Stop();
			cameraDetails.FtpClient.FtpImageSent -= new EventHandler<FtpEventArgs>(this.ftpClient_FtpImageSent);
			cameraDetails.FtpClient.FtpTimer.Stop();
			WebCamera webCamera = FindWebCamera(cameraDetails.CameraID);
			if(webCamera != null)
			{
				webCamera.CameraEvent -= new CameraEventDelegate(this.camera_CameraEvent);
				webCamera.ErrorEvent -= new ErrorEventHandler(this.webCamera_ErrorEvent);
				webCamera.Disconnect();
				webCameraCollection.Remove(webCamera);
			}
			// The loop breaks right after Remove, which keeps the foreach from going on over a
			// collection it has just changed.
			foreach(USBCamera usbCamera in usbCameraCollection)
			{
				if(usbCamera.CameraID == cameraDetails.CameraID)
				{
					usbCamera.Dispose();
					usbCameraCollection.Remove(usbCamera);
					break;
				}
			}
		}

		/// <summary>
		/// Linear search by CameraID. Returns null when the camera has no network client, as for a
		/// USB camera.
		/// </summary>
		private WebCamera FindWebCamera(int cameraID)
		{
			foreach(WebCamera webCamera in webCameraCollection)
				if(webCamera.CameraID == cameraID)
					return webCamera;
			return null;
		}

		/// <summary>
		/// Linear search of cameraDetailsCollection by CameraID. Returns null once the camera is no
		/// longer listed.
		/// </summary>
		private CameraDetails FindCamera(int cameraID)
		{
			foreach(CameraDetails cameraDetails in cameraDetailsCollection)
				if(cameraDetails.CameraID == cameraID)
					return cameraDetails;
			return null;
		}

		//The connection was lost: say so and try again on the connection timer
		private void webCamera_ErrorEvent(object sender, RunWorkerCompletedEventArgs e)
		{
			// Only network clients subscribe this handler, so the sender is the WebCamera that
			// raised ErrorEvent.
			CameraDetails cameraDetails = FindCamera(((WebCamera)sender).CameraID);
			if(cameraDetails == null)
				return;
			ShowViewMessage(cameraDetails, cameraDetails.CameraName + " disconnected: " + e.Error.Message);
			// Only the timer is started here; the reconnection attempt itself waits for the timer.
			cameraDetails.ConnectionTimer.Start();
		}

		//Each tick of the connection timer is one reconnection attempt, until they are spent
		private void cameraDetails_AttemptConnectionReadyEvent(object sender, EventArgs e)
		{
			CameraDetails cameraDetails = (CameraDetails)sender;
			WebCamera webCamera = FindWebCamera(cameraDetails.CameraID);
			// The timer is stopped first, so one tick gives at most one attempt, and a fresh error
			// starts it again.
			cameraDetails.ConnectionTimer.Stop();
			if(webCamera == null)
				return;
			// Once ReconnectAttempt refuses, the user is warned unless the message is disabled.
			// With AllowCameraRemoval set, an open camera dialog is told before RemoveCamera drops
			// the camera.
			if(!ReconnectAttempt(webCamera, cameraDetails))
			{
				if(!cameraDetails.DisableDisconnectMessage)
					MessageBox.Show(this, "The camera " + cameraDetails.CameraName + " is disconnected.", "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if(cameraDetails.AllowCameraRemoval)
				{
					if(cameraForm != null)
						cameraForm.DisconnectedCamera(this, new ApplyEventArgs(cameraDetails));
					RemoveCamera(cameraDetails);
				}
				return;
			}
			// The message shows the count just raised, so with ReconnectAttempts 3 the first retry
			// reads attempt 1 of 3.
			ShowViewMessage(cameraDetails, "Reconnecting " + cameraDetails.CameraName + ": attempt " + webCamera.ConnectionCounter.ToString() + " of " + cameraDetails.ReconnectAttempts.ToString());
			ConnectWebCamera(webCamera, cameraDetails);
		}

		//Counts one more attempt; false when they are spent
		public static bool ReconnectAttempt(WebCamera webCamera, CameraDetails cameraDetails)
		{
			// With ReconnectAttempts 3, this returns true for counters 0, 1 and 2, raising the
			// counter to 3, and false from then on until a frame in camera_CameraEvent resets it
			// to 0.
			if(webCamera.ConnectionCounter >= cameraDetails.ReconnectAttempts)
				return false;
			webCamera.ConnectionCounter++;
			return true;
		}

		//USB camera lost or found
		protected override void WndProc(ref Message m)
		{
			if(m.Msg == USBCamera.WM_GRAPHNOTIFY)
			{
				// Every USB client is asked through OnGraphNotify, since the handling does not
				// pick a client from the message itself. Results other than Lost and Found show
				// nothing.
				foreach(USBCamera usbCamera in usbCameraCollection)
				{
					CameraDetails cameraDetails = FindCamera(usbCamera.CameraID);
					switch(usbCamera.OnGraphNotify())
					{
						case USBCamera.ConnectionEvent.Lost:
							ShowViewMessage(cameraDetails, cameraDetails.CameraName + " lost");
							break;
						case USBCamera.ConnectionEvent.Found:
							ShowViewMessage(cameraDetails, cameraDetails.CameraName + " found");
							break;
					}
				}
			}
			// All messages, WM_GRAPHNOTIFY included, still go on to the base window procedure.
			base.WndProc(ref m);
		}

		#endregion

		#region Frames

		//A frame from a camera
		private void camera_CameraEvent(object sender, CameraEventArgs e)
		{
			WebCamera webCamera = sender as WebCamera;
			// USB and network clients share this handler; any sender that is not a WebCamera is
			// taken to be a USBCamera.
			int cameraID = (webCamera != null) ? webCamera.CameraID : ((USBCamera)sender).CameraID;
			CameraDetails cameraDetails = FindCamera(cameraID);
			if(cameraDetails != null && e.Bitmap != null)
			{
				if(webCamera != null)
					webCamera.ConnectionCounter = 0;
				// A copy of the event's bitmap is processed, so the drawing here and the later
				// disposal in ShowView work on the form's own Bitmap.
				ProcessFrame(cameraDetails, new Bitmap(e.Bitmap));
			}
			// Ready is set even when no frame was processed, so the client is marked ready after
			// every event it raises.
			if(webCamera != null)
				webCamera.Ready = true;
		}

		//Everything a frame goes through: display, banners, dialogs, full screen
		private void ProcessFrame(CameraDetails cameraDetails, Bitmap bitmap)
		{
			// Order matters. Rotation comes first so motion detection and banners see the turned
			// picture, and motion is checked before the banners are drawn. ShowView comes last
			// because it keeps the bitmap and disposes the one it replaces.
			if(cameraDetails.RotateEnabled)
				bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
			bool motion = ProcessMotion(cameraDetails, bitmap);
			if(motion && cameraDetails.MotionTrackEnabled)
				DrawMotionRectangle(cameraDetails, bitmap);
			DrawBanners(cameraDetails, bitmap);
			RecordFrame(cameraDetails, bitmap);
			if(cameraDetails.FtpClient.LoadImage)
				LoadImage(cameraDetails.FtpClient.ImageStream, cameraDetails.FtpClient.ImageLoaded, bitmap);
			if(cameraDetails.ImageServer != null && cameraDetails.ImageServer.LoadImage)
				LoadImage(cameraDetails.ImageServer.ImageStream, cameraDetails.ImageServer.ImageLoaded, bitmap);

			if(cameraForm != null && cameraForm.PTZSubscriber != null)
				cameraForm.PTZSubscriber(this, new PTZEventArgs(cameraDetails.CameraID, new Bitmap(bitmap)));

			ShowView(cameraDetails, bitmap);
		}

		//Camera name at the top, date and time with the frame rate at the bottom
		private void DrawBanners(CameraDetails cameraDetails, Bitmap bitmap)
		{
			// Time since this camera's previous frame, read and restarted on every frame even with
			// both banners off. A gap of 0.2 s shows as 5.0 fps.
			double elapsed = cameraDetails.StopWatch.Elapsed.TotalSeconds;
			cameraDetails.StopWatch.Reset();
			cameraDetails.StopWatch.Start();
			if(!cameraDetails.CameraBannerEnabled && !cameraDetails.FrameBannerEnabled)
				return;
			using(Graphics graphics = Graphics.FromImage(bitmap))
			using(Font font = new Font(cameraDetails.DisplayFont, cameraDetails.DisplayFontSize * bitmap.Height / 480f, GraphicsUnit.Pixel))
			{
				if(cameraDetails.CameraBannerEnabled)
					DrawBanner(graphics, cameraDetails.CameraName, font, 2);
				if(cameraDetails.FrameBannerEnabled)
				{
					string banner = DateTime.Now.ToString(cameraDetails.DisplayFullDate);
					if(elapsed > 0)
						banner += String.Format("  {0:0.0} fps", 1 / elapsed);
					// The bottom banner sits one font height plus 2 pixels above the lower edge.
					// DrawBanner draws black text one pixel right and down, then white on top, as
					// a shadow.
					DrawBanner(graphics, banner, font, bitmap.Height - font.Height - 2);
				}
			}
		}

		private static void DrawBanner(Graphics graphics, string text, Font font, float y)
		{
			graphics.DrawString(text, font, Brushes.Black, 3, y + 1);
			graphics.DrawString(text, font, Brushes.White, 2, y);
		}

		//Show the picture in the camera's view and its full screen view
		private void ShowView(CameraDetails cameraDetails, Bitmap bitmap)
		{
			// The view is the camera's position in cameraDetailsCollection, and positions outside
			// 0 to 35 get none. A frame with no view is disposed here, since nothing else holds
			// it.
			int view = cameraDetailsCollection.IndexOf(cameraDetails);
			if(view < 0 || view >= 36)
			{
				bitmap.Dispose();
				return;
			}
			// The new bitmap is set before the old one is disposed, so the picture box never shows
			// a disposed image. The full screen view shares the same bitmap.
			Image oldImage = viewBox[view].Image;
			viewBox[view].Image = bitmap;
			if(fullScreenForm != null && fullScreenForm.FullScreen)
				fullScreenForm.ViewBox[view].Image = bitmap;
			if(oldImage != null)
				oldImage.Dispose();
		}

		//Write a message into the camera's view
		private void ShowViewMessage(CameraDetails cameraDetails, string message)
		{
			int view = cameraDetailsCollection.IndexOf(cameraDetails);
			if(view < 0 || view >= 36)
				return;
			// Messages are painted into a 320 by 240 gray picture that goes through ShowView like
			// a frame, so the next frame replaces and disposes it.
			Bitmap bitmap = new Bitmap(320, 240);
			using(Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.DarkGray);
				graphics.DrawString(message, Font, Brushes.Black, new RectangleF(8, 100, 304, 120));
			}
			ShowView(cameraDetails, bitmap);
		}

		#endregion

		//Full screen on the second screen where there is one; a click returns
		private void fullScreenMenuItem_Click(object sender, System.EventArgs e)
		{
			// The full screen form is created once and reused. DrawForm lays out noOfViews views,
			// and each starts with the current picture of its view.
			if(fullScreenForm == null)
				fullScreenForm = new FullScreenForm();
			fullScreenForm.DrawForm(noOfViews);
			fullScreenForm.FullScreen = true;
			for(int view=0; view<noOfViews; view++)
				fullScreenForm.ViewBox[view].Image = viewBox[view].Image;
			fullScreenForm.Show();
		}
	}
}
