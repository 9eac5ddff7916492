/*
 * Uploads camera frames to an FTP server on a timer. Each tick of ftpTimer starts Work on a
 * delegate thread unless an earlier upload still holds enterLock. Work sets LoadImage, waits for
 * ImageLoaded to be signalled after a frame is written into ImageStream, then builds the upload
 * URL and sends the stream's bytes. Done ends the async call, reports success or the error through
 * FtpImageSent, and clears enterLock. Settings are serialized; the timer, stream, wait event and
 * flags are rebuilt in OnDeserialized.
 */
namespace CameraViewerPro
{
	using System;
	using System.IO;
	using System.Net;
	using System.Runtime.Serialization;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// Reports one upload outcome: the camera name, a description (the file name or the exception
	/// message) and whether it failed.
	/// </summary>
	public class FtpEventArgs : EventArgs
	{	
		public FtpEventArgs(string cameraName, string eventDescription, bool error)
		{
			this.cameraName = cameraName;
			this.eventDescription = eventDescription;
			this.error = error;
		}

		public string CameraName
		{
			get{return this.cameraName;}
		}
		public string EventDescription
		{
			get{return this.eventDescription;}
		}
		public bool Error
		{
			get{return this.error;}
		}

		protected bool error;
		protected string cameraName = "";
		protected string eventDescription = "";
	}
	
	[Serializable]
	public class FtpClient
	{
		//Settings
		private string ftpServerAddress = "ftp://";
		private string ftpUsername = "";
		private string ftpPassword = "";
		private string ftpPort = "21";
		private string serverUploadFolder = "";
		private bool ftpPassive;
		private bool proxyEnabled;
		private string proxyServerAddress = "ftp://";
		private string proxyUsername = "";
		private string proxyPassword = "";
		private string proxyPort = "21";
		private bool ftpFileTimestamp = true;

		//State data
		private string cameraName = "";
		[NonSerialized]
		private System.Windows.Forms.Timer ftpTimer = new System.Windows.Forms.Timer();
		[NonSerialized]
		private MemoryStream imageStream = new MemoryStream();
		[NonSerialized]
		private AutoResetEvent imageLoaded = new AutoResetEvent(false);
		[NonSerialized]
		private bool loadImage;
		/// <summary>
		/// Set when Work receives a frame and cleared in Done; while it is true, ticks start no new
		/// upload.
		/// </summary>
		[NonSerialized]
		private bool enterLock;
		[NonSerialized]
		private string fileName = "";

		public event EventHandler<FtpEventArgs> FtpImageSent;

		public FtpClient()
		{
			// The timer is only wired here, not started; it is exposed through FtpTimer.
			this.ftpTimer.Tick +=new EventHandler(this.FtpTimer_Tick);
		}

		//Deserialized
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			//Restore non-serialized member
			this.ftpTimer = new System.Windows.Forms.Timer();
			// Deserialization runs neither constructors nor field initializers. The NonSerialized
			// members are therefore null until they are recreated here, and without this the timer
			// would have no Tick handler.
			this.ftpTimer.Tick +=new EventHandler(this.FtpTimer_Tick);
			this.imageStream = new MemoryStream();
			this.imageLoaded = new AutoResetEvent(false);
			this.loadImage = false;
			this.fileName = "";
		}

		#region Upload Image

		//FTP transmit on each timer tick
		public void FtpTimer_Tick(object sender, EventArgs e)
		{
			//If not waiting to exit upload
			if(!enterLock)
			{
				// BeginInvoke runs Work off the thread that raises Tick, so the wait and the
				// upload do not block the form. The delegate is passed as state so Done can call
				// EndInvoke on it.
				WorkInvoker invoker = new WorkInvoker(Work);
				invoker.BeginInvoke(new AsyncCallback(Done), invoker);
			}
		}
		
		//Delegate to do the work...
		private delegate void WorkInvoker();
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void Work()
		{
			//Wait for next image
			loadImage = true;
			// Blocks with no timeout until ImageLoaded is signalled; WaitOne then returns true.
			enterLock = this.imageLoaded.WaitOne();
			loadImage = false;

			lock(this.imageStream)
			{
				//Check if proxy address
				IWebProxy proxy = null;
				try
				{
					if(this.proxyEnabled)
					{
						// Convert.ToInt32 throws on a non-numeric port. The exception leaves Work
						// and reaches Done through EndInvoke.
						proxy = new WebProxy(this.proxyServerAddress, Convert.ToInt32(this.proxyPort));
						proxy.Credentials = new NetworkCredential(this.proxyUsername, this.proxyPassword);
					}
					else
						proxy = null;
				}
				catch(Exception ex)
				{
					throw ex;
				}
			
				//Tidy ftp address
				this.ftpServerAddress = this.ftpServerAddress.TrimEnd('/');
				this.serverUploadFolder = this.serverUploadFolder.Replace("\\", "/");
				this.serverUploadFolder = this.serverUploadFolder.TrimStart('/');
				this.serverUploadFolder = this.serverUploadFolder.TrimEnd('/');
				
				//Build ftp address
				string serverUploadString = this.ftpServerAddress + ":" + this.ftpPort + "/";
				if(this.serverUploadFolder != "")
					serverUploadString += this.serverUploadFolder + "/";
				
				//Use template for file name
				if(this.ftpFileTimestamp)
				{
					this.fileName = this.cameraName + " on " + System.DateTime.Now.ToString("F") + ".jpg";
					// "F" is the current culture's full date and time pattern. Colons become dots,
					// so a time such as 14:05:09 appears as 14.05.09.
					this.fileName = this.fileName.Replace(':', '.');
				}
				else
					this.fileName = this.cameraName + ".jpg";
				serverUploadString += this.fileName;
				
				//Create ftp request
				FtpWebRequest ftpRequest = null;
				try
				{
					ftpRequest = (FtpWebRequest)FtpWebRequest.Create(new Uri(serverUploadString));
					ftpRequest.Proxy = proxy;
					ftpRequest.Credentials = new NetworkCredential(this.ftpUsername, this.ftpPassword);
					ftpRequest.KeepAlive = true;
					// The timeout is in milliseconds.
					ftpRequest.Timeout = 5000;
					ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
					ftpRequest.UseBinary = true;
					ftpRequest.UsePassive = this.ftpPassive;
					ftpRequest.ContentLength = this.imageStream.Length;
				}
				catch(Exception ex)
				{
					throw ex;
				}

				//Upload image data
				Stream requestStream = null;
				try
				{
					requestStream = ftpRequest.GetRequestStream();
					// ToArray copies the whole buffer whatever the stream's Position, which
					// matches the ContentLength set above.
					requestStream.Write(this.imageStream.ToArray(), 0, (int)this.imageStream.Length);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Runs even when Write throws, so the request stream is always closed.
					if(requestStream != null)
					{
						requestStream.Close();
						requestStream.Dispose();
						requestStream = null;
					}
				}	
			}
		}

		/// <summary>
		/// Runs on the worker thread after Work ends, so FtpImageSent handlers are not on the UI
		/// thread. EndInvoke rethrows any exception from Work, which selects the error branch.
		/// </summary>
		private void Done(IAsyncResult result)
		{
			WorkInvoker invoker = null;
			try
			{
				invoker = (WorkInvoker)result.AsyncState;
				invoker.EndInvoke(result);
				if(this.FtpImageSent != null)
					this.FtpImageSent(this, new FtpEventArgs(this.CameraName, "FTP image: \"" + this.fileName + "\" uploaded", false));
			}
			catch(Exception ex)
			{
				// The timer is stopped only when a handler is subscribed. With no listeners, a
				// failed upload leaves the timer running.
				if(this.FtpImageSent != null)
				{
					//Stop timer
					ftpTimer.Stop();
					this.FtpImageSent(this, new FtpEventArgs(this.CameraName, ex.Message, true));
				}
			}
			finally
			{
				//Exit lock, prepare for next request
				enterLock = false;
			}
		}
		
		#endregion

		/// <summary>
		/// Releases the wait event and the stream and sets both to null. The timer is not stopped
		/// here.
		/// </summary>
		public void Close()
		{
			//Close image loaded event
			if(this.imageLoaded != null)
			{
				this.imageLoaded.Close();
				this.imageLoaded = null;
			}

			//Free memory
			if(this.imageStream != null)
			{
				this.imageStream.Close();
				this.imageStream = null;
			}
		}
		
		public System.Windows.Forms.Timer FtpTimer
		{
			get{return this.ftpTimer;}
		}

		public MemoryStream ImageStream
		{
			get{return this.imageStream;}
		}

		public bool LoadImage
		{
			get{return this.loadImage;}
		}

		public AutoResetEvent ImageLoaded
		{
			get{return this.imageLoaded;}
		}
		
		public string FtpServerAddress
		{
			get {return this.ftpServerAddress;}
			set { this.ftpServerAddress = value; }
		}
		public string FtpUsername
		{
			get { return this.ftpUsername; }
			set { this.ftpUsername = value; }
		}
		public string FtpPassword
		{
			get { return this.ftpPassword; }
			set { this.ftpPassword = value; }
		}
		public string FtpPort
		{
			get { return this.ftpPort; }
			set { this.ftpPort = value; }
		}
		public string ServerUploadFolder
		{
			get { return this.serverUploadFolder; }
			set { this.serverUploadFolder = value; }
		}
		public bool FtpPassive
		{
			get { return this.ftpPassive; }
			set { this.ftpPassive = value; }
		}
		public bool ProxyEnabled
		{
			get { return this.proxyEnabled; }
			set	{ this.proxyEnabled = value; }
		}
		public string ProxyServerAddress
		{
			get { return this.proxyServerAddress; }
			set { this.proxyServerAddress = value; }
		}
		public string ProxyUsername
		{
			get { return this.proxyUsername; }
			set { this.proxyUsername = value; }
		}
		public string ProxyPassword
		{
			get { return this.proxyPassword; }
			set { this.proxyPassword = value; }
		}
		public string ProxyPort
		{
			get { return this.proxyPort; }
			set { this.proxyPort = value; }
		}
		public bool FtpFileTimestamp
		{
			get { return this.ftpFileTimestamp; }
			set { this.ftpFileTimestamp = value; }
		}
		public string CameraName
		{
			get { return this.cameraName; }
			set { this.cameraName = value; }
		}
	}
}
