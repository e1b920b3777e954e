/*
 * Builds the form: two serial-port panels, band buttons, timers and menus, with their events wired
 * to handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;

using System.IO; //  r/w things needs this
using System.IO.Ports;

using log4net;
using log4net.Config;
using System.Management;
using System.Text;

namespace LoopControl
{
    public partial class LoopControl : Form
    {
        /// <summary>
        /// Within this method, only the "( ; )" radio buttons set P1EOL or P2EOL directly, to 4.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoopControl));
            P1StopBits_cmbBox = new ComboBox();
            label1 = new Label();
            P1BaudRate_cmbBox = new ComboBox();
            label5 = new Label();
            P1DTROnOff_cmbBox = new ComboBox();
            P1HandShake_cmbBox = new ComboBox();
            label3 = new Label();
            label7 = new Label();
            label6 = new Label();
            P1COMPort_cmbBox = new ComboBox();
            P1DataBits_cmbBox = new ComboBox();
            label2 = new Label();
            label4 = new Label();
            P1Parity_cmbBox = new ComboBox();
            P1ConnectButton = new Button();
            P1DisconnectButton = new Button();
            P1SerialPort = new System.IO.Ports.SerialPort(components);
            groupBoxP11 = new GroupBox();
            toolTip = new ToolTip(components);
            P1RXCommands = new Label();
            P1TXCommands = new Label();
            P2RXCommands = new Label();
            P2TXCommands = new Label();
            P2StopBits_cmbBox = new ComboBox();
            P2COMPort_cmbBox = new ComboBox();
            P2Parity_cmbBox = new ComboBox();
            P2BaudRate_cmbBox = new ComboBox();
            P2DTROnOff_cmbBox = new ComboBox();
            P2DataBits_cmbBox = new ComboBox();
            P2HandShake_cmbBox = new ComboBox();
            P2ConnectButton = new Button();
            P2DisconnectButton = new Button();
            P1SendTextBox = new TextBox();
            P1RecvTextBox = new TextBox();
            P1RerouteToP2checkBox = new CheckBox();
            P1AutoConnectcheckBox = new CheckBox();
            P1Spare4checkBox = new CheckBox();
            P1MidiLoopcheckBox = new CheckBox();
            P1BabyLoopcheckBox = new CheckBox();
            P2OffSetcheckBox = new CheckBox();
            P2SetLoopFrequencycheckBox = new CheckBox();
            P2MidiLoopcheckBox = new CheckBox();
            P2BabyLoopcheckBox = new CheckBox();
            P2RerouteToP1checkBox = new CheckBox();
            P2RecvTextBox = new TextBox();
            P2SendTextBox = new TextBox();
            ExitButton = new Button();
            RestartButton = new Button();
            Down100Khz = new Button();
            Up100Khz = new Button();
            FT8_80_button = new Button();
            FT8_40_button = new Button();
            FT8_30_button = new Button();
            FT8_20_button = new Button();
            FT8_17_button = new Button();
            FT8_15_button = new Button();
            FT8_12_button = new Button();
            FT8_10_button = new Button();
            FT8_60_button = new Button();
            AutoFreqCheckBox = new CheckBox();
            ExtraButtonsCheckBox = new CheckBox();
            FT8button = new Button();
            VarACbutton = new Button();
            P1Spare10checkBox = new CheckBox();
            P1Spare9checkBox = new CheckBox();
            P1Spare8checkBox = new CheckBox();
            P1Spare7checkBox = new CheckBox();
            P1Spare6checkBox = new CheckBox();
            P2AutoConnectcheckBox = new CheckBox();
            P2Spare9checkBox = new CheckBox();
            P2Spare8checkBox = new CheckBox();
            P2Spare7checkBox = new CheckBox();
            P2Spare6checkBox = new CheckBox();
            ModeSelectButton = new Button();
            statusStrip = new StatusStrip();
            StatusDateTime = new ToolStripStatusLabel();
            StatusActiveLabel = new ToolStripStatusLabel();
            RestartUDPlabel = new ToolStripStatusLabel();
            CycleStatusLabel = new ToolStripStatusLabel();
            DataOrTuninglabel = new ToolStripStatusLabel();
            ConnectLabel = new ToolStripStatusLabel();
            StatusInfo = new ToolStripStatusLabel();
            HBLabel = new ToolStripStatusLabel();
            groupBox5 = new GroupBox();
            ClockTimer = new System.Windows.Forms.Timer(components);
            label18 = new Label();
            label16 = new Label();
            GroupBoxP12 = new GroupBox();
            groupBoxP13 = new GroupBox();
            groupBoxP23 = new GroupBox();
            groupBoxP22 = new GroupBox();
            label9 = new Label();
            label10 = new Label();
            groupBoxP21 = new GroupBox();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label17 = new Label();
            label19 = new Label();
            label20 = new Label();
            groupBoxP24 = new GroupBox();
            label22 = new Label();
            label8 = new Label();
            groupBoxP14 = new GroupBox();
            label21 = new Label();
            label11 = new Label();
            P2SerialPort = new System.IO.Ports.SerialPort(components);
            P1EOLtextBox = new TextBox();
            groupBox15 = new GroupBox();
            P13radioButton = new RadioButton();
            P15radioButton = new RadioButton();
            P14radioButton = new RadioButton();
            P12radioButton = new RadioButton();
            P11radioButton = new RadioButton();
            groupBox25 = new GroupBox();
            P24radioButton = new RadioButton();
            P2EOLtextBox = new TextBox();
            P25radioButton = new RadioButton();
            P23radioButton = new RadioButton();
            P22radioButton = new RadioButton();
            P21radioButton = new RadioButton();
            DataOrTuningtimer = new System.Windows.Forms.Timer(components);
            PTTDelaytimer = new System.Windows.Forms.Timer(components);
            UpTimer = new System.Windows.Forms.Timer(components);
            DownTimer = new System.Windows.Forms.Timer(components);
            ButtonTimer = new System.Windows.Forms.Timer(components);
            groupBoxP25 = new GroupBox();
            menuStrip1 = new MenuStrip();
            SetIPPortMenuItem = new ToolStripMenuItem();
            RUDPMenuItem = new ToolStripMenuItem();
            ClearMenuItem = new ToolStripMenuItem();
            StopTXMenuItem = new ToolStripMenuItem();
            initUDPMenuItem = new ToolStripMenuItem();
            groupBoxP11.SuspendLayout();
            statusStrip.SuspendLayout();
            groupBox5.SuspendLayout();
            GroupBoxP12.SuspendLayout();
            groupBoxP13.SuspendLayout();
            groupBoxP23.SuspendLayout();
            groupBoxP22.SuspendLayout();
            groupBoxP21.SuspendLayout();
            groupBoxP24.SuspendLayout();
            groupBoxP14.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox25.SuspendLayout();
            groupBoxP25.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // P1StopBits_cmbBox
            // 
            P1StopBits_cmbBox.AutoCompleteCustomSource.AddRange(new string[] { "One", "Two", "None" });
            P1StopBits_cmbBox.FormattingEnabled = true;
            P1StopBits_cmbBox.Items.AddRange(new object[] { "One", "Two" });
            P1StopBits_cmbBox.Location = new Point(84, 105);
            P1StopBits_cmbBox.Margin = new Padding(2);
            P1StopBits_cmbBox.Name = "P1StopBits_cmbBox";
            P1StopBits_cmbBox.Size = new Size(143, 21);
            P1StopBits_cmbBox.TabIndex = 6;
            P1StopBits_cmbBox.Text = "One";
            toolTip.SetToolTip(P1StopBits_cmbBox, "Select the number of Stopbits.");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(7, 21);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(53, 13);
            label1.TabIndex = 1;
            label1.Text = "COM Port";
            // 
            // P1BaudRate_cmbBox
            // 
            P1BaudRate_cmbBox.FormattingEnabled = true;
            P1BaudRate_cmbBox.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200", "128000" });
            P1BaudRate_cmbBox.Location = new Point(84, 47);
            P1BaudRate_cmbBox.Margin = new Padding(2);
            P1BaudRate_cmbBox.Name = "P1BaudRate_cmbBox";
            P1BaudRate_cmbBox.Size = new Size(143, 21);
            P1BaudRate_cmbBox.TabIndex = 5;
            P1BaudRate_cmbBox.Text = "9600";
            toolTip.SetToolTip(P1BaudRate_cmbBox, "Select any availible baudrate.");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(6, 137);
            label5.Margin = new Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new Size(67, 13);
            label5.TabIndex = 13;
            label5.Text = "Parity Check";
            // 
            // P1DTROnOff_cmbBox
            // 
            P1DTROnOff_cmbBox.FormattingEnabled = true;
            P1DTROnOff_cmbBox.Items.AddRange(new object[] { "On", "Off" });
            P1DTROnOff_cmbBox.Location = new Point(84, 192);
            P1DTROnOff_cmbBox.Margin = new Padding(2);
            P1DTROnOff_cmbBox.Name = "P1DTROnOff_cmbBox";
            P1DTROnOff_cmbBox.Size = new Size(143, 21);
            P1DTROnOff_cmbBox.TabIndex = 9;
            P1DTROnOff_cmbBox.Text = "On";
            toolTip.SetToolTip(P1DTROnOff_cmbBox, "Select if Data-Terminal-ready is Off or On.");
            // 
            // P1HandShake_cmbBox
            // 
            P1HandShake_cmbBox.FormattingEnabled = true;
            P1HandShake_cmbBox.Items.AddRange(new object[] { "None", "RequestToSend", "RequestToSendXOnXOff", "XOnXOff" });
            P1HandShake_cmbBox.Location = new Point(84, 163);
            P1HandShake_cmbBox.Margin = new Padding(2);
            P1HandShake_cmbBox.Name = "P1HandShake_cmbBox";
            P1HandShake_cmbBox.Size = new Size(143, 21);
            P1HandShake_cmbBox.TabIndex = 8;
            P1HandShake_cmbBox.Text = "RequestToSend";
            toolTip.SetToolTip(P1HandShake_cmbBox, "Select the Handshake type.");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(6, 79);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(50, 13);
            label3.TabIndex = 3;
            label3.Text = "Data Bits";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(6, 195);
            label7.Margin = new Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 17;
            label7.Text = "DTR On/Off";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(6, 166);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(67, 13);
            label6.TabIndex = 15;
            label6.Text = "Hand Shake";
            // 
            // P1COMPort_cmbBox
            // 
            P1COMPort_cmbBox.DropDownWidth = 400;
            P1COMPort_cmbBox.FormattingEnabled = true;
            P1COMPort_cmbBox.Location = new Point(84, 18);
            P1COMPort_cmbBox.Margin = new Padding(2);
            P1COMPort_cmbBox.Name = "P1COMPort_cmbBox";
            P1COMPort_cmbBox.Size = new Size(143, 21);
            P1COMPort_cmbBox.TabIndex = 4;
            P1COMPort_cmbBox.Text = "COM1";
            toolTip.SetToolTip(P1COMPort_cmbBox, "Select any availible comport.");
            P1COMPort_cmbBox.SelectedIndexChanged += P1COMPort_cmbBox_SelectedIndexChanged;
            // 
            // P1DataBits_cmbBox
            // 
            P1DataBits_cmbBox.FormattingEnabled = true;
            P1DataBits_cmbBox.Items.AddRange(new object[] { "7", "8" });
            P1DataBits_cmbBox.Location = new Point(84, 76);
            P1DataBits_cmbBox.Margin = new Padding(2);
            P1DataBits_cmbBox.Name = "P1DataBits_cmbBox";
            P1DataBits_cmbBox.Size = new Size(143, 21);
            P1DataBits_cmbBox.TabIndex = 6;
            P1DataBits_cmbBox.Text = "8";
            toolTip.SetToolTip(P1DataBits_cmbBox, "Select the number of Databits.");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(6, 50);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(58, 13);
            label2.TabIndex = 2;
            label2.Text = "Baud Rate";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(6, 108);
            label4.Margin = new Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new Size(49, 13);
            label4.TabIndex = 4;
            label4.Text = "Stop Bits";
            // 
            // P1Parity_cmbBox
            // 
            P1Parity_cmbBox.FormattingEnabled = true;
            P1Parity_cmbBox.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            P1Parity_cmbBox.Location = new Point(84, 134);
            P1Parity_cmbBox.Margin = new Padding(2);
            P1Parity_cmbBox.Name = "P1Parity_cmbBox";
            P1Parity_cmbBox.Size = new Size(143, 21);
            P1Parity_cmbBox.TabIndex = 7;
            P1Parity_cmbBox.Text = "None";
            toolTip.SetToolTip(P1Parity_cmbBox, "Select the Parity type.");
            // 
            // P1ConnectButton
            // 
            P1ConnectButton.BackColor = SystemColors.ButtonFace;
            P1ConnectButton.FlatAppearance.BorderColor = Color.Black;
            P1ConnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            P1ConnectButton.FlatStyle = FlatStyle.Flat;
            P1ConnectButton.Location = new Point(8, 17);
            P1ConnectButton.Margin = new Padding(2);
            P1ConnectButton.Name = "P1ConnectButton";
            P1ConnectButton.Size = new Size(90, 28);
            P1ConnectButton.TabIndex = 0;
            P1ConnectButton.Text = "Connect P1";
            toolTip.SetToolTip(P1ConnectButton, "Start selected Port-1 communication protocol.");
            P1ConnectButton.UseVisualStyleBackColor = false;
            P1ConnectButton.Click += P1Connect_Button_Click;
            // 
            // P1DisconnectButton
            // 
            P1DisconnectButton.BackColor = SystemColors.ButtonFace;
            P1DisconnectButton.FlatAppearance.BorderColor = Color.Black;
            P1DisconnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            P1DisconnectButton.FlatStyle = FlatStyle.Flat;
            P1DisconnectButton.Location = new Point(105, 17);
            P1DisconnectButton.Margin = new Padding(2);
            P1DisconnectButton.Name = "P1DisconnectButton";
            P1DisconnectButton.Size = new Size(90, 28);
            P1DisconnectButton.TabIndex = 1;
            P1DisconnectButton.Text = "Disconnect P1";
            toolTip.SetToolTip(P1DisconnectButton, "Stop all Port-1 communication, then change settings and restart.");
            P1DisconnectButton.UseVisualStyleBackColor = false;
            P1DisconnectButton.Click += P1Disconnect_Button_Click;
            // 
            // P1SerialPort
            // 
            P1SerialPort.DataReceived += P1SerialPort_DataReceived;
            // 
            // groupBoxP11
            // 
            groupBoxP11.Controls.Add(P1StopBits_cmbBox);
            groupBoxP11.Controls.Add(P1COMPort_cmbBox);
            groupBoxP11.Controls.Add(label1);
            groupBoxP11.Controls.Add(P1Parity_cmbBox);
            groupBoxP11.Controls.Add(P1BaudRate_cmbBox);
            groupBoxP11.Controls.Add(label4);
            groupBoxP11.Controls.Add(label5);
            groupBoxP11.Controls.Add(label2);
            groupBoxP11.Controls.Add(P1DTROnOff_cmbBox);
            groupBoxP11.Controls.Add(P1DataBits_cmbBox);
            groupBoxP11.Controls.Add(P1HandShake_cmbBox);
            groupBoxP11.Controls.Add(label6);
            groupBoxP11.Controls.Add(label3);
            groupBoxP11.Controls.Add(label7);
            groupBoxP11.Location = new Point(9, 35);
            groupBoxP11.Name = "groupBoxP11";
            groupBoxP11.Size = new Size(239, 228);
            groupBoxP11.TabIndex = 24;
            groupBoxP11.TabStop = false;
            groupBoxP11.Text = "Serialport 1 ( Setup )";
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 15000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // P1RXCommands
            // 
            P1RXCommands.BorderStyle = BorderStyle.FixedSingle;
            P1RXCommands.FlatStyle = FlatStyle.Flat;
            P1RXCommands.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            P1RXCommands.Location = new Point(126, 18);
            P1RXCommands.Margin = new Padding(0);
            P1RXCommands.Name = "P1RXCommands";
            P1RXCommands.Size = new Size(130, 23);
            P1RXCommands.TabIndex = 1;
            P1RXCommands.Text = "0";
            P1RXCommands.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(P1RXCommands, "Total received Cat commands.");
            // 
            // P1TXCommands
            // 
            P1TXCommands.BorderStyle = BorderStyle.FixedSingle;
            P1TXCommands.FlatStyle = FlatStyle.Flat;
            P1TXCommands.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            P1TXCommands.Location = new Point(126, 51);
            P1TXCommands.Margin = new Padding(0);
            P1TXCommands.Name = "P1TXCommands";
            P1TXCommands.Size = new Size(130, 23);
            P1TXCommands.TabIndex = 3;
            P1TXCommands.Text = "0";
            P1TXCommands.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(P1TXCommands, "Total transmitted Cat commands.");
            // 
            // P2RXCommands
            // 
            P2RXCommands.BorderStyle = BorderStyle.FixedSingle;
            P2RXCommands.FlatStyle = FlatStyle.Flat;
            P2RXCommands.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            P2RXCommands.Location = new Point(126, 18);
            P2RXCommands.Margin = new Padding(0);
            P2RXCommands.Name = "P2RXCommands";
            P2RXCommands.Size = new Size(130, 23);
            P2RXCommands.TabIndex = 1;
            P2RXCommands.Text = "0";
            P2RXCommands.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(P2RXCommands, "Total received Cat commands.");
            // 
            // P2TXCommands
            // 
            P2TXCommands.BorderStyle = BorderStyle.FixedSingle;
            P2TXCommands.FlatStyle = FlatStyle.Flat;
            P2TXCommands.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            P2TXCommands.Location = new Point(126, 51);
            P2TXCommands.Margin = new Padding(0);
            P2TXCommands.Name = "P2TXCommands";
            P2TXCommands.Size = new Size(130, 23);
            P2TXCommands.TabIndex = 3;
            P2TXCommands.Text = "0";
            P2TXCommands.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(P2TXCommands, "Total transmitted Cat commands.");
            // 
            // P2StopBits_cmbBox
            // 
            P2StopBits_cmbBox.AutoCompleteCustomSource.AddRange(new string[] { "One", "Two", "None" });
            P2StopBits_cmbBox.FormattingEnabled = true;
            P2StopBits_cmbBox.Items.AddRange(new object[] { "One", "Two" });
            P2StopBits_cmbBox.Location = new Point(84, 105);
            P2StopBits_cmbBox.Margin = new Padding(2);
            P2StopBits_cmbBox.Name = "P2StopBits_cmbBox";
            P2StopBits_cmbBox.Size = new Size(143, 21);
            P2StopBits_cmbBox.TabIndex = 6;
            P2StopBits_cmbBox.Text = "One";
            toolTip.SetToolTip(P2StopBits_cmbBox, "Select the number of Stopbits.");
            // 
            // P2COMPort_cmbBox
            // 
            P2COMPort_cmbBox.DropDownWidth = 400;
            P2COMPort_cmbBox.FormattingEnabled = true;
            P2COMPort_cmbBox.Location = new Point(84, 18);
            P2COMPort_cmbBox.Margin = new Padding(2);
            P2COMPort_cmbBox.Name = "P2COMPort_cmbBox";
            P2COMPort_cmbBox.Size = new Size(143, 21);
            P2COMPort_cmbBox.TabIndex = 4;
            P2COMPort_cmbBox.Text = "COM2";
            toolTip.SetToolTip(P2COMPort_cmbBox, "Select any availible comport.");
            P2COMPort_cmbBox.SelectedIndexChanged += P2COMPort_cmbBox_SelectedIndexChanged;
            // 
            // P2Parity_cmbBox
            // 
            P2Parity_cmbBox.FormattingEnabled = true;
            P2Parity_cmbBox.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            P2Parity_cmbBox.Location = new Point(84, 134);
            P2Parity_cmbBox.Margin = new Padding(2);
            P2Parity_cmbBox.Name = "P2Parity_cmbBox";
            P2Parity_cmbBox.Size = new Size(143, 21);
            P2Parity_cmbBox.TabIndex = 7;
            P2Parity_cmbBox.Text = "None";
            toolTip.SetToolTip(P2Parity_cmbBox, "Select the Parity type.");
            // 
            // P2BaudRate_cmbBox
            // 
            P2BaudRate_cmbBox.FormattingEnabled = true;
            P2BaudRate_cmbBox.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200", "128000" });
            P2BaudRate_cmbBox.Location = new Point(84, 47);
            P2BaudRate_cmbBox.Margin = new Padding(2);
            P2BaudRate_cmbBox.Name = "P2BaudRate_cmbBox";
            P2BaudRate_cmbBox.Size = new Size(143, 21);
            P2BaudRate_cmbBox.TabIndex = 5;
            P2BaudRate_cmbBox.Text = "9600";
            toolTip.SetToolTip(P2BaudRate_cmbBox, "Select any availible baudrate.");
            // 
            // P2DTROnOff_cmbBox
            // 
            P2DTROnOff_cmbBox.FormattingEnabled = true;
            P2DTROnOff_cmbBox.Items.AddRange(new object[] { "On", "Off" });
            P2DTROnOff_cmbBox.Location = new Point(84, 192);
            P2DTROnOff_cmbBox.Margin = new Padding(2);
            P2DTROnOff_cmbBox.Name = "P2DTROnOff_cmbBox";
            P2DTROnOff_cmbBox.Size = new Size(143, 21);
            P2DTROnOff_cmbBox.TabIndex = 9;
            P2DTROnOff_cmbBox.Text = "On";
            toolTip.SetToolTip(P2DTROnOff_cmbBox, "Select if Data-Terminal-ready is Off or On.");
            // 
            // P2DataBits_cmbBox
            // 
            P2DataBits_cmbBox.FormattingEnabled = true;
            P2DataBits_cmbBox.Items.AddRange(new object[] { "7", "8" });
            P2DataBits_cmbBox.Location = new Point(84, 76);
            P2DataBits_cmbBox.Margin = new Padding(2);
            P2DataBits_cmbBox.Name = "P2DataBits_cmbBox";
            P2DataBits_cmbBox.Size = new Size(143, 21);
            P2DataBits_cmbBox.TabIndex = 6;
            P2DataBits_cmbBox.Text = "8";
            toolTip.SetToolTip(P2DataBits_cmbBox, "Select the number of Databits.");
            // 
            // P2HandShake_cmbBox
            // 
            P2HandShake_cmbBox.FormattingEnabled = true;
            P2HandShake_cmbBox.Items.AddRange(new object[] { "None", "RequestToSend", "RequestToSendXOnXOff", "XOnXOff" });
            P2HandShake_cmbBox.Location = new Point(84, 163);
            P2HandShake_cmbBox.Margin = new Padding(2);
            P2HandShake_cmbBox.Name = "P2HandShake_cmbBox";
            P2HandShake_cmbBox.Size = new Size(143, 21);
            P2HandShake_cmbBox.TabIndex = 8;
            P2HandShake_cmbBox.Text = "RequestToSend";
            toolTip.SetToolTip(P2HandShake_cmbBox, "Select the Handshake type.");
            // 
            // P2ConnectButton
            // 
            P2ConnectButton.BackColor = SystemColors.ButtonFace;
            P2ConnectButton.FlatAppearance.BorderColor = Color.Black;
            P2ConnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            P2ConnectButton.FlatStyle = FlatStyle.Flat;
            P2ConnectButton.Location = new Point(541, 18);
            P2ConnectButton.Margin = new Padding(2);
            P2ConnectButton.Name = "P2ConnectButton";
            P2ConnectButton.Size = new Size(90, 28);
            P2ConnectButton.TabIndex = 20;
            P2ConnectButton.Text = "Connect P2";
            toolTip.SetToolTip(P2ConnectButton, "Start selected Port-2 communication protocol.");
            P2ConnectButton.UseVisualStyleBackColor = false;
            P2ConnectButton.Click += P2Connect_Button_Click;
            // 
            // P2DisconnectButton
            // 
            P2DisconnectButton.BackColor = SystemColors.ButtonFace;
            P2DisconnectButton.FlatAppearance.BorderColor = Color.Black;
            P2DisconnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            P2DisconnectButton.FlatStyle = FlatStyle.Flat;
            P2DisconnectButton.Location = new Point(638, 18);
            P2DisconnectButton.Margin = new Padding(2);
            P2DisconnectButton.Name = "P2DisconnectButton";
            P2DisconnectButton.Size = new Size(90, 28);
            P2DisconnectButton.TabIndex = 21;
            P2DisconnectButton.Text = "Disconnect P2";
            toolTip.SetToolTip(P2DisconnectButton, "Stop all Port-2 communication, then change settings and restart.");
            P2DisconnectButton.UseVisualStyleBackColor = false;
            P2DisconnectButton.Click += P2Disconnect_Button_Click;
            // 
            // P1SendTextBox
            // 
            P1SendTextBox.Location = new Point(9, 34);
            P1SendTextBox.Name = "P1SendTextBox";
            P1SendTextBox.Size = new Size(496, 20);
            P1SendTextBox.TabIndex = 204;
            P1SendTextBox.TabStop = false;
            toolTip.SetToolTip(P1SendTextBox, "Data field for sending data to Serialport 1.");
            P1SendTextBox.KeyPress += P1SendTextBox_KeyPress;
            P1SendTextBox.MouseDoubleClick += P1SendTextBox_MouseDoubleClick;
            // 
            // P1RecvTextBox
            // 
            P1RecvTextBox.Location = new Point(9, 76);
            P1RecvTextBox.Multiline = true;
            P1RecvTextBox.Name = "P1RecvTextBox";
            P1RecvTextBox.ScrollBars = ScrollBars.Both;
            P1RecvTextBox.Size = new Size(496, 259);
            P1RecvTextBox.TabIndex = 205;
            P1RecvTextBox.TabStop = false;
            toolTip.SetToolTip(P1RecvTextBox, "Data field for received data from Serialport 1.\r\nDouble Click will clear this window.");
            P1RecvTextBox.WordWrap = false;
            P1RecvTextBox.MouseDoubleClick += P1RecvTextBox_MouseDoubleClick;
            // 
            // P1RerouteToP2checkBox
            // 
            P1RerouteToP2checkBox.AutoSize = true;
            P1RerouteToP2checkBox.Location = new Point(10, 19);
            P1RerouteToP2checkBox.Name = "P1RerouteToP2checkBox";
            P1RerouteToP2checkBox.Size = new Size(157, 17);
            P1RerouteToP2checkBox.TabIndex = 206;
            P1RerouteToP2checkBox.Text = "Send RX to Serailport(2) TX";
            toolTip.SetToolTip(P1RerouteToP2checkBox, "Relay received data to serial port 2.");
            P1RerouteToP2checkBox.UseVisualStyleBackColor = true;
            // 
            // P1AutoConnectcheckBox
            // 
            P1AutoConnectcheckBox.AutoSize = true;
            P1AutoConnectcheckBox.Location = new Point(10, 110);
            P1AutoConnectcheckBox.Name = "P1AutoConnectcheckBox";
            P1AutoConnectcheckBox.Size = new Size(158, 17);
            P1AutoConnectcheckBox.TabIndex = 210;
            P1AutoConnectcheckBox.Text = "Auto connect to Serialport 1";
            toolTip.SetToolTip(P1AutoConnectcheckBox, "Auto connect to Serialport 1, but only when this program is started.");
            P1AutoConnectcheckBox.UseVisualStyleBackColor = true;
            // 
            // P1Spare4checkBox
            // 
            P1Spare4checkBox.AutoCheck = false;
            P1Spare4checkBox.AutoSize = true;
            P1Spare4checkBox.Location = new Point(10, 88);
            P1Spare4checkBox.Name = "P1Spare4checkBox";
            P1Spare4checkBox.Size = new Size(54, 17);
            P1Spare4checkBox.TabIndex = 209;
            P1Spare4checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare4checkBox, "Spare.");
            P1Spare4checkBox.UseVisualStyleBackColor = true;
            // 
            // P1MidiLoopcheckBox
            // 
            P1MidiLoopcheckBox.AutoCheck = false;
            P1MidiLoopcheckBox.AutoSize = true;
            P1MidiLoopcheckBox.Location = new Point(10, 65);
            P1MidiLoopcheckBox.Name = "P1MidiLoopcheckBox";
            P1MidiLoopcheckBox.Size = new Size(102, 17);
            P1MidiLoopcheckBox.TabIndex = 208;
            P1MidiLoopcheckBox.Text = "Midi-Cnt0 mode.";
            toolTip.SetToolTip(P1MidiLoopcheckBox, "Activate Midi-Cnt0 mode.\r\nVFOA Frequency send when FA was received on Serialport 2.\r\nSerialport 1 is Radio FT-991a and  Serialport 2 should be the Tuner.");
            P1MidiLoopcheckBox.UseVisualStyleBackColor = true;
            P1MidiLoopcheckBox.Click += P1MidiLoopcheckBox_Click;
            // 
            // P1BabyLoopcheckBox
            // 
            P1BabyLoopcheckBox.AutoCheck = false;
            P1BabyLoopcheckBox.AutoSize = true;
            P1BabyLoopcheckBox.Location = new Point(10, 42);
            P1BabyLoopcheckBox.Name = "P1BabyLoopcheckBox";
            P1BabyLoopcheckBox.Size = new Size(107, 17);
            P1BabyLoopcheckBox.TabIndex = 207;
            P1BabyLoopcheckBox.Text = "Baby-Cnt0 mode.";
            toolTip.SetToolTip(P1BabyLoopcheckBox, "Activate Baby-Cnt0 mode.\r\nVFOA Frequency send when FA was received on Serialport 2.\r\nSerialport 1 is Radio FT-991a and  Serialport 2 should be the Tuner.");
            P1BabyLoopcheckBox.UseVisualStyleBackColor = true;
            P1BabyLoopcheckBox.Click += P1BabyLoopcheckBox_Click;
            // 
            // P2OffSetcheckBox
            // 
            P2OffSetcheckBox.AutoCheck = false;
            P2OffSetcheckBox.AutoSize = true;
            P2OffSetcheckBox.Location = new Point(10, 111);
            P2OffSetcheckBox.Name = "P2OffSetcheckBox";
            P2OffSetcheckBox.Size = new Size(160, 17);
            P2OffSetcheckBox.TabIndex = 210;
            P2OffSetcheckBox.Text = "+2 Khz Offset Loop Antenne";
            toolTip.SetToolTip(P2OffSetcheckBox, "Add 2 Khz to the tune frequency, for better (centered) performance.");
            P2OffSetcheckBox.UseVisualStyleBackColor = true;
            P2OffSetcheckBox.Click += P2OffSetCheckBox_Click;
            // 
            // P2SetLoopFrequencycheckBox
            // 
            P2SetLoopFrequencycheckBox.AutoCheck = false;
            P2SetLoopFrequencycheckBox.AutoSize = true;
            P2SetLoopFrequencycheckBox.Location = new Point(10, 88);
            P2SetLoopFrequencycheckBox.Name = "P2SetLoopFrequencycheckBox";
            P2SetLoopFrequencycheckBox.Size = new Size(165, 17);
            P2SetLoopFrequencycheckBox.TabIndex = 209;
            P2SetLoopFrequencycheckBox.Text = "Set Loop Antenne Frequency";
            toolTip.SetToolTip(P2SetLoopFrequencycheckBox, "Set Baby/Midi-Loop frequencies for FT8 or VarAC.");
            P2SetLoopFrequencycheckBox.UseVisualStyleBackColor = true;
            P2SetLoopFrequencycheckBox.Click += P2SetLoopFrequencycheckBox_Click;
            // 
            // P2MidiLoopcheckBox
            // 
            P2MidiLoopcheckBox.AutoCheck = false;
            P2MidiLoopcheckBox.AutoSize = true;
            P2MidiLoopcheckBox.Location = new Point(10, 65);
            P2MidiLoopcheckBox.Name = "P2MidiLoopcheckBox";
            P2MidiLoopcheckBox.Size = new Size(102, 17);
            P2MidiLoopcheckBox.TabIndex = 208;
            P2MidiLoopcheckBox.Text = "Midi-Cnt0 mode.";
            toolTip.SetToolTip(P2MidiLoopcheckBox, "Activate Midi-Cnt0 mode.\r\nVFOA Frequency send when FA was received on Serialport 2.\r\nSerialport 1 is Radio FT991 and  Serialport 2 should be the Tuner.");
            P2MidiLoopcheckBox.UseVisualStyleBackColor = true;
            P2MidiLoopcheckBox.Click += P2MidiLoopcheckBox_Click;
            // 
            // P2BabyLoopcheckBox
            // 
            P2BabyLoopcheckBox.AutoCheck = false;
            P2BabyLoopcheckBox.AutoSize = true;
            P2BabyLoopcheckBox.Location = new Point(10, 42);
            P2BabyLoopcheckBox.Name = "P2BabyLoopcheckBox";
            P2BabyLoopcheckBox.Size = new Size(107, 17);
            P2BabyLoopcheckBox.TabIndex = 207;
            P2BabyLoopcheckBox.Text = "Baby-Cnt0 mode.";
            toolTip.SetToolTip(P2BabyLoopcheckBox, "Activate Baby-Cnt0 mode.\r\nVFOA Frequency send when FA was received on Serialport 2.\r\nSerialport 1 is Radio FT991 and  Serialport 2 should be the Tuner.");
            P2BabyLoopcheckBox.UseVisualStyleBackColor = true;
            P2BabyLoopcheckBox.Click += P2BabyLoopcheckBox_Click;
            // 
            // P2RerouteToP1checkBox
            // 
            P2RerouteToP1checkBox.AutoSize = true;
            P2RerouteToP1checkBox.Location = new Point(10, 19);
            P2RerouteToP1checkBox.Name = "P2RerouteToP1checkBox";
            P2RerouteToP1checkBox.Size = new Size(157, 17);
            P2RerouteToP1checkBox.TabIndex = 206;
            P2RerouteToP1checkBox.Text = "Send RX to Serailport(1) TX";
            toolTip.SetToolTip(P2RerouteToP1checkBox, "Relay received data to serial port 1.");
            P2RerouteToP1checkBox.UseVisualStyleBackColor = true;
            // 
            // P2RecvTextBox
            // 
            P2RecvTextBox.Location = new Point(10, 77);
            P2RecvTextBox.Multiline = true;
            P2RecvTextBox.Name = "P2RecvTextBox";
            P2RecvTextBox.ScrollBars = ScrollBars.Both;
            P2RecvTextBox.Size = new Size(271, 259);
            P2RecvTextBox.TabIndex = 206;
            P2RecvTextBox.TabStop = false;
            P2RecvTextBox.Text = " ";
            toolTip.SetToolTip(P2RecvTextBox, "Data field for received data from Serialport 2.\r\nDouble Click will clear this window.");
            P2RecvTextBox.WordWrap = false;
            P2RecvTextBox.MouseDoubleClick += P2RecvTextBox_MouseDoubleClick;
            // 
            // P2SendTextBox
            // 
            P2SendTextBox.Location = new Point(10, 34);
            P2SendTextBox.Name = "P2SendTextBox";
            P2SendTextBox.Size = new Size(271, 20);
            P2SendTextBox.TabIndex = 205;
            P2SendTextBox.TabStop = false;
            toolTip.SetToolTip(P2SendTextBox, "Data field for sending data to Serialport 2.");
            P2SendTextBox.KeyPress += P2SendTextBox_KeyPress;
            P2SendTextBox.MouseDoubleClick += P2SendTextBox_MouseDoubleClick;
            // 
            // ExitButton
            // 
            ExitButton.BackColor = Color.FromArgb(255, 192, 128);
            ExitButton.FlatAppearance.BorderColor = Color.Black;
            ExitButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            ExitButton.FlatStyle = FlatStyle.Flat;
            ExitButton.Location = new Point(963, 18);
            ExitButton.Margin = new Padding(2);
            ExitButton.Name = "ExitButton";
            ExitButton.Size = new Size(74, 28);
            ExitButton.TabIndex = 18;
            ExitButton.Text = "Exit";
            toolTip.SetToolTip(ExitButton, "Exit will stop this program.");
            ExitButton.UseVisualStyleBackColor = false;
            ExitButton.Click += ExitButton_Click;
            // 
            // RestartButton
            // 
            RestartButton.BackColor = SystemColors.ButtonFace;
            RestartButton.FlatAppearance.BorderColor = Color.Black;
            RestartButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            RestartButton.FlatStyle = FlatStyle.Flat;
            RestartButton.Location = new Point(887, 18);
            RestartButton.Margin = new Padding(2);
            RestartButton.Name = "RestartButton";
            RestartButton.Size = new Size(70, 28);
            RestartButton.TabIndex = 19;
            RestartButton.Text = "Restart";
            toolTip.SetToolTip(RestartButton, "Restart when communication protocols are changed.");
            RestartButton.UseVisualStyleBackColor = false;
            RestartButton.Click += RestartButton_Click;
            // 
            // Down100Khz
            // 
            Down100Khz.BackColor = SystemColors.ButtonFace;
            Down100Khz.FlatAppearance.BorderColor = Color.Green;
            Down100Khz.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Down100Khz.FlatStyle = FlatStyle.Flat;
            Down100Khz.Location = new Point(819, 18);
            Down100Khz.Margin = new Padding(2);
            Down100Khz.Name = "Down100Khz";
            Down100Khz.Size = new Size(28, 28);
            Down100Khz.TabIndex = 25;
            Down100Khz.Text = "-";
            toolTip.SetToolTip(Down100Khz, "Decrease the frequency on the radio in steps of 100Khz,\r\nBaby-Loop operation range is 6600-29800 KHz.\r\nMidi-Loop operation range is 3500-14500 KHz.");
            Down100Khz.UseVisualStyleBackColor = false;
            Down100Khz.Click += Down100Khz_Click;
            Down100Khz.MouseDown += Down100Khz_MouseDown;
            Down100Khz.MouseUp += Down100Khz_MouseUp;
            // 
            // Up100Khz
            // 
            Up100Khz.BackColor = SystemColors.ButtonFace;
            Up100Khz.FlatAppearance.BorderColor = Color.Green;
            Up100Khz.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Up100Khz.FlatStyle = FlatStyle.Flat;
            Up100Khz.Location = new Point(853, 18);
            Up100Khz.Margin = new Padding(2);
            Up100Khz.Name = "Up100Khz";
            Up100Khz.Size = new Size(28, 28);
            Up100Khz.TabIndex = 24;
            Up100Khz.Text = "+";
            toolTip.SetToolTip(Up100Khz, "Increase the frequency on the radio in steps of 100Khz,\r\nBaby-Loop operation range is 6600-29800 KHz.\r\nMidi-Loop operation range is 3500-14500 KHz.");
            Up100Khz.UseVisualStyleBackColor = false;
            Up100Khz.Click += Up100Khz_Click;
            Up100Khz.MouseDown += Up100Khz_MouseDown;
            Up100Khz.MouseUp += Up100Khz_MouseUp;
            // 
            // FT8_80_button
            // 
            FT8_80_button.BackColor = SystemColors.ButtonFace;
            FT8_80_button.FlatAppearance.BorderColor = Color.Black;
            FT8_80_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_80_button.FlatStyle = FlatStyle.Flat;
            FT8_80_button.Location = new Point(13, 95);
            FT8_80_button.Name = "FT8_80_button";
            FT8_80_button.Size = new Size(189, 24);
            FT8_80_button.TabIndex = 0;
            FT8_80_button.Text = "80m ";
            FT8_80_button.UseVisualStyleBackColor = false;
            FT8_80_button.Click += FT8_80_button_Click;
            FT8_80_button.MouseDown += FT8_80_button_MouseDown;
            // 
            // FT8_40_button
            // 
            FT8_40_button.BackColor = SystemColors.ButtonFace;
            FT8_40_button.FlatAppearance.BorderColor = Color.Black;
            FT8_40_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_40_button.FlatStyle = FlatStyle.Flat;
            FT8_40_button.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FT8_40_button.Location = new Point(13, 149);
            FT8_40_button.Name = "FT8_40_button";
            FT8_40_button.Size = new Size(189, 23);
            FT8_40_button.TabIndex = 1;
            FT8_40_button.Text = "40m";
            FT8_40_button.UseVisualStyleBackColor = false;
            FT8_40_button.Click += FT8_40_button_Click;
            // 
            // FT8_30_button
            // 
            FT8_30_button.BackColor = SystemColors.ButtonFace;
            FT8_30_button.FlatAppearance.BorderColor = Color.Black;
            FT8_30_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_30_button.FlatStyle = FlatStyle.Flat;
            FT8_30_button.Location = new Point(13, 176);
            FT8_30_button.Name = "FT8_30_button";
            FT8_30_button.Size = new Size(189, 23);
            FT8_30_button.TabIndex = 2;
            FT8_30_button.Text = "30m";
            FT8_30_button.UseVisualStyleBackColor = false;
            FT8_30_button.Click += FT8_30_button_Click;
            // 
            // FT8_20_button
            // 
            FT8_20_button.BackColor = SystemColors.ButtonFace;
            FT8_20_button.FlatAppearance.BorderColor = Color.Black;
            FT8_20_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_20_button.FlatStyle = FlatStyle.Flat;
            FT8_20_button.Location = new Point(13, 203);
            FT8_20_button.Name = "FT8_20_button";
            FT8_20_button.Size = new Size(189, 23);
            FT8_20_button.TabIndex = 3;
            FT8_20_button.Text = "20m";
            FT8_20_button.UseVisualStyleBackColor = false;
            FT8_20_button.Click += FT8_20_button_Click;
            // 
            // FT8_17_button
            // 
            FT8_17_button.BackColor = SystemColors.ButtonFace;
            FT8_17_button.FlatAppearance.BorderColor = Color.Black;
            FT8_17_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_17_button.FlatStyle = FlatStyle.Flat;
            FT8_17_button.Location = new Point(13, 230);
            FT8_17_button.Name = "FT8_17_button";
            FT8_17_button.Size = new Size(189, 23);
            FT8_17_button.TabIndex = 4;
            FT8_17_button.Text = "17m";
            FT8_17_button.UseVisualStyleBackColor = false;
            FT8_17_button.Click += FT8_17_button_Click;
            // 
            // FT8_15_button
            // 
            FT8_15_button.BackColor = SystemColors.ButtonFace;
            FT8_15_button.FlatAppearance.BorderColor = Color.Black;
            FT8_15_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_15_button.FlatStyle = FlatStyle.Flat;
            FT8_15_button.Location = new Point(13, 257);
            FT8_15_button.Name = "FT8_15_button";
            FT8_15_button.Size = new Size(189, 23);
            FT8_15_button.TabIndex = 5;
            FT8_15_button.Text = "15m";
            FT8_15_button.UseVisualStyleBackColor = false;
            FT8_15_button.Click += FT8_15_button_Click;
            // 
            // FT8_12_button
            // 
            FT8_12_button.BackColor = SystemColors.ButtonFace;
            FT8_12_button.FlatAppearance.BorderColor = Color.Black;
            FT8_12_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_12_button.FlatStyle = FlatStyle.Flat;
            FT8_12_button.Location = new Point(13, 284);
            FT8_12_button.Name = "FT8_12_button";
            FT8_12_button.Size = new Size(189, 23);
            FT8_12_button.TabIndex = 6;
            FT8_12_button.Text = "12m";
            FT8_12_button.UseVisualStyleBackColor = false;
            FT8_12_button.Click += FT8_12_button_Click;
            // 
            // FT8_10_button
            // 
            FT8_10_button.BackColor = SystemColors.ButtonFace;
            FT8_10_button.FlatAppearance.BorderColor = Color.Black;
            FT8_10_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_10_button.FlatStyle = FlatStyle.Flat;
            FT8_10_button.Location = new Point(13, 311);
            FT8_10_button.Name = "FT8_10_button";
            FT8_10_button.Size = new Size(189, 23);
            FT8_10_button.TabIndex = 7;
            FT8_10_button.Text = "10m";
            FT8_10_button.UseVisualStyleBackColor = false;
            FT8_10_button.Click += FT8_10_button_Click;
            FT8_10_button.MouseDown += FT8_10_button_MouseDown;
            // 
            // FT8_60_button
            // 
            FT8_60_button.BackColor = SystemColors.ButtonFace;
            FT8_60_button.FlatAppearance.BorderColor = Color.Black;
            FT8_60_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8_60_button.FlatStyle = FlatStyle.Flat;
            FT8_60_button.Location = new Point(13, 122);
            FT8_60_button.Name = "FT8_60_button";
            FT8_60_button.Size = new Size(189, 23);
            FT8_60_button.TabIndex = 8;
            FT8_60_button.Text = "60m";
            FT8_60_button.UseVisualStyleBackColor = false;
            FT8_60_button.Click += FT8_60_button_Click;
            // 
            // AutoFreqCheckBox
            // 
            AutoFreqCheckBox.AutoCheck = false;
            AutoFreqCheckBox.AutoSize = true;
            AutoFreqCheckBox.Location = new Point(13, 19);
            AutoFreqCheckBox.Name = "AutoFreqCheckBox";
            AutoFreqCheckBox.Size = new Size(160, 17);
            AutoFreqCheckBox.TabIndex = 9;
            AutoFreqCheckBox.Text = "Auto tuning for WSJT/JTDX";
            toolTip.SetToolTip(AutoFreqCheckBox, resources.GetString("AutoFreqCheckBox.ToolTip"));
            AutoFreqCheckBox.UseVisualStyleBackColor = true;
            AutoFreqCheckBox.Click += AutoFreqCheckBox_Click;
            // 
            // ExtraButtonsCheckBox
            // 
            ExtraButtonsCheckBox.AutoCheck = false;
            ExtraButtonsCheckBox.AutoSize = true;
            ExtraButtonsCheckBox.Location = new Point(13, 39);
            ExtraButtonsCheckBox.Name = "ExtraButtonsCheckBox";
            ExtraButtonsCheckBox.Size = new Size(150, 17);
            ExtraButtonsCheckBox.TabIndex = 10;
            ExtraButtonsCheckBox.Text = "Extra Button Bar activated";
            toolTip.SetToolTip(ExtraButtonsCheckBox, "When activate, an extra small Button Bar will be opened.");
            ExtraButtonsCheckBox.UseVisualStyleBackColor = true;
            ExtraButtonsCheckBox.Click += ExtraButtonsCheckBox_Click;
            // 
            // FT8button
            // 
            FT8button.BackColor = SystemColors.ButtonFace;
            FT8button.FlatAppearance.BorderColor = Color.Black;
            FT8button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            FT8button.FlatStyle = FlatStyle.Flat;
            FT8button.Location = new Point(13, 64);
            FT8button.Name = "FT8button";
            FT8button.Size = new Size(89, 24);
            FT8button.TabIndex = 12;
            FT8button.Text = "FT8 Mode";
            toolTip.SetToolTip(FT8button, "Change to the default (band) frequencies for FT8 (WSJT-X or JTDX).\r\nAll buttons (band) frequencies will be set to defaults.");
            FT8button.UseVisualStyleBackColor = false;
            // 
            // VarACbutton
            // 
            VarACbutton.BackColor = SystemColors.ButtonFace;
            VarACbutton.FlatAppearance.BorderColor = Color.Black;
            VarACbutton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            VarACbutton.FlatStyle = FlatStyle.Flat;
            VarACbutton.Location = new Point(112, 64);
            VarACbutton.Name = "VarACbutton";
            VarACbutton.Size = new Size(89, 24);
            VarACbutton.TabIndex = 13;
            VarACbutton.Text = "VarAC Mode";
            toolTip.SetToolTip(VarACbutton, "Change to the default (band) frequencies for VarAC.\r\nAll buttons (band) frequencies will be set to defaults.");
            VarACbutton.UseVisualStyleBackColor = false;
            // 
            // P1Spare10checkBox
            // 
            P1Spare10checkBox.AutoCheck = false;
            P1Spare10checkBox.AutoSize = true;
            P1Spare10checkBox.Location = new Point(123, 110);
            P1Spare10checkBox.Name = "P1Spare10checkBox";
            P1Spare10checkBox.Size = new Size(54, 17);
            P1Spare10checkBox.TabIndex = 215;
            P1Spare10checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare10checkBox, "Spare.");
            P1Spare10checkBox.UseVisualStyleBackColor = true;
            // 
            // P1Spare9checkBox
            // 
            P1Spare9checkBox.AutoCheck = false;
            P1Spare9checkBox.AutoSize = true;
            P1Spare9checkBox.Location = new Point(124, 88);
            P1Spare9checkBox.Name = "P1Spare9checkBox";
            P1Spare9checkBox.Size = new Size(54, 17);
            P1Spare9checkBox.TabIndex = 214;
            P1Spare9checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare9checkBox, "Spare.");
            P1Spare9checkBox.UseVisualStyleBackColor = true;
            // 
            // P1Spare8checkBox
            // 
            P1Spare8checkBox.AutoCheck = false;
            P1Spare8checkBox.AutoSize = true;
            P1Spare8checkBox.Location = new Point(124, 65);
            P1Spare8checkBox.Name = "P1Spare8checkBox";
            P1Spare8checkBox.Size = new Size(54, 17);
            P1Spare8checkBox.TabIndex = 213;
            P1Spare8checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare8checkBox, "Spare.");
            P1Spare8checkBox.UseVisualStyleBackColor = true;
            // 
            // P1Spare7checkBox
            // 
            P1Spare7checkBox.AutoCheck = false;
            P1Spare7checkBox.AutoSize = true;
            P1Spare7checkBox.Location = new Point(124, 42);
            P1Spare7checkBox.Name = "P1Spare7checkBox";
            P1Spare7checkBox.Size = new Size(54, 17);
            P1Spare7checkBox.TabIndex = 212;
            P1Spare7checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare7checkBox, "Spare.");
            P1Spare7checkBox.UseVisualStyleBackColor = true;
            // 
            // P1Spare6checkBox
            // 
            P1Spare6checkBox.AutoSize = true;
            P1Spare6checkBox.Location = new Point(124, 19);
            P1Spare6checkBox.Name = "P1Spare6checkBox";
            P1Spare6checkBox.Size = new Size(54, 17);
            P1Spare6checkBox.TabIndex = 211;
            P1Spare6checkBox.Text = "Spare";
            toolTip.SetToolTip(P1Spare6checkBox, "Spare.");
            P1Spare6checkBox.UseVisualStyleBackColor = true;
            // 
            // P2AutoConnectcheckBox
            // 
            P2AutoConnectcheckBox.AutoSize = true;
            P2AutoConnectcheckBox.Location = new Point(124, 111);
            P2AutoConnectcheckBox.Name = "P2AutoConnectcheckBox";
            P2AutoConnectcheckBox.Size = new Size(158, 17);
            P2AutoConnectcheckBox.TabIndex = 220;
            P2AutoConnectcheckBox.Text = "Auto connect to Serialport 2";
            toolTip.SetToolTip(P2AutoConnectcheckBox, "Auto connect to Serialport 2, but only when this program is started.");
            P2AutoConnectcheckBox.UseVisualStyleBackColor = true;
            // 
            // P2Spare9checkBox
            // 
            P2Spare9checkBox.AutoCheck = false;
            P2Spare9checkBox.AutoSize = true;
            P2Spare9checkBox.Location = new Point(124, 88);
            P2Spare9checkBox.Name = "P2Spare9checkBox";
            P2Spare9checkBox.Size = new Size(54, 17);
            P2Spare9checkBox.TabIndex = 219;
            P2Spare9checkBox.Text = "Spare";
            toolTip.SetToolTip(P2Spare9checkBox, "Spare.");
            P2Spare9checkBox.UseVisualStyleBackColor = true;
            // 
            // P2Spare8checkBox
            // 
            P2Spare8checkBox.AutoCheck = false;
            P2Spare8checkBox.AutoSize = true;
            P2Spare8checkBox.Location = new Point(124, 65);
            P2Spare8checkBox.Name = "P2Spare8checkBox";
            P2Spare8checkBox.Size = new Size(54, 17);
            P2Spare8checkBox.TabIndex = 218;
            P2Spare8checkBox.Text = "Spare";
            toolTip.SetToolTip(P2Spare8checkBox, "Spare.");
            P2Spare8checkBox.UseVisualStyleBackColor = true;
            // 
            // P2Spare7checkBox
            // 
            P2Spare7checkBox.AutoCheck = false;
            P2Spare7checkBox.AutoSize = true;
            P2Spare7checkBox.Location = new Point(124, 42);
            P2Spare7checkBox.Name = "P2Spare7checkBox";
            P2Spare7checkBox.Size = new Size(54, 17);
            P2Spare7checkBox.TabIndex = 217;
            P2Spare7checkBox.Text = "Spare";
            toolTip.SetToolTip(P2Spare7checkBox, "Spare.");
            P2Spare7checkBox.UseVisualStyleBackColor = true;
            // 
            // P2Spare6checkBox
            // 
            P2Spare6checkBox.AutoSize = true;
            P2Spare6checkBox.Location = new Point(124, 19);
            P2Spare6checkBox.Name = "P2Spare6checkBox";
            P2Spare6checkBox.Size = new Size(54, 17);
            P2Spare6checkBox.TabIndex = 216;
            P2Spare6checkBox.Text = "Spare";
            toolTip.SetToolTip(P2Spare6checkBox, "Spare.");
            P2Spare6checkBox.UseVisualStyleBackColor = true;
            // 
            // ModeSelectButton
            // 
            ModeSelectButton.BackColor = SystemColors.ButtonFace;
            ModeSelectButton.FlatAppearance.BorderColor = Color.Green;
            ModeSelectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            ModeSelectButton.FlatStyle = FlatStyle.Flat;
            ModeSelectButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ModeSelectButton.ForeColor = Color.Blue;
            ModeSelectButton.Location = new Point(13, 60);
            ModeSelectButton.Name = "ModeSelectButton";
            ModeSelectButton.Size = new Size(189, 28);
            ModeSelectButton.TabIndex = 14;
            ModeSelectButton.Text = "Switch mode";
            toolTip.SetToolTip(ModeSelectButton, "Switch between FT8 or VarAC mode.\r\nThe (below) button frequencies are set to match the selected mode.");
            ModeSelectButton.UseVisualStyleBackColor = false;
            ModeSelectButton.Click += ModeSelectButton_Click;
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { StatusDateTime, StatusActiveLabel, RestartUDPlabel, CycleStatusLabel, DataOrTuninglabel, ConnectLabel, StatusInfo, HBLabel });
            statusStrip.Location = new Point(0, 692);
            statusStrip.Name = "statusStrip";
            statusStrip.ShowItemToolTips = true;
            statusStrip.Size = new Size(1064, 24);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 200;
            // 
            // StatusDateTime
            // 
            StatusDateTime.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            StatusDateTime.BorderStyle = Border3DStyle.Bump;
            StatusDateTime.Margin = new Padding(0, 1, 0, 0);
            StatusDateTime.Name = "StatusDateTime";
            StatusDateTime.Size = new Size(88, 23);
            StatusDateTime.Text = "Date and Time";
            StatusDateTime.ToolTipText = "Current Local Date and Time";
            // 
            // StatusActiveLabel
            // 
            StatusActiveLabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            StatusActiveLabel.BorderStyle = Border3DStyle.Bump;
            StatusActiveLabel.Margin = new Padding(0, 1, 0, 0);
            StatusActiveLabel.Name = "StatusActiveLabel";
            StatusActiveLabel.Size = new Size(101, 23);
            StatusActiveLabel.Text = "Active: 0 00:00:00";
            StatusActiveLabel.ToolTipText = "Time this window is active, legende (Days HH:MM:SS).";
            // 
            // RestartUDPlabel
            // 
            RestartUDPlabel.AutoSize = false;
            RestartUDPlabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            RestartUDPlabel.BorderStyle = Border3DStyle.Bump;
            RestartUDPlabel.Margin = new Padding(0, 1, 0, 0);
            RestartUDPlabel.Name = "RestartUDPlabel";
            RestartUDPlabel.Size = new Size(20, 23);
            RestartUDPlabel.Text = "0 ";
            RestartUDPlabel.ToolTipText = "Shows the number of UDP Restarts.";
            // 
            // CycleStatusLabel
            // 
            CycleStatusLabel.AutoSize = false;
            CycleStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            CycleStatusLabel.BorderStyle = Border3DStyle.Bump;
            CycleStatusLabel.Margin = new Padding(0, 1, 0, 0);
            CycleStatusLabel.Name = "CycleStatusLabel";
            CycleStatusLabel.Size = new Size(20, 23);
            CycleStatusLabel.Text = "0 ";
            CycleStatusLabel.ToolTipText = "Current cycle sent to the Loop-Tuner";
            // 
            // DataOrTuninglabel
            // 
            DataOrTuninglabel.AutoSize = false;
            DataOrTuninglabel.BackColor = Color.Green;
            DataOrTuninglabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            DataOrTuninglabel.BorderStyle = Border3DStyle.Bump;
            DataOrTuninglabel.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            DataOrTuninglabel.ForeColor = Color.White;
            DataOrTuninglabel.Margin = new Padding(0, 1, 0, 0);
            DataOrTuninglabel.Name = "DataOrTuninglabel";
            DataOrTuninglabel.Size = new Size(96, 23);
            DataOrTuninglabel.Text = " 0 00:00:00.000 ";
            DataOrTuninglabel.TextAlign = ContentAlignment.MiddleLeft;
            DataOrTuninglabel.ToolTipText = resources.GetString("DataOrTuninglabel.ToolTipText");
            // 
            // ConnectLabel
            // 
            ConnectLabel.BackColor = Color.Green;
            ConnectLabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            ConnectLabel.BorderStyle = Border3DStyle.Bump;
            ConnectLabel.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ConnectLabel.ForeColor = Color.White;
            ConnectLabel.Margin = new Padding(0, 1, 0, 0);
            ConnectLabel.Name = "ConnectLabel";
            ConnectLabel.Size = new Size(96, 23);
            ConnectLabel.Text = " Not connected ";
            ConnectLabel.ToolTipText = "UDP Connection status.";
            // 
            // StatusInfo
            // 
            StatusInfo.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            StatusInfo.BorderStyle = Border3DStyle.Bump;
            StatusInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            StatusInfo.Margin = new Padding(0, 1, 0, 0);
            StatusInfo.Name = "StatusInfo";
            StatusInfo.Size = new Size(583, 23);
            StatusInfo.Spring = true;
            StatusInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HBLabel
            // 
            HBLabel.AutoSize = false;
            HBLabel.BackColor = Color.Green;
            HBLabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            HBLabel.BorderStyle = Border3DStyle.Bump;
            HBLabel.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            HBLabel.ForeColor = Color.White;
            HBLabel.Margin = new Padding(0, 1, 0, 0);
            HBLabel.Name = "HBLabel";
            HBLabel.RightToLeftAutoMirrorImage = true;
            HBLabel.Size = new Size(45, 23);
            HBLabel.Text = "0/15 ";
            HBLabel.ToolTipText = "HeartBeat time in seconds.";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(Down100Khz);
            groupBox5.Controls.Add(Up100Khz);
            groupBox5.Controls.Add(P2ConnectButton);
            groupBox5.Controls.Add(P2DisconnectButton);
            groupBox5.Controls.Add(P1ConnectButton);
            groupBox5.Controls.Add(P1DisconnectButton);
            groupBox5.Controls.Add(RestartButton);
            groupBox5.Controls.Add(ExitButton);
            groupBox5.Location = new Point(9, 624);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(1046, 57);
            groupBox5.TabIndex = 201;
            groupBox5.TabStop = false;
            groupBox5.Text = "Control";
            // 
            // ClockTimer
            // 
            ClockTimer.Enabled = true;
            ClockTimer.Interval = 500;
            ClockTimer.Tick += ClockTimer_Tick;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(7, 55);
            label18.Name = "label18";
            label18.Size = new Size(107, 13);
            label18.TabIndex = 2;
            label18.Text = "Transmitted datalines";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(6, 22);
            label16.Name = "label16";
            label16.Size = new Size(101, 13);
            label16.TabIndex = 0;
            label16.Text = "Recieved data lines";
            // 
            // GroupBoxP12
            // 
            GroupBoxP12.Controls.Add(P1RXCommands);
            GroupBoxP12.Controls.Add(label16);
            GroupBoxP12.Controls.Add(label18);
            GroupBoxP12.Controls.Add(P1TXCommands);
            GroupBoxP12.Location = new Point(257, 35);
            GroupBoxP12.Name = "GroupBoxP12";
            GroupBoxP12.Size = new Size(267, 86);
            GroupBoxP12.TabIndex = 203;
            GroupBoxP12.TabStop = false;
            GroupBoxP12.Text = "Received/Transmitted data lines";
            // 
            // groupBoxP13
            // 
            groupBoxP13.Controls.Add(P1Spare10checkBox);
            groupBoxP13.Controls.Add(P1Spare9checkBox);
            groupBoxP13.Controls.Add(P1Spare8checkBox);
            groupBoxP13.Controls.Add(P1Spare7checkBox);
            groupBoxP13.Controls.Add(P1Spare6checkBox);
            groupBoxP13.Controls.Add(P1AutoConnectcheckBox);
            groupBoxP13.Controls.Add(P1Spare4checkBox);
            groupBoxP13.Controls.Add(P1MidiLoopcheckBox);
            groupBoxP13.Controls.Add(P1BabyLoopcheckBox);
            groupBoxP13.Controls.Add(P1RerouteToP2checkBox);
            groupBoxP13.Location = new Point(257, 127);
            groupBoxP13.Name = "groupBoxP13";
            groupBoxP13.Size = new Size(183, 137);
            groupBoxP13.TabIndex = 207;
            groupBoxP13.TabStop = false;
            groupBoxP13.Text = "Serialport 1 ( Options )";
            // 
            // groupBoxP23
            // 
            groupBoxP23.Controls.Add(P2AutoConnectcheckBox);
            groupBoxP23.Controls.Add(P2Spare9checkBox);
            groupBoxP23.Controls.Add(P2Spare8checkBox);
            groupBoxP23.Controls.Add(P2Spare7checkBox);
            groupBoxP23.Controls.Add(P2Spare6checkBox);
            groupBoxP23.Controls.Add(P2OffSetcheckBox);
            groupBoxP23.Controls.Add(P2SetLoopFrequencycheckBox);
            groupBoxP23.Controls.Add(P2MidiLoopcheckBox);
            groupBoxP23.Controls.Add(P2BabyLoopcheckBox);
            groupBoxP23.Controls.Add(P2RerouteToP1checkBox);
            groupBoxP23.Location = new Point(786, 127);
            groupBoxP23.Name = "groupBoxP23";
            groupBoxP23.Size = new Size(183, 137);
            groupBoxP23.TabIndex = 210;
            groupBoxP23.TabStop = false;
            groupBoxP23.Text = "Serialport 2 ( Options )";
            // 
            // groupBoxP22
            // 
            groupBoxP22.Controls.Add(P2RXCommands);
            groupBoxP22.Controls.Add(label9);
            groupBoxP22.Controls.Add(label10);
            groupBoxP22.Controls.Add(P2TXCommands);
            groupBoxP22.Location = new Point(786, 35);
            groupBoxP22.Name = "groupBoxP22";
            groupBoxP22.Size = new Size(269, 86);
            groupBoxP22.TabIndex = 209;
            groupBoxP22.TabStop = false;
            groupBoxP22.Text = "Received/Transmitted data lines";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(6, 22);
            label9.Name = "label9";
            label9.Size = new Size(101, 13);
            label9.TabIndex = 0;
            label9.Text = "Recieved data lines";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(7, 55);
            label10.Name = "label10";
            label10.Size = new Size(110, 13);
            label10.TabIndex = 2;
            label10.Text = "Transmitted data lines";
            // 
            // groupBoxP21
            // 
            groupBoxP21.Controls.Add(P2StopBits_cmbBox);
            groupBoxP21.Controls.Add(P2COMPort_cmbBox);
            groupBoxP21.Controls.Add(label12);
            groupBoxP21.Controls.Add(P2Parity_cmbBox);
            groupBoxP21.Controls.Add(P2BaudRate_cmbBox);
            groupBoxP21.Controls.Add(label13);
            groupBoxP21.Controls.Add(label14);
            groupBoxP21.Controls.Add(label15);
            groupBoxP21.Controls.Add(P2DTROnOff_cmbBox);
            groupBoxP21.Controls.Add(P2DataBits_cmbBox);
            groupBoxP21.Controls.Add(P2HandShake_cmbBox);
            groupBoxP21.Controls.Add(label17);
            groupBoxP21.Controls.Add(label19);
            groupBoxP21.Controls.Add(label20);
            groupBoxP21.Location = new Point(535, 35);
            groupBoxP21.Name = "groupBoxP21";
            groupBoxP21.Size = new Size(239, 228);
            groupBoxP21.TabIndex = 208;
            groupBoxP21.TabStop = false;
            groupBoxP21.Text = "Serialport 2 ( Setup )";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(7, 21);
            label12.Margin = new Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new Size(53, 13);
            label12.TabIndex = 1;
            label12.Text = "COM Port";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = SystemColors.ControlText;
            label13.Location = new Point(6, 108);
            label13.Margin = new Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new Size(49, 13);
            label13.TabIndex = 4;
            label13.Text = "Stop Bits";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = SystemColors.ControlText;
            label14.Location = new Point(6, 137);
            label14.Margin = new Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new Size(67, 13);
            label14.TabIndex = 13;
            label14.Text = "Parity Check";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new Point(6, 50);
            label15.Margin = new Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new Size(58, 13);
            label15.TabIndex = 2;
            label15.Text = "Baud Rate";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = SystemColors.ControlText;
            label17.Location = new Point(6, 166);
            label17.Margin = new Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new Size(67, 13);
            label17.TabIndex = 15;
            label17.Text = "Hand Shake";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new Point(6, 79);
            label19.Margin = new Padding(2, 0, 2, 0);
            label19.Name = "label19";
            label19.Size = new Size(50, 13);
            label19.TabIndex = 3;
            label19.Text = "Data Bits";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ForeColor = SystemColors.ControlText;
            label20.Location = new Point(6, 195);
            label20.Margin = new Padding(2, 0, 2, 0);
            label20.Name = "label20";
            label20.Size = new Size(66, 13);
            label20.TabIndex = 17;
            label20.Text = "DTR On/Off";
            // 
            // groupBoxP24
            // 
            groupBoxP24.Controls.Add(label22);
            groupBoxP24.Controls.Add(label8);
            groupBoxP24.Controls.Add(P2RecvTextBox);
            groupBoxP24.Controls.Add(P2SendTextBox);
            groupBoxP24.Location = new Point(535, 273);
            groupBoxP24.Name = "groupBoxP24";
            groupBoxP24.Size = new Size(292, 345);
            groupBoxP24.TabIndex = 211;
            groupBoxP24.TabStop = false;
            groupBoxP24.Text = "Serialport 2 ( RX/TX section )";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(8, 19);
            label22.Name = "label22";
            label22.Size = new Size(154, 13);
            label22.TabIndex = 208;
            label22.Text = "Port 2  - Data to be transmitted.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(9, 60);
            label8.Name = "label8";
            label8.Size = new Size(117, 13);
            label8.TabIndex = 207;
            label8.Text = "Port 2  - Data received.";
            // 
            // groupBoxP14
            // 
            groupBoxP14.Controls.Add(label21);
            groupBoxP14.Controls.Add(label11);
            groupBoxP14.Controls.Add(P1RecvTextBox);
            groupBoxP14.Controls.Add(P1SendTextBox);
            groupBoxP14.Location = new Point(9, 272);
            groupBoxP14.Name = "groupBoxP14";
            groupBoxP14.Size = new Size(515, 345);
            groupBoxP14.TabIndex = 212;
            groupBoxP14.TabStop = false;
            groupBoxP14.Text = "Serialport 1 ( RX/TX section )";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(8, 19);
            label21.Name = "label21";
            label21.Size = new Size(154, 13);
            label21.TabIndex = 207;
            label21.Text = "Port 1  - Data to be transmitted.";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(9, 60);
            label11.Name = "label11";
            label11.Size = new Size(117, 13);
            label11.TabIndex = 206;
            label11.Text = "Port 1  - Data received,";
            // 
            // P2SerialPort
            // 
            P2SerialPort.DataReceived += P2SerialPort_DataReceived;
            // 
            // P1EOLtextBox
            // 
            P1EOLtextBox.Location = new Point(26, 106);
            P1EOLtextBox.MaxLength = 1;
            P1EOLtextBox.Name = "P1EOLtextBox";
            P1EOLtextBox.Size = new Size(35, 20);
            P1EOLtextBox.TabIndex = 4;
            P1EOLtextBox.Text = "*";
            P1EOLtextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(P13radioButton);
            groupBox15.Controls.Add(P1EOLtextBox);
            groupBox15.Controls.Add(P15radioButton);
            groupBox15.Controls.Add(P14radioButton);
            groupBox15.Controls.Add(P12radioButton);
            groupBox15.Controls.Add(P11radioButton);
            groupBox15.Location = new Point(448, 127);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(76, 137);
            groupBox15.TabIndex = 211;
            groupBox15.TabStop = false;
            groupBox15.Text = "EOL char()";
            // 
            // P13radioButton
            // 
            P13radioButton.AutoSize = true;
            P13radioButton.Location = new Point(7, 62);
            P13radioButton.Name = "P13radioButton";
            P13radioButton.Size = new Size(40, 17);
            P13radioButton.TabIndex = 5;
            P13radioButton.TabStop = true;
            P13radioButton.Text = "CR";
            P13radioButton.UseVisualStyleBackColor = true;
            P13radioButton.MouseClick += P13radioButton_MouseClick;
            // 
            // P15radioButton
            // 
            P15radioButton.AutoSize = true;
            P15radioButton.Location = new Point(7, 110);
            P15radioButton.Name = "P15radioButton";
            P15radioButton.Size = new Size(14, 13);
            P15radioButton.TabIndex = 3;
            P15radioButton.TabStop = true;
            P15radioButton.UseVisualStyleBackColor = true;
            P15radioButton.MouseClick += P15radioButton_MouseClick;
            // 
            // P14radioButton
            // 
            P14radioButton.AutoSize = true;
            P14radioButton.Location = new Point(7, 85);
            P14radioButton.Name = "P14radioButton";
            P14radioButton.Size = new Size(40, 17);
            P14radioButton.TabIndex = 2;
            P14radioButton.TabStop = true;
            P14radioButton.Text = "( ; )";
            P14radioButton.UseVisualStyleBackColor = true;
            P14radioButton.MouseClick += P14radioButton_MouseClick;
            P14radioButton.CheckedChanged += (s, a) => { if (P14radioButton.Checked) { P1EOL = 4; } };
            // 
            // P12radioButton
            // 
            P12radioButton.AutoSize = true;
            P12radioButton.Location = new Point(7, 39);
            P12radioButton.Name = "P12radioButton";
            P12radioButton.Size = new Size(37, 17);
            P12radioButton.TabIndex = 1;
            P12radioButton.TabStop = true;
            P12radioButton.Text = "LF";
            P12radioButton.UseVisualStyleBackColor = true;
            P12radioButton.MouseClick += P12radioButton_MouseClick;
            // 
            // P11radioButton
            // 
            P11radioButton.AutoSize = true;
            P11radioButton.Location = new Point(7, 16);
            P11radioButton.Name = "P11radioButton";
            P11radioButton.Size = new Size(57, 17);
            P11radioButton.TabIndex = 0;
            P11radioButton.TabStop = true;
            P11radioButton.Text = "LF/CR";
            P11radioButton.UseVisualStyleBackColor = true;
            P11radioButton.MouseClick += P11radioButton_MouseClick;
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(P24radioButton);
            groupBox25.Controls.Add(P2EOLtextBox);
            groupBox25.Controls.Add(P25radioButton);
            groupBox25.Controls.Add(P23radioButton);
            groupBox25.Controls.Add(P22radioButton);
            groupBox25.Controls.Add(P21radioButton);
            groupBox25.Location = new Point(977, 127);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new Size(78, 137);
            groupBox25.TabIndex = 213;
            groupBox25.TabStop = false;
            groupBox25.Text = "EOL Char()";
            // 
            // P24radioButton
            // 
            P24radioButton.AutoSize = true;
            P24radioButton.Location = new Point(7, 85);
            P24radioButton.Name = "P24radioButton";
            P24radioButton.Size = new Size(40, 17);
            P24radioButton.TabIndex = 5;
            P24radioButton.TabStop = true;
            P24radioButton.Text = "( ; )";
            P24radioButton.UseVisualStyleBackColor = true;
            P24radioButton.MouseClick += P24radioButton_MouseClick;
            P24radioButton.CheckedChanged += (s, a) => { if (P24radioButton.Checked) { P2EOL = 4; } };
            // 
            // P2EOLtextBox
            // 
            P2EOLtextBox.Location = new Point(26, 107);
            P2EOLtextBox.MaxLength = 1;
            P2EOLtextBox.Name = "P2EOLtextBox";
            P2EOLtextBox.Size = new Size(35, 20);
            P2EOLtextBox.TabIndex = 4;
            P2EOLtextBox.Text = "*";
            P2EOLtextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // P25radioButton
            // 
            P25radioButton.AutoSize = true;
            P25radioButton.Location = new Point(7, 110);
            P25radioButton.Name = "P25radioButton";
            P25radioButton.Size = new Size(14, 13);
            P25radioButton.TabIndex = 3;
            P25radioButton.TabStop = true;
            P25radioButton.UseVisualStyleBackColor = true;
            P25radioButton.MouseClick += P25radioButton_MouseClick;
            // 
            // P23radioButton
            // 
            P23radioButton.AutoSize = true;
            P23radioButton.Location = new Point(7, 62);
            P23radioButton.Name = "P23radioButton";
            P23radioButton.Size = new Size(40, 17);
            P23radioButton.TabIndex = 2;
            P23radioButton.TabStop = true;
            P23radioButton.Text = "CR";
            P23radioButton.UseVisualStyleBackColor = true;
            P23radioButton.MouseClick += P23radioButton_MouseClick;
            // 
            // P22radioButton
            // 
            P22radioButton.AutoSize = true;
            P22radioButton.Location = new Point(7, 39);
            P22radioButton.Name = "P22radioButton";
            P22radioButton.Size = new Size(37, 17);
            P22radioButton.TabIndex = 1;
            P22radioButton.TabStop = true;
            P22radioButton.Text = "LF";
            P22radioButton.UseVisualStyleBackColor = true;
            P22radioButton.MouseClick += P22radioButton_MouseClick;
            // 
            // P21radioButton
            // 
            P21radioButton.AutoSize = true;
            P21radioButton.Location = new Point(7, 16);
            P21radioButton.Name = "P21radioButton";
            P21radioButton.Size = new Size(57, 17);
            P21radioButton.TabIndex = 0;
            P21radioButton.TabStop = true;
            P21radioButton.Text = "LF/CR";
            P21radioButton.UseVisualStyleBackColor = true;
            P21radioButton.MouseClick += P21radioButton_MouseClick;
            // 
            // DataOrTuningtimer
            // 
            DataOrTuningtimer.Enabled = true;
            DataOrTuningtimer.Interval = 50;
            DataOrTuningtimer.Tick += DataOrTuningtimer_Tick;
            // 
            // PTTDelaytimer
            // 
            PTTDelaytimer.Interval = 3000;
            PTTDelaytimer.Tick += PTTDelaytimer_Tick;
            // 
            // UpTimer
            // 
            UpTimer.Interval = 300;
            UpTimer.Tick += UpTimer_Tick;
            // 
            // DownTimer
            // 
            DownTimer.Interval = 300;
            DownTimer.Tick += DownTimer_Tick;
            // 
            // ButtonTimer
            // 
            ButtonTimer.Interval = 5000;
            ButtonTimer.Tick += ButtonTimer_Tick;
            // 
            // groupBoxP25
            // 
            groupBoxP25.Controls.Add(ModeSelectButton);
            groupBoxP25.Controls.Add(VarACbutton);
            groupBoxP25.Controls.Add(FT8button);
            groupBoxP25.Controls.Add(ExtraButtonsCheckBox);
            groupBoxP25.Controls.Add(FT8_40_button);
            groupBoxP25.Controls.Add(AutoFreqCheckBox);
            groupBoxP25.Controls.Add(FT8_80_button);
            groupBoxP25.Controls.Add(FT8_60_button);
            groupBoxP25.Controls.Add(FT8_30_button);
            groupBoxP25.Controls.Add(FT8_10_button);
            groupBoxP25.Controls.Add(FT8_20_button);
            groupBoxP25.Controls.Add(FT8_12_button);
            groupBoxP25.Controls.Add(FT8_17_button);
            groupBoxP25.Controls.Add(FT8_15_button);
            groupBoxP25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxP25.Location = new Point(840, 273);
            groupBoxP25.Name = "groupBoxP25";
            groupBoxP25.Size = new Size(215, 345);
            groupBoxP25.TabIndex = 212;
            groupBoxP25.TabStop = false;
            groupBoxP25.Text = " Baby/Midi Loop Mode selection";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { SetIPPortMenuItem, RUDPMenuItem, ClearMenuItem, StopTXMenuItem, initUDPMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.ShowItemToolTips = true;
            menuStrip1.Size = new Size(1064, 24);
            menuStrip1.TabIndex = 214;
            menuStrip1.Text = "menuStrip1";
            // 
            // SetIPPortMenuItem
            // 
            SetIPPortMenuItem.BackColor = Color.YellowGreen;
            SetIPPortMenuItem.Margin = new Padding(0, 0, 3, 0);
            SetIPPortMenuItem.Name = "SetIPPortMenuItem";
            SetIPPortMenuItem.Size = new Size(96, 20);
            SetIPPortMenuItem.Text = "Set IP and Port";
            SetIPPortMenuItem.ToolTipText = "This opens a window to set IP's and Port required.";
            SetIPPortMenuItem.Click += SetIPPortMenuItem_Click;
            // 
            // RUDPMenuItem
            // 
            RUDPMenuItem.BackColor = SystemColors.ActiveCaption;
            RUDPMenuItem.Margin = new Padding(0, 0, 3, 0);
            RUDPMenuItem.Name = "RUDPMenuItem";
            RUDPMenuItem.Size = new Size(152, 20);
            RUDPMenuItem.Text = "Stop all UDP connections";
            RUDPMenuItem.ToolTipText = "Button text will Higlight the next action when clicked..\r\nIt is used to Stop all UDP communication when required.\r\nOr it wil start UDP communication after is was Stopped by VarAC mode.";
            RUDPMenuItem.Click += RUDPMenuItem_Click;
            // 
            // ClearMenuItem
            // 
            ClearMenuItem.BackColor = SystemColors.ActiveCaption;
            ClearMenuItem.Margin = new Padding(0, 0, 3, 0);
            ClearMenuItem.Name = "ClearMenuItem";
            ClearMenuItem.Size = new Size(124, 20);
            ClearMenuItem.Text = "Send Clear message";
            ClearMenuItem.ToolTipText = "Send a message to WSJT-X to clear the Band-Activity window.";
            ClearMenuItem.Click += ClearMenuItem_Click;
            // 
            // StopTXMenuItem
            // 
            StopTXMenuItem.BackColor = SystemColors.ActiveCaption;
            StopTXMenuItem.Margin = new Padding(0, 0, 3, 0);
            StopTXMenuItem.Name = "StopTXMenuItem";
            StopTXMenuItem.Size = new Size(121, 20);
            StopTXMenuItem.Text = "Send Stop Transmit";
            StopTXMenuItem.ToolTipText = "Send a message to WSJT-X and JTDX to Stop Transmitting.";
            StopTXMenuItem.Click += StopTXMenuItem_Click;
            // 
            // initUDPMenuItem
            // 
            initUDPMenuItem.BackColor = SystemColors.ActiveCaption;
            initUDPMenuItem.Margin = new Padding(0, 0, 3, 0);
            initUDPMenuItem.Name = "initUDPMenuItem";
            initUDPMenuItem.Size = new Size(141, 20);
            initUDPMenuItem.Text = "Restart UDP (Multicast)";
            initUDPMenuItem.ToolTipText = "Reinitialize the UDP (Multicast) communication when it fails.\r\nSometimes JTDX gets disconnected, or doesn't comnect at all.";
            initUDPMenuItem.Click += initUDPMenuItem_Click;
            // 
            // LoopControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1064, 716);
            Controls.Add(groupBoxP25);
            Controls.Add(groupBox25);
            Controls.Add(groupBox15);
            Controls.Add(groupBoxP14);
            Controls.Add(groupBoxP24);
            Controls.Add(groupBoxP23);
            Controls.Add(groupBoxP22);
            Controls.Add(groupBoxP21);
            Controls.Add(groupBoxP13);
            Controls.Add(GroupBoxP12);
            Controls.Add(groupBox5);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip1);
            Controls.Add(groupBoxP11);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            MaximumSize = new Size(1080, 755);
            MinimumSize = new Size(1080, 755);
            Name = "LoopControl";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += LoopControl_FormClosing;
            LocationChanged += LoopControl_LocationChanged;
            groupBoxP11.ResumeLayout(false);
            groupBoxP11.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            groupBox5.ResumeLayout(false);
            GroupBoxP12.ResumeLayout(false);
            GroupBoxP12.PerformLayout();
            groupBoxP13.ResumeLayout(false);
            groupBoxP13.PerformLayout();
            groupBoxP23.ResumeLayout(false);
            groupBoxP23.PerformLayout();
            groupBoxP22.ResumeLayout(false);
            groupBoxP22.PerformLayout();
            groupBoxP21.ResumeLayout(false);
            groupBoxP21.PerformLayout();
            groupBoxP24.ResumeLayout(false);
            groupBoxP24.PerformLayout();
            groupBoxP14.ResumeLayout(false);
            groupBoxP14.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox25.ResumeLayout(false);
            groupBox25.PerformLayout();
            groupBoxP25.ResumeLayout(false);
            groupBoxP25.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
