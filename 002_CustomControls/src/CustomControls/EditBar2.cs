/*
 * Draws a bordered bar with one coloured segment for each pair of values at the same index in
 * StartValues and StopValues. The segments are scaled so that Maximum spans the control width less
 * 3 pixels. Each segment gets a 3-pixel vertical marker at its start and at its stop. Callers fill
 * the exposed lists and set the colours. None of the setters repaint, so the owner must invalidate
 * the control to show changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
	/// <summary>
	/// A control that allows the user to set time durations
	/// for use in digital recorders etc.
	/// </summary>
	public class EditBar2 : UserControl
	{
		#region Fields and Properties

		private System.ComponentModel.IContainer components = null;

		private int maximum = 10;

		/// <summary>
		/// Entry i of each list bounds one segment, in the same units as Maximum. StopValues must
		/// hold at least as many entries as StartValues, because painting reads it by the same
		/// index.
		/// </summary>
		private List<int> startValues = new List<int>();
		private List<int> stopValues = new List<int>();

		private Color barColour = Color.Red;
		private Color startColour = Color.Black;
		private Color stopColour = Color.Black;

		public EditBar2()
		{
			InitializeComponent();

			this.SetStyle(
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer,
				true);
		}

		public int Maximum
		{
			get { return maximum; }
			set { maximum = value; }
		}

		public Color BarColour
		{
			get { return barColour; }
			set { barColour = value; }
		}
		public Color StartColour
		{
			get { return startColour; }
			set { startColour = value; }
		}
		public Color StopColour
		{
			get { return stopColour; }
			set { stopColour = value; }
		}

		public List<int> StartValues
		{
			get { return startValues; }
		}
		public List<int> StopValues
		{
			get { return stopValues; }
		}

		#endregion

		private void EditBar2_Paint(object sender, PaintEventArgs e)
		{
			// A Maximum of zero draws nothing, since it is the divisor of the scale.
			if (maximum != 0)
			{
				for (int i = 0; i < startValues.Count; ++i)
				{
					// For example, a control 638 wide with Maximum 10 gives 63.5 pixels per unit.
					// Start 2 and stop 5 then map to x 127 and x 317, a segment 190 pixels wide.
					float widthMultiplier = (float)(Size.Width - 3) / (float)maximum;

					e.Graphics.FillRectangle(
						new SolidBrush(barColour),
						(int)(widthMultiplier * startValues[i]),
						0,
						(int)(widthMultiplier * stopValues[i]) - (int)(widthMultiplier * startValues[i]),
						Size.Height);

					// A pair with both values at zero gets no markers, so an unset pair leaves no
					// lines at the left edge.
					if (startValues[i] != 0 || stopValues[i] != 0)
					{
						e.Graphics.DrawLine(
							new Pen(new SolidBrush(startColour), 3),
							new Point((int)(widthMultiplier * startValues[i]), 0),
							new Point((int)(widthMultiplier * startValues[i]), Size.Height));

						e.Graphics.DrawLine(
							new Pen(new SolidBrush(stopColour), 3),
							new Point((int)(widthMultiplier * stopValues[i]), 0),
							new Point((int)(widthMultiplier * stopValues[i]), Size.Height));
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Name = "EditBar2";
			this.Size = new System.Drawing.Size(638, 8);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditBar2_Paint);
			this.ResumeLayout(false);
		}
	}
}
