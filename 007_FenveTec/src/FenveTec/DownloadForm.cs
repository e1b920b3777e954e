namespace FenveTec
{
    /// <summary>
    /// Borderless notice shown before all memories or menu items are read from the radio:
    /// DownloadFinishForm with its own text; it closes itself after one second.
    /// </summary>
    public class DownloadForm : DownloadFinishForm
    {
        public DownloadForm()
        {
            Controls["Button"].Text = "Start Downloading";
            Name = "DownloadForm";
        }
    }
}
