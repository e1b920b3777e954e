// Stands in for NAudio's AudioFileReader (Windows-only NAudio assembly): reads a WAV file by handing on
// to NAudio.Core's WaveFileReader.
namespace NAudio.Wave
{
    public class AudioFileReader : WaveStream
    {
        private readonly WaveFileReader reader;

        /// <summary>
        /// Only WAV files open, through WaveFileReader. NAudio's own AudioFileReader also opens MP3
        /// and other formats.
        /// </summary>
        public AudioFileReader(string fileName)
        {
            reader = new WaveFileReader(fileName);
        }

        /// <summary>
        /// The file's own format and raw bytes are passed through. NAudio's own AudioFileReader
        /// reports 32-bit IEEE float and converts the samples to that format.
        /// </summary>
        public override WaveFormat WaveFormat
        {
            get { return reader.WaveFormat; }
        }

        public override long Length
        {
            get { return reader.Length; }
        }

        public override long Position
        {
            get { return reader.Position; }
            set { reader.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return reader.Read(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                reader.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
