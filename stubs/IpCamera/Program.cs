// Stand-in for an IP camera: a small HTTP server on 127.0.0.1 that answers the paths
// CameraDetails.URLString builds for each camera make. Snapshot paths give one JPEG, video paths
// give an MJPEG stream (multipart/x-mixed-replace), each part headed as WebCamera reads it.
// Its picture is drawn: the time and a block. /decoder_control.cgi?command=N moves the block
// (the Foscam pan and tilt commands); with --moving the block keeps moving by itself.
// Usage: IpCamera PORT [USER PASSWORD] [--moving]
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace IpCamera
{
    public class StandInCamera
    {
        private static readonly string[] videoPaths = { "/axis-cgi/mjpg/video.cgi", "/videostream.cgi", "/videofeed", "/nphMotionJpeg", "/video.cgi", "/img/video.mjpeg" };
        private static readonly string[] snapshotPaths = { "/axis-cgi/jpg/image.cgi", "/snapshot.cgi", "/shot.jpg", "/SnapShotJPEG", "/image.jpg", "/img/snapshot.cgi" };

        private readonly HttpListener listener = new HttpListener();
        private readonly string userName;
        private readonly string password;
        private readonly bool moving;
        private Point block = new Point(140, 100);
        private int frameCount;

        public StandInCamera(int port, string userName, string password, bool moving)
        {
            this.userName = userName;
            this.password = password;
            this.moving = moving;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Answer(context)) { IsBackground = true }.Start();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                //The password is checked here: HttpListener's own Basic scheme, under Mono, stops
                //answering after a while when clients send each request first without it
                if (userName != null)
                {
                    string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
                    // The header must equal this exact string, so a client that writes the scheme
                    // name in another case gets 401 here, though HTTP treats the scheme name
                    // case-insensitively.
                    if (context.Request.Headers["Authorization"] != expected)
                    {
                        response.StatusCode = 401;
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"camera\"");
                        response.Close();
                        return;
                    }
                }
                if (path == "/decoder_control.cgi")
                {
                    Move(Convert.ToInt32(context.Request.QueryString["command"]));
                    byte[] ok = Encoding.ASCII.GetBytes("ok.\r\n");
                    response.OutputStream.Write(ok, 0, ok.Length);
                }
                else if (Array.IndexOf(snapshotPaths, path) != -1)
                {
                    byte[] jpeg = Frame();
                    response.ContentType = "image/jpeg";
                    response.ContentLength64 = jpeg.Length;
                    response.OutputStream.Write(jpeg, 0, jpeg.Length);
                }
                else if (Array.IndexOf(videoPaths, path) != -1)
                {
                    response.ContentType = "multipart/x-mixed-replace; boundary=myboundary";
                    response.SendChunked = true;
                    Stream output = response.OutputStream;
                    while (listener.IsListening)
                    {
                        byte[] jpeg = Frame();
                        byte[] head = Encoding.ASCII.GetBytes("--myboundary\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length + "\r\n\r\n");
                        output.Write(head, 0, head.Length);
                        output.Write(jpeg, 0, jpeg.Length);
                        output.Write(new byte[] { 13, 10 }, 0, 2);
                        output.Flush();
                        Thread.Sleep(100);
                    }
                }
                else
                {
                    response.StatusCode = 404;
                }
                response.Close();
            }
            catch (Exception)
            {
                // The client went away.
                response.Abort();
            }
        }

        //Foscam pan and tilt commands: up 0, down 2, left 4, right 6, diagonals 90-93, home 25
        private void Move(int command)
        {
            lock (this)
            {
                switch (command)
                {
                    case 0: block.Y -= 10; break;
                    case 2: block.Y += 10; break;
                    case 4: block.X -= 10; break;
                    case 6: block.X += 10; break;
                    case 90: block.X -= 10; block.Y -= 10; break;
                    case 91: block.X += 10; block.Y -= 10; break;
                    case 92: block.X -= 10; block.Y += 10; break;
                    case 93: block.X += 10; block.Y += 10; break;
                    case 25: block = new Point(140, 100); break;
                }
                block = new Point((block.X + 320) % 320, (block.Y + 240) % 240);
            }
        }

        private byte[] Frame()
        {
            lock (this)
            {
                if (moving)
                    block = new Point((block.X + 4) % 320, block.Y);
                using (Bitmap bitmap = new Bitmap(320, 240))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 12))
                using (MemoryStream stream = new MemoryStream())
                {
                    graphics.Clear(Color.DarkSlateGray);
                    graphics.FillRectangle(Brushes.Orange, block.X, block.Y, 40, 40);
                    graphics.DrawString(DateTime.Now.ToString("HH:mm:ss.f") + "  #" + (frameCount++), font, Brushes.White, 4, 4);
                    bitmap.Save(stream, ImageFormat.Jpeg);
                    return stream.ToArray();
                }
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: IpCamera PORT [USER PASSWORD] [--moving]");
                return;
            }
            bool moving = Array.IndexOf(args, "--moving") != -1;
            string[] plain = Array.FindAll(args, a => a != "--moving");
            StandInCamera camera = new StandInCamera(Convert.ToInt32(plain[0]), plain.Length > 2 ? plain[1] : null, plain.Length > 2 ? plain[2] : null, moving);
            camera.Start();
            Console.WriteLine("Stand-in IP camera on http://127.0.0.1:" + plain[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
