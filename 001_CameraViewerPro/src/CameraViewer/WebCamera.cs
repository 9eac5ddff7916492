/*
 * Wraps a network camera that is read on a BackgroundWorker in one of two modes: one long-lived
 * multipart MJPEG response split into frames, or a timer-driven loop that fetches one whole JPEG
 * per tick. Either way, the worker passes the raw bytes through ReportProgress, with the byte
 * count carried in the progress-percentage slot. The progress handler decodes them into a Bitmap
 * and raises CameraEvent. When the worker ends, the completion handler closes the reader, stream
 * and response, detaches the mode's handlers and raises ErrorEvent if DoWork threw. Disconnect
 * only requests cancellation; cleanup happens in the completion handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CameraViewerPro
{
    public class WebCamera
    {
        private int cameraID;
        private string sourceURL;
        private int byteCount;
        private byte[] buffer;
        /// <summary>
        /// Starting capacity for single-JPEG reads; it doubles as images outgrow it and is only
        /// reset to 8 KB by ConnectToMjpegStream.
        /// </summary>
        private int bufferSize = 1024 * 8;
        private Bitmap bitmap;
        private bool threadDisposed;
        private string boundary;
        private int connectionCounter;   
        /// <summary>
        /// Gate for MJPEG frames: set to false when a frame is decoded, and frames that arrive
        /// while it is false are dropped until a consumer sets Ready back to true.
        /// </summary>
        private bool ready = true;       
        private bool reconnect;
        private int frameRate;
        /// <summary>
        /// Created only by ConnectToJpegStream, so it stays null in MJPEG mode.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        private string userName = "";
        private string password = "";

        /// <summary>
        /// Shared with the worker thread and released by whichever completion handler runs.
        /// </summary>
        HttpWebRequest request;
        WebResponse response;
        Stream stream;
        BinaryReader reader;

        private CameraEventDelegate cameraEventHandler;
        private ErrorEventHandler errorEventHandler;

        public event CameraEventDelegate CameraEvent
        {
            // Synchronized locks the instance, so subscribing and unsubscribing from several
            // threads cannot lose a handler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { cameraEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { cameraEventHandler -= value; }
        }
        public event ErrorEventHandler ErrorEvent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { errorEventHandler += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { errorEventHandler -= value; }
        }


        public int CameraID
        {
            get { return cameraID; }
            set { cameraID = value; }
        }

        public int ConnectionCounter
        {
            get { return connectionCounter; }
            set { connectionCounter = value; }
        }

        public bool Reconnect
        {
            get { return reconnect; }
            set { reconnect = value; }
        }

        public bool ThreadDisposed
        {
            get { return threadDisposed; }
        }

        public int FrameRate
        {
            get { return frameRate; }
            set
            {
                frameRate = value;
                // The value is the timer interval in milliseconds between single-image fetches,
                // not frames per second.
                timer.Interval = frameRate;
            }
        }

        public bool Ready
        {
            get { return ready; }
            set { ready = value; }
        }

        private BackgroundWorker backgroundWorker;
        private AutoResetEvent readImage;

        #region MJPEG Handler

        /// <summary>
        /// Starts the MJPEG worker and returns at once; connection failures surface later through
        /// ErrorEvent, not as exceptions from this call.
        /// </summary>
        public void ConnectToMjpegStream(string sourceURL, string userName, string password)
        {
            this.sourceURL = sourceURL;
            this.userName = userName;
            this.password = password;
            byteCount = 0;

            bufferSize = 1024 * 8;

            backgroundWorker = new BackgroundWorker();

            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.WorkerReportsProgress = true;

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.Disposed += new EventHandler(backgroundWorker_Disposed);

            try
            {
                backgroundWorker.RunWorkerAsync();
            }
            catch (InvalidOperationException e)
            {
                // RunWorkerAsync throws InvalidOperationException if this worker is already
                // running; rethrowing with "throw e" resets the stack trace.
                throw e;
            }
        }

        /// <summary>
        /// BackgroundWorker catches any exception thrown here and hands it to RunWorkerCompleted as
        /// e.Error, which then raises ErrorEvent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            request = (HttpWebRequest)WebRequest.Create(sourceURL);
            request.Timeout = 5000;
            request.Credentials = new NetworkCredential(userName, password);

            response = (HttpWebResponse) request.GetResponse();

            if (response == null)
            {
                throw new System.Exception("Either camera URL is incorrect or the camera is not responding.");
            }

            string contentType = response.ContentType;

            if (contentType.IndexOf("multipart/x-mixed-replace") == -1)
            {
                throw new System.Exception("Incorrect content type");
            }

            int iPos = contentType.IndexOf("boundary=");
            if (iPos == -1)
            {
                throw new System.Exception("Incorrect content type");
            }
            // Skips the 9 characters of "boundary=", so "multipart/x-mixed-replace;
            // boundary=frame" gives the marker "--frame".
            iPos += 9;

            boundary = "--" + contentType.Substring(iPos);

            stream = response.GetResponseStream();
            stream.ReadTimeout = 5000;
            // With ASCII decoding, each ReadChar consumes one byte, so the character reads below
            // stay aligned with the binary image bytes.
            reader = new BinaryReader(stream,System.Text.Encoding.ASCII);

            while (!backgroundWorker.CancellationPending)
            {
                // Scans character by character until the accumulated text contains the boundary
                // marker, which resynchronises on each part.
                string responseHeaders = "";
                char ch;
                do
                {
                    ch = reader.ReadChar();
                    responseHeaders = responseHeaders + ch;
                    if (responseHeaders.Length > boundary.Length)
                    {
                        responseHeaders.Remove(0);
                    }
                } while (responseHeaders.IndexOf(boundary) == -1);

                // Skips a fixed run of characters whose count is the numeric code of ',';
                // everything in that run is discarded unread.
                reader.ReadChars( Convert.ToInt32( @",".ToCharArray()[0]  ) );

                responseHeaders = "";
                char ch2;
                // Collects the characters up to the next carriage return; this text is then parsed
                // as the length of the image.
                do
                {
                    ch2 = reader.ReadChar();
                    if (ch2 != '\r')
                    {
                        responseHeaders = responseHeaders + ch2;
                    }
                } while (ch2 != '\r');

                // Consumes the rest of the header line end and the blank line, so the next byte
                // read is the first byte of the JPEG.
                reader.ReadChars("\n\r\n".Length);

                // A non-numeric header throws FormatException here, which ends the worker with an
                // error.
                byteCount = Convert.ToInt32(responseHeaders);

                buffer = new byte[byteCount];
                // ReadBytes returns a new array, which may be shorter than byteCount if the stream
                // ends early.
                buffer = reader.ReadBytes(byteCount);
                // The count travels as ProgressPercentage so the handler knows how many bytes of
                // the array to decode.
                backgroundWorker.ReportProgress(byteCount, buffer);
            }

            // Reached only after cancellation, which marks the run as cancelled rather than
            // errored.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs on the thread that started the worker, normally the UI thread, so subscribers can
        /// touch controls directly.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (ready == true)
                {
                    ready = false;

                    // The previous bitmap is not disposed here; subscribers or BitmapDispose own
                    // its release.
                    bitmap = (Bitmap)Bitmap.FromStream(new MemoryStream((byte[])e.UserState, 0, e.ProgressPercentage));

                    if (cameraEventHandler != null)
                    {
                        cameraEventHandler(this, new CameraEventArgs(bitmap)); // Raise CameraEvent
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the last bitmap is kept, so the final frame stays available to subscribers.
            if (bitmap != null && e.Error == null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
            if (response != null)
            {
                response.Close();
                response = null;
            }

            // Detaching lets the same worker field be rewired by a later Connect call without
            // duplicate handlers; the Disposed handler stays attached.
            backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            if (e.Error != null && errorEventHandler != null)
            {
                errorEventHandler(this, e);
            }
        }

        private void backgroundWorker_Disposed(object sender, EventArgs e)
        {
            threadDisposed = true;
        }

        /// <summary>
        /// Returns immediately; the stream is closed only when the worker notices
        /// CancellationPending and RunWorkerCompleted runs.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (backgroundWorker != null)
                {
                    backgroundWorker.CancelAsync();
                }
            }
            catch (InvalidOperationException e)
            {
                throw e;
            }
        }
        
        #endregion

        #region JPEG Handler

        /// <summary>
        /// Polls a single-image URL: each timer tick releases the worker to fetch one complete
        /// response and report it as a frame.
        /// </summary>
        public void ConnectToJpegStream(string sourceURL, string userName, string password, int frameRate)
        {
            this.sourceURL = sourceURL;
            this.userName = userName;
            this.password = password;
            this.frameRate = frameRate;

            readImage = new AutoResetEvent(false);

            backgroundWorker = new BackgroundWorker();

            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.WorkerReportsProgress = true;

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork2);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged2);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted2);
            backgroundWorker.Disposed += new EventHandler(backgroundWorker_Disposed);

            timer = new System.Windows.Forms.Timer();
            timer.Interval = frameRate;
            timer.Tick += new EventHandler(ImageOnTick);
            // Starting the timer before the worker is harmless, because the AutoResetEvent keeps a
            // tick that arrives before the worker waits.
            timer.Start();

            try
            {
                backgroundWorker.RunWorkerAsync();
            }
            catch (InvalidOperationException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Runs on the UI thread; repeated ticks while a fetch is in progress collapse into one
        /// pending signal.
        /// </summary>
        private void ImageOnTick(object sender, EventArgs e)
        {
            readImage.Set();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void backgroundWorker_DoWork2(object sender, DoWorkEventArgs e)
        {
            while (!backgroundWorker.CancellationPending)
            {
                int readSize;

                readSize = 0;

                // Cancellation is checked only after the next tick and a full fetch, so Disconnect
                // takes effect up to one interval plus one download later.
                readImage.WaitOne();

                request = (HttpWebRequest)WebRequest.Create(sourceURL);
                request.Timeout = 5000;
                request.Credentials = new NetworkCredential(userName, password);

                response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                stream.ReadTimeout = 5000;
                reader = new BinaryReader(stream);

                // A fresh array per fetch means the array already handed to ReportProgress is
                // never overwritten.
                buffer = new byte[bufferSize];
                byteCount = 0;

                // Reads 1024 bytes at a time at offset byteCount until the response ends, so the
                // buffer must always have 1024 free bytes.
                while ((readSize = reader.Read(buffer, byteCount, 1024)) != 0)
                {
                    byteCount += readSize;
                    // With 8192 bytes the buffer doubles once byteCount reaches 7167; the largest
                    // count below that, 7166, still leaves room for a 1024-byte read.
                    if (byteCount >= bufferSize - 1 - 1024)
                    {
                        byte[] tempArray = new byte[bufferSize * 2];
                        for (int i = 0; i < bufferSize; i++)
                        {
                            tempArray[i] = buffer[i];
                        }
                        bufferSize *= 2;
                        buffer = tempArray;
                    }
                }

                // Closed inside the loop so each tick opens and releases its own connection.
                reader.Close();
                reader = null;
                stream.Close();
                stream = null;
                response.Close();
                response = null;

                backgroundWorker.ReportProgress(byteCount, buffer);
            }
        }

        /// <summary>
        /// Unlike the MJPEG handler, this one ignores the Ready flag and decodes every fetched
        /// image.
        /// </summary>
        private void backgroundWorker_ProgressChanged2(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                bitmap = (Bitmap)Bitmap.FromStream(new MemoryStream((byte[])e.UserState, 0, e.ProgressPercentage));

                if (cameraEventHandler != null)
                {
                    cameraEventHandler(this, new CameraEventArgs(bitmap)); // Raise CameraEvent
                }
            }
            catch (Exception)
            { }
        }

        private void backgroundWorker_RunWorkerCompleted2(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stopping the timer first ensures no tick signals readImage after it is closed below.
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }

            if (bitmap != null && e.Error == null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
            if (readImage != null)
            {
                readImage.Close();
                readImage = null;
            }
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
            if (response != null)
            {
                response.Close();
                response = null;
            }

            backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork2);
            backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backgroundWorker_ProgressChanged2);
            backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted2);

            if (e.Error != null && errorEventHandler != null)
            {
                errorEventHandler(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Lets the consumer release the most recent frame when it is done with it, since the
        /// progress handlers replace bitmaps without disposing them.
        /// </summary>
        public void BitmapDispose()
        {
            if (bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
        }
    }
}
