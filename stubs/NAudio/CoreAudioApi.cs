// Stands in for NAudio's Core Audio endpoint enumeration (MMDeviceEnumerator over the Windows COM
// MMDevice API): lists the stand-in's capture and playback devices as active endpoints.
using System.Collections.Generic;
using NAudio.Wave;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow
    {
        Render,
        Capture,
        All
    }

    [System.Flags]
    public enum DeviceState
    {
        Active = 1
    }

    public class MMDevice
    {
        internal MMDevice(string friendlyName)
        {
            FriendlyName = friendlyName;
        }

        public string FriendlyName { get; private set; }
    }

    public class MMDeviceEnumerator
    {
        /// <summary>
        /// Every stand-in device is active; capture endpoints come first, then render endpoints.
        /// </summary>
        public IEnumerable<MMDevice> EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState dwStateMask)
        {
            List<MMDevice> devices = new List<MMDevice>();
            if ((dwStateMask & DeviceState.Active) == 0)
            {
                return devices;
            }
            if (dataFlow != DataFlow.Render)
            {
                foreach (string name in SoundDevices.CaptureNames) { devices.Add(new MMDevice(name)); }
            }
            if (dataFlow != DataFlow.Capture)
            {
                foreach (string name in SoundDevices.RenderNames) { devices.Add(new MMDevice(name)); }
            }
            return devices;
        }
    }
}
