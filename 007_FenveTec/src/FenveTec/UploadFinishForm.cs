namespace FenveTec
{
    /// <summary>
    /// Borderless notice shown once all memories or menu items are written to the radio:
    /// DownloadFinishForm with its own text; it closes itself after one second.
    /// </summary>
    public class UploadFinishForm : DownloadFinishForm
    {
        public UploadFinishForm()
        {
            Controls["Button"].Text = "Finished Uploading";
            Name = "UploadFinishForm";
        }
    }
}
