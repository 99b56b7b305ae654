// Stand-in for the camera SDK's video display control: no decoder, it paints a plain surface in
// its BackColor and keeps the stream it is given.
using System.Windows.Forms;
using Bosch.VideoSDK.Live;

namespace Bosch.VideoSDK.AxCameoLib
{
    public class AxCameo : Control
    {
        private readonly CameoLib.Cameo cameo = new CameoLib.Cameo();

        public object GetOcx()
        {
            return cameo;
        }
    }
}

namespace Bosch.VideoSDK.CameoLib
{
    public class Cameo
    {
        private VideoStream stream;

        public void SetVideoStream(VideoStream stream)
        {
            this.stream = stream;
        }
    }
}
