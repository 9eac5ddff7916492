/*
 * Starts the RemoteViewer web server on a local port for one camera and fetches its HTML page and
 * that camera's image over HTTP with credentials. It also checks that a wrong password gets an
 * Access Denied page. A background thread plays the main window's part, filling the image server's
 * stream whenever it asks for a frame.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using CameraViewerPro;
using Xunit;

public class WebServerTests
{
    /// <summary>
    /// A new WebClient is used for each request, always with user name "user" to match WebUserName,
    /// so only the password differs between calls.
    /// </summary>
    private static byte[] Fetch(string url, string password)
    {
        WebClient client = new WebClient();
        client.Credentials = new NetworkCredential("user", password);
        return client.DownloadData(url);
    }

    [Fact]
    public void PageAndImageOverHttpWithPassword()
    {
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.CameraName = "Porch";
        ArrayList cameras = new ArrayList { cameraDetails };
        RemoteViewer remoteViewer = new RemoteViewer();
        remoteViewer.WebUserName = "user";
        remoteViewer.WebPassword = "pass";
        remoteViewer.PortNumber = "18090";
        remoteViewer.UseRefresh = true;
        remoteViewer.RefreshInterval = 5;
        remoteViewer.Start(cameras);

        //Frames handed over as the main window does, while the image server waits for one
        bool feeding = true;
        // Every 20 ms the thread rereads the camera's ImageServer and skips it while it is null or
        // has no LoadImage request. Otherwise it passes the stream and ImageLoaded to the main
        // window's LoadImage.
        Thread feeder = new Thread(() =>
        {
            using (Bitmap bitmap = new Bitmap(64, 48))
                while (feeding)
                {
                    ImageServer imageServer = cameraDetails.ImageServer;
                    if (imageServer != null && imageServer.LoadImage)
                        ControlViewerForm.LoadImage(imageServer.ImageStream, imageServer.ImageLoaded, bitmap);
                    Thread.Sleep(20);
                }
        });
        feeder.Start();
        try
        {
            string page = System.Text.Encoding.UTF8.GetString(Fetch("http://127.0.0.1:18090/", "pass"));
            Assert.Contains("Porch", page);
            // With UseRefresh on, the refresh interval of 5 appears in the page as content="5".
            Assert.Contains("content=\"5\"", page);
            Assert.Contains("/Image" + cameraDetails.CameraID + "/", page);

            byte[] jpeg = Fetch("http://127.0.0.1:18090/Image" + cameraDetails.CameraID + "/", "pass");
            using (Image image = Image.FromStream(new MemoryStream(jpeg)))
                Assert.Equal(64, image.Width);

            string denied = System.Text.Encoding.UTF8.GetString(Fetch("http://127.0.0.1:18090/", "wrong"));
            Assert.Contains("Access Denied", denied);
        }
        finally
        {
            // The flag is cleared in finally, so the feeder loop ends even when an assert fails.
            // The server is then stopped for the same camera list.
            feeding = false;
            remoteViewer.Stop(cameras);
        }
    }
}
