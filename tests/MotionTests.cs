/*
 * Tests DetectMotion on made-up grey frames sized to the detector's own Width and Height. In each
 * case a fresh detector first sees a flat background and then a frame with one changed block. The
 * tests check the value returned for that second frame, how zones limit it, how the filter removes
 * isolated pixels, and the tracking rectangle once scaled to a display size.
 */
using System;
using System.Drawing;
using CameraViewerPro;
using Xunit;

public class MotionTests
{
    //A 160 x 120 grey frame, with an optional block of another grey
    private static Bitmap Frame(int grey, Rectangle block, int blockGrey)
    {
        Bitmap bitmap = new Bitmap(DetectMotion.Width, DetectMotion.Height);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.FromArgb(grey, grey, grey));
            // With Rectangle.Empty the fill draws nothing, so the background frame comes out as
            // one flat grey.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(blockGrey, blockGrey, blockGrey)))
                graphics.FillRectangle(brush, block);
        }
        return bitmap;
    }

    /// <summary>
    /// The first Detect call on a new detector takes in the flat background, and its result is
    /// thrown away. Only the second call's return value is checked. Both calls get the same
    /// arguments and zones, so only the frame content differs.
    /// </summary>
    private static int Activity(Rectangle block, int blockGrey, Rectangle[] zones, bool filter)
    {
        DetectMotion detectMotion = new DetectMotion();
        using (Bitmap background = Frame(100, Rectangle.Empty, 100))
            detectMotion.Detect(background, 0.5, zones, 40, filter);
        using (Bitmap frame = Frame(100, block, blockGrey))
            return detectMotion.Detect(frame, 0.5, zones, 40, filter);
    }

    [Fact]
    public void ActivityIsTheChangeInsideTheZones()
    {
        Rectangle block = new Rectangle(100, 60, 20, 20);
        Rectangle[] zoneOnBlock = { new Rectangle(90, 50, 40, 40) };
        Rectangle[] zoneAway = { new Rectangle(0, 0, 40, 40) };

        // Traced values: an unchanged frame gives 0. A 20 x 20 block raised by 40 grey levels
        // gives 40 with no zones or with a zone that encloses it, and 0 with a zone away from it.
        // Raising it by only 39 gives 39. An empty zone array therefore counts the whole frame.
        Assert.Equal(0, Activity(Rectangle.Empty, 100, new Rectangle[0], false));
        Assert.Equal(40, Activity(block, 140, new Rectangle[0], false));
        Assert.Equal(40, Activity(block, 140, zoneOnBlock, false));
        Assert.Equal(0, Activity(block, 140, zoneAway, false));
        Assert.Equal(39, Activity(block, 139, zoneOnBlock, false));
    }

    [Fact]
    public void FilterDropsALonePixel()
    {
        Rectangle pixel = new Rectangle(50, 50, 1, 1);
        // A single pixel 100 levels brighter counts as 100 without the filter and as 0 with it. A
        // 3 x 3 block of the same change gets through the filter and still gives 100.
        Assert.Equal(100, Activity(pixel, 200, new Rectangle[0], false));
        Assert.Equal(0, Activity(pixel, 200, new Rectangle[0], true));
        Assert.Equal(100, Activity(new Rectangle(50, 50, 3, 3), 200, new Rectangle[0], true));
    }

    [Fact]
    public void TrackingRectangleSurroundsTheChange()
    {
        // Null zones here cover the whole frame. The 30 x 40 block at (10, 20) in the 160 x 120
        // frame is scaled to a 320 x 240 display, which doubles every coordinate to (20, 40, 60,
        // 80).
        DetectMotion detectMotion = new DetectMotion();
        using (Bitmap background = Frame(100, Rectangle.Empty, 100))
            detectMotion.Detect(background, 0.5, null, 40, false);
        using (Bitmap frame = Frame(100, new Rectangle(10, 20, 30, 40), 200))
            detectMotion.Detect(frame, 0.5, null, 40, false);
        Assert.Equal(new Rectangle(20, 40, 60, 80), detectMotion.MotionRectangle(new Size(320, 240)));
    }

    //Motion on the motion bar, or on the motion with e-mail bar, records for the post-motion time after the last motion
    [Fact]
    public void MotionRecordingLastsThePostMotionTime()
    {
        CameraDetails cameraDetails = new CameraDetails();
        DateTime now = DateTime.Now;
        // Today's alarm bar is set to run from midnight for a full day, so every motion case below
        // falls inside it.
        Schedule today = cameraDetails.WeekSchedule[(int)now.DayOfWeek];
        today.AlarmStartTime = new[] { TimeSpan.Zero };
        today.AlarmStopTime = new[] { TimeSpan.FromDays(1) };
        // A post-motion time of 2.5 seconds becomes a 2500 ms interval on MotionTimer.
        cameraDetails.PostMotionRecTime2 = 2.5;
        Assert.Equal(2500, cameraDetails.MotionTimer.Interval);
        // Inside the bar, but with the motion timer stopped, the camera is not recording.
        // Recording only starts once the timer is running.
        Assert.False(ControlViewerForm.Recording(cameraDetails, now));

        cameraDetails.MotionTimer.Start();
        Assert.True(ControlViewerForm.Recording(cameraDetails, now));
        // With motion recording switched off, the running timer alone no longer causes recording.
        cameraDetails.MotionRecEnabled = false;
        Assert.False(ControlViewerForm.Recording(cameraDetails, now));

        // A mail bar covering the day brings recording back while MotionMailEnabled is true, even
        // though MotionRecEnabled is off. Turning mail off as well stops it again.
        today.MailStartTime = new[] { TimeSpan.Zero };
        today.MailStopTime = new[] { TimeSpan.FromDays(1) };
        Assert.True(ControlViewerForm.Recording(cameraDetails, now));
        cameraDetails.MotionMailEnabled = false;
        Assert.False(ControlViewerForm.Recording(cameraDetails, now));
        cameraDetails.MotionMailEnabled = true;

        // The tick handler is called directly, as the timer would call it when the post-motion
        // time runs out. After that, Recording is false even with both bars in force.
        cameraDetails.MotionTimerOnTick(null, EventArgs.Empty);
        Assert.False(ControlViewerForm.Recording(cameraDetails, now));
    }
}
