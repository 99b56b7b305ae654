/*
 * Lists the operations the VISCA form can send: home and reset, stop and eight pan/tilt
 * directions, zoom stop, standard, variable and direct, focus mode and direction, four flip
 * settings, backlight, motion sync and power.
 */
namespace PTZControl
{
    /// <summary>
    /// PTZ控制命令，每个命令对应 PTZViscaCommandDict 中的一个VISCA包
    /// </summary>
    public enum PTZCommand
    {
        Home,
        PTZReset,
        Stop,
        Up,
        Down,
        Left,
        Right,
        Upleft,
        Upright,
        DownLeft,
        DownRight,
        ZoomStop,
        ZoomTeleStandard,
        ZoomWideStandard,
        ZoomTeleVariable,
        ZoomWideVariable,
        ZoomDirect,
        AutoFocus,
        ManualFocus,
        FocusNear,
        FocusFar,
        FocusStop,
        FlipH,
        FlipV,
        FlipHV,
        FlipOff,
        BackLightOn,
        BackLightOff,
        MotionSyncOn,
        MotionSyncOff,
        PowerOn,
        PowerOff
    }
}
