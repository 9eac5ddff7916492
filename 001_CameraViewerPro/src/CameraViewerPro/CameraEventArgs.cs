/*
 * Defines the event-argument classes that carry camera data from the code that raises an event to
 * its handlers. Each class stores its constructor values in protected fields and exposes them only
 * through getters, so a handler cannot reassign what it receives. The classes that hold a Bitmap
 * keep a reference to the image that was passed in.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;

	#region CameraEventArgs

	public class CameraEventArgs : EventArgs
	{
		protected Bitmap bitmap;

		public CameraEventArgs(Bitmap bitmap)
		{
			this.bitmap = bitmap; 
		}

		public Bitmap Bitmap
		{
			get{return this.bitmap;}
		}
	}

	#endregion

	#region BitmapEventArgs
	
	public class BitmapEventArgs : EventArgs
	{
		//Camera details
		protected CameraDetails cameraDetails;
		/// <summary>
		/// Defaults to true, but the only constructor always overwrites it with its argument.
		/// </summary>
		protected bool normalImage = true;

		public BitmapEventArgs(CameraDetails cameraDetails, bool normalImage)
		{
			this.cameraDetails = cameraDetails;
			this.normalImage = normalImage;
		}

		public CameraDetails CameraDetails
		{
			get{return this.cameraDetails;}
		}
		public bool NormalImage
		{
			get{return this.normalImage;}
		}
	}

	#endregion

	#region ActivityEventArgs

	public class ActivityEventArgs : EventArgs
	{
		protected int cameraID;
		/// <summary>
		/// An int whose meaning is set by the code that raises the event; nothing here limits its
		/// range.
		/// </summary>
		protected int activity;
		protected Bitmap bitmap;

		public ActivityEventArgs(int cameraID, int activity, Bitmap bitmap)
		{
			this.cameraID = cameraID;
			this.activity = activity;
			this.bitmap = bitmap;
		}

		public int CameraID
		{
			get{return this.cameraID;}
		}
		public int Activity
		{
			get{return this.activity;}
		}
		public Bitmap Bitmap
		{
			get{return this.bitmap;}
		}
	}

	#endregion

	#region ApplyEventArgs

	public class ApplyEventArgs : EventArgs
	{
		protected CameraDetails cameraDetails;

		public ApplyEventArgs(CameraDetails cameraDetails)
		{
			this.cameraDetails = cameraDetails;
		}

		public CameraDetails CameraDetails
		{
			get{return this.cameraDetails;}
		}
	}

	#endregion

	#region PTZEventArgs

	public class PTZEventArgs : EventArgs
	{
		protected int cameraID;
		protected Bitmap bitmap;

		public PTZEventArgs(int cameraID, Bitmap bitmap)
		{
			this.cameraID = cameraID;
			this.bitmap = bitmap;
		}

		public int CameraID
		{
			get{return this.cameraID;}
		}
		public Bitmap Bitmap
		{
			get{return this.bitmap;}
		}
	}

	#endregion

	#region WebServerEventArgs

	/// <summary>
	/// Carries a free-form status text; ContentServer raises it both for served pages and for
	/// denied logins.
	/// </summary>
	public class WebServerEventArgs : EventArgs
	{
		protected string message;

		public WebServerEventArgs(string message)
		{
			this.message = message;
		}

		public string Message
		{
			get{return this.message;}
		}
	}

	#endregion
}
