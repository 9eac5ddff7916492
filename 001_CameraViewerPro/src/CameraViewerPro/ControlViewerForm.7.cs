/*
 * Starts and stops the HTTP remote viewer over the camera collection, and shows its events in the
 * status bar. StartWebServer does nothing unless ActivateWebServer is set, and after any failure
 * it calls StopWebServer before reporting. Closing the settings dialog with OK restarts the
 * server, Stop then Start.
 */
namespace CameraViewerPro
{
	using System;
	using System.Windows.Forms;

	//Remote viewing over HTTP
	public partial class ControlViewerForm
	{
		private RemoteViewer remoteViewer = new RemoteViewer();

		//Activated: work out the addresses, forward the port, serve the page and each camera's image
		public void StartWebServer()
		{
			if(!remoteViewer.ActivateWebServer)
				return;
			try
			{
				remoteViewer.Initialise();
				remoteViewer.Start(cameraDetailsCollection);
				remoteViewer.ContentServer.WebServerEvent += new WebServerEventDelegate(this.contentServer_WebServerEvent);
				statusLabel.Text = "Web server: " + remoteViewer.LocalHttpLogin + "  Internet: " + remoteViewer.InternetHttpLogin;
			}
			catch(Exception ex)
			{
				StopWebServer();
				MessageBox.Show(this, "The web server cannot start on port " + remoteViewer.PortNumber + ":\r\n" + ex.Message, "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void StopWebServer()
		{
			if(remoteViewer.ContentServer != null)
				remoteViewer.ContentServer.WebServerEvent -= new WebServerEventDelegate(this.contentServer_WebServerEvent);
			remoteViewer.Stop(cameraDetailsCollection);
		}

		//Images sent, access denied (raised on a listener thread)
		private void contentServer_WebServerEvent(object sender, WebServerEventArgs e)
		{
			// The event comes on a listener thread; BeginInvoke moves the label update to the UI
			// thread without making the listener wait.
			BeginInvoke((MethodInvoker)delegate { statusLabel.Text = e.Message; });
		}

		private void webServerMenuItem_Click(object sender, System.EventArgs e)
		{
			using(WebServerForm form = new WebServerForm(remoteViewer))
			{
				if(form.ShowDialog(this) == DialogResult.OK)
				{
					StopWebServer();
					StartWebServer();
				}
			}
		}
	}
}
