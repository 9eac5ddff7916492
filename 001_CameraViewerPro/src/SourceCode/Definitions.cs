using System;
using System.ComponentModel;

namespace CameraViewerPro
{
    /// <summary>
    /// Delegate used to process activity events.
    /// </summary>
    public delegate void ActivityEventDelegate(object sender, ActivityEventArgs e);

    /// <summary>
    /// Delegate used to process apply events.
    /// </summary>
    public delegate void ApplyEventDelegate(object sender, ApplyEventArgs e);

    /// <summary>
    /// Delegate used to process web server apply events.
    /// </summary>
    public delegate void ApplyWebServerEventDelegate(object sender, EventArgs e);

    /// <summary>
    /// Delegate used to process bitmap events.
    /// </summary>
    public delegate void BitmapEventDelegate(object sender, BitmapEventArgs e);

    /// <summary>
    /// Delegate used to process camera events.
    /// </summary>
    public delegate void CameraEventDelegate(object sender, CameraEventArgs e);

    /// <summary>
    /// Delegate used to process error events.
    /// </summary>
    public delegate void ErrorEventHandler(object sender, RunWorkerCompletedEventArgs e);

    /// <summary>
    /// Delegate used to process FTP events.
    /// </summary>
    public delegate void FtpEventDelegate(object sender, FtpEventArgs e);

    /// <summary>
    /// Delegate used to notify that motion detection is ready.
    /// </summary>
    public delegate void MotionReadyEventDelegate(object sender, EventArgs e);

    /// <summary>
    /// Delegate used to process PTZ events.
    /// </summary>
    public delegate void PTZEventDelegate(object sender, PTZEventArgs e);

    /// <summary>
    /// Delegate used to process USB camera events.
    /// </summary>
    public delegate void USBEventDelegate(object sender, CameraEventArgs e);

    /// <summary>
    /// Delegate used to process web server events.
    /// </summary>
    public delegate void WebServerEventDelegate(object sender, WebServerEventArgs e);

    /// <summary>
    /// Index of the schedule types.
    /// </summary>
    public enum ScheduleIndex
    {
        Continuous = 0,
        Motion = 1,
        EMail = 2
    } // End ScheduleIndex enum.

    /// <summary>
    /// Index of the setting tabs.
    /// </summary>
    public enum TabIndex
    {
        Camera = 0,
        Schedule = 1,
        Motion = 2,
        FTP = 3,
        PTZ = 4
    } // End TabIndex enum.

    /// <summary>
    /// Index of the days of the week.
    /// </summary>
    public enum WeeklyIndex
    {
        Monday = 0,
        Tuesday = 1,
        Wednesday = 2,
        Thursday = 3,
        Friday = 4,
        Saturday = 5,
        Sunday = 6
    } // End WeeklyIndex enum.

} // End namespace CameraViewerPro.
