// Stands in for NAudio's winmm mixer namespace (mixerGetNumDevs): one mixer for each stand-in sound
// device.
using NAudio.Wave;

namespace NAudio.Mixer
{
    public class Mixer
    {
        public static int NumberOfDevices
        {
            get { return WaveIn.DeviceCount + WaveOut.DeviceCount; }
        }
    }
}
