/*
 * Shows and edits program-wide settings held in static fields of Gl.Gl: startup window flags,
 * audio utility shutdown flags, MOX and transmit timeouts, status-line time display, three spare
 * flags, and per-band S-meter noise and gain calibration. The constructor copies each field into
 * its control. Slider handlers only refresh the text label beside each slider. Nothing reaches the
 * shared fields until SaveButton_Click copies every control back and closes the form. Both closing
 * and moving record the window bounds in row 16 of Gl.Gl.WindowXYWH.
 */
using static FenveTec_Remote.Gl;
using System;
using System.Windows.Forms;
using Gl = FenveTec_Remote;

namespace FenveTec
{
    public partial class ConfigSetupForm : Form
    {

        public ConfigSetupForm()
        {
            InitializeComponent();

            Program.InfoFormat("Configuration Setup Window is started.");

            // Each flag field is a string, and only the exact value "0" unchecks the box, so any
            // other value checks it; Save writes back only "1" or "0".
            if (Gl.Gl.AutoConnectP0.Equals("0")) { StartAutoConnectCheckBox.Checked = false; }
            else { StartAutoConnectCheckBox.Checked = true; }

            if (Gl.Gl.AutoRecieve.Equals("0")) { StartReceivelogCheckBox.Checked = false; }
            else { StartReceivelogCheckBox.Checked = true; }

            if (Gl.Gl.AutoTransmit.Equals("0")) { StartTransmitLogCheckBox.Checked = false; }
            else { StartTransmitLogCheckBox.Checked = true; }

            if (Gl.Gl.AutoMemory.Equals("0")) { StartMemoryWindowCheckBox.Checked = false; }
            else { StartMemoryWindowCheckBox.Checked = true; }

            if (Gl.Gl.AudioShutdown.Equals("0")) { EnableRemoteShutdownCheckBox.Checked = false; }
            else { EnableRemoteShutdownCheckBox.Checked = true; }

            if (Gl.Gl.AutoRemAudio.Equals("0")) { StartRemAudioCheckBox.Checked = false; }
            else { StartRemAudioCheckBox.Checked = true; }

            if (Gl.Gl.RemAudioShutdown.Equals("0")) { ShutdownRemAudioCheckBox.Checked = false; }
            else { ShutdownRemAudioCheckBox.Checked = true; }


            // The MOX and transmit sliders run from 0 to 60, so a stored timeout outside that
            // range makes the assignment throw. The label is set here because Scroll fires on user
            // movement, not on this assignment.
            MOXSlider.Value = Gl.Gl.MOXTimeoutValue;
            MOXMinutes.Text = MOXSlider.Value.ToString() + " Min";

            TXSlider.Value = Gl.Gl.TXTimeoutValue;
            TXMinutes.Text = TXSlider.Value.ToString() + " Min";

            if (Gl.Gl.ShowLocalTime.Equals("0")) { ShowLocalTimeCheckBox.Checked = false; }
            else { ShowLocalTimeCheckBox.Checked = true; }

            if (Gl.Gl.ShowUtcTime.Equals("0")) { ShowUtcTimeCheckBox.Checked = false; }
            else { ShowUtcTimeCheckBox.Checked = true; }

            if (Gl.Gl.ShowScriptList.Equals("0")) { ShowScriptListCheckBox.Checked = false; }
            else { ShowScriptListCheckBox.Checked = true; }

            if (Gl.Gl.ConfigSpare8.Equals("0")) { ConfigCheckBox8.Checked = false; }
            else { ConfigCheckBox8.Checked = true; }

            if (Gl.Gl.ConfigSpare7.Equals("0")) { ConfigCheckBox7.Checked = false; }
            else { ConfigCheckBox7.Checked = true; }

            if (Gl.Gl.ConfigSpare6.Equals("0")) { ConfigCheckBox6.Checked = false; }
            else { ConfigCheckBox6.Checked = true; }


            // Setting Value raises ValueChanged, whose handler also sets the label, but only when
            // the value actually changes. The noise sliders start at 0, so a stored 0 raises
            // nothing, and this assignment keeps the label right. Noise sliders accept -100 to
            // 100.
            Noise30.Value = Gl.Gl.SMeter30MHzAllNoise;
            Noise30Mhz.Text = Noise30.Value.ToString();

            Noise50.Value = Gl.Gl.SMeter50MHzFMNoise;
            Noise50Mhz.Text = Noise50.Value.ToString();

            Noise144.Value = Gl.Gl.SMeter144MHzFMNoise;
            Noise144Mhz.Text = Noise144.Value.ToString();

            Noise430.Value = Gl.Gl.SMeter430MHzFMNoise;
            Noise430Mhz.Text = Noise430.Value.ToString();

            // The gain is stored as a factor, but the slider holds hundredths (for example 1.25
            // becomes 125). The product is rounded to the nearest integer. The slider allows 0 to 300, and a
            // stored value outside 0.00 to 3.00 makes the assignment throw.
            Gain30.Value = (int)Math.Round(Gl.Gl.SMeter30MHzAllGain * 100);
            // The "#.00" format drops a leading zero: 1.25 shows as "1.25", 0.5 as ".50" and 0 as
            // ".00". Gain sliders start at 100, so a stored 1.00 raises no ValueChanged and this
            // line supplies the label.
            Gain30Mhz.Text = Gl.Gl.SMeter30MHzAllGain.ToString("#.00");

            Gain50.Value = (int)Math.Round(Gl.Gl.SMeter50MHzFMGain * 100);
            Gain50Mhz.Text = Gl.Gl.SMeter50MHzFMGain.ToString("#.00");

            Gain144.Value = (int)Math.Round(Gl.Gl.SMeter144MHzFMGain * 100);
            Gain144Mhz.Text = Gl.Gl.SMeter144MHzFMGain.ToString("#.00");

            Gain430.Value = (int)Math.Round(Gl.Gl.SMeter430MHzFMGain * 100);
            Gain430Mhz.Text = Gl.Gl.SMeter430MHzFMGain.ToString("#.00");

            // Initial focus goes to Cancel rather than to the first checkbox.
            ActiveControl = Cancel_Button;
        }

        private void ConfigSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the normal state is recorded, so bounds taken while minimized or maximized
            // never overwrite row 16. Columns 0 to 3 hold X, Y, width and height.
            if (WindowState == FormWindowState.Normal)              // save window X,Y position
            {

                Gl.Gl.WindowXYWH[16, 0] = Location.X;
                Gl.Gl.WindowXYWH[16, 1] = Location.Y;
                Gl.Gl.WindowXYWH[16, 2] = Width;
                Gl.Gl.WindowXYWH[16, 3] = Height;


            }

            Program.InfoFormat("Configuration Setup  Window is Closed.");

        }

        private void ConfigSetupForm_LocationChanged(object sender, EventArgs e)
        {


            // Runs on every move, so row 16 holds the latest bounds before the window closes; the
            // close handler writes the same values once more.
            if (WindowState == FormWindowState.Normal)              // save window X,Y position
            {

                Gl.Gl.WindowXYWH[16, 0] = Location.X;
                Gl.Gl.WindowXYWH[16, 1] = Location.Y;
                Gl.Gl.WindowXYWH[16, 2] = Width;
                Gl.Gl.WindowXYWH[16, 3] = Height;


            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is copied to Gl.Gl here, so edits in the controls are dropped; FormClosing
            // still runs and records the window bounds.
            Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Each checkbox becomes "1" or "0", the same strings the constructor tests.
            if (StartAutoConnectCheckBox.Checked)
                Gl.Gl.AutoConnectP0 = "1";
            else
                Gl.Gl.AutoConnectP0 = "0";

            if (StartReceivelogCheckBox.Checked)
                Gl.Gl.AutoRecieve = "1";
            else
                Gl.Gl.AutoRecieve = "0";

            if (StartTransmitLogCheckBox.Checked)
                Gl.Gl.AutoTransmit = "1";
            else
                Gl.Gl.AutoTransmit = "0";

            if (StartMemoryWindowCheckBox.Checked)
                Gl.Gl.AutoMemory = "1";
            else
                Gl.Gl.AutoMemory = "0";

            if (EnableRemoteShutdownCheckBox.Checked)
                Gl.Gl.AudioShutdown = "1";
            else
                Gl.Gl.AudioShutdown = "0";

            if (StartRemAudioCheckBox.Checked)
                Gl.Gl.AutoRemAudio = "1";
            else
                Gl.Gl.AutoRemAudio = "0";

            if (ShutdownRemAudioCheckBox.Checked)
                Gl.Gl.RemAudioShutdown = "1";
            else
                Gl.Gl.RemAudioShutdown = "0";

            // Timeouts are stored as the slider's whole number, 0 to 60.
            Gl.Gl.MOXTimeoutValue = MOXSlider.Value;
            Gl.Gl.TXTimeoutValue = TXSlider.Value;

            if (ShowLocalTimeCheckBox.Checked)
                Gl.Gl.ShowLocalTime = "1";
            else
                Gl.Gl.ShowLocalTime = "0";

            if (ShowUtcTimeCheckBox.Checked)
                Gl.Gl.ShowUtcTime = "1";
            else
                Gl.Gl.ShowUtcTime = "0";

            if (ShowScriptListCheckBox.Checked)
                Gl.Gl.ShowScriptList = "1";
            else
                Gl.Gl.ShowScriptList = "0";


            if (ConfigCheckBox8.Checked)
                Gl.Gl.ConfigSpare8 = "1";
            else
                Gl.Gl.ConfigSpare8 = "0";

            if (ConfigCheckBox7.Checked)
                Gl.Gl.ConfigSpare7 = "1";
            else
                Gl.Gl.ConfigSpare7 = "0";

            if (ConfigCheckBox6.Checked)
                Gl.Gl.ConfigSpare6 = "1";
            else
                Gl.Gl.ConfigSpare6 = "0";

            Gl.Gl.SMeter30MHzAllNoise = Noise30.Value;
            Gl.Gl.SMeter50MHzFMNoise = Noise50.Value;
            Gl.Gl.SMeter144MHzFMNoise = Noise144.Value;
            Gl.Gl.SMeter430MHzFMNoise = Noise430.Value;

            // Converts hundredths back to a factor, so 125 becomes 1.25. A stored gain with more
            // than two decimals is rounded when the form opens and saved rounded: 1.234 reads as
            // 123 and comes back as 1.23, even if the slider was never touched.
            Gl.Gl.SMeter30MHzAllGain = (double)Gain30.Value / 100;
            Gl.Gl.SMeter50MHzFMGain = (double)Gain50.Value / 100;
            Gl.Gl.SMeter144MHzFMGain = (double)Gain144.Value / 100;
            Gl.Gl.SMeter430MHzFMGain = (double)Gain430.Value / 100;


            // Close raises FormClosing, so saving also records the window bounds.
            Close();
        }

        private void MOXSlider_Scroll(object sender, EventArgs e)
        {
            // Scroll fires on user movement, so the label follows the slider during mouse drags
            // and key presses.
            MOXMinutes.Text = MOXSlider.Value.ToString() + " Min";
        }

        private void TXSlider_Scroll(object sender, EventArgs e)
        {
            TXMinutes.Text = TXSlider.Value.ToString() + " Min";
        }

        private void Noise30_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged fires for both user and code changes, so the constructor's assignments
            // also land here; the label shows the raw offset, for example -20.
            Noise30Mhz.Text = Noise30.Value.ToString();
        }

        private void Noise50_ValueChanged(object sender, EventArgs e)
        {
            Noise50Mhz.Text = Noise50.Value.ToString();
        }

        private void Noise144_ValueChanged(object sender, EventArgs e)
        {
            Noise144Mhz.Text = Noise144.Value.ToString();
        }

        private void Noise430_ValueChanged(object sender, EventArgs e)
        {
            Noise430Mhz.Text = Noise430.Value.ToString();
        }

        private void Gain30_ValueChanged(object sender, EventArgs e)
        {
            // Shows the slider's hundredths as a factor with two decimals, so 250 appears as
            // "2.50".
            Gain30Mhz.Text = ((double)Gain30.Value / 100).ToString("#.00");
        }

        private void Gain50_ValueChanged(object sender, EventArgs e)
        {
            Gain50Mhz.Text = ((double)Gain50.Value / 100).ToString("#.00");
        }

        private void Gain144_ValueChanged(object sender, EventArgs e)
        {
            Gain144Mhz.Text = ((double)Gain144.Value / 100).ToString("#.00");
        }

        private void Gain430_ValueChanged(object sender, EventArgs e)
        {
            Gain430Mhz.Text = ((double)Gain430.Value / 100).ToString("#.00");
        }
    }
}
