// Stands in for NAudio's winmm capture classes WaveIn (window-callback) and WaveInEvent. A capture
// device here delivers a steady test tone in the asked format, one buffer per BufferMilliseconds, paced
// by the clock.
using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    /// <summary>
    /// Raises DataAvailable and RecordingStopped through the SynchronizationContext current at
    /// construction (the window's thread, as the window callback does); without one, DataAvailable on
    /// the capture thread and RecordingStopped on a pool thread.
    /// </summary>
    public class WaveIn : IWaveIn
    {
        private readonly SynchronizationContext syncContext;
        private readonly object stateLock = new object();
        private Thread captureThread;
        private ManualResetEvent stopEvent;
        private bool recording;
        private double phase;

        public WaveIn() : this(SynchronizationContext.Current)
        {
        }

        /// <summary>
        /// The window handle is ignored in this stub. NAudio's WaveIn raises its callbacks on that
        /// window instead, while here they go through the SynchronizationContext current at
        /// construction.
        /// </summary>
        public WaveIn(IntPtr windowHandle) : this(SynchronizationContext.Current)
        {
        }

        internal WaveIn(SynchronizationContext context)
        {
            syncContext = context;
            DeviceNumber = 0;
            WaveFormat = new WaveFormat(8000, 16, 1);
            BufferMilliseconds = 100;
            NumberOfBuffers = 3;
        }

        public static int DeviceCount
        {
            get { return SoundDevices.CaptureNames.Length; }
        }

        public static WaveInCapabilities GetCapabilities(int devNumber)
        {
            if (devNumber < 0 || devNumber >= SoundDevices.CaptureNames.Length)
            {
                throw new MmException(MmResult.BadDeviceId, "waveInGetDevCaps");
            }
            return new WaveInCapabilities(SoundDevices.ProductName(SoundDevices.CaptureNames[devNumber]));
        }

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public int DeviceNumber { get; set; }

        public WaveFormat WaveFormat { get; set; }

        public int BufferMilliseconds { get; set; }

        /// <summary>
        /// This stub never reads NumberOfBuffers: it delivers one buffer every BufferMilliseconds.
        /// NAudio's WaveIn queues this many buffers with the device.
        /// </summary>
        public int NumberOfBuffers { get; set; }

        public void StartRecording()
        {
            lock (stateLock)
            {
                if (recording)
                {
                    throw new InvalidOperationException("Already recording");
                }
                int device = SoundDevices.Open(DeviceNumber, SoundDevices.CaptureNames, "waveInOpen");
                // Only 16-bit PCM opens here. winmm's waveInOpen also opens other PCM formats,
                // such as 8-bit, when the device or the wave mapper supports them.
                if (WaveFormat.Encoding != WaveFormatEncoding.Pcm || WaveFormat.BitsPerSample != 16)
                {
                    throw new MmException(MmResult.WaveBadFormat, "waveInOpen");
                }
                recording = true;
                stopEvent = new ManualResetEvent(false);
                ManualResetEvent stop = stopEvent;
                WaveFormat format = WaveFormat;
                int bufferMilliseconds = BufferMilliseconds;
                captureThread = new Thread(() => Capture(SoundDevices.ToneHz[device], format, bufferMilliseconds, stop));
                captureThread.IsBackground = true;
                captureThread.Start();
            }
        }

        /// <summary>
        /// Stops the capture; RecordingStopped follows later, once. Calling it again does nothing.
        /// </summary>
        public void StopRecording()
        {
            Thread thread;
            lock (stateLock)
            {
                if (!recording)
                {
                    return;
                }
                recording = false;
                stopEvent.Set();
                thread = captureThread;
                captureThread = null;
            }
            if (thread != Thread.CurrentThread)
            {
                thread.Join();
            }
            Raise(() => RecordingStopped?.Invoke(this, new StoppedEventArgs()));
        }

        public void Dispose()
        {
            StopRecording();
        }

        private void Capture(double toneHz, WaveFormat format, int bufferMilliseconds, ManualResetEvent stop)
        {
            int bytes = format.ConvertLatencyToByteSize(bufferMilliseconds);
            Stopwatch clock = Stopwatch.StartNew();
            long due = 0;
            while (true)
            {
                due += bufferMilliseconds;
                if (stop.WaitOne((int)Math.Max(0, due - clock.ElapsedMilliseconds)))
                {
                    return;
                }
                byte[] buffer = new byte[bytes];
                FillTone(buffer, format, toneHz);
                WaveInEventArgs args = new WaveInEventArgs(buffer, bytes);
                if (syncContext == null)
                {
                    DataAvailable?.Invoke(this, args);
                }
                else
                {
                    syncContext.Post(state => DataAvailable?.Invoke(this, args), null);
                }
            }
        }

        /// <summary>
        /// 16-bit sine at a quarter of full scale, the same on every channel, continuous across buffers.
        /// </summary>
        private void FillTone(byte[] buffer, WaveFormat format, double toneHz)
        {
            double step = 2 * Math.PI * toneHz / format.SampleRate;
            for (int frame = 0; frame < buffer.Length / format.BlockAlign; frame++)
            {
                short sample = (short)(Math.Sin(phase) * 8192);
                for (int channel = 0; channel < format.Channels; channel++)
                {
                    int offset = frame * format.BlockAlign + channel * 2;
                    buffer[offset] = (byte)sample;
                    buffer[offset + 1] = (byte)(sample >> 8);
                }
                phase = (phase + step) % (2 * Math.PI);
            }
        }

        private void Raise(Action raise)
        {
            if (syncContext == null)
            {
                ThreadPool.QueueUserWorkItem(state => raise());
            }
            else
            {
                syncContext.Post(state => raise(), null);
            }
        }
    }

    /// <summary>
    /// The event-callback capture class: raises its events on a worker thread.
    /// </summary>
    public class WaveInEvent : WaveIn
    {
        public WaveInEvent() : base((SynchronizationContext)null)
        {
        }
    }
}
