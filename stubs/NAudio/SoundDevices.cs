// Stands in for the machine's sound devices as Windows lists them (winmm device numbers and Core Audio
// endpoints): a small fixed set of capture and playback devices shared by the other stand-in files.
using System;

namespace NAudio.Wave
{
    /// <summary>
    /// The devices of this stand-in. Capture device n plays a steady sine tone of ToneHz[n]; winmm
    /// device numbers are the indices into the name lists, and -1 (the wave mapper) is device 0.
    /// </summary>
    internal static class SoundDevices
    {
        internal static readonly string[] CaptureNames = { "Line In 1 (test tone)", "Line In 2 (test tone)" };
        internal static readonly string[] RenderNames = { "Speakers 1", "Speakers 2" };
        internal static readonly double[] ToneHz = { 440.0, 1000.0 };

        /// <summary>
        /// winmm reports a product name of at most 31 characters, cut from the endpoint name.
        /// </summary>
        internal static string ProductName(string friendlyName)
        {
            return friendlyName.Length > 31 ? friendlyName.Substring(0, 31) : friendlyName;
        }

        /// <summary>
        /// Maps a device number to an index into the name list, as waveInOpen/waveOutOpen accept it.
        /// </summary>
        internal static int Open(int deviceNumber, string[] names, string function)
        {
            int index = deviceNumber == -1 ? 0 : deviceNumber;
            if (index < 0 || index >= names.Length)
            {
                throw new MmException(MmResult.BadDeviceId, function);
            }
            return index;
        }
    }
}
