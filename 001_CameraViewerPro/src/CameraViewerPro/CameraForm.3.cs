/*
 * Holds the form's camera movement command codes and two control handlers. One handler clamps the
 * image quality to a range chosen by the selected camera make, and the other turns the movement
 * slider into a delay.
 */
namespace CameraViewerPro
{
	using System;
	using System.Windows.Forms;
	
	public partial class CameraForm : Form
	{
		//Camera movement commands
		private enum Command
		{
			Stop		= 1,
			UpLeft		= 90,
			Up			= 0,
			UpRight		= 91,
			Left		= 4,
			Home		= 25,
			Right		= 6,
			DownLeft	= 92,
			Down		= 2,
			DownRight	= 93,
			DownStop	= 3,
			LeftStop	= 7,
			RightStop	= 5,
			ZoomIn		= 8,
			ZoomOut		= 9
		};
		
		private void imageQuality_ValueChanged(object sender, EventArgs e)
		{
			// Make index 4 allows 0–2, index 6 allows 1–5, and any other make allows 0–100. For
			// example, 7 on make 6 becomes 5.
			if(cameraMake.SelectedIndex == 4)
			{
				if(imageQuality.Value < 0)
					imageQuality.Value = 0;
				if(imageQuality.Value > 2)
					imageQuality.Value = 2;
			}
			else if(cameraMake.SelectedIndex == 6)
			{
				if(imageQuality.Value < 1)
					imageQuality.Value = 1;
				if(imageQuality.Value > 5)
					imageQuality.Value = 5;
			}
			else
			{
				if(imageQuality.Value < 0)
					imageQuality.Value = 0;
				if(imageQuality.Value > 100)
					imageQuality.Value = 100;
			}			
		}
		
		private void movementBar_ValueChanged(object sender, EventArgs e)
		{
			// Each slider step adds 500, so a value of 3 gives 1500.
			this.delay = movementBar.Value * 500;
		}
	}
}
