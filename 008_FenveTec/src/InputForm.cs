/*
 * A small dialog that edits the numeric string held in AppGlobals.T1 one character at a time. The
 * constructor fills the labels, the text and its length limit from AppGlobals, and remembers the
 * starting text. T1_KeyPress filters keys, and T1_TextChanged checks each new last character
 * against a range for its position, or against a leading sign when Plusmin is set. Accept is
 * enabled only at DT characters. Accept_Click parses the text, clamps it to T1Min/T1Max, writes it
 * to AppGlobals.T1 and closes, while any other close restores the remembered text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public class InputForm : Form
    {
        /// <summary>
        /// Win32 DWM call used only by OnHandleCreated; it returns an HRESULT, so 0 means success
        /// and any other value is treated as failure.
        /// </summary>
        [DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Stays true from construction until Accept_Click gets past parsing; InputForm_FormClosing
        /// reads it to decide whether to undo the edits made to AppGlobals.T1.
        /// </summary>
        private bool NotAccept = true;

        /// <summary>
        /// Scratch value shared by Accept_Click, which parses the whole text, and T1_TextChanged,
        /// which parses one digit at a time; it carries nothing from one event to the next.
        /// </summary>
        private int ParsedValue;

        /// <summary>
        /// Box text as read back right after the constructor sets it; it is written back into
        /// AppGlobals.T1 if the form closes without Accept.
        /// </summary>
        private string OriginalInput;

        private Label L1, L2;

        private TextBox T1;

        private Button Accept;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Sent after base.OnHandleCreated so that Handle exists; attribute 19 is tried first,
            // and 20 only when that call returns nonzero. The value is one int set to 1, hence the
            // size of 4 bytes.
            if (DwmSetWindowAttribute(this.Handle, 19, new[] { 1 }, 4) != 0)
                DwmSetWindowAttribute(this.Handle, 20, new[] { 1 }, 4);
        }

        public InputForm()
        {
            InitializeComponent();
            this.L1.Text = AppGlobals.DigitRange;
            this.L2.Text = AppGlobals.DigitInfo;
            // Assigning Text raises T1_TextChanged, which is already wired up, so the prefilled
            // text can be trimmed here and single characters written to AppGlobals.T1.
            this.T1.Text = AppGlobals.T1;
            // Typing is capped at DT characters, while the position checks in T1_TextChanged reach
            // up to nine characters.
            this.T1.MaxLength = AppGlobals.DT;
            // Accept starts enabled only when the prefilled text is already full length, e.g. DT =
            // 4 with "+123".
            this.Accept.Enabled = this.T1.Text.Length == AppGlobals.DT;
            // Read after the assignment, so it holds the text as T1_TextChanged left it.
            OriginalInput = T1.Text;
            NotAccept = true;
        }

        private void InputForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During editing T1_TextChanged overwrites AppGlobals.T1 with single characters, so
            // any close that bypasses Accept_Click, such as the title bar button, puts the
            // starting text back.
            if (NotAccept == true)
            {
                AppGlobals.T1 = OriginalInput;
            }
        }

        private void Accept_Click(object sender, EventArgs e)
        {
            // Accept is enabled only at length DT, and int.TryParse accepts a leading + or -, so
            // "+12" gives 12. Text that is no number (a second sign typed before the first) is
            // not taken.
            if (!int.TryParse(T1.Text, out ParsedValue))
                return;
            // The raw text, sign included, is stored first; the two checks below replace it only
            // when the parsed value is out of range.
            AppGlobals.T1 = T1.Text;
            // Below the minimum the stored text becomes T1Min.ToString(), with no added "+", e.g.
            // T1Min = -50 turns "-099" into "-50".
            if (ParsedValue < AppGlobals.T1Min)
            {
                AppGlobals.T1 = AppGlobals.T1Min.ToString();
            }
            if (ParsedValue > AppGlobals.T1Max)
            {
                // Above the maximum a typed leading "+" is kept, e.g. with T1Max = 500, "+900"
                // becomes "+500" and "0900" becomes "500".
                if ((T1.Text.Substring(0, 1).Equals("+")))
                {
                    AppGlobals.T1 = "+";
                }
                else
                {
                    AppGlobals.T1 = "";
                }
                AppGlobals.T1 = AppGlobals.T1 + AppGlobals.T1Max.ToString();
            }
            // Clearing the flag before Close stops InputForm_FormClosing from restoring
            // OriginalInput.
            NotAccept = false;
            this.Close();
        }

        private void T1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, control characters such as Backspace, '+' and '-' through; setting
            // Handled drops every other key. Where a sign may stand is left to T1_TextChanged.
            if ((Char.IsDigit(e.KeyChar) == false) && Char.IsControl(e.KeyChar) == false && e.KeyChar != '+' && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Only the last character, at index Length - 1, is checked, against DnL..DnH for its
        /// position n. Rejected text is cut back by one character, which raises this handler again
        /// on the shorter text, so the new last character is checked again. The blocks run in
        /// ascending length, so after a cut no later block in the same call matches.
        /// </summary>
        private void T1_TextChanged(object sender, EventArgs e)
        {
            // With Plusmin set, the first character must be '+' or '-' and anything else empties
            // the box. Digit ranges then begin at position 2, and D1L..D1H is not used.
            if (T1.Text.Length == 1 & AppGlobals.Plusmin == true)
            {
                if ((T1.Text.Substring(0, 1).Equals("-")) || (T1.Text.Substring(0, 1).Equals("+")))
                {
                    AppGlobals.T1 = T1.Text.Substring(0, 1);
                }
                else
                {
                    T1.Text = "";
                };
            }
            if (T1.Text.Length == 1 & AppGlobals.Plusmin == false)
            {
                // Without Plusmin, the first character must be a digit in D1L..D1H, e.g. with D1L
                // = 0 and D1H = 1, "1" stays and "5" empties the box.
                if (T1.Text[0] >= '0' && T1.Text[0] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(0, 1));
                    if (ParsedValue >= AppGlobals.D1L & ParsedValue <= AppGlobals.D1H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(0, 1);
                    }
                    else
                    {
                        T1.Text = "";
                    };
                }
                else
                {
                    T1.Text = "";
                };
            };
            if (T1.Text.Length == 2)
            {
                if (T1.Text[1] >= '0' && T1.Text[1] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(1, 1));
                    if (ParsedValue >= AppGlobals.D2L & ParsedValue <= AppGlobals.D2H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(1, 1);
                    }
                    else
                    {
                        // SelectionStart set past the end of the shortened text puts the caret at
                        // the end, so typing resumes there, e.g. with D2L = 0 and D2H = 5, "17"
                        // becomes "1".
                        T1.Text = T1.Text.Substring(0, 1);
                        T1.SelectionStart = 2;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 1);
                    T1.SelectionStart = 2;
                };
            };
            // Positions 3 to 9 repeat the position-2 pattern, each with its own DnL..DnH, and each
            // cuts back to Length - 1 characters on rejection.
            if (T1.Text.Length == 3)
            {
                if (T1.Text[2] >= '0' && T1.Text[2] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(2, 1));
                    if (ParsedValue >= AppGlobals.D3L & ParsedValue <= AppGlobals.D3H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(2, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 2);
                        T1.SelectionStart = 3;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 2);
                    T1.SelectionStart = 3;
                };
            };
            if (T1.Text.Length == 4)
            {
                if (T1.Text[3] >= '0' && T1.Text[3] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(3, 1));
                    if (ParsedValue >= AppGlobals.D4L & ParsedValue <= AppGlobals.D4H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(3, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 3);
                        T1.SelectionStart = 4;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 3);
                    T1.SelectionStart = 4;
                };
            };
            if (T1.Text.Length == 5)
            {
                if (T1.Text[4] >= '0' && T1.Text[4] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(4, 1));
                    if (ParsedValue >= AppGlobals.D5L & ParsedValue <= AppGlobals.D5H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(4, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 4);
                        T1.SelectionStart = 5;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 4);
                    T1.SelectionStart = 5;
                };
            };
            if (T1.Text.Length == 6)
            {
                if (T1.Text[5] >= '0' && T1.Text[5] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(5, 1));
                    if (ParsedValue >= AppGlobals.D6L & ParsedValue <= AppGlobals.D6H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(5, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 5);
                        T1.SelectionStart = 6;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 5);
                    T1.SelectionStart = 6;
                };
            };
            if (T1.Text.Length == 7)
            {
                if (T1.Text[6] >= '0' && T1.Text[6] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(6, 1));
                    if (ParsedValue >= AppGlobals.D7L & ParsedValue <= AppGlobals.D7H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(6, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 6);
                        T1.SelectionStart = 7;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 6);
                    T1.SelectionStart = 7;
                };
            };
            if (T1.Text.Length == 8)
            {
                if (T1.Text[7] >= '0' && T1.Text[7] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(7, 1));
                    if (ParsedValue >= AppGlobals.D8L & ParsedValue <= AppGlobals.D8H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(7, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 7);
                        T1.SelectionStart = 8;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 7);
                    T1.SelectionStart = 8;
                };
            };
            if (T1.Text.Length == 9)
            {
                if (T1.Text[8] >= '0' && T1.Text[8] <= '9')
                {
                    ParsedValue = int.Parse(T1.Text.Substring(8, 1));
                    if (ParsedValue >= AppGlobals.D9L & ParsedValue <= AppGlobals.D9H)
                    {
                        AppGlobals.T1 = T1.Text.Substring(8, 1);
                    }
                    else
                    {
                        T1.Text = T1.Text.Substring(0, 8);
                        T1.SelectionStart = 9;
                    }
                }
                else
                {
                    T1.Text = T1.Text.Substring(0, 8);
                    T1.SelectionStart = 9;
                };
            };
            // Re-evaluated on every change, so Accept turns off again when a character is deleted
            // or cut back.
            if (T1.Text.Length == AppGlobals.DT)
            {
                Accept.Enabled = true;
            }
            else
            {
                Accept.Enabled = false;
            };
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.L2 = new System.Windows.Forms.Label();
            this.T1 = new System.Windows.Forms.TextBox();
            this.Accept = new System.Windows.Forms.Button();
            this.L1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // L2
            // 
            this.L2.Location = new System.Drawing.Point(8, 29);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(197, 18);
            this.L2.TabIndex = 0;
            this.L2.Text = "Text";
            this.L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // T1
            // 
            this.T1.BackColor = System.Drawing.Color.DarkGray;
            this.T1.Location = new System.Drawing.Point(54, 54);
            this.T1.MaxLength = 8;
            this.T1.Name = "T1";
            this.T1.Size = new System.Drawing.Size(100, 20);
            this.T1.TabIndex = 1;
            this.T1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.T1.TextChanged += new System.EventHandler(this.T1_TextChanged);
            this.T1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T1_KeyPress);
            // 
            // Accept
            // 
            this.Accept.BackColor = System.Drawing.Color.DimGray;
            this.Accept.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Accept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Accept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Accept.Location = new System.Drawing.Point(68, 82);
            this.Accept.Name = "Accept";
            this.Accept.Size = new System.Drawing.Size(75, 23);
            this.Accept.TabIndex = 2;
            this.Accept.Text = "Accept";
            this.Accept.UseVisualStyleBackColor = false;
            this.Accept.Click += new System.EventHandler(this.Accept_Click);
            // 
            // L1
            // 
            this.L1.Location = new System.Drawing.Point(8, 7);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(197, 18);
            this.L1.TabIndex = 3;
            this.L1.Text = "Text";
            this.L1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(212, 115);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.Accept);
            this.Controls.Add(this.T1);
            this.Controls.Add(this.L2);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nummeric Input window";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
