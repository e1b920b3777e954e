namespace LoopControl
{
    partial class LoopControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used; the serial ports, timers and tooltip are held by
        /// components.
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

        // The controls created by InitializeComponent (LoopControl.InitializeComponent.cs), in the order it creates them.
        private System.Windows.Forms.ComboBox P1StopBits_cmbBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox P1BaudRate_cmbBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox P1DTROnOff_cmbBox;
        private System.Windows.Forms.ComboBox P1HandShake_cmbBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox P1COMPort_cmbBox;
        private System.Windows.Forms.ComboBox P1DataBits_cmbBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox P1Parity_cmbBox;
        private System.Windows.Forms.Button P1ConnectButton;
        private System.Windows.Forms.Button P1DisconnectButton;
        private System.IO.Ports.SerialPort P1SerialPort;
        private System.Windows.Forms.GroupBox groupBoxP11;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label P1RXCommands;
        private System.Windows.Forms.Label P1TXCommands;
        private System.Windows.Forms.Label P2RXCommands;
        private System.Windows.Forms.Label P2TXCommands;
        private System.Windows.Forms.ComboBox P2StopBits_cmbBox;
        private System.Windows.Forms.ComboBox P2COMPort_cmbBox;
        private System.Windows.Forms.ComboBox P2Parity_cmbBox;
        private System.Windows.Forms.ComboBox P2BaudRate_cmbBox;
        private System.Windows.Forms.ComboBox P2DTROnOff_cmbBox;
        private System.Windows.Forms.ComboBox P2DataBits_cmbBox;
        private System.Windows.Forms.ComboBox P2HandShake_cmbBox;
        private System.Windows.Forms.Button P2ConnectButton;
        private System.Windows.Forms.Button P2DisconnectButton;
        private System.Windows.Forms.TextBox P1SendTextBox;
        private System.Windows.Forms.TextBox P1RecvTextBox;
        private System.Windows.Forms.CheckBox P1RerouteToP2checkBox;
        private System.Windows.Forms.CheckBox P1AutoConnectcheckBox;
        private System.Windows.Forms.CheckBox P1Spare4checkBox;
        private System.Windows.Forms.CheckBox P1MidiLoopcheckBox;
        private System.Windows.Forms.CheckBox P1BabyLoopcheckBox;
        private System.Windows.Forms.CheckBox P2OffSetcheckBox;
        private System.Windows.Forms.CheckBox P2SetLoopFrequencycheckBox;
        private System.Windows.Forms.CheckBox P2MidiLoopcheckBox;
        private System.Windows.Forms.CheckBox P2BabyLoopcheckBox;
        private System.Windows.Forms.CheckBox P2RerouteToP1checkBox;
        private System.Windows.Forms.TextBox P2RecvTextBox;
        private System.Windows.Forms.TextBox P2SendTextBox;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Button RestartButton;
        private System.Windows.Forms.Button Down100Khz;
        private System.Windows.Forms.Button Up100Khz;
        private System.Windows.Forms.Button FT8_80_button;
        private System.Windows.Forms.Button FT8_40_button;
        private System.Windows.Forms.Button FT8_30_button;
        private System.Windows.Forms.Button FT8_20_button;
        private System.Windows.Forms.Button FT8_17_button;
        private System.Windows.Forms.Button FT8_15_button;
        private System.Windows.Forms.Button FT8_12_button;
        private System.Windows.Forms.Button FT8_10_button;
        private System.Windows.Forms.Button FT8_60_button;
        private System.Windows.Forms.CheckBox AutoFreqCheckBox;
        private System.Windows.Forms.CheckBox ExtraButtonsCheckBox;
        private System.Windows.Forms.Button FT8button;
        private System.Windows.Forms.Button VarACbutton;
        private System.Windows.Forms.CheckBox P1Spare10checkBox;
        private System.Windows.Forms.CheckBox P1Spare9checkBox;
        private System.Windows.Forms.CheckBox P1Spare8checkBox;
        private System.Windows.Forms.CheckBox P1Spare7checkBox;
        private System.Windows.Forms.CheckBox P1Spare6checkBox;
        private System.Windows.Forms.CheckBox P2AutoConnectcheckBox;
        private System.Windows.Forms.CheckBox P2Spare9checkBox;
        private System.Windows.Forms.CheckBox P2Spare8checkBox;
        private System.Windows.Forms.CheckBox P2Spare7checkBox;
        private System.Windows.Forms.CheckBox P2Spare6checkBox;
        private System.Windows.Forms.Button ModeSelectButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusDateTime;
        private System.Windows.Forms.ToolStripStatusLabel StatusActiveLabel;
        private System.Windows.Forms.ToolStripStatusLabel RestartUDPlabel;
        private System.Windows.Forms.ToolStripStatusLabel CycleStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel DataOrTuninglabel;
        private System.Windows.Forms.ToolStripStatusLabel ConnectLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusInfo;
        private System.Windows.Forms.ToolStripStatusLabel HBLabel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox GroupBoxP12;
        private System.Windows.Forms.GroupBox groupBoxP13;
        private System.Windows.Forms.GroupBox groupBoxP23;
        private System.Windows.Forms.GroupBox groupBoxP22;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBoxP21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBoxP24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxP14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label11;
        private System.IO.Ports.SerialPort P2SerialPort;
        private System.Windows.Forms.TextBox P1EOLtextBox;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton P13radioButton;
        private System.Windows.Forms.RadioButton P15radioButton;
        private System.Windows.Forms.RadioButton P14radioButton;
        private System.Windows.Forms.RadioButton P12radioButton;
        private System.Windows.Forms.RadioButton P11radioButton;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.RadioButton P24radioButton;
        private System.Windows.Forms.TextBox P2EOLtextBox;
        private System.Windows.Forms.RadioButton P25radioButton;
        private System.Windows.Forms.RadioButton P23radioButton;
        private System.Windows.Forms.RadioButton P22radioButton;
        private System.Windows.Forms.RadioButton P21radioButton;
        private System.Windows.Forms.Timer DataOrTuningtimer;
        private System.Windows.Forms.Timer PTTDelaytimer;
        private System.Windows.Forms.Timer UpTimer;
        private System.Windows.Forms.Timer DownTimer;
        private System.Windows.Forms.Timer ButtonTimer;
        private System.Windows.Forms.GroupBox groupBoxP25;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SetIPPortMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RUDPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopTXMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initUDPMenuItem;
    }
}
