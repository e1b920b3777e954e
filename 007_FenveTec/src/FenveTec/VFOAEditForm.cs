/*
 * A nine-digit frequency editor for FrequencyA, kept in FenveTec_Remote.Gl. The constructor copies
 * FrequencyA into FrequencyAEdit, and each digit image steps FrequencyAEdit up or down through
 * Validate_Frequency, which clamps the value, colours the window and redraws the digits. Set
 * copies the edit back into FrequencyA and raises LoadFrequencyA. Reset restores the baseline in
 * L1Prev. The timer reloads the editor when FrequencyA changes elsewhere and closes the window
 * when VFOAEditClose is raised. On closing, the window stores its position and size in row 20 of
 * WindowXYWH and clears VFOAEditLock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTec
{
  public partial class VFOAEditForm:Form
  {
  #region Variables
    /// <summary>
    /// Zero-padded nine-character form of the shown frequency; DrawFrequency reads its characters 0
    /// to 8, one per digit image.
    /// </summary>
    string L1Text = "000000000";
    /// <summary>
    /// DigitClick carries the chosen step from a click handler to Validate_Frequency. L1Prev is
    /// both the Reset target and the last FrequencyA value the timer has seen.
    /// </summary>
    int  DigitClick, L1Prev;
    /// <summary>
    /// True only when CheckBandFit finds the edit value inside one of bands 0 to 14.
    /// </summary>
    bool BandFit;
    #endregion


    public VFOAEditForm()
    {
      InitializeComponent();
      // L1Prev must match FrequencyA here, or the first timer tick would reload the editor
      // straight away.
      L1Prev = FenveTec_Remote.Gl.FrequencyA;
      L1Text = FenveTec_Remote.Gl.FrequencyA.ToString("D9");
      toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
      FenveTec_Remote.Gl.FrequencyAEdit = L1Prev;

      DrawFrequency();
      CheckBandFit();
      ActiveControl = SaveButton;
    }
    /// <summary>
    /// Bounds are stored only in the Normal state, so a minimized or maximized size is never
    /// written to row 20.
    /// </summary>
    private void VFOAEditForm_FormClosing(object sender, FormClosingEventArgs e) {
      if(WindowState == FormWindowState.Normal) {
        FenveTec_Remote.Gl.WindowXYWH[20, 0] = Location.X;
        FenveTec_Remote.Gl.WindowXYWH[20, 1] = Location.Y;
        FenveTec_Remote.Gl.WindowXYWH[20, 2] = Width;
        FenveTec_Remote.Gl.WindowXYWH[20, 3] = Height;
      }
      FenveTec_Remote.Gl.VFOAEditLock = false;
    }

    private void VFOAEditForm_LocationChanged(object sender, EventArgs e) {
      if(WindowState == FormWindowState.Normal) {
        FenveTec_Remote.Gl.WindowXYWH[20, 0] = Location.X;
        FenveTec_Remote.Gl.WindowXYWH[20, 1] = Location.Y;
        FenveTec_Remote.Gl.WindowXYWH[20, 2] = Width;
        FenveTec_Remote.Gl.WindowXYWH[20, 3] = Height;
      }
    }

    /// <summary>
    /// Each hover handler activates the window, so a pointer resting on the form or on any digit
    /// brings it to the front with focus.
    /// </summary>
    private void VFOAEditForm_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P1_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P2_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P3_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P4_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P5_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P6_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P7_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P8_MouseHover(object sender, EventArgs e) {
      Activate();
    }
    private void P9_MouseHover(object sender, EventArgs e) {
      Activate();
    }

    /// <summary>
    /// Polls on the timer, which the designer enables. After Set, FrequencyA differs from L1Prev,
    /// so the next tick makes the saved value the new Reset baseline.
    /// </summary>
    private void CloseWindowTimer_Tick(object sender, EventArgs e) {
      if (L1Prev != FenveTec_Remote.Gl.FrequencyA) {
        L1Prev = FenveTec_Remote.Gl.FrequencyA;
        L1Text = FenveTec_Remote.Gl.FrequencyA.ToString("D9");
        toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
        FenveTec_Remote.Gl.FrequencyAEdit = L1Prev;

        DrawFrequency();
        CheckBandFit();
      }
      // Closing is driven by the flag, so another window can close this one without holding a
      // reference to it.
      if (FenveTec_Remote.Gl.VFOAEditClose) {
        this.Close();
      }
    }

    /// <summary>
    /// Substring needs at least nine characters; D9 formatting of values up to 469,999,999 always
    /// gives exactly nine.
    /// </summary>
    void DrawFrequency() {
      P1.Image = FindPicture(L1Text.Substring(0,1));
      P2.Image = FindPicture(L1Text.Substring(1,1));
      P3.Image = FindPicture(L1Text.Substring(2,1));
      P4.Image = FindPicture(L1Text.Substring(3,1));
      P5.Image = FindPicture(L1Text.Substring(4,1));
      P6.Image = FindPicture(L1Text.Substring(5,1));
      P7.Image = FindPicture(L1Text.Substring(6,1));
      P8.Image = FindPicture(L1Text.Substring(7,1));
      P9.Image = FindPicture(L1Text.Substring(8,1));
    }

    /// <summary>
    /// Maps a one-character digit string to its image. Any other string, including an empty one,
    /// gets the Blauw_punt image.
    /// </summary>
    public static System.Drawing.Image FindPicture(string Part) {
      switch(Part) {
        case "0":
          return FenveTec.Properties.Resources.Blauw_0;
        case "1":
          return FenveTec.Properties.Resources.Blauw_1;
        case "2":
          return FenveTec.Properties.Resources.Blauw_2;
        case "3":
          return FenveTec.Properties.Resources.Blauw_3;
        case "4":
          return FenveTec.Properties.Resources.Blauw_4;
        case "5":
          return FenveTec.Properties.Resources.Blauw_5;
        case "6":
          return FenveTec.Properties.Resources.Blauw_6;
        case "7":
          return FenveTec.Properties.Resources.Blauw_7;
        case "8":
          return FenveTec.Properties.Resources.Blauw_8;
        case "9":
          return FenveTec.Properties.Resources.Blauw_9;
        default :
          return FenveTec.Properties.Resources.Blauw_punt;
      };
    }

    /// <summary>
    /// Applies one click to FrequencyAEdit. DigitClick 1..9 adds 100,000,000 down to 1 for digits
    /// P1..P9, and 10..18 subtracts the same steps. Any other value leaves the frequency unchanged
    /// but still clamps, colours and redraws.
    /// </summary>
    void Validate_Frequency() {
      // Example: FrequencyAEdit is 7,050,000 and a click lands on the upper half of P6. DigitClick
      // is 6, so 1,000 is added, giving 7,051,000, which is drawn as "007051000".
      switch(DigitClick) {
        case 1:
          FenveTec_Remote.Gl.FrequencyAEdit +=  100000000;
          break;
        case 2:
          FenveTec_Remote.Gl.FrequencyAEdit +=  10000000;
          break;
        case 3:
          FenveTec_Remote.Gl.FrequencyAEdit +=  1000000;
          break;
        case 4:
          FenveTec_Remote.Gl.FrequencyAEdit +=  100000;
          break;
        case 5:
          FenveTec_Remote.Gl.FrequencyAEdit +=  10000;
          break;
        case 6:
          FenveTec_Remote.Gl.FrequencyAEdit +=  1000;
          break;
        case 7:
          FenveTec_Remote.Gl.FrequencyAEdit +=  100;
          break;
        case 8:
          FenveTec_Remote.Gl.FrequencyAEdit +=  10;
          break;
        case 9:
          FenveTec_Remote.Gl.FrequencyAEdit +=  1;
          break;
        case 10:
          FenveTec_Remote.Gl.FrequencyAEdit -=  100000000;
          break;
        case 11:
          FenveTec_Remote.Gl.FrequencyAEdit -=  10000000;
          break;
        case 12:
          FenveTec_Remote.Gl.FrequencyAEdit -=  1000000;
          break;
        case 13:
          FenveTec_Remote.Gl.FrequencyAEdit -=  100000;
          break;
        case 14:
          FenveTec_Remote.Gl.FrequencyAEdit -=  10000;
          break;
        case 15:
          FenveTec_Remote.Gl.FrequencyAEdit -=  1000;
          break;
        case 16:
          FenveTec_Remote.Gl.FrequencyAEdit -=  100;
          break;
        case 17:
          FenveTec_Remote.Gl.FrequencyAEdit -=  10;
          break;
        case 18:
          FenveTec_Remote.Gl.FrequencyAEdit -=  1;
          break;
      };
      // Example: 469,000,000 plus a P1 step gives 569,000,000, which is clamped to 469,999,999.
      // Likewise, 35,000 minus 10,000 is raised to the 30,000 floor.
      if(FenveTec_Remote.Gl.FrequencyAEdit > 469999999) {
        FenveTec_Remote.Gl.FrequencyAEdit = 469999999;
      }
      if(FenveTec_Remote.Gl.FrequencyAEdit < 30000) {
        FenveTec_Remote.Gl.FrequencyAEdit = 30000;
      }
      L1Text = FenveTec_Remote.Gl.FrequencyAEdit.ToString("D9");

      // 56,000,000..117,999,999 and 164,000,000..419,999,999 are shown red with Set disabled. Only
      // CheckBandFit enables Set again.
      if((FenveTec_Remote.Gl.FrequencyAEdit > 55999999 && FenveTec_Remote.Gl.FrequencyAEdit < 118000000) ||
         (FenveTec_Remote.Gl.FrequencyAEdit > 163999999 && FenveTec_Remote.Gl.FrequencyAEdit < 420000000)) {
        panel1.BackColor= System.Drawing.Color.FromArgb(240,000,000);
        SaveButton.Enabled = false;
        this.Text = "VFO-A Editor window  -  This frequency cannot be set!";
      } else {
        CheckBandFit();
      }
      DrawFrequency();
    }

    /// <summary>
    /// Scans rows 0 to 15 of BandSelect6D, where column 3 is the lower bound and column 4 the upper
    /// bound, both inclusive. CurBandIndex records the last row that contains FrequencyAEdit.
    /// </summary>
    void CheckBandFit() {
      BandFit = false;
      for(int L1 = 0; L1 < 16; L1++) {
        // int.Parse throws on a non-numeric entry. BandLow and BandHigh in the shared state are
        // overwritten with every row scanned.
        FenveTec_Remote.Gl.BandLow  = int.Parse(FenveTec_Remote.Gl.BandSelect6D[L1, 3]);
        FenveTec_Remote.Gl.BandHigh = int.Parse(FenveTec_Remote.Gl.BandSelect6D[L1, 4]);
        if(FenveTec_Remote.Gl.FrequencyAEdit >= FenveTec_Remote.Gl.BandLow &&
           FenveTec_Remote.Gl.FrequencyAEdit <= FenveTec_Remote.Gl.BandHigh) {
          FenveTec_Remote.Gl.CurBandIndex = L1;
          // A match on row 15 sets CurBandIndex but leaves BandFit false, and the scan goes on.
          switch(L1) {
            case 15:
              break;
            case  0:
            case  1:
            case  2:
            case  3:
            case  4:
            case  5:
            case  6:
            case  7:
            case  8:
            case  9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
              BandFit = true;
              // Setting L1 to 16 ends the loop after this pass, so the first matching row from 0
              // to 14 wins.
              L1 = 16;
              break;
          };
        }
        // The colour, title and Set state change only inside a match. If no row contains the
        // value, the previous appearance stays.
        if(BandFit) {
          panel1.BackColor= System.Drawing.Color.FromArgb(192,255,192);
          this.Text = "VFO-A Editor window  -  This frequency is valid!";
        } else {
          panel1.BackColor= System.Drawing.Color.Orange;
          this.Text = "VFO-A Editor window  -  This frequency is valid, but outside the regular band!";
        }
        SaveButton.Enabled = true;
      }
    }

    /// <summary>
    /// Publishes the edit and raises LoadFrequencyA. L1Prev is not changed here; the timer takes up
    /// the new FrequencyA on its next tick.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e) {
      FenveTec_Remote.Gl.FrequencyA = FenveTec_Remote.Gl.FrequencyAEdit;
      FenveTec_Remote.Gl.LoadFrequencyA = true;
      L1Text = FenveTec_Remote.Gl.FrequencyAEdit.ToString("D9");
      toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
      DrawFrequency();
      CheckBandFit();
    }
    /// <summary>
    /// Restores the baseline without clamping or the red-range check, and shows its band colour.
    /// </summary>
    private void ResetButton_Click(object sender, EventArgs e) {
      FenveTec_Remote.Gl.FrequencyAEdit = L1Prev;
      L1Text = FenveTec_Remote.Gl.FrequencyAEdit.ToString("D9");
      toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
      DrawFrequency();
      CheckBandFit();
    }

    /// <summary>
    /// Each image is 140 pixels high. A click above Y 70 adds that digit's step, and a click lower
    /// down subtracts it, using DigitClick values 10 to 18.
    /// </summary>
    private void P1_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  1; } else { DigitClick = 10; }
      Validate_Frequency();
    }

    private void P2_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  2; } else { DigitClick = 11; }
      Validate_Frequency();
    }

    private void P3_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  3; } else { DigitClick = 12; }
      Validate_Frequency();
    }

    private void P4_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  4; } else { DigitClick = 13; }
      Validate_Frequency();
    }

    private void P5_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  5; } else { DigitClick = 14; }
      Validate_Frequency();
    }

    private void P6_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  6; } else { DigitClick = 15; }
      Validate_Frequency();
    }

    private void P7_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  7; } else { DigitClick = 16; }
      Validate_Frequency();
    }

    private void P8_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  8; } else { DigitClick = 17; }
      Validate_Frequency();
    }

    private void P9_MouseClick(object sender, MouseEventArgs e) {
      if(e.Y < 70) { DigitClick =  9; } else { DigitClick = 18; }
      Validate_Frequency();
    }

  }   // End Class
}     // End Namespace
