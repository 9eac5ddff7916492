/*
 * Demonstrates the four CustomControls on one window. Each control is placed beneath a caption by
 * AddControl and then given colours or values that match its caption. Main enables visual styles
 * and runs the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;

namespace CustomControlsExample
{
    //The four CustomControls on one form: drag on a slider to draw a bar
    public class ExampleForm : Form
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the controls exist when
        /// AddControl places them.
        /// </summary>
        private TimeSlider timeSlider = new TimeSlider();
        private TimeSlider2 timeSlider2 = new TimeSlider2();
        private EditBar editBar = new EditBar();
        private EditBar2 editBar2 = new EditBar2();

        public ExampleForm()
        {
            Text = "CustomControls Example";
            ClientSize = new Size(620, 400);
            // Each control sits 18 pixels below its caption; the TimeSlider caption is at y 10, so
            // the slider spans y 28 to 68.
            AddControl("TimeSlider", timeSlider, 10, 600, 40);
            // This caption at y 80 puts TimeSlider2 at y 98 to 218, clear of the EditBar caption
            // at 230.
            AddControl("TimeSlider2 (the mode buttons set the bar's colour)", timeSlider2, 80, 600, 120);
            AddControl("EditBar: start 20, stop 60 of 100", editBar, 230, 600, 30);
            AddControl("EditBar2: 10-30 and 50-80 of 100", editBar2, 290, 600, 30);
            // Sets the single bar colour of TimeSlider, while TimeSlider2 gets one colour per
            // mode.
            timeSlider.BarColour = Color.Blue;
            timeSlider2.ContinuousBarColour = Color.Blue;
            timeSlider2.MotionBarColour = Color.Red;
            timeSlider2.EmailBarColour = Color.Green;
            // Gives a start of 20 and a stop of 60 on a scale of 100, as the caption states.
            editBar.Maximum = 100;
            editBar.StartValue = 20;
            editBar.StopValue = 60;
            editBar2.Maximum = 100;
            // The two lists line up by index with the caption, giving the spans 10-30 and 50-80.
            editBar2.StartValues.AddRange(new[] { 10, 50 });
            editBar2.StopValues.AddRange(new[] { 30, 80 });
        }

        private void AddControl(string title, Control control, int y, int width, int height)
        {
            // AutoSize makes each caption as wide as its text.
            Controls.Add(new Label { Text = title, Location = new Point(10, y), AutoSize = true });
            control.Location = new Point(10, y + 18);
            control.Size = new Size(width, height);
            Controls.Add(control);
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for features such as the clipboard and
        /// drag and drop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // This call comes before any control is created, so every control draws with visual
            // styles.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }
}
