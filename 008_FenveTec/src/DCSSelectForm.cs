// DCSSelectForm - Keyboard entry of DCS code for "991A Remote".
//
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;
namespace FenveTec
{
    /// <summary>
    /// Form for keyboard entry of DCS numbers.
    /// </summary>
    public class DCSSelectForm : Form
    {
        /// <summary>
        /// Container created in InitializeComponent. UpdateTimer is constructed with it, so
        /// disposing it in Dispose also disposes the timer and stops the 500 ms refresh.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Initializes a new instance of the <see cref="DCSSelectForm" /> class.
        /// </summary>
        public DCSSelectForm()
        {
            // Must run first. It creates P1, the code buttons and the timer, which are all null
            // until then, and UpdateButtons reads P1.Controls.
            InitializeComponent();
            // Fills in the button captions and the current-code highlight straight away, so the
            // grid is correct before the first timer tick 500 ms later.
            UpdateButtons();
            // Logs through AppGlobals.Program; DCSSelectForm_FormClosing writes the matching
            // closed message.
            AppGlobals.Program.InfoFormat("DCS Select Window is started.");
            // Starts with keyboard focus on the Cancel button, so a first Enter or Space press
            // triggers Cancel rather than one of the code buttons. CancelButton here is the Button
            // field declared below, which shares its name with the inherited Form.CancelButton
            // property and hides it inside this class.
            ActiveControl = CancelButton;
        } // endof public DCSSelectForm
        // Form closing event
        private void DCSSelectForm_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Geometry is saved only in the Normal state, because a minimized or maximized window
            // reports a location and size that are not the restorable ones. Columns 0 to 3 of row
            // 7 hold X, Y, Width and Height; DCSSelectForm_LocationChanged writes the same four
            // cells.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[7, 0] = Location.X;
                AppGlobals.WindowXYWH[7, 1] = Location.Y;
                AppGlobals.WindowXYWH[7, 2] = Width;
                AppGlobals.WindowXYWH[7, 3] = Height;
            }

            // Logged whatever the window state, after any geometry has been stored.
            AppGlobals.Program.InfoFormat("DCS Select Window is Closed.");
        } // endof private void DCSSelectForm_FormClosing
        // LocationChanged() event
        private void DCSSelectForm_LocationChanged(System.Object sender, System.EventArgs e)
        {
            // Keeps row 7 of WindowXYWH updated on each move instead of only when the form closes.
            // MinimumSize and MaximumSize are both 333×547, so Width and Height stay at those
            // values and in practice only X and Y change.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[7, 0] = Location.X;
                AppGlobals.WindowXYWH[7, 1] = Location.Y;
                AppGlobals.WindowXYWH[7, 2] = Width;
                AppGlobals.WindowXYWH[7, 3] = Height;
            }
        } // endof private void DCSSelectForm_LocationChanged
        // Cancel Button Click Event
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // 104 is just past the 0 to 103 range that the code buttons store, so a reader of
            // NewDCSIndex can tell a cancel from any code choice. Closing the window another way,
            // such as the title-bar close box, leaves NewDCSIndex with whatever value it had
            // before.
            AppGlobals.NewDCSIndex = 104;
            Close();
        } // endof private void CancelButton_Click
        // DCS Button Click Events
        private void B000_Click(object sender, EventArgs e)
        {
            // Every code handler follows this pattern: store the index from its button's name,
            // which is also the DcsTable row that UpdateButtons used for that button's caption,
            // then close the form. For example, clicking B047 stores 47, and that button shows the
            // text from DcsTable[47, 1].
            AppGlobals.NewDCSIndex = 0; Close();
        } // endof private void B000_Click
        private void B001_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the window geometry is saved after NewDCSIndex has
            // already been set.
            AppGlobals.NewDCSIndex = 1; Close();
        }

        private void B002_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 2; Close();
        }

        private void B003_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 3; Close();
        }

        private void B004_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 4; Close();
        }

        private void B005_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 5; Close();
        }

        private void B006_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 6; Close();
        }

        private void B007_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 7; Close();
        }

        private void B008_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 8; Close();
        }

        private void B009_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 9; Close();
        }

        private void B010_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 10; Close();
        }

        private void B011_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 11; Close();
        }

        private void B012_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 12; Close();
        }

        private void B013_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 13; Close();
        }

        private void B014_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 14; Close();
        }

        private void B015_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 15; Close();
        }

        private void B016_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 16; Close();
        }

        private void B017_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 17; Close();
        }

        private void B018_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 18; Close();
        }

        private void B019_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 19; Close();
        }

        private void B020_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 20; Close();
        }

        private void B021_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 21; Close();
        }

        private void B022_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 22; Close();
        }

        private void B023_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 23; Close();
        }

        private void B024_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 24; Close();
        }

        private void B025_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 25; Close();
        }

        private void B026_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 26; Close();
        }

        private void B027_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 27; Close();
        }

        private void B028_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 28; Close();
        }

        private void B029_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 29; Close();
        }

        private void B030_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 30; Close();
        }

        private void B031_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 31; Close();
        }

        private void B032_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 32; Close();
        }

        private void B033_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 33; Close();
        }

        private void B034_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 34; Close();
        }

        private void B035_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 35; Close();
        }

        private void B036_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 36; Close();
        }

        private void B037_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 37; Close();
        }

        private void B038_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 38; Close();
        }

        private void B039_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 39; Close();
        }

        private void B040_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 40; Close();
        }

        private void B041_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 41; Close();
        }

        private void B042_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 42; Close();
        }

        private void B043_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 43; Close();
        }

        private void B044_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 44; Close();
        }

        private void B045_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 45; Close();
        }

        private void B046_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 46; Close();
        }

        private void B047_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 47; Close();
        }

        private void B048_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 48; Close();
        }

        private void B049_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 49; Close();
        }

        private void B050_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 50; Close();
        }

        private void B051_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 51; Close();
        }

        private void B052_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 52; Close();
        }

        private void B053_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 53; Close();
        }

        private void B054_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 54; Close();
        }

        private void B055_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 55; Close();
        }

        private void B056_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 56; Close();
        }

        private void B057_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 57; Close();
        }

        private void B058_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 58; Close();
        }

        private void B059_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 59; Close();
        }

        private void B060_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 60; Close();
        }

        private void B061_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 61; Close();
        }

        private void B062_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 62; Close();
        }

        private void B063_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 63; Close();
        }

        private void B064_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 64; Close();
        }

        private void B065_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 65; Close();
        }

        private void B066_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 66; Close();
        }

        private void B067_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 67; Close();
        }

        private void B068_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 68; Close();
        }

        private void B069_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 69; Close();
        }

        private void B070_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 70; Close();
        }

        private void B071_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 71; Close();
        }

        private void B072_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 72; Close();
        }

        private void B073_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 73; Close();
        }

        private void B074_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 74; Close();
        }

        private void B075_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 75; Close();
        }

        private void B076_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 76; Close();
        }

        private void B077_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 77; Close();
        }

        private void B078_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 78; Close();
        }

        private void B079_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 79; Close();
        }

        private void B080_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 80; Close();
        }

        private void B081_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 81; Close();
        }

        private void B082_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 82; Close();
        }

        private void B083_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 83; Close();
        }

        private void B084_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 84; Close();
        }

        private void B085_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 85; Close();
        }

        private void B086_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 86; Close();
        }

        private void B087_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 87; Close();
        }

        private void B088_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 88; Close();
        }

        private void B089_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 89; Close();
        }

        private void B090_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 90; Close();
        }

        private void B091_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 91; Close();
        }

        private void B092_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 92; Close();
        }

        private void B093_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 93; Close();
        }

        private void B094_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 94; Close();
        }

        private void B095_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 95; Close();
        }

        private void B096_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 96; Close();
        }

        private void B097_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 97; Close();
        }

        private void B098_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 98; Close();
        }

        private void B099_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 99; Close();
        }

        /// <summary>
        /// Handlers for indexes 100 to 103 are named B0100 to B0103 but are attached to buttons
        /// B100 to B103 in InitializeComponent. The stored value still matches the three digits of
        /// the button name.
        /// </summary>
        private void B0100_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 100; Close();
        }

        private void B0101_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 101; Close();
        }

        private void B0102_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 102; Close();
        }

        /// <summary>
        /// 103 is the highest index a code button can store. The next grid slot, SpareButton, has
        /// no Click handler.
        /// </summary>
        private void B0103_Click(object sender, EventArgs e)
        {
            AppGlobals.NewDCSIndex = 103; Close();
        }

        /// <summary>
        /// Updates the buttons.
        /// </summary>
        private void UpdateButtons()
        {
            int indx;
            // Walks every child of P1: the 104 code buttons plus SpareButton. Each pass sets every
            // code button's border again, so when CurDCSIndex changes the green border moves to
            // the new button and the old one goes back to white.
            for (indx = 0; indx < P1.Controls.Count; ++indx)
            {
                // The cast relies on P1 holding only Button controls; any other control type added
                // to P1 would make it throw InvalidCastException.
                Button CodeButton = (Button)P1.Controls[indx];
                // Only names starting with "B" are treated as code buttons. SpareButton is
                // skipped, so it keeps no caption and its white border.
                if (CodeButton.Name.Substring(0, 1).Equals("B"))
                {
                    try
                    {
                        // Characters 1 to 3 of the name give the index: "B047" yields "047" and
                        // the value 47, and "B103" yields 103. Such names must therefore have at
                        // least four characters. The result goes into the shared AppGlobals.Pos0,
                        // which this loop overwrites on every pass.
                        AppGlobals.Pos0 = int.Parse(CodeButton.Name.Substring(1, 3));
                        // Column 1 of the DcsTable row supplies the caption. The row number equals
                        // the value that the button's Click handler stores in NewDCSIndex.
                        CodeButton.Text = AppGlobals.DcsTable[AppGlobals.Pos0, 1];    // Set button text
                        // The button whose index equals CurDCSIndex gets a 3-pixel green border.
                        // When CurDCSIndex is outside 0 to 103, no button matches and every code
                        // button gets the white border.
                        if (AppGlobals.Pos0 == AppGlobals.CurDCSIndex)
                        {
                            CodeButton.FlatAppearance.BorderColor = Color.Green;
                            CodeButton.FlatAppearance.BorderSize = 3;
                        }
                        else
                        {
                            // Puts back the white 1-pixel border set in InitializeComponent,
                            // undoing a highlight from an earlier pass.
                            CodeButton.FlatAppearance.BorderColor = Color.White;
                            CodeButton.FlatAppearance.BorderSize = 1;
                        }
                    }
                    catch (System.FormatException)
                    {
                        // A name whose characters 1 to 3 are not digits, such as "B12x", only
                        // produces this log entry. That button keeps its earlier text and border,
                        // and the loop goes on to the next control.
                        AppGlobals.Program.InfoFormat("Error Button name converting to Integer");
                    }
                }
            }
        } // endof private void UpdateButtons
        /// <summary>
        /// Fires every 500 ms while the form is open, because UpdateTimer is enabled with Interval
        /// 500. It re-runs UpdateButtons so captions and highlight follow changes to DcsTable or
        /// CurDCSIndex made elsewhere. A Windows Forms timer ticks on the UI thread, so the buttons
        /// can be changed directly.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Each tick rewrites every code button's caption and border, even when nothing has
            // changed.
            UpdateButtons();
        } // endof private void UpdateTimer_Tick
        // }} endof event handlers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with disposing true. components
            // holds UpdateTimer, so this stops any further ticks.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base Form disposes the child controls, including P1, panel1 and all buttons.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CancelButton = new System.Windows.Forms.Button();
            this.B000 = new System.Windows.Forms.Button();
            this.B001 = new System.Windows.Forms.Button();
            this.B002 = new System.Windows.Forms.Button();
            this.B003 = new System.Windows.Forms.Button();
            this.B004 = new System.Windows.Forms.Button();
            this.B005 = new System.Windows.Forms.Button();
            this.B006 = new System.Windows.Forms.Button();
            this.B007 = new System.Windows.Forms.Button();
            this.B008 = new System.Windows.Forms.Button();
            this.B009 = new System.Windows.Forms.Button();
            this.B011 = new System.Windows.Forms.Button();
            this.B010 = new System.Windows.Forms.Button();
            this.B012 = new System.Windows.Forms.Button();
            this.B013 = new System.Windows.Forms.Button();
            this.B014 = new System.Windows.Forms.Button();
            this.B015 = new System.Windows.Forms.Button();
            this.P1 = new System.Windows.Forms.Panel();
            this.B091 = new System.Windows.Forms.Button();
            this.SpareButton = new System.Windows.Forms.Button();
            this.B092 = new System.Windows.Forms.Button();
            this.B103 = new System.Windows.Forms.Button();
            this.B093 = new System.Windows.Forms.Button();
            this.B102 = new System.Windows.Forms.Button();
            this.B094 = new System.Windows.Forms.Button();
            this.B100 = new System.Windows.Forms.Button();
            this.B095 = new System.Windows.Forms.Button();
            this.B101 = new System.Windows.Forms.Button();
            this.B096 = new System.Windows.Forms.Button();
            this.B099 = new System.Windows.Forms.Button();
            this.B097 = new System.Windows.Forms.Button();
            this.B098 = new System.Windows.Forms.Button();
            this.B090 = new System.Windows.Forms.Button();
            this.B076 = new System.Windows.Forms.Button();
            this.B089 = new System.Windows.Forms.Button();
            this.B077 = new System.Windows.Forms.Button();
            this.B088 = new System.Windows.Forms.Button();
            this.B078 = new System.Windows.Forms.Button();
            this.B087 = new System.Windows.Forms.Button();
            this.B079 = new System.Windows.Forms.Button();
            this.B085 = new System.Windows.Forms.Button();
            this.B080 = new System.Windows.Forms.Button();
            this.B086 = new System.Windows.Forms.Button();
            this.B081 = new System.Windows.Forms.Button();
            this.B084 = new System.Windows.Forms.Button();
            this.B082 = new System.Windows.Forms.Button();
            this.B083 = new System.Windows.Forms.Button();
            this.B075 = new System.Windows.Forms.Button();
            this.B061 = new System.Windows.Forms.Button();
            this.B074 = new System.Windows.Forms.Button();
            this.B062 = new System.Windows.Forms.Button();
            this.B073 = new System.Windows.Forms.Button();
            this.B063 = new System.Windows.Forms.Button();
            this.B072 = new System.Windows.Forms.Button();
            this.B064 = new System.Windows.Forms.Button();
            this.B070 = new System.Windows.Forms.Button();
            this.B065 = new System.Windows.Forms.Button();
            this.B071 = new System.Windows.Forms.Button();
            this.B066 = new System.Windows.Forms.Button();
            this.B069 = new System.Windows.Forms.Button();
            this.B067 = new System.Windows.Forms.Button();
            this.B068 = new System.Windows.Forms.Button();
            this.B060 = new System.Windows.Forms.Button();
            this.B046 = new System.Windows.Forms.Button();
            this.B059 = new System.Windows.Forms.Button();
            this.B047 = new System.Windows.Forms.Button();
            this.B058 = new System.Windows.Forms.Button();
            this.B048 = new System.Windows.Forms.Button();
            this.B057 = new System.Windows.Forms.Button();
            this.B049 = new System.Windows.Forms.Button();
            this.B055 = new System.Windows.Forms.Button();
            this.B050 = new System.Windows.Forms.Button();
            this.B056 = new System.Windows.Forms.Button();
            this.B051 = new System.Windows.Forms.Button();
            this.B054 = new System.Windows.Forms.Button();
            this.B052 = new System.Windows.Forms.Button();
            this.B053 = new System.Windows.Forms.Button();
            this.B045 = new System.Windows.Forms.Button();
            this.B031 = new System.Windows.Forms.Button();
            this.B044 = new System.Windows.Forms.Button();
            this.B032 = new System.Windows.Forms.Button();
            this.B043 = new System.Windows.Forms.Button();
            this.B033 = new System.Windows.Forms.Button();
            this.B042 = new System.Windows.Forms.Button();
            this.B034 = new System.Windows.Forms.Button();
            this.B040 = new System.Windows.Forms.Button();
            this.B035 = new System.Windows.Forms.Button();
            this.B041 = new System.Windows.Forms.Button();
            this.B036 = new System.Windows.Forms.Button();
            this.B039 = new System.Windows.Forms.Button();
            this.B037 = new System.Windows.Forms.Button();
            this.B038 = new System.Windows.Forms.Button();
            this.B030 = new System.Windows.Forms.Button();
            this.B016 = new System.Windows.Forms.Button();
            this.B029 = new System.Windows.Forms.Button();
            this.B017 = new System.Windows.Forms.Button();
            this.B028 = new System.Windows.Forms.Button();
            this.B018 = new System.Windows.Forms.Button();
            this.B027 = new System.Windows.Forms.Button();
            this.B019 = new System.Windows.Forms.Button();
            this.B025 = new System.Windows.Forms.Button();
            this.B020 = new System.Windows.Forms.Button();
            this.B026 = new System.Windows.Forms.Button();
            this.B021 = new System.Windows.Forms.Button();
            this.B024 = new System.Windows.Forms.Button();
            this.B022 = new System.Windows.Forms.Button();
            this.B023 = new System.Windows.Forms.Button();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.P1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.DimGray;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelButton.Location = new System.Drawing.Point(120, 9);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(77, 28);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // B000
            // 
            this.B000.BackColor = System.Drawing.Color.DimGray;
            this.B000.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B000.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B000.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B000.Location = new System.Drawing.Point(5, 7);
            this.B000.Margin = new System.Windows.Forms.Padding(0);
            this.B000.Name = "B000";
            this.B000.Size = new System.Drawing.Size(40, 26);
            this.B000.TabIndex = 3;
            this.B000.UseVisualStyleBackColor = false;
            this.B000.Click += new System.EventHandler(this.B000_Click);
            // 
            // B001
            // 
            this.B001.BackColor = System.Drawing.Color.DimGray;
            this.B001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B001.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B001.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B001.Location = new System.Drawing.Point(5, 37);
            this.B001.Margin = new System.Windows.Forms.Padding(0);
            this.B001.Name = "B001";
            this.B001.Size = new System.Drawing.Size(40, 26);
            this.B001.TabIndex = 4;
            this.B001.UseVisualStyleBackColor = false;
            this.B001.Click += new System.EventHandler(this.B001_Click);
            // 
            // B002
            // 
            this.B002.BackColor = System.Drawing.Color.DimGray;
            this.B002.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B002.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B002.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B002.Location = new System.Drawing.Point(5, 67);
            this.B002.Margin = new System.Windows.Forms.Padding(0);
            this.B002.Name = "B002";
            this.B002.Size = new System.Drawing.Size(40, 26);
            this.B002.TabIndex = 5;
            this.B002.UseVisualStyleBackColor = false;
            this.B002.Click += new System.EventHandler(this.B002_Click);
            // 
            // B003
            // 
            this.B003.BackColor = System.Drawing.Color.DimGray;
            this.B003.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B003.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B003.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B003.Location = new System.Drawing.Point(5, 97);
            this.B003.Margin = new System.Windows.Forms.Padding(0);
            this.B003.Name = "B003";
            this.B003.Size = new System.Drawing.Size(40, 26);
            this.B003.TabIndex = 6;
            this.B003.UseVisualStyleBackColor = false;
            this.B003.Click += new System.EventHandler(this.B003_Click);
            // 
            // B004
            // 
            this.B004.BackColor = System.Drawing.Color.DimGray;
            this.B004.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B004.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B004.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B004.Location = new System.Drawing.Point(5, 127);
            this.B004.Margin = new System.Windows.Forms.Padding(0);
            this.B004.Name = "B004";
            this.B004.Size = new System.Drawing.Size(40, 26);
            this.B004.TabIndex = 7;
            this.B004.UseVisualStyleBackColor = false;
            this.B004.Click += new System.EventHandler(this.B004_Click);
            // 
            // B005
            // 
            this.B005.BackColor = System.Drawing.Color.DimGray;
            this.B005.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B005.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B005.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B005.Location = new System.Drawing.Point(5, 157);
            this.B005.Margin = new System.Windows.Forms.Padding(0);
            this.B005.Name = "B005";
            this.B005.Size = new System.Drawing.Size(40, 26);
            this.B005.TabIndex = 8;
            this.B005.UseVisualStyleBackColor = false;
            this.B005.Click += new System.EventHandler(this.B005_Click);
            // 
            // B006
            // 
            this.B006.BackColor = System.Drawing.Color.DimGray;
            this.B006.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B006.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B006.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B006.Location = new System.Drawing.Point(5, 187);
            this.B006.Margin = new System.Windows.Forms.Padding(0);
            this.B006.Name = "B006";
            this.B006.Size = new System.Drawing.Size(40, 26);
            this.B006.TabIndex = 9;
            this.B006.UseVisualStyleBackColor = false;
            this.B006.Click += new System.EventHandler(this.B006_Click);
            // 
            // B007
            // 
            this.B007.BackColor = System.Drawing.Color.DimGray;
            this.B007.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B007.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B007.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B007.Location = new System.Drawing.Point(5, 217);
            this.B007.Margin = new System.Windows.Forms.Padding(0);
            this.B007.Name = "B007";
            this.B007.Size = new System.Drawing.Size(40, 26);
            this.B007.TabIndex = 10;
            this.B007.UseVisualStyleBackColor = false;
            this.B007.Click += new System.EventHandler(this.B007_Click);
            // 
            // B008
            // 
            this.B008.BackColor = System.Drawing.Color.DimGray;
            this.B008.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B008.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B008.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B008.Location = new System.Drawing.Point(5, 247);
            this.B008.Margin = new System.Windows.Forms.Padding(0);
            this.B008.Name = "B008";
            this.B008.Size = new System.Drawing.Size(40, 26);
            this.B008.TabIndex = 11;
            this.B008.UseVisualStyleBackColor = false;
            this.B008.Click += new System.EventHandler(this.B008_Click);
            // 
            // B009
            // 
            this.B009.BackColor = System.Drawing.Color.DimGray;
            this.B009.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B009.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B009.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B009.Location = new System.Drawing.Point(5, 277);
            this.B009.Margin = new System.Windows.Forms.Padding(0);
            this.B009.Name = "B009";
            this.B009.Size = new System.Drawing.Size(40, 26);
            this.B009.TabIndex = 12;
            this.B009.UseVisualStyleBackColor = false;
            this.B009.Click += new System.EventHandler(this.B009_Click);
            // 
            // B011
            // 
            this.B011.BackColor = System.Drawing.Color.DimGray;
            this.B011.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B011.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B011.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B011.Location = new System.Drawing.Point(5, 337);
            this.B011.Margin = new System.Windows.Forms.Padding(0);
            this.B011.Name = "B011";
            this.B011.Size = new System.Drawing.Size(40, 26);
            this.B011.TabIndex = 13;
            this.B011.UseVisualStyleBackColor = false;
            this.B011.Click += new System.EventHandler(this.B011_Click);
            // 
            // B010
            // 
            this.B010.BackColor = System.Drawing.Color.DimGray;
            this.B010.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B010.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B010.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B010.Location = new System.Drawing.Point(5, 307);
            this.B010.Margin = new System.Windows.Forms.Padding(0);
            this.B010.Name = "B010";
            this.B010.Size = new System.Drawing.Size(40, 26);
            this.B010.TabIndex = 14;
            this.B010.UseVisualStyleBackColor = false;
            this.B010.Click += new System.EventHandler(this.B010_Click);
            // 
            // B012
            // 
            this.B012.BackColor = System.Drawing.Color.DimGray;
            this.B012.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B012.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B012.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B012.Location = new System.Drawing.Point(5, 367);
            this.B012.Margin = new System.Windows.Forms.Padding(0);
            this.B012.Name = "B012";
            this.B012.Size = new System.Drawing.Size(40, 26);
            this.B012.TabIndex = 15;
            this.B012.UseVisualStyleBackColor = false;
            this.B012.Click += new System.EventHandler(this.B012_Click);
            // 
            // B013
            // 
            this.B013.BackColor = System.Drawing.Color.DimGray;
            this.B013.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B013.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B013.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B013.Location = new System.Drawing.Point(5, 397);
            this.B013.Margin = new System.Windows.Forms.Padding(0);
            this.B013.Name = "B013";
            this.B013.Size = new System.Drawing.Size(40, 26);
            this.B013.TabIndex = 16;
            this.B013.UseVisualStyleBackColor = false;
            this.B013.Click += new System.EventHandler(this.B013_Click);
            // 
            // B014
            // 
            this.B014.BackColor = System.Drawing.Color.DimGray;
            this.B014.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B014.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B014.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B014.Location = new System.Drawing.Point(5, 427);
            this.B014.Margin = new System.Windows.Forms.Padding(0);
            this.B014.Name = "B014";
            this.B014.Size = new System.Drawing.Size(40, 26);
            this.B014.TabIndex = 17;
            this.B014.UseVisualStyleBackColor = false;
            this.B014.Click += new System.EventHandler(this.B014_Click);
            // 
            // B015
            // 
            this.B015.BackColor = System.Drawing.Color.DimGray;
            this.B015.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B015.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B015.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B015.Location = new System.Drawing.Point(49, 7);
            this.B015.Margin = new System.Windows.Forms.Padding(0);
            this.B015.Name = "B015";
            this.B015.Size = new System.Drawing.Size(40, 26);
            this.B015.TabIndex = 18;
            this.B015.UseVisualStyleBackColor = false;
            this.B015.Click += new System.EventHandler(this.B015_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Black;
            this.P1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1.Controls.Add(this.B091);
            this.P1.Controls.Add(this.SpareButton);
            this.P1.Controls.Add(this.B092);
            this.P1.Controls.Add(this.B103);
            this.P1.Controls.Add(this.B093);
            this.P1.Controls.Add(this.B102);
            this.P1.Controls.Add(this.B094);
            this.P1.Controls.Add(this.B100);
            this.P1.Controls.Add(this.B095);
            this.P1.Controls.Add(this.B101);
            this.P1.Controls.Add(this.B096);
            this.P1.Controls.Add(this.B099);
            this.P1.Controls.Add(this.B097);
            this.P1.Controls.Add(this.B098);
            this.P1.Controls.Add(this.B090);
            this.P1.Controls.Add(this.B076);
            this.P1.Controls.Add(this.B089);
            this.P1.Controls.Add(this.B077);
            this.P1.Controls.Add(this.B088);
            this.P1.Controls.Add(this.B078);
            this.P1.Controls.Add(this.B087);
            this.P1.Controls.Add(this.B079);
            this.P1.Controls.Add(this.B085);
            this.P1.Controls.Add(this.B080);
            this.P1.Controls.Add(this.B086);
            this.P1.Controls.Add(this.B081);
            this.P1.Controls.Add(this.B084);
            this.P1.Controls.Add(this.B082);
            this.P1.Controls.Add(this.B083);
            this.P1.Controls.Add(this.B075);
            this.P1.Controls.Add(this.B061);
            this.P1.Controls.Add(this.B074);
            this.P1.Controls.Add(this.B062);
            this.P1.Controls.Add(this.B073);
            this.P1.Controls.Add(this.B063);
            this.P1.Controls.Add(this.B072);
            this.P1.Controls.Add(this.B064);
            this.P1.Controls.Add(this.B070);
            this.P1.Controls.Add(this.B065);
            this.P1.Controls.Add(this.B071);
            this.P1.Controls.Add(this.B066);
            this.P1.Controls.Add(this.B069);
            this.P1.Controls.Add(this.B067);
            this.P1.Controls.Add(this.B068);
            this.P1.Controls.Add(this.B060);
            this.P1.Controls.Add(this.B046);
            this.P1.Controls.Add(this.B059);
            this.P1.Controls.Add(this.B047);
            this.P1.Controls.Add(this.B058);
            this.P1.Controls.Add(this.B048);
            this.P1.Controls.Add(this.B057);
            this.P1.Controls.Add(this.B049);
            this.P1.Controls.Add(this.B055);
            this.P1.Controls.Add(this.B050);
            this.P1.Controls.Add(this.B056);
            this.P1.Controls.Add(this.B051);
            this.P1.Controls.Add(this.B054);
            this.P1.Controls.Add(this.B052);
            this.P1.Controls.Add(this.B053);
            this.P1.Controls.Add(this.B045);
            this.P1.Controls.Add(this.B031);
            this.P1.Controls.Add(this.B044);
            this.P1.Controls.Add(this.B032);
            this.P1.Controls.Add(this.B043);
            this.P1.Controls.Add(this.B033);
            this.P1.Controls.Add(this.B042);
            this.P1.Controls.Add(this.B034);
            this.P1.Controls.Add(this.B040);
            this.P1.Controls.Add(this.B035);
            this.P1.Controls.Add(this.B041);
            this.P1.Controls.Add(this.B036);
            this.P1.Controls.Add(this.B039);
            this.P1.Controls.Add(this.B037);
            this.P1.Controls.Add(this.B038);
            this.P1.Controls.Add(this.B030);
            this.P1.Controls.Add(this.B016);
            this.P1.Controls.Add(this.B029);
            this.P1.Controls.Add(this.B017);
            this.P1.Controls.Add(this.B028);
            this.P1.Controls.Add(this.B018);
            this.P1.Controls.Add(this.B027);
            this.P1.Controls.Add(this.B019);
            this.P1.Controls.Add(this.B025);
            this.P1.Controls.Add(this.B020);
            this.P1.Controls.Add(this.B026);
            this.P1.Controls.Add(this.B021);
            this.P1.Controls.Add(this.B024);
            this.P1.Controls.Add(this.B022);
            this.P1.Controls.Add(this.B023);
            this.P1.Controls.Add(this.B000);
            this.P1.Controls.Add(this.B015);
            this.P1.Controls.Add(this.B001);
            this.P1.Controls.Add(this.B014);
            this.P1.Controls.Add(this.B002);
            this.P1.Controls.Add(this.B013);
            this.P1.Controls.Add(this.B003);
            this.P1.Controls.Add(this.B012);
            this.P1.Controls.Add(this.B004);
            this.P1.Controls.Add(this.B010);
            this.P1.Controls.Add(this.B005);
            this.P1.Controls.Add(this.B011);
            this.P1.Controls.Add(this.B006);
            this.P1.Controls.Add(this.B009);
            this.P1.Controls.Add(this.B007);
            this.P1.Controls.Add(this.B008);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.ForeColor = System.Drawing.Color.White;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(317, 508);
            this.P1.TabIndex = 19;
            // 
            // B091
            // 
            this.B091.BackColor = System.Drawing.Color.DimGray;
            this.B091.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B091.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B091.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B091.Location = new System.Drawing.Point(269, 37);
            this.B091.Margin = new System.Windows.Forms.Padding(0);
            this.B091.Name = "B091";
            this.B091.Size = new System.Drawing.Size(40, 26);
            this.B091.TabIndex = 94;
            this.B091.UseVisualStyleBackColor = false;
            this.B091.Click += new System.EventHandler(this.B091_Click);
            // 
            // SpareButton
            // 
            this.SpareButton.BackColor = System.Drawing.Color.DimGray;
            this.SpareButton.Enabled = false;
            this.SpareButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SpareButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.SpareButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpareButton.Location = new System.Drawing.Point(269, 427);
            this.SpareButton.Margin = new System.Windows.Forms.Padding(0);
            this.SpareButton.Name = "SpareButton";
            this.SpareButton.Size = new System.Drawing.Size(40, 26);
            this.SpareButton.TabIndex = 107;
            this.SpareButton.UseVisualStyleBackColor = false;
            // 
            // B092
            // 
            this.B092.BackColor = System.Drawing.Color.DimGray;
            this.B092.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B092.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B092.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B092.Location = new System.Drawing.Point(269, 67);
            this.B092.Margin = new System.Windows.Forms.Padding(0);
            this.B092.Name = "B092";
            this.B092.Size = new System.Drawing.Size(40, 26);
            this.B092.TabIndex = 95;
            this.B092.UseVisualStyleBackColor = false;
            this.B092.Click += new System.EventHandler(this.B092_Click);
            // 
            // B103
            // 
            this.B103.BackColor = System.Drawing.Color.DimGray;
            this.B103.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B103.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B103.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B103.Location = new System.Drawing.Point(269, 397);
            this.B103.Margin = new System.Windows.Forms.Padding(0);
            this.B103.Name = "B103";
            this.B103.Size = new System.Drawing.Size(40, 26);
            this.B103.TabIndex = 106;
            this.B103.UseVisualStyleBackColor = false;
            this.B103.Click += new System.EventHandler(this.B0103_Click);
            // 
            // B093
            // 
            this.B093.BackColor = System.Drawing.Color.DimGray;
            this.B093.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B093.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B093.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B093.Location = new System.Drawing.Point(269, 97);
            this.B093.Margin = new System.Windows.Forms.Padding(0);
            this.B093.Name = "B093";
            this.B093.Size = new System.Drawing.Size(40, 26);
            this.B093.TabIndex = 96;
            this.B093.UseVisualStyleBackColor = false;
            this.B093.Click += new System.EventHandler(this.B093_Click);
            // 
            // B102
            // 
            this.B102.BackColor = System.Drawing.Color.DimGray;
            this.B102.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B102.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B102.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B102.Location = new System.Drawing.Point(269, 367);
            this.B102.Margin = new System.Windows.Forms.Padding(0);
            this.B102.Name = "B102";
            this.B102.Size = new System.Drawing.Size(40, 26);
            this.B102.TabIndex = 105;
            this.B102.UseVisualStyleBackColor = false;
            this.B102.Click += new System.EventHandler(this.B0102_Click);
            // 
            // B094
            // 
            this.B094.BackColor = System.Drawing.Color.DimGray;
            this.B094.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B094.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B094.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B094.Location = new System.Drawing.Point(269, 127);
            this.B094.Margin = new System.Windows.Forms.Padding(0);
            this.B094.Name = "B094";
            this.B094.Size = new System.Drawing.Size(40, 26);
            this.B094.TabIndex = 97;
            this.B094.UseVisualStyleBackColor = false;
            this.B094.Click += new System.EventHandler(this.B094_Click);
            // 
            // B100
            // 
            this.B100.BackColor = System.Drawing.Color.DimGray;
            this.B100.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B100.Location = new System.Drawing.Point(269, 307);
            this.B100.Margin = new System.Windows.Forms.Padding(0);
            this.B100.Name = "B100";
            this.B100.Size = new System.Drawing.Size(40, 26);
            this.B100.TabIndex = 104;
            this.B100.UseVisualStyleBackColor = false;
            this.B100.Click += new System.EventHandler(this.B0100_Click);
            // 
            // B095
            // 
            this.B095.BackColor = System.Drawing.Color.DimGray;
            this.B095.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B095.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B095.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B095.Location = new System.Drawing.Point(269, 157);
            this.B095.Margin = new System.Windows.Forms.Padding(0);
            this.B095.Name = "B095";
            this.B095.Size = new System.Drawing.Size(40, 26);
            this.B095.TabIndex = 98;
            this.B095.UseVisualStyleBackColor = false;
            this.B095.Click += new System.EventHandler(this.B095_Click);
            // 
            // B101
            // 
            this.B101.BackColor = System.Drawing.Color.DimGray;
            this.B101.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B101.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B101.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B101.Location = new System.Drawing.Point(269, 337);
            this.B101.Margin = new System.Windows.Forms.Padding(0);
            this.B101.Name = "B101";
            this.B101.Size = new System.Drawing.Size(40, 26);
            this.B101.TabIndex = 103;
            this.B101.UseVisualStyleBackColor = false;
            this.B101.Click += new System.EventHandler(this.B0101_Click);
            // 
            // B096
            // 
            this.B096.BackColor = System.Drawing.Color.DimGray;
            this.B096.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B096.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B096.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B096.Location = new System.Drawing.Point(269, 187);
            this.B096.Margin = new System.Windows.Forms.Padding(0);
            this.B096.Name = "B096";
            this.B096.Size = new System.Drawing.Size(40, 26);
            this.B096.TabIndex = 99;
            this.B096.UseVisualStyleBackColor = false;
            this.B096.Click += new System.EventHandler(this.B096_Click);
            // 
            // B099
            // 
            this.B099.BackColor = System.Drawing.Color.DimGray;
            this.B099.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B099.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B099.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B099.Location = new System.Drawing.Point(269, 277);
            this.B099.Margin = new System.Windows.Forms.Padding(0);
            this.B099.Name = "B099";
            this.B099.Size = new System.Drawing.Size(40, 26);
            this.B099.TabIndex = 102;
            this.B099.UseVisualStyleBackColor = false;
            this.B099.Click += new System.EventHandler(this.B099_Click);
            // 
            // B097
            // 
            this.B097.BackColor = System.Drawing.Color.DimGray;
            this.B097.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B097.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B097.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B097.Location = new System.Drawing.Point(269, 217);
            this.B097.Margin = new System.Windows.Forms.Padding(0);
            this.B097.Name = "B097";
            this.B097.Size = new System.Drawing.Size(40, 26);
            this.B097.TabIndex = 100;
            this.B097.UseVisualStyleBackColor = false;
            this.B097.Click += new System.EventHandler(this.B097_Click);
            // 
            // B098
            // 
            this.B098.BackColor = System.Drawing.Color.DimGray;
            this.B098.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B098.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B098.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B098.Location = new System.Drawing.Point(269, 247);
            this.B098.Margin = new System.Windows.Forms.Padding(0);
            this.B098.Name = "B098";
            this.B098.Size = new System.Drawing.Size(40, 26);
            this.B098.TabIndex = 101;
            this.B098.UseVisualStyleBackColor = false;
            this.B098.Click += new System.EventHandler(this.B098_Click);
            // 
            // B090
            // 
            this.B090.BackColor = System.Drawing.Color.DimGray;
            this.B090.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B090.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B090.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B090.Location = new System.Drawing.Point(269, 7);
            this.B090.Margin = new System.Windows.Forms.Padding(0);
            this.B090.Name = "B090";
            this.B090.Size = new System.Drawing.Size(40, 26);
            this.B090.TabIndex = 93;
            this.B090.UseVisualStyleBackColor = false;
            this.B090.Click += new System.EventHandler(this.B090_Click);
            // 
            // B076
            // 
            this.B076.BackColor = System.Drawing.Color.DimGray;
            this.B076.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B076.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B076.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B076.Location = new System.Drawing.Point(225, 37);
            this.B076.Margin = new System.Windows.Forms.Padding(0);
            this.B076.Name = "B076";
            this.B076.Size = new System.Drawing.Size(40, 26);
            this.B076.TabIndex = 79;
            this.B076.UseVisualStyleBackColor = false;
            this.B076.Click += new System.EventHandler(this.B076_Click);
            // 
            // B089
            // 
            this.B089.BackColor = System.Drawing.Color.DimGray;
            this.B089.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B089.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B089.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B089.Location = new System.Drawing.Point(225, 427);
            this.B089.Margin = new System.Windows.Forms.Padding(0);
            this.B089.Name = "B089";
            this.B089.Size = new System.Drawing.Size(40, 26);
            this.B089.TabIndex = 92;
            this.B089.UseVisualStyleBackColor = false;
            this.B089.Click += new System.EventHandler(this.B089_Click);
            // 
            // B077
            // 
            this.B077.BackColor = System.Drawing.Color.DimGray;
            this.B077.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B077.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B077.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B077.Location = new System.Drawing.Point(225, 67);
            this.B077.Margin = new System.Windows.Forms.Padding(0);
            this.B077.Name = "B077";
            this.B077.Size = new System.Drawing.Size(40, 26);
            this.B077.TabIndex = 80;
            this.B077.UseVisualStyleBackColor = false;
            this.B077.Click += new System.EventHandler(this.B077_Click);
            // 
            // B088
            // 
            this.B088.BackColor = System.Drawing.Color.DimGray;
            this.B088.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B088.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B088.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B088.Location = new System.Drawing.Point(225, 397);
            this.B088.Margin = new System.Windows.Forms.Padding(0);
            this.B088.Name = "B088";
            this.B088.Size = new System.Drawing.Size(40, 26);
            this.B088.TabIndex = 91;
            this.B088.UseVisualStyleBackColor = false;
            this.B088.Click += new System.EventHandler(this.B088_Click);
            // 
            // B078
            // 
            this.B078.BackColor = System.Drawing.Color.DimGray;
            this.B078.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B078.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B078.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B078.Location = new System.Drawing.Point(225, 97);
            this.B078.Margin = new System.Windows.Forms.Padding(0);
            this.B078.Name = "B078";
            this.B078.Size = new System.Drawing.Size(40, 26);
            this.B078.TabIndex = 81;
            this.B078.UseVisualStyleBackColor = false;
            this.B078.Click += new System.EventHandler(this.B078_Click);
            // 
            // B087
            // 
            this.B087.BackColor = System.Drawing.Color.DimGray;
            this.B087.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B087.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B087.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B087.Location = new System.Drawing.Point(225, 367);
            this.B087.Margin = new System.Windows.Forms.Padding(0);
            this.B087.Name = "B087";
            this.B087.Size = new System.Drawing.Size(40, 26);
            this.B087.TabIndex = 90;
            this.B087.UseVisualStyleBackColor = false;
            this.B087.Click += new System.EventHandler(this.B087_Click);
            // 
            // B079
            // 
            this.B079.BackColor = System.Drawing.Color.DimGray;
            this.B079.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B079.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B079.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B079.Location = new System.Drawing.Point(225, 127);
            this.B079.Margin = new System.Windows.Forms.Padding(0);
            this.B079.Name = "B079";
            this.B079.Size = new System.Drawing.Size(40, 26);
            this.B079.TabIndex = 82;
            this.B079.UseVisualStyleBackColor = false;
            this.B079.Click += new System.EventHandler(this.B079_Click);
            // 
            // B085
            // 
            this.B085.BackColor = System.Drawing.Color.DimGray;
            this.B085.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B085.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B085.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B085.Location = new System.Drawing.Point(225, 307);
            this.B085.Margin = new System.Windows.Forms.Padding(0);
            this.B085.Name = "B085";
            this.B085.Size = new System.Drawing.Size(40, 26);
            this.B085.TabIndex = 89;
            this.B085.UseVisualStyleBackColor = false;
            this.B085.Click += new System.EventHandler(this.B085_Click);
            // 
            // B080
            // 
            this.B080.BackColor = System.Drawing.Color.DimGray;
            this.B080.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B080.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B080.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B080.Location = new System.Drawing.Point(225, 157);
            this.B080.Margin = new System.Windows.Forms.Padding(0);
            this.B080.Name = "B080";
            this.B080.Size = new System.Drawing.Size(40, 26);
            this.B080.TabIndex = 83;
            this.B080.UseVisualStyleBackColor = false;
            this.B080.Click += new System.EventHandler(this.B080_Click);
            // 
            // B086
            // 
            this.B086.BackColor = System.Drawing.Color.DimGray;
            this.B086.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B086.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B086.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B086.Location = new System.Drawing.Point(225, 337);
            this.B086.Margin = new System.Windows.Forms.Padding(0);
            this.B086.Name = "B086";
            this.B086.Size = new System.Drawing.Size(40, 26);
            this.B086.TabIndex = 88;
            this.B086.UseVisualStyleBackColor = false;
            this.B086.Click += new System.EventHandler(this.B086_Click);
            // 
            // B081
            // 
            this.B081.BackColor = System.Drawing.Color.DimGray;
            this.B081.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B081.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B081.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B081.Location = new System.Drawing.Point(225, 187);
            this.B081.Margin = new System.Windows.Forms.Padding(0);
            this.B081.Name = "B081";
            this.B081.Size = new System.Drawing.Size(40, 26);
            this.B081.TabIndex = 84;
            this.B081.UseVisualStyleBackColor = false;
            this.B081.Click += new System.EventHandler(this.B081_Click);
            // 
            // B084
            // 
            this.B084.BackColor = System.Drawing.Color.DimGray;
            this.B084.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B084.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B084.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B084.Location = new System.Drawing.Point(225, 277);
            this.B084.Margin = new System.Windows.Forms.Padding(0);
            this.B084.Name = "B084";
            this.B084.Size = new System.Drawing.Size(40, 26);
            this.B084.TabIndex = 87;
            this.B084.UseVisualStyleBackColor = false;
            this.B084.Click += new System.EventHandler(this.B084_Click);
            // 
            // B082
            // 
            this.B082.BackColor = System.Drawing.Color.DimGray;
            this.B082.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B082.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B082.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B082.Location = new System.Drawing.Point(225, 217);
            this.B082.Margin = new System.Windows.Forms.Padding(0);
            this.B082.Name = "B082";
            this.B082.Size = new System.Drawing.Size(40, 26);
            this.B082.TabIndex = 85;
            this.B082.UseVisualStyleBackColor = false;
            this.B082.Click += new System.EventHandler(this.B082_Click);
            // 
            // B083
            // 
            this.B083.BackColor = System.Drawing.Color.DimGray;
            this.B083.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B083.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B083.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B083.Location = new System.Drawing.Point(225, 247);
            this.B083.Margin = new System.Windows.Forms.Padding(0);
            this.B083.Name = "B083";
            this.B083.Size = new System.Drawing.Size(40, 26);
            this.B083.TabIndex = 86;
            this.B083.UseVisualStyleBackColor = false;
            this.B083.Click += new System.EventHandler(this.B083_Click);
            // 
            // B075
            // 
            this.B075.BackColor = System.Drawing.Color.DimGray;
            this.B075.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B075.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B075.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B075.Location = new System.Drawing.Point(225, 7);
            this.B075.Margin = new System.Windows.Forms.Padding(0);
            this.B075.Name = "B075";
            this.B075.Size = new System.Drawing.Size(40, 26);
            this.B075.TabIndex = 78;
            this.B075.UseVisualStyleBackColor = false;
            this.B075.Click += new System.EventHandler(this.B075_Click);
            // 
            // B061
            // 
            this.B061.BackColor = System.Drawing.Color.DimGray;
            this.B061.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B061.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B061.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B061.Location = new System.Drawing.Point(181, 37);
            this.B061.Margin = new System.Windows.Forms.Padding(0);
            this.B061.Name = "B061";
            this.B061.Size = new System.Drawing.Size(40, 26);
            this.B061.TabIndex = 64;
            this.B061.UseVisualStyleBackColor = false;
            this.B061.Click += new System.EventHandler(this.B061_Click);
            // 
            // B074
            // 
            this.B074.BackColor = System.Drawing.Color.DimGray;
            this.B074.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B074.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B074.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B074.Location = new System.Drawing.Point(181, 427);
            this.B074.Margin = new System.Windows.Forms.Padding(0);
            this.B074.Name = "B074";
            this.B074.Size = new System.Drawing.Size(40, 26);
            this.B074.TabIndex = 77;
            this.B074.UseVisualStyleBackColor = false;
            this.B074.Click += new System.EventHandler(this.B074_Click);
            // 
            // B062
            // 
            this.B062.BackColor = System.Drawing.Color.DimGray;
            this.B062.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B062.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B062.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B062.Location = new System.Drawing.Point(181, 67);
            this.B062.Margin = new System.Windows.Forms.Padding(0);
            this.B062.Name = "B062";
            this.B062.Size = new System.Drawing.Size(40, 26);
            this.B062.TabIndex = 65;
            this.B062.UseVisualStyleBackColor = false;
            this.B062.Click += new System.EventHandler(this.B062_Click);
            // 
            // B073
            // 
            this.B073.BackColor = System.Drawing.Color.DimGray;
            this.B073.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B073.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B073.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B073.Location = new System.Drawing.Point(181, 397);
            this.B073.Margin = new System.Windows.Forms.Padding(0);
            this.B073.Name = "B073";
            this.B073.Size = new System.Drawing.Size(40, 26);
            this.B073.TabIndex = 76;
            this.B073.UseVisualStyleBackColor = false;
            this.B073.Click += new System.EventHandler(this.B073_Click);
            // 
            // B063
            // 
            this.B063.BackColor = System.Drawing.Color.DimGray;
            this.B063.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B063.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B063.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B063.Location = new System.Drawing.Point(181, 97);
            this.B063.Margin = new System.Windows.Forms.Padding(0);
            this.B063.Name = "B063";
            this.B063.Size = new System.Drawing.Size(40, 26);
            this.B063.TabIndex = 66;
            this.B063.UseVisualStyleBackColor = false;
            this.B063.Click += new System.EventHandler(this.B063_Click);
            // 
            // B072
            // 
            this.B072.BackColor = System.Drawing.Color.DimGray;
            this.B072.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B072.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B072.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B072.Location = new System.Drawing.Point(181, 367);
            this.B072.Margin = new System.Windows.Forms.Padding(0);
            this.B072.Name = "B072";
            this.B072.Size = new System.Drawing.Size(40, 26);
            this.B072.TabIndex = 75;
            this.B072.UseVisualStyleBackColor = false;
            this.B072.Click += new System.EventHandler(this.B072_Click);
            // 
            // B064
            // 
            this.B064.BackColor = System.Drawing.Color.DimGray;
            this.B064.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B064.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B064.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B064.Location = new System.Drawing.Point(181, 127);
            this.B064.Margin = new System.Windows.Forms.Padding(0);
            this.B064.Name = "B064";
            this.B064.Size = new System.Drawing.Size(40, 26);
            this.B064.TabIndex = 67;
            this.B064.UseVisualStyleBackColor = false;
            this.B064.Click += new System.EventHandler(this.B064_Click);
            // 
            // B070
            // 
            this.B070.BackColor = System.Drawing.Color.DimGray;
            this.B070.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B070.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B070.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B070.Location = new System.Drawing.Point(181, 307);
            this.B070.Margin = new System.Windows.Forms.Padding(0);
            this.B070.Name = "B070";
            this.B070.Size = new System.Drawing.Size(40, 26);
            this.B070.TabIndex = 74;
            this.B070.UseVisualStyleBackColor = false;
            this.B070.Click += new System.EventHandler(this.B070_Click);
            // 
            // B065
            // 
            this.B065.BackColor = System.Drawing.Color.DimGray;
            this.B065.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B065.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B065.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B065.Location = new System.Drawing.Point(181, 157);
            this.B065.Margin = new System.Windows.Forms.Padding(0);
            this.B065.Name = "B065";
            this.B065.Size = new System.Drawing.Size(40, 26);
            this.B065.TabIndex = 68;
            this.B065.UseVisualStyleBackColor = false;
            this.B065.Click += new System.EventHandler(this.B065_Click);
            // 
            // B071
            // 
            this.B071.BackColor = System.Drawing.Color.DimGray;
            this.B071.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B071.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B071.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B071.Location = new System.Drawing.Point(181, 337);
            this.B071.Margin = new System.Windows.Forms.Padding(0);
            this.B071.Name = "B071";
            this.B071.Size = new System.Drawing.Size(40, 26);
            this.B071.TabIndex = 73;
            this.B071.UseVisualStyleBackColor = false;
            this.B071.Click += new System.EventHandler(this.B071_Click);
            // 
            // B066
            // 
            this.B066.BackColor = System.Drawing.Color.DimGray;
            this.B066.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B066.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B066.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B066.Location = new System.Drawing.Point(181, 187);
            this.B066.Margin = new System.Windows.Forms.Padding(0);
            this.B066.Name = "B066";
            this.B066.Size = new System.Drawing.Size(40, 26);
            this.B066.TabIndex = 69;
            this.B066.UseVisualStyleBackColor = false;
            this.B066.Click += new System.EventHandler(this.B066_Click);
            // 
            // B069
            // 
            this.B069.BackColor = System.Drawing.Color.DimGray;
            this.B069.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B069.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B069.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B069.Location = new System.Drawing.Point(181, 277);
            this.B069.Margin = new System.Windows.Forms.Padding(0);
            this.B069.Name = "B069";
            this.B069.Size = new System.Drawing.Size(40, 26);
            this.B069.TabIndex = 72;
            this.B069.UseVisualStyleBackColor = false;
            this.B069.Click += new System.EventHandler(this.B069_Click);
            // 
            // B067
            // 
            this.B067.BackColor = System.Drawing.Color.DimGray;
            this.B067.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B067.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B067.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B067.Location = new System.Drawing.Point(181, 217);
            this.B067.Margin = new System.Windows.Forms.Padding(0);
            this.B067.Name = "B067";
            this.B067.Size = new System.Drawing.Size(40, 26);
            this.B067.TabIndex = 70;
            this.B067.UseVisualStyleBackColor = false;
            this.B067.Click += new System.EventHandler(this.B067_Click);
            // 
            // B068
            // 
            this.B068.BackColor = System.Drawing.Color.DimGray;
            this.B068.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B068.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B068.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B068.Location = new System.Drawing.Point(181, 247);
            this.B068.Margin = new System.Windows.Forms.Padding(0);
            this.B068.Name = "B068";
            this.B068.Size = new System.Drawing.Size(40, 26);
            this.B068.TabIndex = 71;
            this.B068.UseVisualStyleBackColor = false;
            this.B068.Click += new System.EventHandler(this.B068_Click);
            // 
            // B060
            // 
            this.B060.BackColor = System.Drawing.Color.DimGray;
            this.B060.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B060.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B060.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B060.Location = new System.Drawing.Point(181, 7);
            this.B060.Margin = new System.Windows.Forms.Padding(0);
            this.B060.Name = "B060";
            this.B060.Size = new System.Drawing.Size(40, 26);
            this.B060.TabIndex = 63;
            this.B060.UseVisualStyleBackColor = false;
            this.B060.Click += new System.EventHandler(this.B060_Click);
            // 
            // B046
            // 
            this.B046.BackColor = System.Drawing.Color.DimGray;
            this.B046.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B046.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B046.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B046.Location = new System.Drawing.Point(137, 37);
            this.B046.Margin = new System.Windows.Forms.Padding(0);
            this.B046.Name = "B046";
            this.B046.Size = new System.Drawing.Size(40, 26);
            this.B046.TabIndex = 49;
            this.B046.UseVisualStyleBackColor = false;
            this.B046.Click += new System.EventHandler(this.B046_Click);
            // 
            // B059
            // 
            this.B059.BackColor = System.Drawing.Color.DimGray;
            this.B059.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B059.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B059.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B059.Location = new System.Drawing.Point(137, 427);
            this.B059.Margin = new System.Windows.Forms.Padding(0);
            this.B059.Name = "B059";
            this.B059.Size = new System.Drawing.Size(40, 26);
            this.B059.TabIndex = 62;
            this.B059.UseVisualStyleBackColor = false;
            this.B059.Click += new System.EventHandler(this.B059_Click);
            // 
            // B047
            // 
            this.B047.BackColor = System.Drawing.Color.DimGray;
            this.B047.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B047.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B047.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B047.Location = new System.Drawing.Point(137, 67);
            this.B047.Margin = new System.Windows.Forms.Padding(0);
            this.B047.Name = "B047";
            this.B047.Size = new System.Drawing.Size(40, 26);
            this.B047.TabIndex = 50;
            this.B047.UseVisualStyleBackColor = false;
            this.B047.Click += new System.EventHandler(this.B047_Click);
            // 
            // B058
            // 
            this.B058.BackColor = System.Drawing.Color.DimGray;
            this.B058.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B058.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B058.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B058.Location = new System.Drawing.Point(137, 397);
            this.B058.Margin = new System.Windows.Forms.Padding(0);
            this.B058.Name = "B058";
            this.B058.Size = new System.Drawing.Size(40, 26);
            this.B058.TabIndex = 61;
            this.B058.UseVisualStyleBackColor = false;
            this.B058.Click += new System.EventHandler(this.B058_Click);
            // 
            // B048
            // 
            this.B048.BackColor = System.Drawing.Color.DimGray;
            this.B048.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B048.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B048.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B048.Location = new System.Drawing.Point(137, 97);
            this.B048.Margin = new System.Windows.Forms.Padding(0);
            this.B048.Name = "B048";
            this.B048.Size = new System.Drawing.Size(40, 26);
            this.B048.TabIndex = 51;
            this.B048.UseVisualStyleBackColor = false;
            this.B048.Click += new System.EventHandler(this.B048_Click);
            // 
            // B057
            // 
            this.B057.BackColor = System.Drawing.Color.DimGray;
            this.B057.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B057.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B057.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B057.Location = new System.Drawing.Point(137, 367);
            this.B057.Margin = new System.Windows.Forms.Padding(0);
            this.B057.Name = "B057";
            this.B057.Size = new System.Drawing.Size(40, 26);
            this.B057.TabIndex = 60;
            this.B057.UseVisualStyleBackColor = false;
            this.B057.Click += new System.EventHandler(this.B057_Click);
            // 
            // B049
            // 
            this.B049.BackColor = System.Drawing.Color.DimGray;
            this.B049.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B049.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B049.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B049.Location = new System.Drawing.Point(137, 127);
            this.B049.Margin = new System.Windows.Forms.Padding(0);
            this.B049.Name = "B049";
            this.B049.Size = new System.Drawing.Size(40, 26);
            this.B049.TabIndex = 52;
            this.B049.UseVisualStyleBackColor = false;
            this.B049.Click += new System.EventHandler(this.B049_Click);
            // 
            // B055
            // 
            this.B055.BackColor = System.Drawing.Color.DimGray;
            this.B055.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B055.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B055.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B055.Location = new System.Drawing.Point(137, 307);
            this.B055.Margin = new System.Windows.Forms.Padding(0);
            this.B055.Name = "B055";
            this.B055.Size = new System.Drawing.Size(40, 26);
            this.B055.TabIndex = 59;
            this.B055.UseVisualStyleBackColor = false;
            this.B055.Click += new System.EventHandler(this.B055_Click);
            // 
            // B050
            // 
            this.B050.BackColor = System.Drawing.Color.DimGray;
            this.B050.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B050.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B050.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B050.Location = new System.Drawing.Point(137, 157);
            this.B050.Margin = new System.Windows.Forms.Padding(0);
            this.B050.Name = "B050";
            this.B050.Size = new System.Drawing.Size(40, 26);
            this.B050.TabIndex = 53;
            this.B050.UseVisualStyleBackColor = false;
            this.B050.Click += new System.EventHandler(this.B050_Click);
            // 
            // B056
            // 
            this.B056.BackColor = System.Drawing.Color.DimGray;
            this.B056.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B056.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B056.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B056.Location = new System.Drawing.Point(137, 337);
            this.B056.Margin = new System.Windows.Forms.Padding(0);
            this.B056.Name = "B056";
            this.B056.Size = new System.Drawing.Size(40, 26);
            this.B056.TabIndex = 58;
            this.B056.UseVisualStyleBackColor = false;
            this.B056.Click += new System.EventHandler(this.B056_Click);
            // 
            // B051
            // 
            this.B051.BackColor = System.Drawing.Color.DimGray;
            this.B051.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B051.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B051.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B051.Location = new System.Drawing.Point(137, 187);
            this.B051.Margin = new System.Windows.Forms.Padding(0);
            this.B051.Name = "B051";
            this.B051.Size = new System.Drawing.Size(40, 26);
            this.B051.TabIndex = 54;
            this.B051.UseVisualStyleBackColor = false;
            this.B051.Click += new System.EventHandler(this.B051_Click);
            // 
            // B054
            // 
            this.B054.BackColor = System.Drawing.Color.DimGray;
            this.B054.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B054.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B054.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B054.Location = new System.Drawing.Point(137, 277);
            this.B054.Margin = new System.Windows.Forms.Padding(0);
            this.B054.Name = "B054";
            this.B054.Size = new System.Drawing.Size(40, 26);
            this.B054.TabIndex = 57;
            this.B054.UseVisualStyleBackColor = false;
            this.B054.Click += new System.EventHandler(this.B054_Click);
            // 
            // B052
            // 
            this.B052.BackColor = System.Drawing.Color.DimGray;
            this.B052.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B052.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B052.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B052.Location = new System.Drawing.Point(137, 217);
            this.B052.Margin = new System.Windows.Forms.Padding(0);
            this.B052.Name = "B052";
            this.B052.Size = new System.Drawing.Size(40, 26);
            this.B052.TabIndex = 55;
            this.B052.UseVisualStyleBackColor = false;
            this.B052.Click += new System.EventHandler(this.B052_Click);
            // 
            // B053
            // 
            this.B053.BackColor = System.Drawing.Color.DimGray;
            this.B053.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B053.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B053.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B053.Location = new System.Drawing.Point(137, 247);
            this.B053.Margin = new System.Windows.Forms.Padding(0);
            this.B053.Name = "B053";
            this.B053.Size = new System.Drawing.Size(40, 26);
            this.B053.TabIndex = 56;
            this.B053.UseVisualStyleBackColor = false;
            this.B053.Click += new System.EventHandler(this.B053_Click);
            // 
            // B045
            // 
            this.B045.BackColor = System.Drawing.Color.DimGray;
            this.B045.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B045.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B045.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B045.Location = new System.Drawing.Point(137, 7);
            this.B045.Margin = new System.Windows.Forms.Padding(0);
            this.B045.Name = "B045";
            this.B045.Size = new System.Drawing.Size(40, 26);
            this.B045.TabIndex = 48;
            this.B045.UseVisualStyleBackColor = false;
            this.B045.Click += new System.EventHandler(this.B045_Click);
            // 
            // B031
            // 
            this.B031.BackColor = System.Drawing.Color.DimGray;
            this.B031.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B031.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B031.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B031.Location = new System.Drawing.Point(93, 37);
            this.B031.Margin = new System.Windows.Forms.Padding(0);
            this.B031.Name = "B031";
            this.B031.Size = new System.Drawing.Size(40, 26);
            this.B031.TabIndex = 34;
            this.B031.UseVisualStyleBackColor = false;
            this.B031.Click += new System.EventHandler(this.B031_Click);
            // 
            // B044
            // 
            this.B044.BackColor = System.Drawing.Color.DimGray;
            this.B044.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B044.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B044.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B044.Location = new System.Drawing.Point(93, 427);
            this.B044.Margin = new System.Windows.Forms.Padding(0);
            this.B044.Name = "B044";
            this.B044.Size = new System.Drawing.Size(40, 26);
            this.B044.TabIndex = 47;
            this.B044.UseVisualStyleBackColor = false;
            this.B044.Click += new System.EventHandler(this.B044_Click);
            // 
            // B032
            // 
            this.B032.BackColor = System.Drawing.Color.DimGray;
            this.B032.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B032.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B032.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B032.Location = new System.Drawing.Point(93, 67);
            this.B032.Margin = new System.Windows.Forms.Padding(0);
            this.B032.Name = "B032";
            this.B032.Size = new System.Drawing.Size(40, 26);
            this.B032.TabIndex = 35;
            this.B032.UseVisualStyleBackColor = false;
            this.B032.Click += new System.EventHandler(this.B032_Click);
            // 
            // B043
            // 
            this.B043.BackColor = System.Drawing.Color.DimGray;
            this.B043.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B043.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B043.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B043.Location = new System.Drawing.Point(93, 397);
            this.B043.Margin = new System.Windows.Forms.Padding(0);
            this.B043.Name = "B043";
            this.B043.Size = new System.Drawing.Size(40, 26);
            this.B043.TabIndex = 46;
            this.B043.UseVisualStyleBackColor = false;
            this.B043.Click += new System.EventHandler(this.B043_Click);
            // 
            // B033
            // 
            this.B033.BackColor = System.Drawing.Color.DimGray;
            this.B033.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B033.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B033.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B033.Location = new System.Drawing.Point(93, 97);
            this.B033.Margin = new System.Windows.Forms.Padding(0);
            this.B033.Name = "B033";
            this.B033.Size = new System.Drawing.Size(40, 26);
            this.B033.TabIndex = 36;
            this.B033.UseVisualStyleBackColor = false;
            this.B033.Click += new System.EventHandler(this.B033_Click);
            // 
            // B042
            // 
            this.B042.BackColor = System.Drawing.Color.DimGray;
            this.B042.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B042.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B042.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B042.Location = new System.Drawing.Point(93, 367);
            this.B042.Margin = new System.Windows.Forms.Padding(0);
            this.B042.Name = "B042";
            this.B042.Size = new System.Drawing.Size(40, 26);
            this.B042.TabIndex = 45;
            this.B042.UseVisualStyleBackColor = false;
            this.B042.Click += new System.EventHandler(this.B042_Click);
            // 
            // B034
            // 
            this.B034.BackColor = System.Drawing.Color.DimGray;
            this.B034.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B034.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B034.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B034.Location = new System.Drawing.Point(93, 127);
            this.B034.Margin = new System.Windows.Forms.Padding(0);
            this.B034.Name = "B034";
            this.B034.Size = new System.Drawing.Size(40, 26);
            this.B034.TabIndex = 37;
            this.B034.UseVisualStyleBackColor = false;
            this.B034.Click += new System.EventHandler(this.B034_Click);
            // 
            // B040
            // 
            this.B040.BackColor = System.Drawing.Color.DimGray;
            this.B040.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B040.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B040.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B040.Location = new System.Drawing.Point(93, 307);
            this.B040.Margin = new System.Windows.Forms.Padding(0);
            this.B040.Name = "B040";
            this.B040.Size = new System.Drawing.Size(40, 26);
            this.B040.TabIndex = 44;
            this.B040.UseVisualStyleBackColor = false;
            this.B040.Click += new System.EventHandler(this.B040_Click);
            // 
            // B035
            // 
            this.B035.BackColor = System.Drawing.Color.DimGray;
            this.B035.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B035.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B035.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B035.Location = new System.Drawing.Point(93, 157);
            this.B035.Margin = new System.Windows.Forms.Padding(0);
            this.B035.Name = "B035";
            this.B035.Size = new System.Drawing.Size(40, 26);
            this.B035.TabIndex = 38;
            this.B035.UseVisualStyleBackColor = false;
            this.B035.Click += new System.EventHandler(this.B035_Click);
            // 
            // B041
            // 
            this.B041.BackColor = System.Drawing.Color.DimGray;
            this.B041.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B041.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B041.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B041.Location = new System.Drawing.Point(93, 337);
            this.B041.Margin = new System.Windows.Forms.Padding(0);
            this.B041.Name = "B041";
            this.B041.Size = new System.Drawing.Size(40, 26);
            this.B041.TabIndex = 43;
            this.B041.UseVisualStyleBackColor = false;
            this.B041.Click += new System.EventHandler(this.B041_Click);
            // 
            // B036
            // 
            this.B036.BackColor = System.Drawing.Color.DimGray;
            this.B036.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B036.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B036.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B036.Location = new System.Drawing.Point(93, 187);
            this.B036.Margin = new System.Windows.Forms.Padding(0);
            this.B036.Name = "B036";
            this.B036.Size = new System.Drawing.Size(40, 26);
            this.B036.TabIndex = 39;
            this.B036.UseVisualStyleBackColor = false;
            this.B036.Click += new System.EventHandler(this.B036_Click);
            // 
            // B039
            // 
            this.B039.BackColor = System.Drawing.Color.DimGray;
            this.B039.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B039.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B039.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B039.Location = new System.Drawing.Point(93, 277);
            this.B039.Margin = new System.Windows.Forms.Padding(0);
            this.B039.Name = "B039";
            this.B039.Size = new System.Drawing.Size(40, 26);
            this.B039.TabIndex = 42;
            this.B039.UseVisualStyleBackColor = false;
            this.B039.Click += new System.EventHandler(this.B039_Click);
            // 
            // B037
            // 
            this.B037.BackColor = System.Drawing.Color.DimGray;
            this.B037.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B037.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B037.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B037.Location = new System.Drawing.Point(93, 217);
            this.B037.Margin = new System.Windows.Forms.Padding(0);
            this.B037.Name = "B037";
            this.B037.Size = new System.Drawing.Size(40, 26);
            this.B037.TabIndex = 40;
            this.B037.UseVisualStyleBackColor = false;
            this.B037.Click += new System.EventHandler(this.B037_Click);
            // 
            // B038
            // 
            this.B038.BackColor = System.Drawing.Color.DimGray;
            this.B038.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B038.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B038.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B038.Location = new System.Drawing.Point(93, 247);
            this.B038.Margin = new System.Windows.Forms.Padding(0);
            this.B038.Name = "B038";
            this.B038.Size = new System.Drawing.Size(40, 26);
            this.B038.TabIndex = 41;
            this.B038.UseVisualStyleBackColor = false;
            this.B038.Click += new System.EventHandler(this.B038_Click);
            // 
            // B030
            // 
            this.B030.BackColor = System.Drawing.Color.DimGray;
            this.B030.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B030.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B030.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B030.Location = new System.Drawing.Point(93, 7);
            this.B030.Margin = new System.Windows.Forms.Padding(0);
            this.B030.Name = "B030";
            this.B030.Size = new System.Drawing.Size(40, 26);
            this.B030.TabIndex = 33;
            this.B030.UseVisualStyleBackColor = false;
            this.B030.Click += new System.EventHandler(this.B030_Click);
            // 
            // B016
            // 
            this.B016.BackColor = System.Drawing.Color.DimGray;
            this.B016.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B016.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B016.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B016.Location = new System.Drawing.Point(49, 37);
            this.B016.Margin = new System.Windows.Forms.Padding(0);
            this.B016.Name = "B016";
            this.B016.Size = new System.Drawing.Size(40, 26);
            this.B016.TabIndex = 19;
            this.B016.UseVisualStyleBackColor = false;
            this.B016.Click += new System.EventHandler(this.B016_Click);
            // 
            // B029
            // 
            this.B029.BackColor = System.Drawing.Color.DimGray;
            this.B029.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B029.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B029.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B029.Location = new System.Drawing.Point(49, 427);
            this.B029.Margin = new System.Windows.Forms.Padding(0);
            this.B029.Name = "B029";
            this.B029.Size = new System.Drawing.Size(40, 26);
            this.B029.TabIndex = 32;
            this.B029.UseVisualStyleBackColor = false;
            this.B029.Click += new System.EventHandler(this.B029_Click);
            // 
            // B017
            // 
            this.B017.BackColor = System.Drawing.Color.DimGray;
            this.B017.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B017.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B017.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B017.Location = new System.Drawing.Point(49, 67);
            this.B017.Margin = new System.Windows.Forms.Padding(0);
            this.B017.Name = "B017";
            this.B017.Size = new System.Drawing.Size(40, 26);
            this.B017.TabIndex = 20;
            this.B017.UseVisualStyleBackColor = false;
            this.B017.Click += new System.EventHandler(this.B017_Click);
            // 
            // B028
            // 
            this.B028.BackColor = System.Drawing.Color.DimGray;
            this.B028.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B028.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B028.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B028.Location = new System.Drawing.Point(49, 397);
            this.B028.Margin = new System.Windows.Forms.Padding(0);
            this.B028.Name = "B028";
            this.B028.Size = new System.Drawing.Size(40, 26);
            this.B028.TabIndex = 31;
            this.B028.UseVisualStyleBackColor = false;
            this.B028.Click += new System.EventHandler(this.B028_Click);
            // 
            // B018
            // 
            this.B018.BackColor = System.Drawing.Color.DimGray;
            this.B018.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B018.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B018.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B018.Location = new System.Drawing.Point(49, 97);
            this.B018.Margin = new System.Windows.Forms.Padding(0);
            this.B018.Name = "B018";
            this.B018.Size = new System.Drawing.Size(40, 26);
            this.B018.TabIndex = 21;
            this.B018.UseVisualStyleBackColor = false;
            this.B018.Click += new System.EventHandler(this.B018_Click);
            // 
            // B027
            // 
            this.B027.BackColor = System.Drawing.Color.DimGray;
            this.B027.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B027.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B027.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B027.Location = new System.Drawing.Point(49, 367);
            this.B027.Margin = new System.Windows.Forms.Padding(0);
            this.B027.Name = "B027";
            this.B027.Size = new System.Drawing.Size(40, 26);
            this.B027.TabIndex = 30;
            this.B027.UseVisualStyleBackColor = false;
            this.B027.Click += new System.EventHandler(this.B027_Click);
            // 
            // B019
            // 
            this.B019.BackColor = System.Drawing.Color.DimGray;
            this.B019.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B019.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B019.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B019.Location = new System.Drawing.Point(49, 127);
            this.B019.Margin = new System.Windows.Forms.Padding(0);
            this.B019.Name = "B019";
            this.B019.Size = new System.Drawing.Size(40, 26);
            this.B019.TabIndex = 22;
            this.B019.UseVisualStyleBackColor = false;
            this.B019.Click += new System.EventHandler(this.B019_Click);
            // 
            // B025
            // 
            this.B025.BackColor = System.Drawing.Color.DimGray;
            this.B025.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B025.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B025.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B025.Location = new System.Drawing.Point(49, 307);
            this.B025.Margin = new System.Windows.Forms.Padding(0);
            this.B025.Name = "B025";
            this.B025.Size = new System.Drawing.Size(40, 26);
            this.B025.TabIndex = 29;
            this.B025.UseVisualStyleBackColor = false;
            this.B025.Click += new System.EventHandler(this.B025_Click);
            // 
            // B020
            // 
            this.B020.BackColor = System.Drawing.Color.DimGray;
            this.B020.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B020.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B020.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B020.Location = new System.Drawing.Point(49, 157);
            this.B020.Margin = new System.Windows.Forms.Padding(0);
            this.B020.Name = "B020";
            this.B020.Size = new System.Drawing.Size(40, 26);
            this.B020.TabIndex = 23;
            this.B020.UseVisualStyleBackColor = false;
            this.B020.Click += new System.EventHandler(this.B020_Click);
            // 
            // B026
            // 
            this.B026.BackColor = System.Drawing.Color.DimGray;
            this.B026.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B026.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B026.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B026.Location = new System.Drawing.Point(49, 337);
            this.B026.Margin = new System.Windows.Forms.Padding(0);
            this.B026.Name = "B026";
            this.B026.Size = new System.Drawing.Size(40, 26);
            this.B026.TabIndex = 28;
            this.B026.UseVisualStyleBackColor = false;
            this.B026.Click += new System.EventHandler(this.B026_Click);
            // 
            // B021
            // 
            this.B021.BackColor = System.Drawing.Color.DimGray;
            this.B021.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B021.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B021.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B021.Location = new System.Drawing.Point(49, 187);
            this.B021.Margin = new System.Windows.Forms.Padding(0);
            this.B021.Name = "B021";
            this.B021.Size = new System.Drawing.Size(40, 26);
            this.B021.TabIndex = 24;
            this.B021.UseVisualStyleBackColor = false;
            this.B021.Click += new System.EventHandler(this.B021_Click);
            // 
            // B024
            // 
            this.B024.BackColor = System.Drawing.Color.DimGray;
            this.B024.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B024.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B024.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B024.Location = new System.Drawing.Point(49, 277);
            this.B024.Margin = new System.Windows.Forms.Padding(0);
            this.B024.Name = "B024";
            this.B024.Size = new System.Drawing.Size(40, 26);
            this.B024.TabIndex = 27;
            this.B024.UseVisualStyleBackColor = false;
            this.B024.Click += new System.EventHandler(this.B024_Click);
            // 
            // B022
            // 
            this.B022.BackColor = System.Drawing.Color.DimGray;
            this.B022.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B022.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B022.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B022.Location = new System.Drawing.Point(49, 217);
            this.B022.Margin = new System.Windows.Forms.Padding(0);
            this.B022.Name = "B022";
            this.B022.Size = new System.Drawing.Size(40, 26);
            this.B022.TabIndex = 25;
            this.B022.UseVisualStyleBackColor = false;
            this.B022.Click += new System.EventHandler(this.B022_Click);
            // 
            // B023
            // 
            this.B023.BackColor = System.Drawing.Color.DimGray;
            this.B023.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B023.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B023.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B023.Location = new System.Drawing.Point(49, 247);
            this.B023.Margin = new System.Windows.Forms.Padding(0);
            this.B023.Name = "B023";
            this.B023.Size = new System.Drawing.Size(40, 26);
            this.B023.TabIndex = 26;
            this.B023.UseVisualStyleBackColor = false;
            this.B023.Click += new System.EventHandler(this.B023_Click);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(317, 46);
            this.panel1.TabIndex = 20;
            // 
            // DCSSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(317, 508);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(333, 547);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(333, 547);
            this.Name = "DCSSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DCS Select";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DCSSelectForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.DCSSelectForm_LocationChanged);
            this.P1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        } // endof private void InitializeComponent

        /// <summary>
        /// Panel docked to fill the form. It holds a grid of 105 slots, the 104 code buttons plus
        /// SpareButton, and UpdateButtons iterates its Controls.
        /// </summary>
        private System.Windows.Forms.Panel P1;
        /// <summary>
        /// Sits inside panel1; clicking it stores 104 in NewDCSIndex and closes the form. Its
        /// DialogResult is set to Cancel.
        /// </summary>
        private System.Windows.Forms.Button CancelButton;
        /// <summary>
        /// Code buttons are 40×26 pixels, laid out in seven columns of fifteen, with the index
        /// counting down each column. Each sits at x = 5 + 44 × column and y = 7 + 30 × row. B000
        /// is at (5, 7); B047 is column 3, row 2, so x = 5 + 132 = 137 and y = 7 + 60 = 67.
        /// </summary>
        private System.Windows.Forms.Button B000;
        private System.Windows.Forms.Button B001;
        private System.Windows.Forms.Button B002;
        private System.Windows.Forms.Button B003;
        private System.Windows.Forms.Button B004;
        private System.Windows.Forms.Button B005;
        private System.Windows.Forms.Button B006;
        private System.Windows.Forms.Button B007;
        private System.Windows.Forms.Button B008;
        private System.Windows.Forms.Button B009;
        private System.Windows.Forms.Button B010;
        private System.Windows.Forms.Button B011;
        private System.Windows.Forms.Button B012;
        private System.Windows.Forms.Button B013;
        private System.Windows.Forms.Button B014;
        /// <summary>
        /// B015 starts the second column at (49, 7), since the first column holds indexes 0 to 14.
        /// </summary>
        private System.Windows.Forms.Button B015;
        private System.Windows.Forms.Button B016;
        private System.Windows.Forms.Button B017;
        private System.Windows.Forms.Button B018;
        private System.Windows.Forms.Button B019;
        private System.Windows.Forms.Button B020;
        private System.Windows.Forms.Button B021;
        private System.Windows.Forms.Button B022;
        private System.Windows.Forms.Button B023;
        private System.Windows.Forms.Button B024;
        private System.Windows.Forms.Button B025;
        private System.Windows.Forms.Button B026;
        private System.Windows.Forms.Button B027;
        private System.Windows.Forms.Button B028;
        private System.Windows.Forms.Button B029;
        private System.Windows.Forms.Button B030;
        private System.Windows.Forms.Button B031;
        private System.Windows.Forms.Button B032;
        private System.Windows.Forms.Button B033;
        private System.Windows.Forms.Button B034;
        private System.Windows.Forms.Button B035;
        private System.Windows.Forms.Button B036;
        private System.Windows.Forms.Button B037;
        private System.Windows.Forms.Button B038;
        private System.Windows.Forms.Button B039;
        private System.Windows.Forms.Button B040;
        private System.Windows.Forms.Button B041;
        private System.Windows.Forms.Button B042;
        private System.Windows.Forms.Button B043;
        private System.Windows.Forms.Button B044;
        private System.Windows.Forms.Button B045;
        private System.Windows.Forms.Button B046;
        private System.Windows.Forms.Button B047;
        private System.Windows.Forms.Button B048;
        private System.Windows.Forms.Button B049;
        private System.Windows.Forms.Button B050;
        private System.Windows.Forms.Button B051;
        private System.Windows.Forms.Button B052;
        private System.Windows.Forms.Button B053;
        private System.Windows.Forms.Button B054;
        private System.Windows.Forms.Button B055;
        private System.Windows.Forms.Button B056;
        private System.Windows.Forms.Button B057;
        private System.Windows.Forms.Button B058;
        private System.Windows.Forms.Button B059;
        private System.Windows.Forms.Button B060;
        private System.Windows.Forms.Button B061;
        private System.Windows.Forms.Button B062;
        private System.Windows.Forms.Button B063;
        private System.Windows.Forms.Button B064;
        private System.Windows.Forms.Button B065;
        private System.Windows.Forms.Button B066;
        private System.Windows.Forms.Button B067;
        private System.Windows.Forms.Button B068;
        private System.Windows.Forms.Button B069;
        private System.Windows.Forms.Button B070;
        private System.Windows.Forms.Button B071;
        private System.Windows.Forms.Button B072;
        private System.Windows.Forms.Button B073;
        private System.Windows.Forms.Button B074;
        private System.Windows.Forms.Button B075;
        private System.Windows.Forms.Button B076;
        private System.Windows.Forms.Button B077;
        private System.Windows.Forms.Button B078;
        private System.Windows.Forms.Button B079;
        private System.Windows.Forms.Button B080;
        private System.Windows.Forms.Button B081;
        private System.Windows.Forms.Button B082;
        private System.Windows.Forms.Button B083;
        private System.Windows.Forms.Button B084;
        private System.Windows.Forms.Button B085;
        private System.Windows.Forms.Button B086;
        private System.Windows.Forms.Button B087;
        private System.Windows.Forms.Button B088;
        private System.Windows.Forms.Button B089;
        private System.Windows.Forms.Button B090;
        private System.Windows.Forms.Button B091;
        private System.Windows.Forms.Button B092;
        private System.Windows.Forms.Button B093;
        private System.Windows.Forms.Button B094;
        private System.Windows.Forms.Button B095;
        private System.Windows.Forms.Button B096;
        private System.Windows.Forms.Button B097;
        private System.Windows.Forms.Button B098;
        private System.Windows.Forms.Button B099;
        /// <summary>
        /// B100 to B103 are wired to the handlers named B0100 to B0103.
        /// </summary>
        private System.Windows.Forms.Button B100;
        private System.Windows.Forms.Button B101;
        private System.Windows.Forms.Button B102;
        /// <summary>
        /// Last code button, at column 6, row 13, which places it at (269, 397). Its caption comes
        /// from DcsTable row 103.
        /// </summary>
        private System.Windows.Forms.Button B103;
        /// <summary>
        /// Fills the 105th grid slot at (269, 427). It is disabled, has no Click handler, and is
        /// skipped by UpdateButtons because its name does not begin with "B".
        /// </summary>
        private System.Windows.Forms.Button SpareButton;
        /// <summary>
        /// Enabled at construction with a 500 ms interval, and created with components so that
        /// Dispose stops it.
        /// </summary>
        private System.Windows.Forms.Timer UpdateTimer;
        /// <summary>
        /// Gray strip 46 pixels high, docked to the bottom, holding only CancelButton.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        #endregion
    } // endof DCSSelectForm
} // endof namespace FenveTec
