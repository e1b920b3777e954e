/*
 * Hosts a window that shows received command text, lets the user save it to a file or load it
 * back, and shows a running received-line count in the title. The constructor publishes the form
 * and its text box through static fields so other code can reach them. While
 * AppGlobals.RecieveLock is true, moves and resizes are recorded in row 2 of
 * AppGlobals.WindowXYWH. The bounds are stored once more on closing, and then the lock is cleared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public partial class RecieveForm : Form
    {
        /// <summary>
        /// Each new form overwrites this field and TB1, so both point at the most recently
        /// constructed window.
        /// </summary>
        public static RecieveForm instance = null;
        public static TextBox TB1;

        [System.Runtime.InteropServices.DllImport("DwmApi")]

        private static extern int DwmSetWindowAttribute(nint hwnd, int attr, int[] attrValue, int attrSize);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Sets window attribute 19 to 1. A nonzero return is a failure code, and in that case
            // attribute 20 is tried with the same value. This runs after the base call because
            // only then does Handle exist.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
            {
                _ = DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
            }
        }

        public RecieveForm()
        {
            InitializeComponent();
            instance = this;
            TB1 = textBox1;
            AppGlobals.Program.InfoFormat("Recieved commands window is started.");
            // Initial focus goes to Close, since the designer keeps the text box out of the tab
            // order.
            this.ActiveControl = Closebutton;
        }

        private void ReceiveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppGlobals.Program.InfoFormat("Recieved commands window is closed.");

            // Bounds are stored only for a normal window, so closing while minimized or maximized
            // keeps the last normal values. Columns 0 to 3 hold X, Y, width and height.
            if (WindowState == FormWindowState.Normal)
            {
                FenveTec_Remote.AppGlobals.WindowXYWH[2, 0] = this.Location.X;
                FenveTec_Remote.AppGlobals.WindowXYWH[2, 1] = this.Location.Y;
                FenveTec_Remote.AppGlobals.WindowXYWH[2, 2] = this.Width;
                FenveTec_Remote.AppGlobals.WindowXYWH[2, 3] = this.Height;
            }
            // With the lock cleared, the move and resize handlers stop writing to WindowXYWH.
            AppGlobals.RecieveLock = false;
        }

        private void Closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Savebutton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Save Recieved CAT information to file.";
            saveFileDialog1.InitialDirectory = AppGlobals.SaveRcvBufToFilePath;
            saveFileDialog1.Filter = "Recieved commands (*.recieved)|*.recieved|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            // The suggested name is "Recieved_" plus the local time as yyyyMMdd_HHmmss, so saves
            // made in different seconds get distinct names.
            saveFileDialog1.FileName = "Recieved_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder is remembered for the next save. The box is cleared only after
                // the write returns, so a write that throws leaves the text in place.
                AppGlobals.SaveRcvBufToFilePath = Path.GetDirectoryName(saveFileDialog1.FileName);
                File.WriteAllText(saveFileDialog1.FileName, textBox1.Text);
                AppGlobals.Program.InfoFormat("Recieved Buffer saved to " + saveFileDialog1.FileName);
                textBox1.Clear();
            }
            saveFileDialog1.Dispose();
        }

        private void Readbutton_Click(object sender, EventArgs e)
        {
            System.IO.Stream fs = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Restore saved Recieved CAT information from file.";
            openFileDialog1.InitialDirectory = AppGlobals.LoadRcvBufFromFilePath;
            openFileDialog1.Filter = "Recieved commands (*.recieved)|*.recieved|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The box is cleared before reading, so a read error leaves it empty rather than
                // showing the old text.
                textBox1.Clear();
                AppGlobals.LoadRcvBufFromFilePath = Path.GetDirectoryName(openFileDialog1.FileName);
                try
                {
                    if ((fs = openFileDialog1.OpenFile()) != null)
                    {
                        // The stream from OpenFile is only opened and disposed; the text itself is
                        // read again by path with File.ReadAllText.
                        using (fs)
                        {
                            textBox1.Text = File.ReadAllText(openFileDialog1.FileName);
                        }
                    }
                    AppGlobals.Program.InfoFormat("Recieved Buffer was loaded from " + openFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    AppGlobals.Program.InfoFormat("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            openFileDialog1.Dispose();
        }

        private void ReceiveForm_LocationChanged(object sender, EventArgs e)
        {
            // Positions are not recorded while minimized, while maximized, or once closing has
            // cleared the lock.
            if (AppGlobals.RecieveLock && WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[2, 0] = this.Location.X;
                AppGlobals.WindowXYWH[2, 1] = this.Location.Y;
            }
        }

        private void RecieveForm_SizeChanged(object sender, EventArgs e)
        {
            if (AppGlobals.RecieveLock && WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[2, 2] = this.Width;
                AppGlobals.WindowXYWH[2, 3] = this.Height;
            }
        }

        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBox1.Clear();
        }

        private void LineTimer_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms from the designer-enabled LineTimer.
            this.Text = "Total Received " + Convert.ToString(AppGlobals.P0RXLineCnt);
            if (AppGlobals.AutoRecieve == "1")
            {
                Closebutton.Visible = false;
            }
            else
            {
                Closebutton.Visible = true;
            }
        }

        private void RecieveForm_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter handler activates the form, so hovering over the window or any of
            // its controls gives it focus without a click.
            Activate();
        }

        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void Savebutton_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void Readbutton_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void Closebutton_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }
    }
}
