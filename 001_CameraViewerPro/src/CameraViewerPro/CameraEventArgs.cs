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
}
