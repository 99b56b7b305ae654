// Stand-in for the camera SDK's PTZ controller and the camera head it drives: fixed models and
// speed bounds, presets kept in memory, and each call it carries out reported through Trace.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bosch.VideoSDK.Configuration
{
    public enum PTZModeEnum
    {
        ptzNormalized,
        ptzAbsolute
    }

    public class CameraController
    {
        private readonly Dictionary<int, string> presets = new Dictionary<int, string>();
        private string position = "PTZ(0, 0, 0, ptzNormalized)";

        public string[] ModelNames { get; } = { "Dome", "Pan/Tilt Head" };

        public bool IsControllable { get; private set; }

        public int MinAbsolutePanSpeed => -3600;
        public int MaxAbsolutePanSpeed => 3600;
        public int MinAbsoluteTiltSpeed => -900;
        public int MaxAbsoluteTiltSpeed => 900;

        public void SetController(string model, string user, int protocol)
        {
            IsControllable = Array.IndexOf(ModelNames, model) >= 0;
            Trace.WriteLine(string.Format("camera: SetController({0}, {1}, {2}), controllable: {3}", model, user, protocol, IsControllable));
        }

        public void PTZ(int pan, int tilt, int zoom, PTZModeEnum mode)
        {
            if (!IsControllable)
            {
                throw new InvalidOperationException("The camera is not controllable.");
            }
            position = string.Format("PTZ({0}, {1}, {2}, {3})", pan, tilt, zoom, mode);
            Trace.WriteLine("camera: " + position);
        }

        public void SetPreset(int preset)
        {
            presets[preset] = position;
            Trace.WriteLine(string.Format("camera: SetPreset({0}) = {1}", preset, position));
        }

        public void GotoPreset(int preset)
        {
            string target;
            if (!presets.TryGetValue(preset, out target))
            {
                throw new ArgumentException(string.Format("Preset {0} is not set.", preset));
            }
            position = target;
            Trace.WriteLine(string.Format("camera: GotoPreset({0}) = {1}", preset, position));
        }
    }
}
