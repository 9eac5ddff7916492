using System;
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

    [Fact]
    public void ViewGridGrowsThroughTheFullScreenCounts()
    {
        Assert.Equal(1, ControlViewerForm.ViewCount(0));
        Assert.Equal(4, ControlViewerForm.ViewCount(2));
        Assert.Equal(9, ControlViewerForm.ViewCount(5));
        Assert.Equal(16, ControlViewerForm.ViewCount(16));
        Assert.Equal(25, ControlViewerForm.ViewCount(17));
        Assert.Equal(36, ControlViewerForm.ViewCount(36));
    }
}
