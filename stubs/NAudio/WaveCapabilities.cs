// Stands in for NAudio's winmm device capability structures WaveInCapabilities / WaveOutCapabilities
// (waveInGetDevCaps / waveOutGetDevCaps), holding the one member the programs read.
namespace NAudio.Wave
{
    public struct WaveInCapabilities
    {
        private readonly string productName;

        internal WaveInCapabilities(string productName)
        {
            this.productName = productName;
        }

        public string ProductName
        {
            get { return productName; }
        }
    }

    public struct WaveOutCapabilities
    {
        private readonly string productName;

        internal WaveOutCapabilities(string productName)
        {
            this.productName = productName;
        }

        public string ProductName
        {
            get { return productName; }
        }
    }
}
