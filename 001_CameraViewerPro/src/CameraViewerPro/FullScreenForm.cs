/*
 * A borderless black form that shows up to 36 camera images in a square grid on one display. The
 * constructor creates all 36 picture boxes once, hidden. DrawForm hides and clears them, picks a
 * screen, sizes the form to that screen and lays out the first N boxes row by row. Clicking any
 * image hides the form and clears FullScreen.
 */
namespace CameraViewerPro
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class FullScreenForm : System.Windows.Forms.Form
	{
		//Full screen mode
		private bool fullScreen;
		private bool dualScreen;
		/// <summary>
		/// Holds 36 boxes, which is the 6x6 maximum that DrawForm lays out; the boxes are reused on
		/// every redraw rather than recreated.
		/// </summary>
		private PictureBox[] viewBox	= new PictureBox[36];
		
		private System.ComponentModel.IContainer components;

		public PictureBox[] ViewBox
		{
			get{return viewBox;}
		}
		public bool FullScreen
		{
			get{return fullScreen;}
			set{fullScreen = value;}
		}
		public bool DualScreen
		{
			get{return dualScreen;}
		}

		public FullScreenForm() 
		{
			InitializeComponent();
			StartPosition = FormStartPosition.Manual;

			//Create the camera image boxes
			for(int CameraBox=0; CameraBox<36; CameraBox++)
			{
				//Add controls
				viewBox[CameraBox] = new PictureBox();
				Controls.Add(viewBox[CameraBox]);
				viewBox[CameraBox].BorderStyle = BorderStyle.FixedSingle;
				viewBox[CameraBox].BackColor = Color.DarkGray;
				// StretchImage scales each frame to fill its cell, ignoring the frame's aspect
				// ratio.
				viewBox[CameraBox].SizeMode = PictureBoxSizeMode.StretchImage;
				viewBox[CameraBox].Visible = false;
				viewBox[CameraBox].Click += new EventHandler(this.viewBox_Click);
			}
		}
		
		//Draw the full screen form
		public void DrawForm(int noOfViews)
		{
			//Hide everything
			for(int viewCount=0; viewCount<36; viewCount++)
			{
				viewBox[viewCount].Visible = false;
				// Images are cleared so frames from the previous layout are not left in boxes that
				// are shown again.
				viewBox[viewCount].Image = null;
			}
			dualScreen = false;
			
			//Setup form
			this.FormBorderStyle = FormBorderStyle.None;
			this.BackColor = Color.Black;

			//Get display area
			Screen selectedScreen = null;
			Screen[] allScreens = Screen.AllScreens;
			// With one screen the primary screen is used. With more, whichever of the first two
			// entries is not primary is used, and dualScreen is set.
			if(allScreens.Length == 1)
				selectedScreen = Screen.PrimaryScreen;
			else
			{
				if(allScreens[0].Primary)
					selectedScreen = allScreens[1];
				else
					selectedScreen = allScreens[0];
				dualScreen = true;
			}
			// The form uses the screen's Bounds, so it covers the whole display.
			Location = new Point(selectedScreen.Bounds.X, selectedScreen.Bounds.Y);
			Size = new Size(selectedScreen.Bounds.Width, selectedScreen.Bounds.Height);
			
			int ArrayPosition = 0;
			switch(noOfViews)
			{
				case 1:	//single view
				{
					// Box locations are relative to the form, which already sits at the screen's
					// origin.
					viewBox[0].Location = new Point(0,0);
					viewBox[0].Size = selectedScreen.Bounds.Size;
					viewBox[0].Visible = true;
					break;
				}
				case 4:	//four images
				{
					ArrayPosition = 0;
					for(int rowCount=0; rowCount<2; rowCount++)
					{
						for(int colCount=0; colCount<2; colCount++)
						{
							// Multiplication comes before integer division. On 1920x1080, the cell
							// at row 1, column 1 is at (960,540) and is 960x540.
							viewBox[ArrayPosition].Location = new Point(colCount * selectedScreen.Bounds.Width/2 , rowCount * selectedScreen.Bounds.Height/2);
							viewBox[ArrayPosition].Size = new Size(selectedScreen.Bounds.Width/2, selectedScreen.Bounds.Height/2);
							viewBox[ArrayPosition].Visible = true;
							ArrayPosition++;
						}
					}
					break;
				}
				case 9:	//nine images
				{
					ArrayPosition = 0;
					for(int rowCount=0; rowCount<3; rowCount++)
					{
						for(int colCount=0; colCount<3; colCount++)
						{
							// Positions round down once. On a 1366-wide screen the columns start
							// at 0, 455 and 910, each 455 wide, leaving one pixel uncovered at the
							// right.
							viewBox[ArrayPosition].Location = new Point(colCount * selectedScreen.Bounds.Width/3 , rowCount * selectedScreen.Bounds.Height/3);
							viewBox[ArrayPosition].Size = new Size(selectedScreen.Bounds.Width/3, selectedScreen.Bounds.Height/3);
							viewBox[ArrayPosition].Visible = true;
							ArrayPosition++;
						}
					}
					break;
				}
				case 16:	//sixteen images
				{
					ArrayPosition = 0;
					for(int rowCount=0; rowCount<4; rowCount++)
					{
						for(int colCount=0; colCount<4; colCount++)
						{
							viewBox[ArrayPosition].Location = new Point(colCount * selectedScreen.Bounds.Width/4 , rowCount * selectedScreen.Bounds.Height/4);
							viewBox[ArrayPosition].Size = new Size(selectedScreen.Bounds.Width/4, selectedScreen.Bounds.Height/4);
							viewBox[ArrayPosition].Visible = true;
							ArrayPosition++;
						}
					}
					break;
				}
				case 25:	//twenty five images
				{
					ArrayPosition = 0;
					for(int rowCount=0; rowCount<5; rowCount++)
					{
						for(int colCount=0; colCount<5; colCount++)
						{
							viewBox[ArrayPosition].Location = new Point(colCount * selectedScreen.Bounds.Width/5 , rowCount * selectedScreen.Bounds.Height/5);
							viewBox[ArrayPosition].Size = new Size(selectedScreen.Bounds.Width/5, selectedScreen.Bounds.Height/5);
							viewBox[ArrayPosition].Visible = true;
							ArrayPosition++;
						}
					}
					break;
				}
				case 36:	//thirty six images
				{
					ArrayPosition = 0;
					for(int rowCount=0; rowCount<6; rowCount++)
					{
						for(int colCount=0; colCount<6; colCount++)
						{
							viewBox[ArrayPosition].Location = new Point(colCount * selectedScreen.Bounds.Width/6 , rowCount * selectedScreen.Bounds.Height/6);
							viewBox[ArrayPosition].Size = new Size(selectedScreen.Bounds.Width/6, selectedScreen.Bounds.Height/6);
							viewBox[ArrayPosition].Visible = true;
							ArrayPosition++;
						}
					}
					break;
				}
			}
		}

		//Windows generated code
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullScreenForm));
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FullScreenForm";
			this.ShowInTaskbar = false;
			this.Text = "FullScreenForm";
			this.ResumeLayout(false);
		}

		//Full screen mode
		private void viewBox_Click(object sender, System.EventArgs e)
		{
			// Hiding rather than closing keeps the form and its boxes for the next DrawForm.
			this.Hide();
			fullScreen = false;
		}
	}
}
