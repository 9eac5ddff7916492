/*
 * Checks the camera settings dialog. ControlViewerForm.SetCameraForm loads a CameraDetails into a
 * CameraForm, ControlViewerForm.GetCameraForm reads the controls back into another CameraDetails,
 * and the dialog's accept button validates before it closes. NewForm does the build-and-load step
 * for both tests, so each test starts from a form already filled from its CameraDetails. The first
 * test checks that schedules, a specific date and a motion zone survive that trip. The second
 * drives the accept button through a duplicate name, a bad FTP port and then valid input.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using CameraViewerPro;
using CustomControls;
using Xunit;

public class CameraFormTests
{
    /// <summary>
    /// Loads cameraDetails into the new form at once, because the tests read it back or press
    /// Accept right away. The cameras list is what the dialog checks names against, and the two
    /// other lists stay empty.
    /// </summary>
    private static CameraForm NewForm(CameraDetails cameraDetails, ArrayList cameras, bool firstPass)
    {
        CameraForm form = new CameraForm(cameraDetails, cameras, new ArrayList(), new ArrayList(), firstPass);
        ControlViewerForm.SetCameraForm(form, cameraDetails);
        return form;
    }

    //A weekly schedule, a specific date and a motion zone go through the dialog and come back
    [Fact]
    public void ScheduleAndZoneRoundTripThroughTheDialog()
    {
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.UsbCamera = false;
        cameraDetails.WeekSchedule[(int)DayOfWeek.Monday].RecStartTime = new[] { TimeSpan.FromHours(6) };
        cameraDetails.WeekSchedule[(int)DayOfWeek.Monday].RecStopTime = new[] { TimeSpan.FromHours(12) };
        cameraDetails.WeekSchedule[(int)DayOfWeek.Friday].MailStartTime = new[] { TimeSpan.FromHours(20) };
        cameraDetails.WeekSchedule[(int)DayOfWeek.Friday].MailStopTime = new[] { TimeSpan.FromHours(21) };
        cameraDetails.SpecDate.Add();
        cameraDetails.SpecDate[0] = DateTime.Today.AddDays(3);
        cameraDetails.SpecSchedule.Add();
        cameraDetails.SpecSchedule[0].AlarmStartTime = new[] { TimeSpan.FromHours(1) };
        cameraDetails.SpecSchedule[0].AlarmStopTime = new[] { TimeSpan.FromHours(2) };
        cameraDetails.Index = 0;
        cameraDetails.Rectangles = new[] { new Rectangle(10, 20, 30, 40) };
        cameraDetails.ScheduleIndices[(int)DayOfWeek.Monday] = CameraMode.Motion;

        // A fresh object, so each value asserted below can only have come through the form's
        // controls.
        CameraDetails copy = new CameraDetails();
        using (CameraForm form = NewForm(cameraDetails, new ArrayList(), false))
        {
            ControlViewerForm.GetCameraForm(form, copy);
        }

        Assert.Equal(new[] { TimeSpan.FromHours(6) }, copy.WeekSchedule[(int)DayOfWeek.Monday].RecStartTime);
        Assert.Equal(new[] { TimeSpan.FromHours(12) }, copy.WeekSchedule[(int)DayOfWeek.Monday].RecStopTime);
        Assert.Equal(new[] { TimeSpan.FromHours(21) }, copy.WeekSchedule[(int)DayOfWeek.Friday].MailStopTime);
        // Tuesday got no bars and comes back as an empty array, not null.
        Assert.Empty(copy.WeekSchedule[(int)DayOfWeek.Tuesday].RecStartTime);
        Assert.Equal(CameraMode.Motion, copy.ScheduleIndices[(int)DayOfWeek.Monday]);
        Assert.Equal(DateTime.Today.AddDays(3), copy.SpecDate[0]);
        Assert.Equal(new[] { TimeSpan.FromHours(2) }, copy.SpecSchedule[0].AlarmStopTime);
        Assert.Equal(new[] { new Rectangle(10, 20, 30, 40) }, copy.Rectangles);
    }

    //A name another camera has, or an FTP port that is not a number, keeps the dialog open on its tab
    [Fact]
    public void InvalidSettingsKeepTheDialogOpenOnTheirTab()
    {
        CameraDetails other = new CameraDetails();
        other.CameraName = "Gate";
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.UsbCamera = false;
        cameraDetails.CameraName = "Gate";
        using (CameraForm form = NewForm(cameraDetails, new ArrayList { other }, true))
        {
            // Starting on the Schedule tab lets the test see the dialog switch to the tab that
            // holds the bad value.
            form.ControlTabIndex = CameraViewerPro.TabIndex.Schedule;
            // Shown first, because Button.PerformClick does nothing while the button cannot be
            // selected, as on a form that was never shown.
            form.Show();
            ((Button)form.AcceptButton).PerformClick();
            // None means the dialog stays open: Gate is already the name of the other camera in
            // the list.
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal(CameraViewerPro.TabIndex.Camera, form.ControlTabIndex);

            form.CameraName = "Door";
            // The name is now valid but the port is not a number, so this time the dialog moves to
            // the FTP tab.
            form.FtpPort = "twenty-one";
            ((Button)form.AcceptButton).PerformClick();
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal(CameraViewerPro.TabIndex.FTP, form.ControlTabIndex);

            form.FtpPort = "21";
            ((Button)form.AcceptButton).PerformClick();
            // With every field valid, the click sets OK, which closes the dialog.
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }
}
