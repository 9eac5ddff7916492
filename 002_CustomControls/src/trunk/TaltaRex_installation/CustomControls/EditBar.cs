/*
 * Draws a horizontal bar between a start and a stop value on a scale from 0 to Maximum, with a
 * thick marker line at each end. Setting either value asks for a repaint. The Maximum and colour
 * setters do not, so their changes show only at the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class EditBar : UserControl
    {
        int startValue;
        int stopValue;
        IContainer components;
        /// <summary>
        /// The value mapped to the right edge. When it is zero, the paint handler draws nothing.
        /// </summary>
        int maximum = 10;
        Color barColour = Color.Red;
        Color startColour = Color.Black;
        Color stopColour = Color.Black;

        public EditBar()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
            }
        }

        public int StartValue
        {
            get
            {
                return startValue;
            }
            set
            {
                startValue = value;
                Invalidate();
            }
        }

        public int StopValue
        {
            get
            {
                return stopValue;
            }
            set
            {
                stopValue = value;
                Invalidate();
            }
        }

        public Color BarColour
        {
            get
            {
                return barColour;
            }
            set
            {
                barColour = value;
            }
        }

        public Color StartColour
        {
            get
            {
                return startColour;
            }
            set
            {
                startColour = value;
            }
        }

        public Color StopColour
        {
            get
            {
                return stopColour;
            }
            set
            {
                stopColour = value;
            }
        }

        private void EditBar_Paint(object sender, PaintEventArgs e)
        {
            float ratio;
            if (maximum != 0)
            {
                // Pixels per unit over the width minus 3. For example, width 640 and Maximum 10
                // give 63.7.
                ratio = (float)(Size.Width - 3) / (float)maximum;

                // Positions are truncated to whole pixels. At that ratio, start 2 and stop 5 give
                // 127.4 and 318.5, so the fill starts at x 127 with width 191.
                e.Graphics.FillRectangle(new SolidBrush(barColour), (int)(ratio * startValue), 0, (int)(ratio * stopValue) - (int)(ratio * startValue), Size.Height);
                // The end markers are skipped only when both values are zero, so a bar that has
                // not been set shows no lines.
                if (startValue != 0 || stopValue != 0)
                {
                    e.Graphics.DrawLine(new Pen(new SolidBrush(startColour), 3), new Point((int)(ratio * startValue), 0), new Point((int)(ratio * startValue), Size.Height));
                    e.Graphics.DrawLine(new Pen(new SolidBrush(stopColour), 3), new Point((int)(ratio * stopValue), 0), new Point((int)(ratio * stopValue), Size.Height));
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
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Name = "EditBar";
            Size = new Size(640, 10);
            Paint += new PaintEventHandler(EditBar_Paint);
            ResumeLayout(false);
        }
    }
}
