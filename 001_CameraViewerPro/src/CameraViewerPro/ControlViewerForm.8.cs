/*
 * Keeps the cameras, the mail settings and the web server settings between runs in one binary file
 * under the user's application data. The three objects are written and read back in the same
 * order, so the two orders must match. Loading adds and connects each camera, then starts the web
 * server. Closing stops the scheduler, the server and the cameras and closes their recording files
 * before it saves.
 */
namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows.Forms;

	//Settings kept between runs: cameras, mail and web server, in one file
	public partial class ControlViewerForm
	{
		public static string SettingsFileName
		{
			get{return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Camera Viewer Pro\\Settings.bin";}
		}

		public static void SaveSettings(string fileName, ArrayList cameraDetailsCollection, MailDetails mailDetails, RemoteViewer remoteViewer)
		{
			// Backslashes become the platform separator so the folder is found off Windows too;
			// the folder is created if it does not exist yet.
			Directory.CreateDirectory(Path.GetDirectoryName(fileName.Replace('\\', Path.DirectorySeparatorChar)));
			using(FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(fileStream, cameraDetailsCollection);
				formatter.Serialize(fileStream, mailDetails);
				formatter.Serialize(fileStream, remoteViewer);
			}
		}

		//Reads the cameras, mail and web server settings; camera ids go on after the highest
		public static void LoadSettings(string fileName, out ArrayList cameraDetailsCollection, out MailDetails mailDetails, out RemoteViewer remoteViewer)
		{
			using(FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				BinaryFormatter formatter = new BinaryFormatter();
				cameraDetailsCollection = (ArrayList)formatter.Deserialize(fileStream);
				mailDetails = (MailDetails)formatter.Deserialize(fileStream);
				remoteViewer = (RemoteViewer)formatter.Deserialize(fileStream);
			}
			// Ids 0, 3 and 5 give IdCount 6, so a new camera never takes a loaded id.
			foreach(CameraDetails cameraDetails in cameraDetailsCollection)
				CameraDetails.IdCount = Math.Max(CameraDetails.IdCount, cameraDetails.CameraID + 1);
		}

		//On start: every camera connects again, the web server starts again if it was active
		private void ControlViewerForm_Load(object sender, System.EventArgs e)
		{
			if(!File.Exists(SettingsFileName))
				return;
			ArrayList cameras;
			try
			{
				LoadSettings(SettingsFileName, out cameras, out mailDetails, out remoteViewer);
			}
			catch(Exception ex)
			{
				// A failed read may already have set one of the out fields, so both go back to
				// defaults.
				mailDetails = new MailDetails();
				remoteViewer = new RemoteViewer();
				MessageBox.Show(this, "The settings cannot be read, Camera Viewer Pro starts without them:\r\n" + ex.Message, "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			foreach(CameraDetails cameraDetails in cameras)
			{
				cameraDetailsCollection.Add(cameraDetails);
				// The grid is redrawn for every camera added, so each camera has a view before it
				// connects.
				DrawViews();
				ConnectCamera(cameraDetails);
			}
			StartWebServer();
		}

		//On exit: stop everything, then save
		private void ControlViewerForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The scheduler stops first, so a tick cannot reopen recording files after they are
			// closed below.
			scheduleTimer.Stop();
			StopWebServer();
			foreach(CameraDetails cameraDetails in cameraDetailsCollection)
			{
				DisconnectCamera(cameraDetails);
				cameraDetails.CloseCameraFiles();
			}
			try
			{
				SaveSettings(SettingsFileName, cameraDetailsCollection, mailDetails, remoteViewer);
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, "The settings cannot be saved:\r\n" + ex.Message, "Camera Viewer Pro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
