// Stand-in for the camera SDK's live video input and its stream.
using Bosch.VideoSDK.Configuration;

namespace Bosch.VideoSDK.Live
{
    public class VideoInput
    {
        public VideoStream Stream { get; } = new VideoStream();

        public CameraController CameraController { get; } = new CameraController();
    }

    public class VideoStream
    {
        public int Encoder { get; set; }
    }
}
