using System;
using System.Windows.Forms;
using CustomControls;
using Xunit;

public class CustomControlsTests
{
    //The sliders as the mouse draws on them: 6 pixels a quarter of an hour
    private class DrawnTimeSlider : TimeSlider
    {
        public void Drag(int fromX, int toX)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, 10, 0));
            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, 10, 0));
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, 10, 0));
        }
    }

    private class DrawnTimeSlider2 : TimeSlider2
    {
        public void Drag(int fromX, int toX)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, 10, 0));
            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, 10, 0));
            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, 10, 0));
        }
    }

    [Fact]
    public void TimeSliderTurnsBarsIntoSortedTimesAndMergesOverlaps()
    {
        using (DrawnTimeSlider slider = new DrawnTimeSlider())
        {
            slider.Drag(24 * 10, 24 * 12);
            slider.Drag(24 * 2, 24 * 3);

            Assert.Equal(new[] { TimeSpan.FromHours(2), TimeSpan.FromHours(10) }, slider.StartTime);

            //A bar drawn from the end of another joins it
            slider.Drag(24 * 12, 24 * 14);
            Assert.Equal(new[] { TimeSpan.FromHours(2), TimeSpan.FromHours(10) }, slider.StartTime);
            Assert.Equal(new[] { TimeSpan.FromHours(3), TimeSpan.FromHours(14) }, slider.StopTime);

            //Drawn from inside a bar, it cuts the bar back to where it started
            slider.Drag(24 * 13, 24 * 16);
            Assert.Equal(new[] { TimeSpan.FromHours(3), TimeSpan.FromHours(13) }, slider.StopTime);
        }
    }

    [Fact]
    public void TimeSlider2KeepsEachModesBars()
    {
        using (DrawnTimeSlider2 slider = new DrawnTimeSlider2())
        {
            slider.Drag(24 * 6, 24 * 8);
            slider.SetCameraMode(CameraMode.Motion);
            slider.Drag(24 * 1, 24 * 2);
            Assert.Equal(new[] { TimeSpan.FromHours(6) }, slider.ContinuousStartTime);
            Assert.Equal(new[] { TimeSpan.FromHours(8) }, slider.ContinuousStopTime);
            Assert.Equal(new[] { TimeSpan.FromHours(1) }, slider.MotionStartTime);
            Assert.Empty(slider.EmailStartTime);
            //Sorted by start time, whatever order they were drawn in
            Assert.Equal(new[] { TimeSpan.FromHours(1), TimeSpan.FromHours(6) }, slider.StartTime);

            //A bar drawn over a whole bar replaces it
            slider.SetCameraMode(CameraMode.EMail);
            slider.Drag(24 * 5, 24 * 9);
            Assert.Empty(slider.ContinuousStartTime);
            Assert.Equal(new[] { TimeSpan.FromHours(5) }, slider.EmailStartTime);
            Assert.Equal(new[] { TimeSpan.FromHours(9) }, slider.EmailStopTime);
        }
    }
}
