/*
 * Runs a fixed-size dialog that picks a transport (serial, UDP or TCPIP) and its settings, and
 * opens or closes the serial port the caller passes in. The constructor fills the controls from
 * AppGlobals and lists COM devices found through WMI. A 100 ms InputTimer then calls VerifyConnect
 * over and over; it re-checks the network fields and enables Connect only while they are valid and
 * match the last snapshot kept in the Cur* fields. ConnectButton_Click applies the settings, opens
 * the port for serial use, sets the shared Active/Stopped flags, locks the controls and starts
 * AutoStopTimer, which closes the form once a start flag is seen. Closing writes every setting and
 * the window geometry back to AppGlobals.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FenveTec_Remote;

using static System.Convert; //--- no need to preface Convert.ToInt32

namespace FenveTec
{
  public partial class P0SerialControl : Form
  {
    /// <summary>
    /// Imports the DWM call that sets one window attribute; it returns an HRESULT, where 0 means
    /// success.
    /// </summary>
    [DllImport("DwmApi", EntryPoint = "DwmSetWindowAttribute")]
    static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

    /// <summary>
    /// Runs once the window handle exists, because the DWM call needs a valid Handle.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      // Sets attribute 19 to 1. Only if that call returns nonzero (failure) does it try the same
      // value with attribute 20.
      if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
      {
        DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
      }
    }
      /// <summary>
      /// Scratch indexes for string cutting, shared by the constructor's device-name parsing and by
      /// ConnectButton_Click's port-name cut.
      /// </summary>
      private int Pos1;
      private int Pos2;
      private int PosLength;

      /// <summary>
      /// The port comes from the caller. This form sets it up, opens it in ConnectButton_Click and
      /// closes it in DisconnectButton_Click, but never creates it.
      /// </summary>
      private System.IO.Ports.SerialPort MainFormPort;

      /// <summary>
      /// Validity flags written by the four TextChanged validators and read by VerifyConnect. They
      /// are static, so their values outlive a single form instance.
      /// </summary>
      public static bool FromIPOk = false;
      public static bool FromPortOk = false;
      public static bool ToIPOk = false;
      public static bool ToPortOk = false;
      /// <summary>
      /// Set by any transport radio button change and cleared only by the constructor and
      /// ConnectButton_Click. While it is true, VerifyConnect keeps Connect disabled.
      /// </summary>
      public static bool NetworkChanged = false;
      /// <summary>
      /// Recomputed on every VerifyConnect: reset to false, then set by Check_If_Settings_Changed
      /// if any network field differs from its Cur* snapshot.
      /// </summary>
      public static bool SettingsChanged = false;

      /// <summary>
      /// Snapshot of the four network text boxes, taken after loading at open and after a
      /// successful connect. Edits are measured against it.
      /// </summary>
      public static string CurLocalIP = "";
      public static string CurLocalPort = "";
      public static string CurRemoteIP = "";
      public static string CurRemotePort = "";

      public P0SerialControl(System.IO.Ports.SerialPort port)
      {
        InitializeComponent();

        // Runs the validators once so the button states are right before the first timer tick. It
        // does not touch MainFormPort, so it can run before the port is assigned.
        VerifyConnect();
        MainFormPort = port;
        // Must come after MainFormPort is set, because it reads IsOpen and closes the port if it
        // is open. It also unlocks all controls and clears the shared flags.
        DisconnectButton_Click(null, null);

        // Asks WMI for Plug and Play devices whose display name contains "(COM", so only devices
        // with a COM port number are listed.
        var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");
        foreach (var mo in searcher.Get())
        {
          var name = mo["Name"]?.ToString();
          if (name != null)
          {
            Pos1 = name.IndexOf(" (");
            Pos2 = name.IndexOf(")", Pos1 + 2);
            // Assumes the first " (" and the next ")" after it enclose the port. For "USB Serial Port
            // (COM3)", Pos1 = 15 and Pos2 = 21, so PosLength = 21 - 15 - 2 = 4 and the item
            // becomes "COM3 - USB Serial Port".
            PosLength = Pos2 - Pos1 - 2;

            // Puts the port first so the sorted list orders by port and ConnectButton_Click can
            // cut the name at the first space.
            COMPort_cmbBox.Items.Add(name.Substring(Pos1 + 2, PosLength) + " - " + name.Substring(0, Pos1));
            COMPort_cmbBox.Sorted = true;
          }
        }

        // Restores the last saved settings. The port name may be a full "COM3 - ..." entry,
        // because SelectedIndexChanged stores the whole item text.
        COMPort_cmbBox.Text    = AppGlobals.P0SerialPortName;
        baudRate_cmbBox.Text   = AppGlobals.P0SerialBoudRate;
        DataBits_cmbBox.Text   = AppGlobals.P0SerialDataBits;
        stopBits_cmbBox.Text   = AppGlobals.P0SerialStopBits;
        parity_cmbBox.Text     = AppGlobals.P0SerialParity;
        handShake_cmbBox.Text  = AppGlobals.P0SerialHandshake;
        DTROnOff_cmbBox.Text   = AppGlobals.P0SerialDtrEnable;

        LocalIPTextBox.Text    = AppGlobals.LocalIP;
        LocalPortTextBox.Text  = AppGlobals.LocalPort;
        RemoteIPTextBox.Text   = AppGlobals.RemoteIP;
        RemotePortTextBox.Text = AppGlobals.RemotePort;
        AccessCodeTextBox.Text = (AppGlobals.AcceptCode.Trim());

        // Setting Checked raises CheckedChanged whenever the value changes, which sets
        // NetworkChanged; that is why NetworkChanged is cleared again further down.
        UDPButton.Checked      = AppGlobals.UDPUsed;
        TCPIPButton.Checked    = AppGlobals.TCPIPUsed;
        SerialButton.Checked   = AppGlobals.P0SerialUsed;

        // Any value other than "0" checks the box, but only "1" triggers the automatic connect
        // below. So a value such as "2" shows AutoStart checked without connecting.
        if (AppGlobals.AutoConnectP0.Equals("0"))
        {
          AutoStartCheckBox.Checked = false;
        }
        else
        {
          AutoStartCheckBox.Checked = true;
        }

        // The designer gives InputTimer no Interval, so it ticks at the WinForms default of 100
        // ms.
        InputTimer.Start();

        // Taken after the saved values are loaded, so Check_If_Settings_Changed reports no change
        // until the user edits a field.
        CurLocalIP   = LocalIPTextBox.Text;
        CurLocalPort = LocalPortTextBox.Text;
        CurRemoteIP  = RemoteIPTextBox.Text;
        CurRemotePort= RemotePortTextBox.Text;

        // Clears the flags the radio button assignments and the early VerifyConnect may have set,
        // so Connect is not disabled by the load itself.
        NetworkChanged         = false;
        SettingsChanged        = false;

        ConnectButton.FlatAppearance.BorderColor    = Color.Green;
        ShutDownButton.FlatAppearance.BorderColor    = Color.Green;



        AppGlobals.Program.InfoFormat("P0Serialport & Network Setup Window was Opened");

        if (AppGlobals.AutoConnectP0.Equals("1"))
        {
          // Auto-connect runs before the form is shown. On failure the catch block shows its
          // message box and leaves the controls unlocked.
          ConnectButton_Click(null,null);
        }

        TopMost = true;
        ActiveControl = ConnectButton;
    }

      /// <summary>
      /// Refreshes the tooltip with the chosen entry and stores the full item text.
      /// ConnectButton_Click later keeps only the part before the first space.
      /// </summary>
      private void COMPort_cmbBox_SelectedIndexChanged(object sender, EventArgs e)
      {
        toolTip.SetToolTip(this.COMPort_cmbBox, "Select the required (available) comport.\r\nIt depends on where the USB transceiver cable is connected.\r\nCurrently we use " + COMPort_cmbBox.Text + ".");

        AppGlobals.P0SerialPortName = COMPort_cmbBox.Text;
      }

      /// <summary>
      /// Applies the chosen transport. For serial it configures and opens MainFormPort. The network
      /// branch only logs the addresses and sets the shared flags. On success the controls are
      /// locked until Disconnect; any exception unlocks them and shows the message.
      /// </summary>
      private void ConnectButton_Click(object sender, EventArgs e)
      {
        AppGlobals.AcceptCode = (AccessCodeTextBox.Text.Trim());

        NetworkChanged  = false;
        SettingsChanged = false;

        try
        {
          // Branches on the AppGlobals transport flags, not on the radio buttons. A transport
          // chosen in this session is saved only in FormClosing, and changing it keeps Connect
          // disabled through NetworkChanged until the form is opened again.
          if (AppGlobals.P0SerialUsed)
          {


            // ToInt32 throws on text that is not a number; the catch below handles it.
            MainFormPort.BaudRate = ToInt32(baudRate_cmbBox.Text);
            MainFormPort.DataBits = ToInt32(DataBits_cmbBox.Text);

            // Text that matches no case leaves the port's current value unchanged. The same holds
            // for the parity, handshake and DTR switches below.
            switch (stopBits_cmbBox.Text)
            {
              case "One":
                MainFormPort.StopBits = System.IO.Ports.StopBits.One;
                break;
              case "Two":
                MainFormPort.StopBits = System.IO.Ports.StopBits.Two;
                break;
              case "None":
                MainFormPort.StopBits = System.IO.Ports.StopBits.None;
                break;
            }

            switch (parity_cmbBox.Text)
            {
              case "None":
                MainFormPort.Parity = System.IO.Ports.Parity.None;
                break;
              case "Odd":
                MainFormPort.Parity = System.IO.Ports.Parity.Odd;
                break;
              case "Even":
                MainFormPort.Parity = System.IO.Ports.Parity.Even;
                break;
              case "Mark":
                MainFormPort.Parity = System.IO.Ports.Parity.Mark;
                break;
              case "Space":
                MainFormPort.Parity = System.IO.Ports.Parity.Space;
                break;
            }

            switch (handShake_cmbBox.Text)
            {
              case "None":
                MainFormPort.Handshake = System.IO.Ports.Handshake.None;
                break;
              case "RequestToSend":
                MainFormPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                break;
              case "RequestToSendXOnXOff":
                MainFormPort.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                break;
              case "XOnXOff":
                MainFormPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                break;
            }

            switch (DTROnOff_cmbBox.Text)
            {
              case "On":
                MainFormPort.DtrEnable = true;
                break;
              case "Off":
                MainFormPort.DtrEnable = false;
                break;
            }

            // Cuts the entry at the first space: "COM3 - USB Serial Port" gives "COM3". Text with
            // no space, such as "COM1", is used as it is.
            Pos1 = COMPort_cmbBox.Text.IndexOf(" ");

            MainFormPort.PortName = Pos1 < 0 ? COMPort_cmbBox.Text : COMPort_cmbBox.Text.Substring(0, Pos1);
            // Reads and writes wait without limit.
            MainFormPort.ReadTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
            MainFormPort.WriteTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;

            // Throws if the port is missing or already in use, which sends control to the catch
            // block with every control still unlocked.
            MainFormPort.Open();

            AppGlobals.Program.InfoFormat("P0Serialport Connected to : " + MainFormPort.PortName);
            AppGlobals.Program.InfoFormat("P0Serialport Baudrate     : " + MainFormPort.BaudRate.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport Databits     : " + MainFormPort.DataBits.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport StopBits     : " + MainFormPort.StopBits.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport ParityBit    : " + MainFormPort.Parity.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport HandShake    : " + MainFormPort.Handshake.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport DTR Enable   : " + MainFormPort.DtrEnable.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport Read Timeout : " + MainFormPort.ReadTimeout.ToString());
            AppGlobals.Program.InfoFormat("P0Serialport Write Timeout: " + MainFormPort.WriteTimeout.ToString());
            AppGlobals.Program.InfoFormat("Communication set to P0Serialport.");

            AppGlobals.P0SerialActive = true;
            AppGlobals.P0SerialStopped = false;
            AppGlobals.NetworkActive = false;
            AppGlobals.NetworkStopped = false;

          }


          // Runs after the serial branch. If both flag groups were set, these assignments win and
          // the serial flags end false.
          if (AppGlobals.UDPUsed || AppGlobals.TCPIPUsed)
          {
            AppGlobals.Program.InfoFormat("Local IP Address        : " + LocalIPTextBox.Text);
            AppGlobals.Program.InfoFormat("Local IP Port           : " + LocalPortTextBox.Text);
            AppGlobals.Program.InfoFormat("Remote IP Address       : " + RemoteIPTextBox.Text);
            AppGlobals.Program.InfoFormat("Remote IP Port          : " + RemotePortTextBox.Text);
            if (AppGlobals.UDPUsed)
            {
              AppGlobals.Program.InfoFormat("Communication set to UDP Network protocol.");
            }
            else
            {
              AppGlobals.Program.InfoFormat("Communication set to TCPIP Network protocol.");
            }

            AppGlobals.P0SerialActive  = false;
            AppGlobals.P0SerialStopped = false;
            AppGlobals.NetworkActive   = true;
            AppGlobals.NetworkStopped  = false;



          }

          COMPort_cmbBox.Enabled    = false;
          baudRate_cmbBox.Enabled   = false;
          DataBits_cmbBox.Enabled   = false;
          stopBits_cmbBox.Enabled   = false;
          parity_cmbBox.Enabled     = false;
          handShake_cmbBox.Enabled  = false;
          DTROnOff_cmbBox.Enabled   = false;

          // Ticks every 500 ms and closes the form once a start flag is reported.
          AutoStopTimer.Enabled     = true;

          LocalIPTextBox.Enabled    = false;
          LocalPortTextBox.Enabled  = false;
          RemoteIPTextBox.Enabled   = false;
          RemotePortTextBox.Enabled = false;
          AccessCodeTextBox.Enabled = false;

          UDPButton.Enabled = false;
          TCPIPButton.Enabled = false;
          SerialButton.Enabled = false;
          AutoStartCheckBox.Enabled = false;
          // Stopped so VerifyConnect cannot re-enable Connect while the link is up;
          // DisconnectButton_Click starts it again.
          InputTimer.Stop();


          ConnectButton.Enabled    = false;
          ConnectButton.FlatAppearance.BorderSize = 1;
          ConnectButton.FlatAppearance.BorderColor = Color.Red;

          RestartButton.Enabled       = false;
          RestartButton.FlatAppearance.BorderSize = 1;
          RestartButton.FlatAppearance.BorderColor    = Color.Red;

          DisconnectButton.Enabled = true;
          DisconnectButton.FlatAppearance.BorderSize   = 2;
          DisconnectButton.FlatAppearance.BorderColor = Color.Green;


          // New snapshot, so edits made after connecting count as changes.
          CurLocalIP       = LocalIPTextBox.Text;
          CurLocalPort     = LocalPortTextBox.Text;
          CurRemoteIP      = RemoteIPTextBox.Text;
          CurRemotePort    = RemotePortTextBox.Text;

          AppGlobals.Program.InfoFormat("Communication is now activated.");
        }
        catch (Exception error)
        {
          // Clears the stored auto-connect setting. FormClosing later rewrites it from
          // AutoStartCheckBox.
          AppGlobals.AutoConnectP0 = "0";
          MessageBox.Show(@error.Message, @"Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

          COMPort_cmbBox.Enabled     = true;
          baudRate_cmbBox.Enabled    = true;
          DataBits_cmbBox.Enabled    = true;
          stopBits_cmbBox.Enabled    = true;
          parity_cmbBox.Enabled      = true;
          handShake_cmbBox.Enabled   = true;
          DTROnOff_cmbBox.Enabled    = true;

          LocalIPTextBox.Enabled     = true;
          LocalPortTextBox.Enabled   = true;
          RemoteIPTextBox.Enabled    = true;
          RemotePortTextBox.Enabled  = true;
          AccessCodeTextBox.Enabled  = true;

          UDPButton.Enabled          = true;
          TCPIPButton.Enabled        = true;
          SerialButton.Enabled       = true;
          AutoStartCheckBox.Enabled  = true;

          AppGlobals.P0SerialActive          = false;
          AppGlobals.P0SerialStopped         = false;
          AppGlobals.NetworkActive           = false;
          AppGlobals.NetworkStopped          = false;

          ConnectButton.Enabled      = true;
          ConnectButton.FlatAppearance.BorderSize   = 2;
          ConnectButton.FlatAppearance.BorderColor  = Color.Green;

          RestartButton.Enabled      = true;
          RestartButton.FlatAppearance.BorderSize   = 1;
          RestartButton.FlatAppearance.BorderColor  = Color.Green;

          DisconnectButton.Enabled   = true;
          DisconnectButton.Text      = @"Close all";
          DisconnectButton.FlatAppearance.BorderSize   = 1;
          DisconnectButton.FlatAppearance.BorderColor  = Color.Green;



          // Restarts validation so the button states follow the fields again.
          InputTimer.Start();

          AppGlobals.Program.InfoFormat("P0Serialport or Network Communication/Connection Error: " + error.Message);
        }
      }

      /// <summary>
      /// Unlocks all settings, clears the four shared flags and closes the port if it is open. Also
      /// called by the constructor with null arguments.
      /// </summary>
      private void DisconnectButton_Click(object sender, EventArgs e)
      {
        COMPort_cmbBox.Enabled    = true;
        baudRate_cmbBox.Enabled   = true;
        DataBits_cmbBox.Enabled   = true;
        stopBits_cmbBox.Enabled   = true;
        parity_cmbBox.Enabled     = true;
        handShake_cmbBox.Enabled  = true;
        DTROnOff_cmbBox.Enabled   = true;

        LocalIPTextBox.Enabled    = true;
        LocalPortTextBox.Enabled  = true;
        RemoteIPTextBox.Enabled   = true;
        RemotePortTextBox.Enabled = true;
        AccessCodeTextBox.Enabled = true;

        UDPButton.Enabled = true;
        TCPIPButton.Enabled = true;
        SerialButton.Enabled = true;
        AutoStartCheckBox.Enabled = true;

        AppGlobals.P0SerialActive =  false;
        AppGlobals.P0SerialStopped  = false;
        AppGlobals.NetworkActive = false;
        AppGlobals.NetworkStopped = false;

        ConnectButton.Enabled    = true;
        ConnectButton.FlatAppearance.BorderSize = 2;
        ConnectButton.FlatAppearance.BorderColor = Color.Green;

        RestartButton.Enabled       = true;
        RestartButton.FlatAppearance.BorderSize = 1;
        RestartButton.FlatAppearance.BorderColor    = Color.Green;

        DisconnectButton.Enabled = false;
        DisconnectButton.FlatAppearance.BorderSize   = 1;
        DisconnectButton.FlatAppearance.BorderColor = Color.Green;

        AppGlobals.Program.InfoFormat("P0Serialport or Network is now Disconnected.");

        // Validation resumes, and within one tick VerifyConnect may change the button states set
        // just above.
        InputTimer.Start();
        if (MainFormPort.IsOpen)
        {
          MainFormPort.Close();
       };
      }



    /// <summary>
    /// Stores geometry only in the Normal state, so minimized or maximized bounds are never saved.
    /// It then copies every control value back to AppGlobals; this is the only place in this code
    /// where the radio choice and AutoStart are saved.
    /// </summary>
    private void P0SerialControl_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (WindowState == FormWindowState.Normal)
      {
        AppGlobals.WindowXYWH[1, 0] = Location.X;
        AppGlobals.WindowXYWH[1, 1] = Location.Y;
        AppGlobals.WindowXYWH[1, 2] = Width;
        AppGlobals.WindowXYWH[1, 3] = Height;
      }

      AppGlobals.P0SerialPortName = COMPort_cmbBox.Text;
      AppGlobals.P0SerialBoudRate = baudRate_cmbBox.Text;
      AppGlobals.P0SerialDataBits = DataBits_cmbBox.Text;
      AppGlobals.P0SerialStopBits = stopBits_cmbBox.Text;
      AppGlobals.P0SerialParity = parity_cmbBox.Text;
      AppGlobals.P0SerialHandshake = handShake_cmbBox.Text;
      AppGlobals.P0SerialDtrEnable = DTROnOff_cmbBox.Text;

      AppGlobals.LocalIP = LocalIPTextBox.Text;
      AppGlobals.LocalPort = LocalPortTextBox.Text;
      AppGlobals.RemoteIP = RemoteIPTextBox.Text;
      AppGlobals.RemotePort = RemotePortTextBox.Text;
      AppGlobals.AcceptCode = (AccessCodeTextBox.Text.Trim());

      AppGlobals.UDPUsed = UDPButton.Checked;
      AppGlobals.TCPIPUsed = TCPIPButton.Checked;
      AppGlobals.P0SerialUsed = SerialButton.Checked;
      if (AutoStartCheckBox.Checked)
      {
        AppGlobals.AutoConnectP0 = "1";
      }
      else
      {
        AppGlobals.AutoConnectP0 = "0";
      }

      AppGlobals.Program.InfoFormat("P0Serialport & TCPIP Setup Window is Closed");
    }

    /// <summary>
    /// Closing here also runs FormClosing, so the settings used for the connection are saved.
    /// </summary>
    private void AutoStopTimer_Tick(object sender, EventArgs e)
    {
      if (AppGlobals.NetworkStarted || AppGlobals.P0SerialStarted)
      {
        Close();
      }
    }

    /// <summary>
    /// Keeps the saved geometry current while the window moves, using the same Normal-state rule as
    /// FormClosing.
    /// </summary>
    private void P0SerialControl_LocationChanged(object sender, EventArgs e)
    {
      if (WindowState == FormWindowState.Normal)
      {
        AppGlobals.WindowXYWH[1, 0] = Location.X;
        AppGlobals.WindowXYWH[1, 1] = Location.Y;
        AppGlobals.WindowXYWH[1, 2] = Width;
        AppGlobals.WindowXYWH[1, 3] = Height;
      }
    }

    /// <summary>
    /// Marks both links as stopped before closing; FormClosing still saves the settings.
    /// </summary>
    private void ShutDownButton_Click(object sender, EventArgs e)
    {
      AppGlobals.P0SerialStopped = true;
      AppGlobals.P0SerialActive = false;
      AppGlobals.NetworkStopped = true;
      AppGlobals.NetworkActive = false;

      Close();
    }

    /// <summary>
    /// Sets FromIPOk and shows the text green or red. It is called from VerifyConnect on each timer
    /// tick.
    /// </summary>
    private void LocalIPTextBox_TextChanged(object sender, EventArgs e)
    {
      if (ValidateIPv4(LocalIPTextBox.Text.Trim()) == false)
      {
        FromIPOk = false;
        LocalIPTextBox.ForeColor = Color.Red;
        return;
      }

      FromIPOk = true;
      LocalIPTextBox.ForeColor = Color.Green;

    }

    private void LocalPortTextBox_TextChanged(object sender, EventArgs e)
    {
      // Accepts whole numbers from 49152 to 65535 after trimming: "53002" passes, while "1024" or
      // "abc" fail.
      if ((int.TryParse(LocalPortTextBox.Text.Trim(), out _))                               //--Check it is numeric
          && (Convert.ToInt32(LocalPortTextBox.Text.Trim()) >= 49152)                       //--Check in valid range
          && (Convert.ToInt32(LocalPortTextBox.Text.Trim()) <= 65535))
      {
        FromPortOk = true;
        LocalPortTextBox.ForeColor = Color.Green;
      }
      else
      {
        FromPortOk = false;
        LocalPortTextBox.ForeColor = Color.Red;                                            //--invalid range

      }

      // A local port equal to the remote port is rejected even inside the range. With both at
      // "53001", both boxes turn red and both flags are false.
      if (LocalPortTextBox.Text.Trim() == RemotePortTextBox.Text.Trim())
      {
        FromPortOk = false;
        LocalPortTextBox.ForeColor = Color.Red;
      }
    }

    /// <summary>
    /// Same rule as the local IP check, applied to the remote address and ToIPOk.
    /// </summary>
    private void RemoteIPTextBox_TextChanged(object sender, EventArgs e)
    {
      if (ValidateIPv4(RemoteIPTextBox.Text.Trim()) == false)
      {
        ToIPOk = false;
        RemoteIPTextBox.ForeColor = Color.Red;
        return;
      }

      ToIPOk = true;
      RemoteIPTextBox.ForeColor = Color.Green;

    }

    /// <summary>
    /// Same range and equality rules as the local port, applied to ToPortOk.
    /// </summary>
    private void RemotePortTextBox_TextChanged(object sender, EventArgs e)
    {
      if ((int.TryParse(RemotePortTextBox.Text.Trim(), out _))                               //--Check it is numeric
          && (Convert.ToInt32(RemotePortTextBox.Text.Trim()) >= 49152)                       //--Check in valid range
          && (Convert.ToInt32(RemotePortTextBox.Text.Trim()) <= 65535))
      {
        ToPortOk = true;
        RemotePortTextBox.ForeColor = Color.Green;
      }
      else
      {
        ToPortOk = false;
        RemotePortTextBox.ForeColor = Color.Red;                                            //--invalid range

      }

      if (RemotePortTextBox.Text.Trim() == LocalPortTextBox.Text.Trim())
      {
        RemotePortTextBox.ForeColor = Color.Red;
        ToPortOk = false;
      }

    }

      public bool ValidateIPv4(string ipString)
      {
      if (String.IsNullOrWhiteSpace(ipString))
      {
        return false;
      }

      string[] splitValues = ipString.Split('.');
      if (splitValues.Length != 4)
      {
        return false;
      }

      return splitValues.All(r => byte.TryParse(r, out _));
    }

    /// <summary>
    /// Recomputes every flag from the current text, then sets the three buttons. The network fields
    /// must be valid even for serial transport, because the check does not look at the transport.
    /// </summary>
    public void VerifyConnect()
    {
      // Check_If_Settings_Changed only ever sets this flag, so it has to be cleared first or one
      // edit would disable Connect for good.
      SettingsChanged = false;

      LocalIPTextBox_TextChanged(null, null);
      LocalPortTextBox_TextChanged(null, null);
      RemoteIPTextBox_TextChanged(null, null);
      RemotePortTextBox_TextChanged(null, null);
      Check_If_Settings_Changed();

      if (FromIPOk && FromPortOk && ToIPOk && ToPortOk && !NetworkChanged && !SettingsChanged)
      {
        ConnectButton.Enabled    = true;
        ConnectButton.FlatAppearance.BorderSize = 2;
        ConnectButton.FlatAppearance.BorderColor = Color.Green;

        RestartButton.Enabled    = true;
        RestartButton.FlatAppearance.BorderSize = 1;
        RestartButton.FlatAppearance.BorderColor = Color.Green;

        DisconnectButton.Enabled = true;
        DisconnectButton.FlatAppearance.BorderSize = 1;
        DisconnectButton.FlatAppearance.BorderColor = Color.Green;
      }
      else
      {
        // Any invalid field, transport change or unsaved edit disables Connect and Disconnect and
        // gives Restart the thicker border.
        ConnectButton.Enabled    = false;
        ConnectButton.FlatAppearance.BorderSize = 1;
        ConnectButton.FlatAppearance.BorderColor = Color.Red;

        RestartButton.Enabled    = true;
        RestartButton.FlatAppearance.BorderSize = 2;
        RestartButton.FlatAppearance.BorderColor = Color.Green;

        DisconnectButton.Enabled = false;
        DisconnectButton.FlatAppearance.BorderSize = 1;
        DisconnectButton.FlatAppearance.BorderColor = Color.Red;
      }
    }

    /// <summary>
    /// Compares the raw text, not trimmed, so adding a space counts as a change. It never resets
    /// the flag itself.
    /// </summary>
    private void Check_If_Settings_Changed()
    {
      if (!CurLocalIP.Equals(LocalIPTextBox.Text))
      {
        SettingsChanged = true;
      }
      if (!CurLocalPort.Equals(LocalPortTextBox.Text))
      {
        SettingsChanged = true;
      }
      if (!CurRemoteIP.Equals(RemoteIPTextBox.Text))
      {
        SettingsChanged = true;
      }
      if (!CurRemotePort.Equals(RemotePortTextBox.Text))
      {
        SettingsChanged = true;
      }
    }

    private void InputTimer_Tick(object sender, EventArgs e)
    {
      VerifyConnect();
  }

    /// <summary>
    /// Each transport switch raises this on both the button that turns on and the one that turns
    /// off. Either one is enough to flag the change.
    /// </summary>
    private void UDPButton_CheckedChanged(object sender, EventArgs e)
    {
        NetworkChanged = true;
    }

    private void TCPIPButton_CheckedChanged(object sender, EventArgs e)
    {
        NetworkChanged = true;
    }

      private void SerialButton_CheckedChanged(object sender, EventArgs e)
      {
        NetworkChanged = true;
      }

    /// <summary>
    /// Sets the restart request and closes the form; FormClosing saves the new transport choice
    /// first.
    /// </summary>
    private void Restart_Button_Click(object sender, EventArgs e)
    {
      AppGlobals.Restart = true;
      Close();
    }

    /// <summary>
    /// Brings the form to the front and gives it focus when the pointer rests over it. The group
    /// box and panel handlers below do the same, because hover events go to the control under the
    /// pointer.
    /// </summary>
    private void P0SerialControl_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void groupBox1_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void groupBox5_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void groupBox6_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void groupBox2_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void groupBox3_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }

    private void panel1_MouseHover(object sender, EventArgs e)
    {
      Activate();
    }
  }
}
