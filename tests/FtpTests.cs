/*
 * Tests FtpClient uploads against a real FTP server, and tests how ControlViewerForm.UpdateFtp
 * decides when the FTP timer runs. Upload acts as the main window: it fires one timer tick by
 * hand. Then, while the client sets LoadImage, it hands over a blank bitmap through
 * ControlViewerForm.LoadImage, until FtpImageSent arrives or 20 seconds pass. The second test
 * passes chosen moments to UpdateFtp, so the weekly bars, motion and a specific date are checked
 * without waiting on the clock.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using CameraViewerPro;
using Xunit;

public class FtpTests
{
    /// <summary>
    /// Returns the event of the first upload, or null if none came within 20 seconds. The handler
    /// stays attached to the client afterwards.
    /// </summary>
    private static FtpEventArgs Upload(FtpClient ftpClient)
    {
        FtpEventArgs sent = null;
        ftpClient.FtpImageSent += delegate(object sender, FtpEventArgs e) { sent = e; };
        ftpClient.FtpTimer_Tick(null, EventArgs.Empty);
        DateTime end = DateTime.Now.AddSeconds(20);
        using (Bitmap bitmap = new Bitmap(64, 48))
            while (sent == null && DateTime.Now < end)
            {
                //The frame the main window hands over while the client waits for one
                if (ftpClient.LoadImage)
                    ControlViewerForm.LoadImage(ftpClient.ImageStream, ftpClient.ImageLoaded, bitmap);
                Thread.Sleep(50);
            }
        return sent;
    }

    [Fact]
    public void UploadsToAnFtpServerAndReportsAWrongPassword()
    {
        string directory = Path.Combine(Path.GetTempPath(), "ftp" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(directory, "uploads"));
        // pyftpdlib serves the new temporary folder on port 2121, with write permission for user
        // and pass. The uploads subfolder exists before the server starts.
        Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -w -u user -P pass -d \"" + directory + "\"") { UseShellExecute = false, RedirectStandardError = true });
        try
        {
            // Gives the Python server time to start listening before the client connects.
            Thread.Sleep(1500);
            FtpClient ftpClient = new FtpClient();
            ftpClient.CameraName = "Gate";
            ftpClient.FtpServerAddress = "ftp://127.0.0.1";
            ftpClient.FtpPort = "2121";
            ftpClient.FtpUsername = "user";
            ftpClient.FtpPassword = "pass";
            // Written with backslashes, yet the assertion below expects the file in the uploads
            // subfolder.
            ftpClient.ServerUploadFolder = "\\uploads\\";
            ftpClient.FtpPassive = true;
            // With no timestamp the file is named after the camera alone, hence Gate.jpg below.
            ftpClient.FtpFileTimestamp = false;
            FtpEventArgs sent = Upload(ftpClient);
            Assert.False(sent.Error, sent.EventDescription);
            Assert.True(File.Exists(Path.Combine(directory, "uploads", "Gate.jpg")));

            ftpClient = new FtpClient();
            ftpClient.FtpServerAddress = "ftp://127.0.0.1";
            ftpClient.FtpPort = "2121";
            ftpClient.FtpUsername = "user";
            ftpClient.FtpPassword = "wrong";
            ftpClient.FtpPassive = true;
            // Started first, so the assertion below shows that a failed login turns the timer off.
            ftpClient.FtpTimer.Start();
            sent = Upload(ftpClient);
            Assert.True(sent.Error);
            Assert.False(ftpClient.FtpTimer.Enabled);
        }
        finally
        {
            // Runs whether or not an assertion failed, so neither the server nor its folder
            // outlives the test.
            server.Kill();
            Directory.Delete(directory, true);
        }
    }

    //The FTP timer runs while a bar covers now or motion lasts, and stops after
    [Fact]
    public void FtpTimerFollowsTheScheduleAndMotion()
    {
        CameraDetails cameraDetails = new CameraDetails();
        // A fixed moment at 10:30, inside the one-hour bar set below for its weekday, so the
        // outcome does not depend on the real clock.
        DateTime now = new DateTime(2027, 3, 4, 10, 30, 0);
        cameraDetails.FtpEnabled = true;
        cameraDetails.FtpFrequency = 5;
        cameraDetails.WeeklyFtpSchedule[(int)now.DayOfWeek].StartTime = new[] { TimeSpan.FromHours(10) };
        cameraDetails.WeeklyFtpSchedule[(int)now.DayOfWeek].StopTime = new[] { TimeSpan.FromHours(11) };

        ControlViewerForm.UpdateFtp(cameraDetails, now);
        Assert.True(cameraDetails.FtpClient.FtpTimer.Enabled);
        // FtpFrequency is in seconds: 5 gives a 5000 ms interval.
        Assert.Equal(5000, cameraDetails.FtpClient.FtpTimer.Interval);

        // 11:30 is past the bar's stop time, so the timer stops.
        ControlViewerForm.UpdateFtp(cameraDetails, now.AddHours(1));
        Assert.False(cameraDetails.FtpClient.FtpTimer.Enabled);

        cameraDetails.FtpMotionDetection = true;
        cameraDetails.FtpMotionFrequency = 2;
        // A running MotionTimer counts as motion still going on. With FtpMotionDetection on, this
        // restarts the FTP timer outside any bar at the motion frequency: 2 seconds gives 2000 ms.
        cameraDetails.MotionTimer.Start();
        ControlViewerForm.UpdateFtp(cameraDetails, now.AddHours(1));
        Assert.True(cameraDetails.FtpClient.FtpTimer.Enabled);
        Assert.Equal(2000, cameraDetails.FtpClient.FtpTimer.Interval);
        Assert.True(cameraDetails.FtpMotionActivated);

        cameraDetails.MotionTimer.Stop();
        ControlViewerForm.UpdateFtp(cameraDetails, now.AddHours(1));
        Assert.False(cameraDetails.FtpClient.FtpTimer.Enabled);

        //A specific FTP date without bars overrides the weekly bars
        cameraDetails.SpecFtpDates.Add();
        // The specific date is the test's own day, and the schedule added for it has no bars.
        cameraDetails.SpecFtpDates[0] = now.Date;
        cameraDetails.SpecFtpSchedule.Add();
        // Back at 10:30, inside the weekly bar, the timer still stays off.
        ControlViewerForm.UpdateFtp(cameraDetails, now);
        Assert.False(cameraDetails.FtpClient.FtpTimer.Enabled);
    }
}
