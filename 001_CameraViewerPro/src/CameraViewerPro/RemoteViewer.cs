/*
 * Holds the web remote-access settings and runs the HTTP servers that expose camera images.
 * Initialise finds the local IPv4 address and a public address, which comes from a UPnP router, an
 * external lookup or a custom value. It can also forward the port through the router, and it
 * builds the login URLs. Start creates one ContentServer for the page plus one ImageServer per
 * camera on the same port. Add and Remove handle single cameras, and Stop tears everything down,
 * including the forwarding rule. Only settings are serialized; addresses and servers are runtime
 * state.
 */
namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.Net;
	using System.Net.Sockets;
	using System.Runtime.Serialization;
	using System.Text.RegularExpressions;
	using System.Text;
	using System.Windows.Forms;
	using UPnP;

	[Serializable]
	public class RemoteViewer
	{
		//Router not discovered
		[NonSerialized]
		private bool discoveredRouter;

		//Enable web server access
		private bool activateWebServer;

		//Server / Client data
		private string webUserName = "";
		private string webPassword = "";
		/// <summary>
		/// Kept as text and converted with Convert.ToInt32 when a port is forwarded or a rule
		/// deleted; a non-numeric value throws there.
		/// </summary>
		private string portNumber = "80";
		
		//Async web server
		[NonSerialized]
		private ContentServer contentServer;

		//HTTP login string
		[NonSerialized]
		private string localHttpLogin = "";
		[NonSerialized]
		private string internetHttpLogin = "";

		//IP addresses
		[NonSerialized]
		private string localIPAddress = "";
		[NonSerialized]
		private string internetIPAddress = "";
		/// <summary>
		/// Serialized, and used only when both UseUPnPRouter and UseInternet are off.
		/// </summary>
		private string customIPAddress = "";

		//Port forwarding
		[NonSerialized]
		private bool portFoward;
		
		//Get IP address and port forward
		private bool useUPnPRouter;
		private bool useInternet;
		private bool usePortFowarding;
		
		//Web page refresh
		[OptionalField]
		private bool useRefresh;
		[OptionalField]
		private int refreshInterval = 1;

		//Initialize class
		public void Initialise()
		{
			//Initialize
			discoveredRouter = false;
			// These lines reset the runtime state on every call, so "None" marks any address that
			// the steps below fail to find.
			this.portFoward = false;
			localIPAddress = "None";
			internetIPAddress = "None"; 
			
			//Get private IP address
			String strHostName = Dns.GetHostName();
			IPHostEntry ipEntry = Dns.GetHostEntry(strHostName);
			foreach (IPAddress ipAddress in ipEntry.AddressList)
			{
				String strIPAddress = ipAddress.ToString();
				// Only dotted-quad text matches, so IPv6 entries are skipped. The first match
				// wins, and if nothing matches the address stays "None".
				if (Regex.IsMatch(strIPAddress, @"^(\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3})$"))
				{
					localIPAddress = strIPAddress;
					break;
				}
			}
						
			//Check if using UPnP router
			if(this.useUPnPRouter)
			{
				//Get public IP address and port forward
				this.discoveredRouter = NAT.Discover();
				if(this.discoveredRouter)
				{
					//Update public IP address label
					System.Net.IPAddress netIPAddress = NAT.GetExternalIP();
					this.internetIPAddress = netIPAddress.ToString();
				
					//Perform port forwarding
					if(this.usePortFowarding)
					{
						NAT.ForwardPort(Convert.ToInt32(this.portNumber), ProtocolType.Tcp , "Camera Viewer Pro");
						this.portFoward = true;
					}
				}
			}
			// The external lookup runs only when no router was discovered, so it also serves as a
			// fallback when UPnP discovery fails.
			if(this.useInternet && !discoveredRouter)
			{
				//Get public IP address
				UTF8Encoding ascii = new UTF8Encoding();
				WebClient client = new WebClient();
			
				try
				{   
					// The whole response, decoded as UTF-8, is taken as the address; any failure
					// leaves "None".
					this.internetIPAddress = ascii.GetString(client.DownloadData("http://automation.whatismyip.com/n09230945.asp"));
				}
				catch(Exception)
				{
					this.internetIPAddress = "None";
				}					
			}
			if(localIPAddress != "None")
				this.localHttpLogin = "http://" + this.localIPAddress + ":" + this.portNumber + "/";
			else
				this.localHttpLogin = "None";
			// When an automatic method is on, a failed lookup gives "None" even if a custom
			// address is set.
			if(this.useUPnPRouter || this.useInternet)
			{
				if(this.internetIPAddress != "None")
					this.internetHttpLogin = "http://" + this.internetIPAddress + ":" + this.portNumber + "/";
				else
					this.internetHttpLogin = "None";
			}
			else
			{
				if(customIPAddress != "")
				{
					this.internetIPAddress = customIPAddress;
					this.internetHttpLogin = "http://" + customIPAddress + ":" + this.portNumber + "/";
				}
				else
					this.internetHttpLogin = "None";
			}
		}

		//Deserialized
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			//Uupgrade structure /settings
			if(this.refreshInterval == 0)
				this.refreshInterval = 1;
		}

		//Start remote access
		public void Start(ArrayList cameraDetailsCollection)
		{
			// "*" lets the listener accept any host name on the port. Cameras get sub-paths;
			// camera 3 on port 80, for example, gets a prefix ending in :80/Image3/.
			String uriPrefix = "http://*:" + this.portNumber + "/";
			
			//Starts the allow/deny client access
			try
			{
				this.contentServer = new ContentServer(cameraDetailsCollection, this.webUserName, this.webPassword, this.useRefresh, this.refreshInterval);
				this.contentServer.Start(uriPrefix, this.portNumber);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			//Create new image servers
			foreach(CameraDetails cameraDetails in cameraDetailsCollection)
			{
				// The server is stored on its CameraDetails so that Stop and Remove can find it.
				cameraDetails.ImageServer = new ImageServer();
				cameraDetails.ImageServer.Start(uriPrefix + "Image" + cameraDetails.CameraID.ToString() + "/", this.portNumber);
			}			
		}

		//Stop the image server
		public void Stop(ArrayList cameraDetailsCollection)
		{
			try
			{
				//Delete router port forward
				if(this.discoveredRouter)
					NAT.DeleteForwardingRule(Convert.ToInt32(this.portNumber), ProtocolType.Tcp);

				//Close async content server
				if(contentServer != null)
				{
					this.contentServer.Stop();
					this.contentServer = null;
				}
				
				//Stop image servers
				foreach(CameraDetails cameraDetails in cameraDetailsCollection)
				{
					if(cameraDetails.ImageServer != null)
					{
						cameraDetails.ImageServer.Stop();
						cameraDetails.ImageServer = null;
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		//Add camera to remote access
		public void Add(CameraDetails cameraDetails)
		{
			String uriPrefix = "http://*:" + this.portNumber + "/";

			try
			{
				//Create new image server
				cameraDetails.ImageServer = new ImageServer();
				cameraDetails.ImageServer.Start(uriPrefix + "Image" + cameraDetails.CameraID.ToString() + "/", this.portNumber);
			}
			catch(NotSupportedException)
			{}
		}

		//Remove camera from remote access
		public void Remove(CameraDetails cameraDetails)
		{
			// Unlike Stop, there is no null check, so the camera must already have an ImageServer.
			cameraDetails.ImageServer.Stop();
			cameraDetails.ImageServer = null;
		}

		//Activate web server access
		public bool ActivateWebServer
		{
			get { return activateWebServer; }
			set	{ activateWebServer = value;}
		}

		//User name
		public string WebUserName
		{
			get { return webUserName; }
			set	{ webUserName = value;}
		}

		//User password
		public string WebPassword
		{
			get { return webPassword; }
			set	{ webPassword = value;}
		}

		//IP addresses
		public string LocalIPAddress
		{
			get { return localIPAddress; }
		}

		public string InternetIPAddress
		{
			get { return internetIPAddress; }
		}

		public string CustomIPAddress
		{
			get { return customIPAddress; }
			set	{ customIPAddress = value;}
		}

		//Port forwarded
		public bool PortForward
		{
			get { return portFoward; }
		}

		public string PortNumber
		{
			get { return portNumber; }
			set	{ portNumber = value;}
		}

		//HTTP login
		public string LocalHttpLogin
		{
			get { return localHttpLogin; }
		}

		public string InternetHttpLogin
		{
			get { return internetHttpLogin;}
		}

		//IP addressing
		public bool UseUPnPRouter
		{
			get { return this.useUPnPRouter; }
			set { useUPnPRouter = value; }
		}

		public bool UseInternet
		{
			get { return this.useInternet; }
			set { useInternet = value; }
		}
		public bool UsePortFowarding
		{
			get { return this.usePortFowarding; }
			set { usePortFowarding = value; }
		}

		//Web page refresh
		public bool UseRefresh
		{
			get { return useRefresh; }
			set { useRefresh = value; }
		}

		public int RefreshInterval
		{
			get { return refreshInterval; }
			set { refreshInterval = value; }
		}

		//Async server
		public ContentServer ContentServer
		{
			get { return contentServer; }
		}
	}
}
