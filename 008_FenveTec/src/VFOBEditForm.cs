/*
 * Shows a nine-digit frequency as a row of digit images and lets the user step each place value up
 * or down, keeping the working value in the shared FrequencyBEdit. Clicking the upper part of a
 * digit adds that digit's place value and clicking the lower part subtracts it. Each step clamps
 * the value to 30000..469999999 and recolours the window red, green or orange. Set copies the
 * value to FrequencyB and raises LoadFrequencyB, while Reset returns to the last value taken from
 * FrequencyB. A 150 ms timer picks up outside changes to FrequencyB and closes the window once
 * VFOBEditClose is set.
 */
namespace FenveTec {

    using Properties;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using static FenveTec_Remote.AppGlobals;

    public class VFOBEditForm : Form {
        //Variable Declarations
        private int DigitClick;
        /// <summary>
        /// Last value read from FrequencyB; Reset returns to it, and the timer compares FrequencyB
        /// against it to notice outside changes.
        /// </summary>
        private int L1Prev;

        private bool BandFit;

        private System.ComponentModel.IContainer components;
        private Timer CloseWindowTimer;
        private Button SaveButton;
        private Button ResetButton;
        private ToolTip toolTip;

        private PictureBox P7,P8,P9,P2,P3,P4,P5,P6,P1;
        private PictureBox pictureBox2, pictureBox1;
        private Panel panel1;

        /// <summary>
        /// Zero-padded nine-character text of the shown frequency, one character per picture box,
        /// for example 7100000 becomes "007100000".
        /// </summary>
        private string L1Text = "000000000";

        [DllImport("DwmApi")] //System.Runtime.InteropServices
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Asks DWM to set window attribute 19 to 1; a nonzero result means the call failed, so it
        /// retries with attribute 20.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            if (DwmSetWindowAttribute(Handle, 19, new int[] { 1 }, 4) != 0) DwmSetWindowAttribute(Handle, 20, new int[] { 1 }, 4);
        }

        public VFOBEditForm() {
            InitializeComponent();

            L1Prev = FrequencyB;
            L1Text =FrequencyB.ToString("D9");

            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");

            // FrequencyBEdit must hold the starting value before CheckBandFit runs, because
            // CheckBandFit tests FrequencyBEdit and not L1Text.
            FrequencyBEdit = L1Prev;

            DrawFrequency();

            CheckBandFit();

            ActiveControl = SaveButton;
        }

        /// <summary>
        /// Geometry is stored in row 21 of WindowXYWH only in the Normal state, so minimized or
        /// maximized bounds are never saved; clearing VFOBEditLock then lets the window be opened
        /// again.
        /// </summary>
        private void VFOBEditForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (WindowState == FormWindowState.Normal) {
                WindowXYWH[21, 0] = Location.X;
                WindowXYWH[21, 1] = Location.Y;
                WindowXYWH[21, 2] = Width;
                WindowXYWH[21, 3] = Height;
            }

            VFOBEditLock = false;
        }//VFOBEditForm_FormClosing

        /// <summary>
        /// Same geometry capture as on closing, so row 21 stays current while the window is
        /// dragged.
        /// </summary>
        private void VFOBEditForm_LocationChanged(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Normal) {
                WindowXYWH[21, 0] = Location.X;
                WindowXYWH[21, 1] = Location.Y;
                WindowXYWH[21, 2] = Width;
                WindowXYWH[21, 3] = Height;
            }
        }//VFOBEditForm_LocationChanged

        /// <summary>
        /// Hovering activates the window, so it gets focus without an extra click.
        /// </summary>
        private void VFOBEditForm_MouseHover(object sender, EventArgs e) {
            Activate();
        }//VFOBEditForm_MouseHover

        /// <summary>
        /// The picture boxes cover most of the form, so each one also activates the window on
        /// hover.
        /// </summary>
        private void P1_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P1_MouseHover

        private void P2_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P2_MouseHover

        private void P3_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P3_MouseHover

        private void P4_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P4_MouseHover

        private void P5_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P5_MouseHover

        private void P6_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P6_MouseHover

        private void P7_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P7_MouseHover

        private void P8_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P8_MouseHover

        private void P9_MouseHover(object sender, EventArgs e) {
            Activate();
        }//P9_MouseHover

        private void CloseWindowTimer_Tick(object sender, EventArgs e) {
            // After Set, FrequencyB differs from L1Prev, so this branch takes the saved value as
            // the new reset point and rewrites the tooltip; an outside change to FrequencyB also
            // discards any unsaved edit.
            if (L1Prev != FrequencyB) {
                L1Prev = FrequencyB;
                L1Text = FrequencyB.ToString("D9");

                toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");

                FrequencyBEdit = L1Prev;

                DrawFrequency();

                CheckBandFit();
            }

            // Polled on every tick, so an outside close request takes effect within about 150 ms.
            if (VFOBEditClose == true) Close();
        }//CloseWindowTimer_Tick

        /// <summary>
        /// Character i of L1Text goes to box Pi, P1 being the most significant; "145500000" puts 1
        /// in P1, 4 in P2 and 5 in P3 and P4.
        /// </summary>
        private void DrawFrequency() {//Draw the frequency.
            P1.Image = FindPicture(L1Text.Substring(0, 1));
            P2.Image = FindPicture(L1Text.Substring(1, 1));
            P3.Image = FindPicture(L1Text.Substring(2, 1));
            P4.Image = FindPicture(L1Text.Substring(3, 1));
            P5.Image = FindPicture(L1Text.Substring(4, 1));
            P6.Image = FindPicture(L1Text.Substring(5, 1));
            P7.Image = FindPicture(L1Text.Substring(6, 1));
            P8.Image = FindPicture(L1Text.Substring(7, 1));
            P9.Image = FindPicture(L1Text.Substring(8, 1));
        }//DrawFrequency

        /// <summary>
        /// Any string that is not a single digit 0 to 9 falls through to Wit_punt.
        /// </summary>
        public static Image FindPicture(string Part) {
            switch (Part) {
                case "0":
                    return Resources.Wit_0;

                case "1":
                    return Resources.Wit_1;

                case "2":
                    return Resources.Wit_2;

                case "3":
                    return Resources.Wit_3;

                case "4":
                    return Resources.Wit_4;

                case "5":
                    return Resources.Wit_5;

                case "6":
                    return Resources.Wit_6;

                case "7":
                    return Resources.Wit_7;

                case "8":
                    return Resources.Wit_8;

                case "9":
                    return Resources.Wit_9;
            }//switch
            return Resources.Wit_punt;
        }//FindPicture

        /// <summary>
        /// Applies the step chosen by DigitClick, clamps, then classifies; codes outside 1 to 18
        /// change nothing but still clamp and redraw.
        /// </summary>
        private void Validate_Frequency() {//Check if the frequency is valid by drawing the background green or red.
            switch (DigitClick) {
                case 1:
                    FrequencyBEdit += 100000000; //100 MHz
                    break;

                case 2:
                    FrequencyBEdit += 10000000; //10 MHz
                    break;

                case 3:
                    FrequencyBEdit += 1000000; //1 MHz
                    break;

                case 4:
                    FrequencyBEdit += 100000; //100 KHz
                    break;

                case 5:
                    FrequencyBEdit += 10000; //10 KHz
                    break;

                case 6:
                    FrequencyBEdit += 1000; //1 KHz
                    break;

                case 7:
                    FrequencyBEdit += 100; //100 Hz
                    break;

                case 8:
                    FrequencyBEdit += 10; //10 Hz
                    break;

                case 9:
                    FrequencyBEdit += 1; //1 Hz
                    break;

                case 10:
                    FrequencyBEdit -= 100000000; //100 MHz
                    break;

                case 11:
                    FrequencyBEdit -= 10000000; //10 MHz
                    break;

                case 12:
                    FrequencyBEdit -= 1000000; //1 MHz
                    break;

                case 13:
                    FrequencyBEdit -= 100000; //100 KHz
                    break;

                case 14:
                    FrequencyBEdit -= 10000; //10 KHz
                    break;

                case 15:
                    FrequencyBEdit -= 1000; //1 KHz
                    break;

                case 16:
                    FrequencyBEdit -= 100; //100 Hz
                    break;

                case 17:
                    FrequencyBEdit -= 10; //10 Hz
                    break;

                case 18:
                    FrequencyBEdit -= 1; //1 Hz
                    break;
            }//switch

            // Example: 469950000 plus 10000000 gives 479950000, clamped to 469999999; 14000000
            // minus 100000000 goes negative and is clamped to 30000.
            if (FrequencyBEdit > 469999999) FrequencyBEdit = 469999999;
            if (FrequencyBEdit < 30000) FrequencyBEdit = 30000;

            L1Text =FrequencyBEdit.ToString("D9");

            // Blocked ranges are 56000000 to 117999999 and 164000000 to 419999999 inclusive; here
            // Set is disabled and CheckBandFit is skipped, so BandBFit keeps its earlier value.
            if (FrequencyBEdit > 55999999 && FrequencyBEdit < 118000000) {
                BackColor = Color.FromArgb(240, 0, 0);

                panel1.BackColor = Color.FromArgb(240, 0, 0);

                SaveButton.Enabled = false;

                Text = "VFO-B Editor window  -  This frequency cannot be set!";
            } else if (FrequencyBEdit > 163999999 && FrequencyBEdit < 420000000) {
                BackColor = Color.FromArgb(240, 0, 0);

                panel1.BackColor = Color.FromArgb(240, 0, 0);

                SaveButton.Enabled = false;

                Text = "VFO-B Editor window  -  This frequency cannot be set!";
            } else {
                // Only this path re-enables Set after a blocked value, because CheckBandFit
                // enables it.
                CheckBandFit();
            }

            // Redraw comes last so the images match the clamped value in L1Text.
            DrawFrequency();
        }//Validate_Frequency

        /// <summary>
        /// Scans the 16 rows of BandSelect6D, parsing columns 3 and 4 as an inclusive low and high
        /// limit; int.Parse throws if a cell is not a whole number. The shared BandLow and BandHigh
        /// are overwritten on every pass, and CurBandIndex is left unchanged when no row matches.
        /// </summary>
        private void CheckBandFit() {//Validate the band width.
            BandFit = false;
            for (int i = 0; i < 16; i++) {
                BandLow = int.Parse(BandSelect6D[i, 3]);
                BandHigh = int.Parse(BandSelect6D[i, 4]);
                if (FrequencyBEdit >= BandLow && FrequencyBEdit <= BandHigh) {
                    CurBandIndex = i;
                    switch (i) {
                        // A match on rows 0 to 14 counts as a band fit; a match on row 15 sets
                        // CurBandIndex but leaves BandFit false, so the window turns orange.
                        case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
                        case 8: case 9: case 10: case 11: case 12: case 13: case 14:
                            BandFit = true;
                            // Setting i to 16 ends the loop after this pass, once the colouring
                            // below has run.
                            i = 16;
                            break;
                    }//switch
                }
                // The colouring runs inside the loop on every pass, so only the state after the
                // last pass examined is seen; with no match it ends orange after 16 passes.
                if (BandFit == true) {
                    BackColor = Color.Green;

                    panel1.BackColor = Color.Green;

                    Text = "VFO-B Editor window  -  This frequency is valid!";
                } else {
                    BackColor = Color.Orange;

                    panel1.BackColor = Color.Orange;

                    Text = "VFO-B Editor window  -  This frequency is valid, but outside the regular band!";
                }

                SaveButton.Enabled = true;

                Console.WriteLine(DateTime.Now.ToString() + " Drawing.");
            }
            // Publishes the result for other code through the shared BandBFit.
            BandBFit = BandFit;
        }//CheckBandFit

        private void SaveButton_Click(object sender, EventArgs e) {//Save the frequency.
            // L1Prev is not updated here; the next timer tick sees the new FrequencyB and takes it
            // as the reset value.
            FrequencyB = FrequencyBEdit;

            LoadFrequencyB = true;

            L1Text =FrequencyBEdit.ToString("D9");

            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");

            DrawFrequency();

            CheckBandFit();
        }//SaveButton_Click

        private void ResetButton_Click(object sender, EventArgs e) {//Set the frequency back to its original value when this window was opened or saved.
            // Discards the edit and returns to the value last taken from FrequencyB; FrequencyB
            // itself is not touched.
            FrequencyBEdit = L1Prev;

            L1Text =FrequencyBEdit.ToString("D9");

            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");

            DrawFrequency();

            CheckBandFit();
        }//ResetButton_Click

        private void P1_MouseClick(object sender, MouseEventArgs e) {
            // The box is 140 pixels tall, so y below 70 is the upper half; a click at y 30 on P1
            // gives code 1 and adds 100000000.
            if (e.Y < 70) {
                DigitClick = 1;//100 MHz
            } else {
                DigitClick = 10;//100 MHz
            }
            Validate_Frequency();
        }//P1_MouseClick

        private void P2_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 2;//10 MHz
            } else {
                DigitClick = 11;//10 MHz
            }
            Validate_Frequency();
        }//P2_MouseClick

        private void P3_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 3;//1 MHz
            } else {
                DigitClick = 12;//1 MHz
            }
            Validate_Frequency();
        }//P3_MouseClick

        private void P4_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 4;//100 KHz
            } else {
                DigitClick = 13;//100 KHz
            }
            Validate_Frequency();
        }//P4_MouseClick

        private void P5_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 5;//10 KHz
            } else {
                DigitClick = 14;//10 KHz
            }
            Validate_Frequency();
        }//P5_MouseClick

        private void P6_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 6;//1 KHz
            } else {
                DigitClick = 15;//1 KHz
            }
            Validate_Frequency();
        }//P6_MouseClick

        private void P7_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 7;//100 Hz
            } else {
                DigitClick = 16;//100 Hz
            }
            Validate_Frequency();
        }//P7_MouseClick

        private void P8_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 8;//10 Hz
            } else {
                DigitClick = 17;//10 Hz
            }
            Validate_Frequency();
        }//P8_MouseClick

        private void P9_MouseClick(object sender, MouseEventArgs e) {
            if (e.Y < 70) {
                DigitClick = 9;//1 Hz
            } else {
                DigitClick = 18;//1 Hz
            }
            Validate_Frequency();
        }//P9_MouseClick

        /// <summary>
        /// components owns the timer and tooltip, so disposing it stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing) {//Clean up any resources being used.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose

        /// <summary>
        /// Layout of the fixed 955 by 200 topmost window; the timer is enabled at creation, and
        /// panel1, added last, sits behind the transparent digit boxes and carries the status
        /// colour.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VFOBEditForm));
            CloseWindowTimer = new Timer(components);
            SaveButton = new Button();
            ResetButton = new Button();
            toolTip = new ToolTip(components);
            P7 = new PictureBox();
            P8 = new PictureBox();
            P9 = new PictureBox();
            P2 = new PictureBox();
            P3 = new PictureBox();
            P4 = new PictureBox();
            P5 = new PictureBox();
            P6 = new PictureBox();
            P1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(P7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // CloseWindowTimer
            // 
            CloseWindowTimer.Enabled = true;
            CloseWindowTimer.Interval = 150;
            CloseWindowTimer.Tick += CloseWindowTimer_Tick;
            // 
            // SaveButton
            // 
            SaveButton.BackColor = SystemColors.ButtonFace;
            SaveButton.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            SaveButton.ForeColor = SystemColors.ControlText;
            SaveButton.Location = new Point(842, 18);
            SaveButton.MaximumSize = new Size(85, 50);
            SaveButton.MinimumSize = new Size(85, 50);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(85, 50);
            SaveButton.TabIndex = 6;
            SaveButton.Text = "Set";
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += SaveButton_Click;
            // 
            // ResetButton
            // 
            ResetButton.BackColor = SystemColors.ButtonFace;
            ResetButton.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ResetButton.ForeColor = SystemColors.ControlText;
            ResetButton.Location = new Point(842, 91);
            ResetButton.MaximumSize = new Size(85, 50);
            ResetButton.MinimumSize = new Size(85, 50);
            ResetButton.Name = "ResetButton";
            ResetButton.Size = new Size(85, 50);
            ResetButton.TabIndex = 7;
            ResetButton.Text = "Reset";
            ResetButton.UseVisualStyleBackColor = false;
            ResetButton.Click += ResetButton_Click;
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 15000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 20;
            toolTip.ShowAlways = true;
            // 
            // P7
            // 
            P7.BackColor = Color.Transparent;
            P7.BackgroundImageLayout = ImageLayout.None;
            P7.Image = (Image)resources.GetObject("P7.Image");
            P7.Location = new Point(564, 11);
            P7.Name = "P7";
            P7.Size = new Size(85, 140);
            P7.TabIndex = 24;
            P7.TabStop = false;
            P7.MouseClick += P7_MouseClick;
            P7.MouseHover += P7_MouseHover;
            // 
            // P8
            // 
            P8.BackColor = Color.Transparent;
            P8.BackgroundImageLayout = ImageLayout.None;
            P8.Image = (Image)resources.GetObject("P8.Image");
            P8.Location = new Point(655, 10);
            P8.Name = "P8";
            P8.Size = new Size(85, 140);
            P8.TabIndex = 23;
            P8.TabStop = false;
            P8.MouseClick += P8_MouseClick;
            P8.MouseHover += P8_MouseHover;
            // 
            // P9
            // 
            P9.BackColor = Color.Transparent;
            P9.BackgroundImageLayout = ImageLayout.None;
            P9.Image = (Image)resources.GetObject("P9.Image");
            P9.Location = new Point(746, 10);
            P9.Name = "P9";
            P9.Size = new Size(85, 140);
            P9.TabIndex = 22;
            P9.TabStop = false;
            P9.MouseClick += P9_MouseClick;
            P9.MouseHover += P9_MouseHover;
            // 
            // P2
            // 
            P2.BackColor = Color.Transparent;
            P2.BackgroundImageLayout = ImageLayout.None;
            P2.Image = (Image)resources.GetObject("P2.Image");
            P2.Location = new Point(101, 10);
            P2.Name = "P2";
            P2.Size = new Size(85, 140);
            P2.TabIndex = 21;
            P2.TabStop = false;
            P2.MouseClick += P2_MouseClick;
            P2.MouseHover += P2_MouseHover;
            // 
            // P3
            // 
            P3.BackColor = Color.Transparent;
            P3.BackgroundImageLayout = ImageLayout.None;
            P3.Image = (Image)resources.GetObject("P3.Image");
            P3.Location = new Point(191, 10);
            P3.Name = "P3";
            P3.Size = new Size(85, 140);
            P3.TabIndex = 20;
            P3.TabStop = false;
            P3.MouseClick += P3_MouseClick;
            P3.MouseHover += P3_MouseHover;
            // 
            // P4
            // 
            P4.BackColor = Color.Transparent;
            P4.BackgroundImageLayout = ImageLayout.None;
            P4.Image = (Image)resources.GetObject("P4.Image");
            P4.Location = new Point(287, 10);
            P4.Name = "P4";
            P4.Size = new Size(85, 140);
            P4.TabIndex = 19;
            P4.TabStop = false;
            P4.MouseClick += P4_MouseClick;
            P4.MouseHover += P4_MouseHover;
            // 
            // P5
            // 
            P5.BackColor = Color.Transparent;
            P5.BackgroundImageLayout = ImageLayout.None;
            P5.Image = (Image)resources.GetObject("P5.Image");
            P5.Location = new Point(378, 10);
            P5.Name = "P5";
            P5.Size = new Size(85, 140);
            P5.TabIndex = 18;
            P5.TabStop = false;
            P5.MouseClick += P5_MouseClick;
            P5.MouseHover += P5_MouseHover;
            // 
            // P6
            // 
            P6.BackColor = Color.Transparent;
            P6.BackgroundImageLayout = ImageLayout.None;
            P6.Image = (Image)resources.GetObject("P6.Image");
            P6.Location = new Point(469, 10);
            P6.Name = "P6";
            P6.Size = new Size(85, 140);
            P6.TabIndex = 17;
            P6.TabStop = false;
            P6.MouseClick += P6_MouseClick;
            P6.MouseHover += P6_MouseHover;
            // 
            // P1
            // 
            P1.BackColor = Color.Transparent;
            P1.BackgroundImageLayout = ImageLayout.None;
            P1.Image = (Image)resources.GetObject("P1.Image");
            P1.Location = new Point(10, 10);
            P1.Name = "P1";
            P1.Size = new Size(85, 140);
            P1.TabIndex = 16;
            P1.TabStop = false;
            P1.MouseClick += P1_MouseClick;
            P1.MouseHover += P1_MouseHover;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(549, 138);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(20, 20);
            pictureBox2.TabIndex = 26;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(273, 138);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 25;
            pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Green;
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(939, 161);
            panel1.TabIndex = 27;
            // 
            // VFOBEditForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Green;
            ClientSize = new Size(939, 161);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(P7);
            Controls.Add(P8);
            Controls.Add(P9);
            Controls.Add(P2);
            Controls.Add(P3);
            Controls.Add(P4);
            Controls.Add(P5);
            Controls.Add(P6);
            Controls.Add(P1);
            Controls.Add(ResetButton);
            Controls.Add(SaveButton);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(955, 200);
            MinimizeBox = false;
            MinimumSize = new Size(955, 200);
            Name = "VFOBEditForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "VFO-B Editor window";
            TopMost = true;
            FormClosing += VFOBEditForm_FormClosing;
            LocationChanged += VFOBEditForm_LocationChanged;
            MouseHover += VFOBEditForm_MouseHover;
            ((System.ComponentModel.ISupportInitialize)(P7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(P1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }//InitializeComponent
    }//VFOB_EditForm
}//namespace FenveTec
