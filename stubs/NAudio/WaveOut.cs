// Stands in for NAudio's winmm playback classes WaveOut (window-callback) and WaveOutEvent. A playback
// device here pulls from its provider at real-time pace and, when the environment variable
// NAUDIO_PLAYBACK_FILE names a file, writes what it played there as WAV ("{pid}" in the name becomes the
// process id; a second device playing at the same time in one process writes to "<name>-2.wav").
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace NAudio.Wave
{
    /// <summary>
    /// Raises PlaybackStopped through the SynchronizationContext current at construction (the window's
    /// thread, as the window callback does); without one, on a pool thread. Never inside Stop itself.
    /// </summary>
    public class WaveOut : IDisposable
    {
        private static readonly HashSet<string> DumpsInUse = new HashSet<string>();

        private readonly SynchronizationContext syncContext;
        private readonly object stateLock = new object();
        private IWaveProvider waveProvider;
        private Thread playbackThread;
        private ManualResetEvent stopEvent;
        private bool playing;
        private volatile float volume = 1.0f;
        private WaveFileWriter dump;
        private string dumpPath;

        public WaveOut()
        {
            syncContext = SynchronizationContext.Current;
            DeviceNumber = 0;
            DesiredLatency = 300;
            NumberOfBuffers = 2;
        }

        public static int DeviceCount
        {
            get { return SoundDevices.RenderNames.Length; }
        }

        public static WaveOutCapabilities GetCapabilities(int devNumber)
        {
            if (devNumber < 0 || devNumber >= SoundDevices.RenderNames.Length)
            {
                throw new MmException(MmResult.BadDeviceId, "waveOutGetDevCaps");
            }
            return new WaveOutCapabilities(SoundDevices.ProductName(SoundDevices.RenderNames[devNumber]));
        }

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        public int DeviceNumber { get; set; }

        public int DesiredLatency { get; set; }

        public int NumberOfBuffers { get; set; }

        /// <summary>
        /// Device volume 0.0 to 1.0, applied to 16-bit PCM and IEEE float samples as they are played.
        /// </summary>
        public float Volume
        {
            get { return volume; }
            set
            {
                if (value < 0.0f || value > 1.0f)
                {
                    throw new ArgumentOutOfRangeException("value", "Volume must be between 0.0 and 1.0");
                }
                volume = value;
            }
        }

        public void Init(IWaveProvider waveProvider)
        {
            // Init here only checks the device number and accepts any provider format. NAudio's
            // Init opens the device with the provider's format through waveOutOpen, and throws
            // MmException with WaveBadFormat when the device cannot play that format.
            SoundDevices.Open(DeviceNumber, SoundDevices.RenderNames, "waveOutOpen");
            this.waveProvider = waveProvider;
        }

        public void Play()
        {
            lock (stateLock)
            {
                if (waveProvider == null)
                {
                    throw new InvalidOperationException("Must call Init first");
                }
                if (playing)
                {
                    return;
                }
                playing = true;
                OpenDump();
                stopEvent = new ManualResetEvent(false);
                ManualResetEvent stop = stopEvent;
                // This stub always calls the provider's Read on its own background thread.
                // NAudio's window-callback WaveOut refills its buffers from the window callback,
                // so Read runs on the window's thread there.
                playbackThread = new Thread(() => Playback(stop));
                playbackThread.IsBackground = true;
                playbackThread.Start();
            }
        }

        /// <summary>
        /// Stops the playback; PlaybackStopped follows later, once. Calling it again does nothing.
        /// </summary>
        public void Stop()
        {
            Thread thread;
            lock (stateLock)
            {
                if (!playing)
                {
                    return;
                }
                playing = false;
                stopEvent.Set();
                thread = playbackThread;
            }
            if (thread != Thread.CurrentThread)
            {
                thread.Join();
            }
            Finish(null);
        }

        public void Dispose()
        {
            Stop();
        }

        private void Playback(ManualResetEvent stop)
        {
            WaveFormat format = waveProvider.WaveFormat;
            // The buffer size follows NAudio's rule of DesiredLatency split over NumberOfBuffers
            // and rounded up, so 300 ms over 2 buffers gives 150 ms. Unlike NAudio, this stub
            // plays those buffers one at a time rather than keeping them all queued.
            int bufferMilliseconds = Math.Max(1, (DesiredLatency + NumberOfBuffers - 1) / NumberOfBuffers);
            byte[] buffer = new byte[format.ConvertLatencyToByteSize(bufferMilliseconds)];
            Stopwatch clock = Stopwatch.StartNew();
            double due = 0;
            while (!stop.WaitOne((int)Math.Max(0, due - clock.ElapsedMilliseconds)))
            {
                int read;
                try
                {
                    read = waveProvider.Read(buffer, 0, buffer.Length);
                }
                catch (Exception e)
                {
                    EndOfPlayback(e);
                    return;
                }
                if (read == 0)
                {
                    EndOfPlayback(null);
                    return;
                }
                ApplyVolume(buffer, read, format);
                if (dump != null)
                {
                    dump.Write(buffer, 0, read);
                    dump.Flush();
                }
                due += read * 1000.0 / format.AverageBytesPerSecond;
            }
        }

        /// <summary>
        /// The provider ran dry or failed: the device stops by itself.
        /// </summary>
        private void EndOfPlayback(Exception e)
        {
            lock (stateLock)
            {
                if (!playing)
                {
                    return;
                }
                playing = false;
            }
            Finish(e);
        }

        private void Finish(Exception e)
        {
            CloseDump();
            StoppedEventArgs args = new StoppedEventArgs(e);
            if (syncContext == null)
            {
                ThreadPool.QueueUserWorkItem(state => PlaybackStopped?.Invoke(this, args));
            }
            else
            {
                syncContext.Post(state => PlaybackStopped?.Invoke(this, args), null);
            }
        }

        private void ApplyVolume(byte[] buffer, int count, WaveFormat format)
        {
            float level = volume;
            if (level == 1.0f)
            {
                return;
            }
            if (format.Encoding == WaveFormatEncoding.Pcm && format.BitsPerSample == 16)
            {
                for (int i = 0; i + 1 < count; i += 2)
                {
                    short sample = (short)(((short)(buffer[i] | (buffer[i + 1] << 8))) * level);
                    buffer[i] = (byte)sample;
                    buffer[i + 1] = (byte)(sample >> 8);
                }
            }
            else if (format.Encoding == WaveFormatEncoding.IeeeFloat)
            {
                for (int i = 0; i + 3 < count; i += 4)
                {
                    byte[] sample = BitConverter.GetBytes(BitConverter.ToSingle(buffer, i) * level);
                    Buffer.BlockCopy(sample, 0, buffer, i, 4);
                }
            }
        }

        private void OpenDump()
        {
            string name = Environment.GetEnvironmentVariable("NAUDIO_PLAYBACK_FILE");
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            name = name.Replace("{pid}", Process.GetCurrentProcess().Id.ToString());
            lock (DumpsInUse)
            {
                string path = name;
                for (int n = 2; DumpsInUse.Contains(path); n++)
                {
                    path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(name)), Path.GetFileNameWithoutExtension(name) + "-" + n + Path.GetExtension(name));
                }
                DumpsInUse.Add(path);
                dumpPath = path;
            }
            dump = new WaveFileWriter(dumpPath, waveProvider.WaveFormat);
        }

        private void CloseDump()
        {
            if (dump == null)
            {
                return;
            }
            dump.Dispose();
            dump = null;
            lock (DumpsInUse)
            {
                DumpsInUse.Remove(dumpPath);
            }
        }
    }

    /// <summary>
    /// The event-callback playback class; it plays and raises PlaybackStopped as WaveOut does.
    /// </summary>
    public class WaveOutEvent : WaveOut
    {
    }
}
