/*
 * Two HTTP handlers built on WebServer. ImageServer answers each request with the next JPEG frame:
 * it sets LoadImage, blocks until ImageLoaded is signalled, then copies ImageStream under lock and
 * writes it out. ContentServer checks Basic credentials and returns an HTML page with one img tag
 * per camera pointing at that camera's image path. Failed logins alternate between a denied page
 * and a 401 challenge.
 */
namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Threading;

	#region Image Server

	public class ImageServer : WebServer
	{
		/// <summary>
		/// Written by whoever supplies frames and locked here while the frame is read.
		/// </summary>
		private MemoryStream	imageStream	 = new MemoryStream();
		private AutoResetEvent	imageLoaded	 = new AutoResetEvent(false);
		private bool			loadImage;
		
		//Event driven image server
		protected override void ProcessRequest(HttpListenerContext context)
		{
			HttpListenerRequest httpRequest = context.Request;
			HttpListenerResponse httpResponse = context.Response;

			//Wait for next image
			loadImage = true;
			// Each Set releases one waiting request, so every response waits for a fresh frame.
			imageLoaded.WaitOne();
			loadImage = false;
			
			lock(this.imageStream)
			{
				//Read frame from image stream
				BinaryReader binaryReader = new BinaryReader(this.imageStream);
				// ReadBytes reads from the current Position, so this relies on the stream being at
				// 0. It is reset to 0 afterwards for the next read.
				byte[] buffer = binaryReader.ReadBytes((int)this.imageStream.Length);
				this.imageStream.Position = 0;
				
				//Convert to HTTPResponse
				httpResponse.ContentType = "image/jpeg";
				httpResponse.ContentLength64 = buffer.Length;
				Stream outputStream = null;
				try
				{
					//Send image buffer
					outputStream = httpResponse.OutputStream;
					outputStream.Write(buffer , 0, buffer.Length);
				}
				catch(HttpListenerException)
				{}
				finally
				{
					// If closing fails, for example because the client has gone, Abort drops the
					// connection instead.
					try
					{
						outputStream.Close();
						httpResponse.Close();
					}
					catch(Exception)
					{
						httpResponse.Abort();
					}
					outputStream = null;
					httpResponse = null;
				}
			}
		}

		/// <summary>
		/// Closes the frame stream and the wait event, then stops the listener through base.Stop.
		/// </summary>
		public override void Stop()
		{
			if(this.imageStream != null)
				this.imageStream.Close();
			if(this.imageLoaded != null)
				this.imageLoaded.Close();

			//Close async server
			base.Stop();
		}

		//Bitmap image request stream
		public MemoryStream ImageStream
		{
			get { return this.imageStream; }
		}

		//Image loaded event
		public AutoResetEvent ImageLoaded
		{
			get { return this.imageLoaded; }
		}

		//Load next image
		public bool LoadImage
		{
			get { return this.loadImage; }
		}
	}

	#endregion

	#region ContentServer

	public class ContentServer : WebServer
	{
		public event WebServerEventDelegate WebServerEvent;
		
		private ArrayList cameraDetailsCollection;
		private string	username;
		private string	password;
		/// <summary>
		/// Shared by all clients. The first failed login gets the denied page and sets it; the next
		/// failed login gets a 401 challenge and clears it.
		/// </summary>
		private bool	toggle;
		private bool	useRefresh;
		private int		refreshInterval;

		public ContentServer(ArrayList cameraDetailsCollection, string username, string password, bool useRefresh, int refreshInterval)
		{
			this.cameraDetailsCollection = cameraDetailsCollection;
			this.username = username;
			this.password = password;
			this.useRefresh = useRefresh;
			this.refreshInterval = refreshInterval;
		}
		
		//Event driven content server
		protected override void ProcessRequest(HttpListenerContext context)
		{
			//Get HTTP request
			string textResponse = "";
			HttpListenerRequest httpRequest = context.Request;
			HttpListenerResponse httpResponse = context.Response;
			// Requires Basic authentication on the listener; otherwise context.User is not a basic
			// identity.
			HttpListenerBasicIdentity identity = (HttpListenerBasicIdentity)context.User.Identity;
									
			if(identity.Name == this.username && identity.Password == this.password)
			{
				//Check authentication
				textResponse = "<HTML><HEAD>";
				if(this.useRefresh)
					textResponse += "<meta http-equiv=\"refresh\" content=\"" + this.refreshInterval.ToString() + "\"></HEAD>";
				textResponse += "</HEAD><BODY><h1>Camera Viewer Pro</h1><h2>Camera Image Server</h2>";
				if(this.useRefresh)
				{
					// An interval of 1 reads "every 1 second", while 5 reads "every 5 seconds".
					textResponse += "<p>Images are refreshed every " + this.refreshInterval.ToString() + " second";
					if(this.refreshInterval != 1)
						textResponse += "s";
					textResponse += ".</p>";
				}
				else
				   textResponse += "<p>Press the F5 key to refresh images...</p>";
				
				//First check if camera is configured
				if(cameraDetailsCollection.Count == 0)
					textResponse += "<p>No cameras connected.<p>";
				
				//Load camera images
				foreach(CameraDetails cameraDetails in cameraDetailsCollection)
				{
					// Cameras whose ConnectionTimer is enabled are left off the page.
					if(!cameraDetails.ConnectionTimer.Enabled)
					{
						textResponse += "<p>" + cameraDetails.CameraName + ":</p>";
						// The image URL uses the host name the client requested plus the inherited
						// portNumber, so it matches whichever address the client used.
						textResponse += "<img src=\"http://" + httpRequest.Url.Host + ":" + this.portNumber + "/Image" + cameraDetails.CameraID.ToString() + "/\" alt=\"" + cameraDetails.CameraName + " Image\" /><br /><br />";
					}
				}
				
				textResponse += "</BODY></HTML>";
				
				//Raise event
				if(WebServerEvent != null)
					WebServerEvent(this, new WebServerEventArgs("Camera images sent to " + httpRequest.RemoteEndPoint.Address.ToString() + " on port " + httpRequest.RemoteEndPoint.Port.ToString()));
			}
			else
			{
				//Check for a retry
				if(this.toggle)
				{
					//Indicate to user
					httpResponse.StatusCode = 401;
					// A 401 with WWW-Authenticate makes the browser ask for credentials again; the
					// body is empty in this case.
					httpResponse.AddHeader("WWW-Authenticate", "Basic Realm=\"\"");
					
					//Reset
					this.toggle = false;
				}
				else
				{
					textResponse = "<HTML><HEAD></HEAD><BODY><h1>Camera Viewer Pro</h1><h2>Access Denied</h2>";
					textResponse += "<p>Your user name or password is incorrect, please click <a href=\"http://" + httpRequest.Url.Host + ":" + this.portNumber + "/\" >here</a> to try again...</p>";
					textResponse += "</BODY></HTML>";
				
					//Enable for next attempt
					this.toggle = true;
							
					//Raise event
					if(WebServerEvent != null)
						WebServerEvent(this, new WebServerEventArgs("Access denied to " + httpRequest.RemoteEndPoint.Address.ToString() + " on port " + httpRequest.RemoteEndPoint.Port.ToString()));
				}
			}
			
			//Respond with HTML text
			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(textResponse);
			// One write path serves the page, the denied page and the empty 401 body.
			httpResponse.ContentLength64 = buffer.Length;
			Stream textOutputStream = null;
			try
			{
				textOutputStream = httpResponse.OutputStream;
				textOutputStream.Write(buffer , 0, buffer.Length);
			}
			catch(HttpListenerException)
			{
			}
			finally
			{
				try
				{
					textOutputStream.Close();
					httpResponse.Close();
				}
				catch(Exception)
				{
				}
				textOutputStream = null;
				httpResponse = null;
			}
		}
	}

	#endregion
}
