/*
 * Round-trips one camera, the mail details and the web-server settings through SaveSettings and
 * LoadSettings. It checks that representative fields of each come back, including weekly and
 * specific schedules, zone rectangles and FTP settings. It also checks that loading leaves the
 * camera's timers non-null and sets CameraDetails.IdCount past the loaded camera's ID.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using CameraViewerPro;
using CustomControls;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void CamerasMailAndWebServerSurviveSaveAndLoad()
    {
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.CameraName = "Yard";
        cameraDetails.WeekSchedule[(int)DayOfWeek.Monday].AlarmStartTime = new[] { TimeSpan.FromHours(8) };
        cameraDetails.WeekSchedule[(int)DayOfWeek.Monday].AlarmStopTime = new[] { TimeSpan.FromHours(9) };
        cameraDetails.ScheduleIndices[(int)DayOfWeek.Monday] = CameraMode.Motion;
        cameraDetails.SpecDate.Add();
        cameraDetails.SpecDate[0] = new DateTime(2027, 5, 1);
        cameraDetails.SpecSchedule.Add();
        cameraDetails.Rectangles = new[] { new Rectangle(1, 2, 3, 4) };
        cameraDetails.FtpEnabled = true;
        cameraDetails.FtpClient.FtpServerAddress = "ftp://127.0.0.1";
        cameraDetails.WeeklyFtpSchedule[(int)DayOfWeek.Friday].StartTime = new[] { TimeSpan.FromHours(1) };
        MailDetails mailDetails = new MailDetails();
        mailDetails.SmtpPort = 2525;
        RemoteViewer remoteViewer = new RemoteViewer();
        remoteViewer.ActivateWebServer = true;
        remoteViewer.PortNumber = "8090";
        // The settings file goes in a new GUID-named folder that does not exist yet, so the test
        // relies on SaveSettings creating it. The folder is deleted at the end.
        string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Settings.bin");

        ControlViewerForm.SaveSettings(fileName, new ArrayList { cameraDetails }, mailDetails, remoteViewer);
        // The static IdCount is reset before loading, so the last assert passes only if
        // LoadSettings itself sets it to the loaded camera's ID plus one.
        CameraDetails.IdCount = 0;
        ArrayList cameras;
        // The out parameters replace mailDetails and remoteViewer, so the asserts below read the
        // loaded objects rather than the ones that were saved.
        ControlViewerForm.LoadSettings(fileName, out cameras, out mailDetails, out remoteViewer);

        CameraDetails loaded = (CameraDetails)cameras[0];
        Assert.Equal("Yard", loaded.CameraName);
        Assert.Equal(new[] { TimeSpan.FromHours(9) }, loaded.WeekSchedule[(int)DayOfWeek.Monday].AlarmStopTime);
        Assert.Equal(CameraMode.Motion, loaded.ScheduleIndices[(int)DayOfWeek.Monday]);
        Assert.Equal(new DateTime(2027, 5, 1), loaded.SpecDate[0]);
        Assert.Equal(new[] { new Rectangle(1, 2, 3, 4) }, loaded.Rectangles);
        Assert.True(loaded.FtpEnabled);
        Assert.Equal("ftp://127.0.0.1", loaded.FtpClient.FtpServerAddress);
        Assert.Equal(new[] { TimeSpan.FromHours(1) }, loaded.WeeklyFtpSchedule[(int)DayOfWeek.Friday].StartTime);
        // Both timers must be non-null after loading, alongside the data fields checked above.
        Assert.NotNull(loaded.MotionTimer);
        Assert.NotNull(loaded.FtpClient.FtpTimer);
        Assert.Equal(2525, mailDetails.SmtpPort);
        Assert.True(remoteViewer.ActivateWebServer);
        Assert.Equal("8090", remoteViewer.PortNumber);
        Assert.Equal(loaded.CameraID + 1, CameraDetails.IdCount);
        Directory.Delete(Path.GetDirectoryName(fileName), true);
    }
}
