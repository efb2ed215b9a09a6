// Stands in for the camera (a device): there is always one camera, and it is ready.
namespace ZensaVik.Device
{
    public static class Camera
    {
        public static bool InitHardWare() { return true; }
    }
}
