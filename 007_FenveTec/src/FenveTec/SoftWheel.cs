using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec {
	public partial class SoftWheel : Form {

		private const double Rad2Deg = 180.0 / Math.PI; // Angle convertion double.

		/// <summary>
		/// Half of the 356 pixel picture, so the knob turns about its middle.
		/// </summary>
		public int CenterPos = 178;      // Wheel pointer Center, So aproximatly in the center of the C# image.
		public int RightCnt;             // Count of degrees wheel has turned to the Right.
		public int LeftCnt;              // Count of degrees wheel has turned to the Left.
		/// <summary>
		/// Every rotation starts from this unrotated copy, so the angle given is absolute, not
		/// added to the last one.
		/// </summary>
		private Image WheelImage = new Bitmap(FenveTec.Properties.Resources.WheelKnob);  // Just to avoid threading.


		public SoftWheel () {
			InitializeComponent();
			TopMost = true;
			Gl.Program.InfoFormat("SoftWheel window is Started.");
			SpeedIndicator.Text = "Speed = " + (Gl.WheelSpeedValue + 1).ToString();

			// The reset button returns to this value.
			Gl.FrequencyVFOAStart = Gl.FrequencyVFOA;   // Also preserves on multiple opening.

			// FrequencyStr must hold at least nine characters or Substring throws. "007074000"
			// shows as "007.074.000".
			FrequencyText.Text =
									Gl.FrequencyStr.Substring(0, 3) + "." +
									Gl.FrequencyStr.Substring(3, 3) + "." +
									Gl.FrequencyStr.Substring(6, 3);

			InitalFrequency.Text = "Initial Frequency " + FrequencyText.Text;

			//   Setup Step Size Combobox, Also preserves on multiple opening.

			StepComboBox.Items.Clear();
			// Assumes StepSelect2D has 16 rows, with column 0 the display text and column 1 the
			// step as integer text.
			for (int i = 0; i < 16; i++) {
				StepComboBox.Items.Add(Gl.StepSelect2D[i, 0]);
				}

			StepComboBox.Text = Gl.StepSelect2D[Gl.FrequencyStepIndex, 0];    // Current selection

			// On bad text FrequencyStep keeps its earlier value.
			try {
				Gl.FrequencyStep = int.Parse(Gl.StepSelect2D[Gl.FrequencyStepIndex, 1]);
				}
			catch (FormatException) {
				Gl.Program.InfoFormat("Error converting Step Index text to value.");
				}

			// Ends stopped, so the timer runs only while a step or speed button is held.
			ButtonUpDownTimer.Enabled = true;
			ButtonUpDownTimer.Interval = 330;
			ButtonUpDownTimer.Stop();

			}


		/// <summary>
		/// The position is saved only in the Normal state, while both locks are cleared on every
		/// close.
		/// </summary>
		private void SoftWheel_FormClosing (object sender, FormClosingEventArgs e) {

			if (WindowState == FormWindowState.Normal) {  // To avoid issues of opening SoftWheel with Minimized Main Program.
				Gl.WindowXYWH[14, 0] = Location.X;
				Gl.WindowXYWH[14, 1] = Location.Y;
				Gl.WindowXYWH[14, 2] = Width;
				Gl.WindowXYWH[14, 3] = Height;
				}

			Gl.Program.InfoFormat("SoftWheel window is Closed.");
			Gl.SoftWheelLock = false;
			Gl.FrequencyLock = false;

			}


		private void SoftWheel_FormClosed (object sender, FormClosedEventArgs e) {
			Dispose();
			}


		private void SoftWheel_LocationChanged (object sender, EventArgs e) {

			if (WindowState == FormWindowState.Normal) {  // To avoid issues of opening SoftWheel with Minimized Main Program.
				Gl.WindowXYWH[14, 0] = Location.X;
				Gl.WindowXYWH[14, 1] = Location.Y;
				Gl.WindowXYWH[14, 2] = Width;
				Gl.WindowXYWH[14, 3] = Height;
				}
			}


		/// <summary>
		/// If no row text matches, the step is left unchanged.
		/// </summary>
		private void StepComboBox_SelectedIndexChanged (object sender, EventArgs e) {
			// Update the Remote code.

			for (int i = 0; i < 16; i++) {
				if (StepComboBox.Text == Gl.StepSelect2D[i, 0]) {

					try {
						Gl.FrequencyStepIndex = i;
						Gl.FrequencyStep = int.Parse(Gl.StepSelect2D[i, 1]);
						}
					catch (FormatException) {
						Gl.Program.InfoFormat("Error converting Step Size text to value.");
						}
					}
				}
			}


		/// <summary>
		/// Runs every 150 ms only during a drag, so a load is requested at most once per tick
		/// instead of on each mouse move.
		/// </summary>
		private void UpdateTimer_Tick (object sender, EventArgs e) {
			// Allow the Refresh timer to update then are not multiple updates.
			Gl.FrequencyLock = false;

			// Some functions do not require this such as the reset button or the default selection of the Combobox.
			Gl.FrequencyLoad = true;
			}


		private void ResetButton_Click (object sender, EventArgs e) {
			Picture.Image = RotateImage(WheelImage, new PointF(CenterPos, CenterPos), 0.0F);  // 0.0F this is some floating point.

			Gl.FrequencyVFOA = Gl.FrequencyVFOAStart;

			Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");  // Adds the leading 0's of the string remove for number.
			FrequencyText.Text =
									Gl.FrequencyStr.Substring(0, 3) + "." +
									Gl.FrequencyStr.Substring(3, 3) + "." +
									Gl.FrequencyStr.Substring(6, 3);
			UpdateTimer.Stop();
			Gl.FrequencyLock = false;
			Gl.FrequencyLoad = true;
			}


		private void UpButton_Click (object sender, EventArgs e) {

			Gl.FrequencyVFOA = Gl.FrequencyVFOA + Gl.FrequencyStep;

			if (Gl.FrequencyVFOA < 30000) Gl.FrequencyVFOA = 30000;
			if (Gl.FrequencyVFOA > 450000000) Gl.FrequencyVFOA = 450000000;

			Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");  // Adds the leading 0's of the string remove for number.
			FrequencyText.Text =
									Gl.FrequencyStr.Substring(0, 3) + "." +
									Gl.FrequencyStr.Substring(3, 3) + "." +
									Gl.FrequencyStr.Substring(6, 3);
			Gl.FrequencyLock = false;
			Gl.FrequencyLoad = true;
			}


		private void UpButton_MouseDown (object sender, MouseEventArgs e) {
			Gl.PauseLock = true;    // Pause the Remote code functions and loops.
			Gl.PauseChange = true;  // Pause until next freqency is sent.

			// A held button steps once per 330 ms tick, and the Click on release adds one more
			// step.
			ButtonUpDownTimer.Interval = 330;  // Delay before updates start.
			ButtonUpDownTimer.Start();

			// FreqUpDownTimer_Tick pairs this flag with UpButton_Click.
			Gl.WheelFreqUpButtonMouseDown = true;
			}


		private void UpButton_MouseUp (object sender, MouseEventArgs e) {
			Gl.PauseLock = true;
			Gl.PauseChange = false;

			Gl.WheelFreqUpButtonMouseDown = false;
			ButtonUpDownTimer.Stop();
			}


		private void DownButton_Click (object sender, EventArgs e) {

			Gl.FrequencyVFOA = Gl.FrequencyVFOA - Gl.FrequencyStep;

			if (Gl.FrequencyVFOA < 30000) Gl.FrequencyVFOA = 30000;
			if (Gl.FrequencyVFOA > 450000000) Gl.FrequencyVFOA = 450000000;

			Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");  // Adds the leading 0's of the string remove for number.
			FrequencyText.Text =
									Gl.FrequencyStr.Substring(0, 3) + "." +
									Gl.FrequencyStr.Substring(3, 3) + "." +
									Gl.FrequencyStr.Substring(6, 3);
			Gl.FrequencyLock = false;
			Gl.FrequencyLoad = true;
			}


		private void DownButton_MouseDown (object sender, MouseEventArgs e) {
			Gl.PauseLock = true;
			Gl.PauseChange = true;

			ButtonUpDownTimer.Interval = 330;  // Delay before updates start.
			ButtonUpDownTimer.Start();

			// FreqUpDownTimer_Tick pairs this flag with DownButton_Click.
			Gl.WheelFreqDownButtonMouseDown = true;
			}


		private void DownButton_MouseUp (object sender, MouseEventArgs e) {
			Gl.PauseLock = true;
			Gl.PauseChange = false;

			Gl.WheelFreqDownButtonMouseDown = false;
			ButtonUpDownTimer.Stop();
			}


		private void FreqUpDownTimer_Tick (object sender, EventArgs e) {

			if (Gl.WheelFreqUpButtonMouseDown == true) UpButton_Click(null, null);
			if (Gl.WheelFreqDownButtonMouseDown == true) DownButton_Click(null, null);

			if (Gl.WheelSpeedUpButtonMouseDown == true) SpeedUpButton_Click(null, null);
			if (Gl.WheelSpeedDownButtonMouseDown == true) SpeedDownButton_Click(null, null);
			}


		private void SpeedUpButton_Click (object sender, EventArgs e) {

			// A lower value needs fewer moves per step, so the wheel responds faster. The value
			// stays in 0..29 and is shown as 1..30.
			Gl.WheelSpeedValue--;
			if (Gl.WheelSpeedValue < 0) Gl.WheelSpeedValue = 0;
			SpeedIndicator.Text = "Speed = " + (Gl.WheelSpeedValue + 1).ToString();
			}


		private void SpeedUpButton_MouseDown (object sender, MouseEventArgs e) {

			ButtonUpDownTimer.Interval = 150;  // Delay before updates start.
			ButtonUpDownTimer.Start();

			Gl.WheelSpeedUpButtonMouseDown = true;
			}


		private void SpeedUpButton_MouseUp (object sender, MouseEventArgs e) {

			Gl.WheelSpeedUpButtonMouseDown = false;
			ButtonUpDownTimer.Stop();
			}


		private void SpeedDownButton_Click (object sender, EventArgs e) {

			Gl.WheelSpeedValue++;
			if (Gl.WheelSpeedValue > 29) Gl.WheelSpeedValue = 29;

			SpeedIndicator.Text = "Speed = " + (Gl.WheelSpeedValue + 1).ToString();
			}


		private void SpeedDownButton_MouseDown (object sender, MouseEventArgs e) {

			ButtonUpDownTimer.Interval = 150;  // Delay before updates start.
			ButtonUpDownTimer.Start();

			Gl.WheelSpeedDownButtonMouseDown = true;
			}


		private void SpeedDownButton_MouseUp (object sender, MouseEventArgs e) {

			Gl.WheelSpeedDownButtonMouseDown = false;
			ButtonUpDownTimer.Stop();
			}


		public void Picture_MouseMove (object sender, MouseEventArgs e) {

			// The wheel will preform mouse moves with all mouse buttons up, but will only preform wheel updates while the Left mouse button is down.
			if (e.Button == MouseButtons.Left) {     // While left Mouse button is down

				// Stops the 500 ms readback of MFrequencyVFOA so it cannot overwrite the frequency
				// being dialed. Picture_MouseUp restarts it.
				GetFreqTimer.Stop();  // Stop this timer so user movements will be allowed.

				// Atan2 of the offsets from the center gives -180..180 degrees, which is rounded
				// and then shifted by 270 into 90..450. A pointer left of center gives 270, above
				// gives 360, right gives 450 and below gives 180.
				Gl.Current_Angle = (float)(Math.Round((Math.Atan2((CenterPos - e.Y), (CenterPos - e.X))) * Rad2Deg) + 270.0d);

				// Image setup for rotation.

				if (Gl.Previous_Angle != Gl.Current_Angle) {

					if (UpdateTimer.Enabled == false) {
						// Only shows when mouse started moving.

						UpdateTimer.Start();
						}

					// Angles above 360 are shown less 359, so 450 shows as "091". The "d3" format
					// keeps three digits.
					if (Gl.Current_Angle > 360.0d)
						Gl.Temp1Str = ((int)Gl.Current_Angle - 359).ToString("d3");
					else
						Gl.Temp1Str = ((int)Gl.Current_Angle).ToString("d3");

					WheelAngle.Text = "Angle " + Gl.Temp1Str;

					this.Text = "SoftWheel is active, updates every ±" + (Gl.WheelSpeedValue + 1).ToString() + " degrees.";

					if (Gl.Previous_Angle > Gl.Current_Angle) {
						LeftCnt++;
						}

					// Each mouse move whose angle drops counts once, not once per degree. With
					// WheelSpeedValue 2, the third such move steps down and clears both counts.
					if (LeftCnt > Gl.WheelSpeedValue) {

						Gl.Previous_Angle = Gl.Current_Angle;

						Gl.FrequencyVFOA = Gl.FrequencyVFOA - Gl.FrequencyStep;
						LeftCnt = 0;
						RightCnt = 0;

						}

					if (Gl.Current_Angle > Gl.Previous_Angle) {
						RightCnt++;
						}

					// The same rule applies to rising angles. A count for the other direction is
					// kept until a step fires.
					if (RightCnt > Gl.WheelSpeedValue) {

						Gl.Previous_Angle = Gl.Current_Angle;

						Gl.FrequencyVFOA = Gl.FrequencyVFOA + Gl.FrequencyStep;
						RightCnt = 0;
						LeftCnt = 0;
						}

					Gl.Previous_Angle = Gl.Current_Angle;

					Image oldImage = Picture.Image;
					Picture.Image = RotateImage(WheelImage, new PointF(CenterPos, CenterPos), Gl.Current_Angle);
					if (oldImage != null) oldImage.Dispose();


					// The clamp runs after the step, so a step past either end lands on 30000 or
					// 450000000.
					if (Gl.FrequencyVFOA < 30000) Gl.FrequencyVFOA = 30000;
					if (Gl.FrequencyVFOA > 450000000) Gl.FrequencyVFOA = 450000000;

					Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");  // Adds the leading 0's of the string remove for number.
					FrequencyText.Text =
											Gl.FrequencyStr.Substring(0, 3) + "." +
											Gl.FrequencyStr.Substring(3, 3) + "." +
											Gl.FrequencyStr.Substring(6, 3);
				}
			}
		}


		private void Picture_MouseDown (object sender, MouseEventArgs e) {

			Gl.PauseLock = true;    // Pause the Remote code functions and loops.
			Gl.PauseChange = true;
			}


		private void Picture_MouseUp (object sender, MouseEventArgs e) {

			// Resume the Remote.cs program and update.
			Gl.PauseLock = true;
			Gl.PauseChange = false;

			GetFreqTimer.Start();

			this.Text = "SoftWheel window is now inactive.";

			UpdateTimer.Stop();
			Gl.FrequencyLock = false;
			Gl.FrequencyLoad = true;
			}


		private void Picture_MouseEnter (object sender, EventArgs e) {
			// Wheel does not actve til mouse enters the softwheel image.
			Activate();
			}


		private void SoftWheel_MouseEnter (object sender, EventArgs e) {
			Activate();
			}


		/// <summary>
		/// Rotates about offset by angle degrees clockwise and returns a new bitmap the size of the
		/// source, so corners turned outside it are cut off. A null image throws
		/// ArgumentNullException.
		/// </summary>
		public Bitmap RotateImage (Image image, PointF offset, float angle) {
			if (image == null)
				throw new ArgumentNullException("image");

			//create a new empty bitmap to hold rotated image
			Bitmap rotatedBmp = new Bitmap(image.Width, image.Height);
			// Matching the source resolution keeps DrawImage from rescaling the knob when it draws
			// at natural size.
			rotatedBmp.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			//make a graphics object from the empty bitmap
			Graphics g = Graphics.FromImage(rotatedBmp);

			//Put the rotation point in the center of the image
			g.TranslateTransform(offset.X, offset.Y);

			//rotate the image
			g.RotateTransform(angle);

			//move the image back
			g.TranslateTransform(-offset.X, -offset.Y);

			//draw passed in image onto graphics object
			g.DrawImage(image, new PointF(0, 0));

			return rotatedBmp;
			}


		private void GetFreqTimer_Tick (object sender, EventArgs e) {
			Gl.FrequencyVFOA = Gl.MFrequencyVFOA;

			Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");  // Adds the leading 0's of the string remove for number.
			FrequencyText.Text =
									Gl.FrequencyStr.Substring(0, 3) + "." +
									Gl.FrequencyStr.Substring(3, 3) + "." +
									Gl.FrequencyStr.Substring(6, 3);
			}
		}
	}
