// Stand-in for the AR camera device of Vuforia: prints what the camera is asked, as the device
// would carry it out.
using System;

namespace Vuforia
{
    public class CameraDevice
    {
        public enum CameraDeviceMode
        {
            MODE_DEFAULT,
            MODE_OPTIMIZE_SPEED,
            MODE_OPTIMIZE_QUALITY
        }

        public enum FocusMode
        {
            FOCUS_MODE_NORMAL,
            FOCUS_MODE_TRIGGERAUTO
        }

        public static readonly CameraDevice Instance = new CameraDevice();

        public void SelectVideoMode(CameraDeviceMode mode)
        {
            Console.WriteLine("CameraDevice.SelectVideoMode: " + mode);
        }

        public void SetFocusMode(FocusMode mode)
        {
            Console.WriteLine("CameraDevice.SetFocusMode: " + mode);
        }
    }
}
