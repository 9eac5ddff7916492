using System;

namespace CameraViewerPro
{
    /// <summary>
    /// Motion detection of one camera.
    /// </summary>
    [Serializable]
    public class DetectMotion
    {
    } // End DetectMotion class.

} // End namespace CameraViewerPro.
