namespace FenveTec
{
    /// <summary>
    /// Borderless notice shown before all memories or menu items are written to the radio:
    /// DownloadFinishForm with its own text; it closes itself after one second.
    /// </summary>
    public class UploadForm : DownloadFinishForm
    {
        public UploadForm()
        {
            Controls["Button"].Text = "Start Uploading";
            Name = "UploadForm";
        }
    }
}
