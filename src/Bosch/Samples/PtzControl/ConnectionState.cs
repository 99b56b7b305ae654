/*
 * Names the states of a connection; Disconnected is zero, the default value.
 */
namespace Bosch.Samples.PtzControl
{
    public enum ConnectionState
    {
        Disconnected = 0,
        /// <summary>
        /// Unnumbered members count on from zero, so Failed is 4.
        /// </summary>
        Connecting,
        Connected,
        Disconnecting,
        Failed
    }
}
