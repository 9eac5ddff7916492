/*
 * Tests the main viewer form's opening state, how its view grid reacts when a camera is removed,
 * and how ViewCount turns a camera count into a grid size. The removal test gets at the form's
 * private camera list through reflection, so it can add cameras without connecting to any.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using CameraViewerPro;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void MainWindowOpensWithOneView()
    {
        using (ControlViewerForm form = new ControlViewerForm())
        {
            Assert.Equal("Camera Viewer Pro", form.Text);
            Assert.Equal(1, form.NoOfViews);
            form.Show();
            Assert.True(form.ViewBox[0].Visible);
            Assert.False(form.ViewBox[1].Visible);
        }
    }

    //Removing the first of three cameras leaves the grid of four with the third and fourth views blank
    [Fact]
    public void ViewWithNoCameraIsBlank()
    {
        using (ControlViewerForm form = new ControlViewerForm())
        {
            // The private camera list is read by reflection and filled directly. Each of the three
            // cameras gets a small image in its view, so the test can see which views are cleared
            // afterwards.
            ArrayList cameraDetailsCollection = (ArrayList)typeof(ControlViewerForm).GetField("cameraDetailsCollection", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            for (int camera = 0; camera < 3; camera++)
            {
                cameraDetailsCollection.Add(new CameraDetails());
                form.ViewBox[camera].Image = new Bitmap(32, 24);
            }
            // Two cameras remain, and a grid of four still holds them (ViewCount(2) is 4). The
            // second view keeps its image and the third becomes blank.
            form.RemoveCamera((CameraDetails)cameraDetailsCollection[0]);
            Assert.Equal(4, form.NoOfViews);
            Assert.NotNull(form.ViewBox[1].Image);
            Assert.Null(form.ViewBox[2].Image);
        }
    }

    [Fact]
    public void ViewGridGrowsThroughTheFullScreenCounts()
    {
        // The counts step through square grids: 0 gives 1, 2 gives 4 and 5 gives 9. A count of 16
        // stays at 16 but 17 moves up to 25, so a count equal to a square fills that grid exactly.
        Assert.Equal(1, ControlViewerForm.ViewCount(0));
        Assert.Equal(4, ControlViewerForm.ViewCount(2));
        Assert.Equal(9, ControlViewerForm.ViewCount(5));
        Assert.Equal(16, ControlViewerForm.ViewCount(16));
        Assert.Equal(25, ControlViewerForm.ViewCount(17));
        Assert.Equal(36, ControlViewerForm.ViewCount(36));
    }
}
