using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CameraViewerPro;
using IpCamera;
using Xunit;

public class LiveViewTests
{
    //Pumps the message loop (WebCamera's JPEG timer is a Windows Forms timer) until done or timed out
    private static void Pump(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(15);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    private static Size FirstFrame(CameraDetails cameraDetails, string password, out Exception error)
    {
        WebCamera webCamera = new WebCamera();
        Size size = Size.Empty;
        Exception failure = null;
        webCamera.CameraEvent += delegate(object sender, CameraEventArgs e) { size = e.Bitmap.Size; };
        webCamera.ErrorEvent += delegate(object sender, RunWorkerCompletedEventArgs e) { failure = e.Error; };
        // Index 0 polls single JPEG snapshots at the camera's frame rate; any other index reads
        // one MJPEG stream.
        if (cameraDetails.VideoFormatIndex == 0)
            webCamera.ConnectToJpegStream(cameraDetails.URLString, "user", password, cameraDetails.FrameRate);
        else
            webCamera.ConnectToMjpegStream(cameraDetails.URLString, "user", password);
        Pump(() => size != Size.Empty || failure != null);
        webCamera.Disconnect();
        error = failure;
        return size;
    }

    [Fact]
    public void WebCameraShowsJpegAndMjpegFrames()
    {
        StandInCamera camera = new StandInCamera(18081, "user", "pass", false);
        camera.Start();
        try
        {
            Exception error;
            CameraDetails cameraDetails = new CameraDetails();
            cameraDetails.UsbCamera = false;
            cameraDetails.CameraURL = "http://127.0.0.1:18081";
            cameraDetails.ImageResolutionIndex = 2;

            cameraDetails.VideoFormatIndex = 1;
            Assert.Equal(new Size(320, 240), FirstFrame(cameraDetails, "pass", out error));

            cameraDetails.VideoFormatIndex = 0;
            Assert.Equal(new Size(320, 240), FirstFrame(cameraDetails, "pass", out error));

            //A wrong password shows no picture and says why
            Assert.Equal(Size.Empty, FirstFrame(cameraDetails, "wrong", out error));
            Assert.Contains("401", error.Message);
        }
        finally
        {
            camera.Stop();
        }
    }

    [Fact]
    public void ReconnectStopsWhenTheAttemptsAreSpent()
    {
        CameraDetails cameraDetails = new CameraDetails();
        // Two attempts are allowed: the first two calls return true and raise the count, and the
        // third finds the attempts spent.
        cameraDetails.ReconnectAttempts = 2;
        WebCamera webCamera = new WebCamera();
        Assert.True(ControlViewerForm.ReconnectAttempt(webCamera, cameraDetails));
        Assert.True(ControlViewerForm.ReconnectAttempt(webCamera, cameraDetails));
        Assert.False(ControlViewerForm.ReconnectAttempt(webCamera, cameraDetails));

        //A frame resets the count, as the main window does
        webCamera.ConnectionCounter = 0;
        // With the counter back at zero, the same CameraDetails allows a new attempt.
        Assert.True(ControlViewerForm.ReconnectAttempt(webCamera, cameraDetails));
    }
}
