/*
 * Tests the recording and export paths: frames that WriteFrame stores in a camera's .mjpg with its
 * .bin index, the layout AVIWriter produces, the playback form's export of edited video, and how
 * TodaysSchedule and Covers pick the day's bars. The .bin is read as pairs of a 64-bit file
 * position and a 32-bit image size. Those pairs are checked against the .mjpg bytes, and the AVI
 * results are checked through header fields at fixed offsets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using CameraViewerPro;
using CustomControls;
using Xunit;

public class RecordingTests
{
    private static Bitmap Picture(int width, int height, Color color)
    {
        Bitmap bitmap = new Bitmap(width, height);
        using (Graphics graphics = Graphics.FromImage(bitmap))
            graphics.Clear(color);
        return bitmap;
    }

    //The frames of a recording as its .bin gives them
    private static VideoDetails ReadBin(CameraDetails cameraDetails)
    {
        VideoDetails video = new VideoDetails();
        video.FileName = cameraDetails.FileName;
        // Each .bin record is 12 bytes: an Int64 offset of the JPEG inside the .mjpg, then its
        // Int32 length. Records are read until the stream ends.
        using (BinaryReader binReader = new BinaryReader(File.OpenRead(cameraDetails.BinaryFileName)))
            while (binReader.BaseStream.Position < binReader.BaseStream.Length)
            {
                video.FilePosition.Add(binReader.ReadInt64());
                video.ImageSize.Add(binReader.ReadInt32());
            }
        return video;
    }

    //Frames written by the recording code come back frame by frame, by the .bin and by scanning the .mjpg
    [Fact]
    public void RecordedFramesReadBackAsPlaybackReadsThem()
    {
        // Each run gets a new directory under the temp path, ending with a separator. The whole
        // directory is deleted at the end.
        string directory = Path.Combine(Path.GetTempPath(), "rec" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.CreateCameraFiles(directory);
        Color[] colors = { Color.Red, Color.Green, Color.Blue };
        foreach (Color color in colors)
            using (Bitmap bitmap = Picture(64, 48, color))
                ControlViewerForm.WriteFrame(cameraDetails, bitmap);

        byte[] mjpg = File.ReadAllBytes(cameraDetails.FileName);
        VideoDetails video = ReadBin(cameraDetails);
        List<long> positions = video.FilePosition;
        List<int> sizes = video.ImageSize;
        Assert.Equal(3, positions.Count);

        //Without the .bin: the boundary, 44 characters, the length up to '\r', 3 characters, the JPEG
        using (BinaryReader binReader = new BinaryReader(new MemoryStream(mjpg), Encoding.ASCII))
        {
            for (int frame = 0; frame < 3; frame++)
            {
                string text = "";
                // Characters are gathered one at a time until the text contains the boundary
                // marker, which skips anything before it.
                while (text.IndexOf("--myboundary") == -1)
                    text += binReader.ReadChar();
                binReader.BaseStream.Position += 44;
                string length = "";
                char ch;
                while ((ch = binReader.ReadChar()) != '\r')
                    length += ch;
                // After the length digits and the three characters that follow the '\r', the
                // reader should sit at the first JPEG byte. That position must equal the offset
                // the .bin gives for this frame.
                binReader.BaseStream.Position += 3;
                Assert.Equal(positions[frame], binReader.BaseStream.Position);
                Assert.Equal(sizes[frame], Convert.ToInt32(length));
                // Skipping the JPEG's length leaves the reader ahead of the next boundary, ready
                // for the next loop.
                binReader.BaseStream.Position += sizes[frame];
            }
        }
        // Each frame is decoded from its own slice of the file. The centre pixel must be within 16
        // of the source colour on every channel, because JPEG compression shifts colours slightly.
        for (int frame = 0; frame < 3; frame++)
            using (Bitmap image = (Bitmap)Image.FromStream(new MemoryStream(mjpg, (int)positions[frame], sizes[frame])))
            {
                Color pixel = image.GetPixel(32, 24);
                Assert.True(Math.Abs(pixel.R - colors[frame].R) < 16 && Math.Abs(pixel.G - colors[frame].G) < 16 && Math.Abs(pixel.B - colors[frame].B) < 16);
            }
        Directory.Delete(directory, true);
    }

    //An AVI of frames that differ in size: RIFF header, frame count, one 00dc chunk a frame, idx1
    [Fact]
    public void AviWriterWritesEveryFrameWithItsIndex()
    {
        string fileName = Path.GetTempFileName();
        AVIWriter aviWriter = new AVIWriter();
        using (Bitmap first = Picture(64, 48, Color.Red))
            Assert.True(aviWriter.AVIFileCreate(fileName, first, 500, 100, IntPtr.Zero));
        int[] widths = { 64, 32, 64 };
        foreach (int width in widths)
            using (Bitmap bitmap = Picture(width, 48, Color.Yellow))
                Assert.True(aviWriter.AVIFileWrite(bitmap));
        aviWriter.AVIFileClose();

        byte[] avi = File.ReadAllBytes(fileName);
        // The RIFF size field at offset 4 leaves out the 8 bytes of the RIFF id and the size field
        // itself.
        Assert.Equal("RIFF", Encoding.ASCII.GetString(avi, 0, 4));
        Assert.Equal(avi.Length - 8, BitConverter.ToInt32(avi, 4));
        Assert.Equal("AVI ", Encoding.ASCII.GetString(avi, 8, 4));
        // The frame count appears at both offset 48 and offset 140, and each must equal the three
        // frames written.
        Assert.Equal(3, BitConverter.ToInt32(avi, 48));
        Assert.Equal(3, BitConverter.ToInt32(avi, 140));
        // Offset 32 holds microseconds per frame, as the next test labels it. 200000 equals
        // 1,000,000 x 100 / 500, the same relation by which scale 100 and rate 99 give 1010101
        // there.
        Assert.Equal(200000, BitConverter.ToInt32(avi, 32));
        // LastIndexOf finds the index chunk that follows the frame data. Its size of 48 is 3
        // entries of 16 bytes each.
        int idx1 = Encoding.ASCII.GetString(avi).LastIndexOf("idx1");
        Assert.Equal(48, BitConverter.ToInt32(avi, idx1 + 4));
        int movi = Encoding.ASCII.GetString(avi).IndexOf("movi");
        for (int frame = 0; frame < 3; frame++)
        {
            // idx1 + 8 skips the chunk id and size, each entry is 16 bytes, and the entry's offset
            // field sits at +8. That offset is counted from where the first "movi" appears.
            int offset = movi + BitConverter.ToInt32(avi, idx1 + 8 + frame * 16 + 8);
            Assert.Equal("00dc", Encoding.ASCII.GetString(avi, offset, 4));
            int size = BitConverter.ToInt32(avi, offset + 4);
            // A chunk's JPEG starts 8 bytes past its id. The decoded widths of 64, 32 and 64 show
            // that frames of different sizes are stored as given.
            using (Image image = Image.FromStream(new MemoryStream(avi, offset + 8, size)))
                Assert.Equal(widths[frame], image.Width);
        }
        File.Delete(fileName);
    }

    //Save Edited Video --> AVI from Playback: the edited frames, at the recording's average frame rate
    [Fact]
    public void EditedVideoIsSavedAtTheRecordingsFrameRate()
    {
        string directory = Path.Combine(Path.GetTempPath(), "rec" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        CameraDetails cameraDetails = new CameraDetails();
        cameraDetails.CreateCameraFiles(directory);
        for (int frame = 0; frame < 4; frame++)
            using (Bitmap bitmap = Picture(64, 48, Color.Red))
                ControlViewerForm.WriteFrame(cameraDetails, bitmap);
        VideoDetails video = ReadBin(cameraDetails);
        // The camera files are closed after the .bin is read, so the export below reads a finished
        // .mjpg.
        cameraDetails.CloseCameraFiles();

        string fileName = Path.Combine(directory, "Video.avi");
        // The form's private fields are set by reflection, and backgroundWorker_DoWork is invoked
        // on this thread, so the export runs without showing the form. ReportProgress throws
        // unless WorkerReportsProgress is true, so that is set first.
        PlaybackForm playbackForm = new PlaybackForm(new ArrayList(), new ArrayList());
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        backgroundWorker.WorkerReportsProgress = true;
        Type type = typeof(PlaybackForm);
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        type.GetField("videoDetails", flags).SetValue(playbackForm, new List<VideoDetails> { video });
        type.GetField("averageFrameRate", flags).SetValue(playbackForm, 0.99f);
        type.GetField("fileName", flags).SetValue(playbackForm, fileName);
        type.GetField("backgroundWorker", flags).SetValue(playbackForm, backgroundWorker);
        EditBar2 editBar2 = (EditBar2)type.GetField("editBar2", flags).GetValue(playbackForm);
        // The edit bar marks frames 1 to 3 of the four recorded. The saved AVI holds 3 frames, so
        // both ends count.
        editBar2.StartValues.Add(1);
        editBar2.StopValues.Add(3);
        type.GetMethod("backgroundWorker_DoWork", flags).Invoke(playbackForm, new object[] { backgroundWorker, new DoWorkEventArgs(null) });
        playbackForm.Dispose();

        byte[] avi = File.ReadAllBytes(fileName);
        // The 0.99 average rate is stored as rate 99 over scale 100. One second divided by 0.99
        // gives 1010101 microseconds per frame.
        Assert.Equal(3, BitConverter.ToInt32(avi, 48));
        Assert.Equal(100, BitConverter.ToInt32(avi, 128));  //strh scale
        Assert.Equal(99, BitConverter.ToInt32(avi, 132));  //strh rate
        Assert.Equal(1010101, BitConverter.ToInt32(avi, 32));  //avih microseconds per frame
        Directory.Delete(directory, true);
    }

    //Today's specific date overrides the weekly schedule; a bar covers from its start up to its stop
    [Fact]
    public void SpecificDateOverridesTheWeeklySchedule()
    {
        CameraDetails cameraDetails = new CameraDetails();
        DateTime now = new DateTime(2027, 3, 4, 10, 30, 0);
        cameraDetails.WeekSchedule[(int)now.DayOfWeek].RecStartTime = new[] { TimeSpan.FromHours(10) };
        cameraDetails.WeekSchedule[(int)now.DayOfWeek].RecStopTime = new[] { TimeSpan.FromHours(11) };
        Schedule schedule = ControlViewerForm.TodaysSchedule(cameraDetails, now);
        // 10:30 falls inside the 10:00 to 11:00 bar, but 11:00 itself does not, so the stop time
        // is excluded.
        Assert.True(ControlViewerForm.Covers(schedule.RecStartTime, schedule.RecStopTime, now.TimeOfDay));
        Assert.False(ControlViewerForm.Covers(schedule.RecStartTime, schedule.RecStopTime, TimeSpan.FromHours(11)));

        // Once today's date is added with a newly added specific schedule, TodaysSchedule returns
        // that schedule instead of the weekday's. It has no bar covering 10:30.
        cameraDetails.SpecDate.Add();
        cameraDetails.SpecDate[0] = now.Date;
        cameraDetails.SpecSchedule.Add();
        schedule = ControlViewerForm.TodaysSchedule(cameraDetails, now);
        Assert.False(ControlViewerForm.Covers(schedule.RecStartTime, schedule.RecStopTime, now.TimeOfDay));
    }
}
