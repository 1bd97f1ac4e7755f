using System;

namespace IxsaNor
{
    partial class CANET_410
    {
        private void InitializeComponent()
        {
            this.label108 = new System.Windows.Forms.Label();
            this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_CANET410IpType = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410MacAdd = new System.Windows.Forms.TextBox();
            this.textBox_CANET410IpAdd = new System.Windows.Forms.TextBox();
            this.textBox_CANET410SubMask = new System.Windows.Forms.TextBox();
            this.textBox_CANET410GateWay = new System.Windows.Forms.TextBox();
            this.textBox_CANET410DnsServer1 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.comboBox_CANET410WIFIType = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410WIFISSID = new System.Windows.Forms.TextBox();
            this.textBox_CANET410WIFIPassWd = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.comboBox_CANET410WIFIIpType = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410WIFIMacAdd = new System.Windows.Forms.TextBox();
            this.textBox_CANET410WIFIIpAdd = new System.Windows.Forms.TextBox();
            this.textBox_CANET410WIFISubMask = new System.Windows.Forms.TextBox();
            this.textBox_CANET410WIFIGateWay = new System.Windows.Forms.TextBox();
            this.textBox_CANET410WIFIDnsServer1 = new System.Windows.Forms.TextBox();
            this.tabControl_CANET410Chan = new System.Windows.Forms.TabControl();
            this.tabPage_CANET410Chan1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_CANET410Chan1En = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan1Mode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1LPort = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CRP = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1Timeout = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan1Group1Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group1StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group1StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group1Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group1sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group1DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan1Group2Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group2StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group2StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group2Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group2sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group2DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan1Group3Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group3StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group3StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group3Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group3sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group3DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan1Group4Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group4StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group4StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group4Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group4sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group4DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan1Group5Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group5StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group5StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group5Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group5sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group5DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan1Group6Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan1Group6StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group6StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group6Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group6sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan1Group6DomainName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan1CanType = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CanBaud = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CanStandStart = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CanStandStop = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CanExtendStart = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan1CanExtendStop = new System.Windows.Forms.TextBox();
            this.tabPage_CANET410Chan2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_CANET410Chan2En = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan2Mode = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2LPort = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CRP = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2Timeout = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan2Group1Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group1StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group1StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group1Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group1sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group1DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan2Group2Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group2StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group2StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group2Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group2sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group2DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan2Group3Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group3StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group3StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group3Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group3sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group3DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan2Group4Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group4StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group4StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group4Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group4sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group4DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan2Group5Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group5StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group5StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group5Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group5sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group5DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan2Group6Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan2Group6StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group6StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group6Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group6sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan2Group6DomainName = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan2CanType = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CanBaud = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CanStandStart = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CanStandStop = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CanExtendStart = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan2CanExtendStop = new System.Windows.Forms.TextBox();
            this.tabPage_CANET410Chan3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_CANET410Chan3En = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan3Mode = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3LPort = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CRP = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3Timeout = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan3Group1Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group1StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group1StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group1Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group1sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group1DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan3Group2Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group2StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group2StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group2Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group2sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group2DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan3Group3Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group3StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group3StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group3Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group3sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group3DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan3Group4Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group4StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group4StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group4Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group4sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group4DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan3Group5Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group5StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group5StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group5Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group5sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group5DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan3Group6Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan3Group6StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group6StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group6Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group6sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan3Group6DomainName = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan3CanType = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CanBaud = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CanStandStart = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CanStandStop = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CanExtendStart = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan3CanExtendStop = new System.Windows.Forms.TextBox();
            this.tabPage_CANET410Chan4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_CANET410Chan4En = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan4Mode = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4LPort = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CRP = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4Timeout = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan4Group1Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group1StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group1StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group1Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group1sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group1DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan4Group2Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group2StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group2StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group2Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group2sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group2DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan4Group3Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group3StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group3StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group3Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group3sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group3DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan4Group4Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group4StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group4StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group4Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group4sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group4DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan4Group5Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group5StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group5StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group5Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group5sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group5DomainName = new System.Windows.Forms.TextBox();
            this.comboBox_CANET410Chan4Group6Type = new System.Windows.Forms.ComboBox();
            this.textBox_CANET410Chan4Group6StartIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group6StopIP = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group6Port = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group6sPort = new System.Windows.Forms.TextBox();
            this.textBox_CANET410Chan4Group6DomainName = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.comboBox_CANET410Chan4CanType = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CanBaud = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CanStandStart = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CanStandStop = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CanExtendStart = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox_CANET410Chan4CanExtendStop = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.listBox_CANET410 = new System.Windows.Forms.ListBox();
            this.button_CANET410Search = new System.Windows.Forms.Button();
            this.button_CANET410Get = new System.Windows.Forms.Button();
            this.button_CANET410Cfg = new System.Windows.Forms.Button();
            this.button_CANET410Reset = new System.Windows.Forms.Button();
            this.button_CANET410Recover = new System.Windows.Forms.Button();
            this.button_CANET410SaveCfg = new System.Windows.Forms.Button();
            this.button_CANET410ReadCfg = new System.Windows.Forms.Button();
            this.openFileDialog_CANET410 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_CANET410 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl_CANET410Chan.SuspendLayout();
            this.tabPage_CANET410Chan1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_CANET410Chan2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage_CANET410Chan3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage_CANET410Chan4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(12, 15);
            this.label108.Text = "网卡";
            this.label108.Name = "label108";
            // 
            // comboBox_NetCard
            // 
            this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NetCard.Items.AddRange(new object[] {
            "请选择网卡"});
            this.comboBox_NetCard.Location = new System.Drawing.Point(60, 12);
            this.comboBox_NetCard.Size = new System.Drawing.Size(250, 20);
            this.comboBox_NetCard.Name = "comboBox_NetCard";
            this.comboBox_NetCard.TabIndex = 0;
            this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBox_CANET410IpType);
            this.groupBox1.Controls.Add(this.textBox_CANET410MacAdd);
            this.groupBox1.Controls.Add(this.textBox_CANET410IpAdd);
            this.groupBox1.Controls.Add(this.textBox_CANET410SubMask);
            this.groupBox1.Controls.Add(this.textBox_CANET410GateWay);
            this.groupBox1.Controls.Add(this.textBox_CANET410DnsServer1);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Size = new System.Drawing.Size(290, 190);
            this.groupBox1.Text = "有线网络";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Text = "IP类型";
            this.label2.Name = "label2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 54);
            this.label5.Text = "MAC地址";
            this.label5.Name = "label5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 81);
            this.label3.Text = "IP地址";
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 108);
            this.label4.Text = "子网掩码";
            this.label4.Name = "label4";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 135);
            this.label6.Text = "网关地址";
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 162);
            this.label7.Text = "DNS服务器";
            this.label7.Name = "label7";
            // 
            // comboBox_CANET410IpType
            // 
            this.comboBox_CANET410IpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410IpType.Items.AddRange(new object[] {
            "静态",
            "DHCP",
            "BOOTP",
            "AUTO IP",
            "DHCP+AUTO IP"});
            this.comboBox_CANET410IpType.Location = new System.Drawing.Point(100, 24);
            this.comboBox_CANET410IpType.Size = new System.Drawing.Size(175, 20);
            this.comboBox_CANET410IpType.Name = "comboBox_CANET410IpType";
            this.comboBox_CANET410IpType.TabIndex = 2;
            this.comboBox_CANET410IpType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410IpTypeSelectedIndexChanged);
            // 
            // textBox_CANET410MacAdd
            // 
            this.textBox_CANET410MacAdd.Location = new System.Drawing.Point(100, 51);
            this.textBox_CANET410MacAdd.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410MacAdd.Text = "00:00:00:00:00:00";
            this.textBox_CANET410MacAdd.Name = "textBox_CANET410MacAdd";
            this.textBox_CANET410MacAdd.TabIndex = 3;
            // 
            // textBox_CANET410IpAdd
            // 
            this.textBox_CANET410IpAdd.Location = new System.Drawing.Point(100, 78);
            this.textBox_CANET410IpAdd.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410IpAdd.Name = "textBox_CANET410IpAdd";
            this.textBox_CANET410IpAdd.TabIndex = 4;
            // 
            // textBox_CANET410SubMask
            // 
            this.textBox_CANET410SubMask.Location = new System.Drawing.Point(100, 105);
            this.textBox_CANET410SubMask.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410SubMask.Name = "textBox_CANET410SubMask";
            this.textBox_CANET410SubMask.TabIndex = 5;
            // 
            // textBox_CANET410GateWay
            // 
            this.textBox_CANET410GateWay.Location = new System.Drawing.Point(100, 132);
            this.textBox_CANET410GateWay.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410GateWay.Name = "textBox_CANET410GateWay";
            this.textBox_CANET410GateWay.TabIndex = 6;
            // 
            // textBox_CANET410DnsServer1
            // 
            this.textBox_CANET410DnsServer1.Location = new System.Drawing.Point(100, 159);
            this.textBox_CANET410DnsServer1.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410DnsServer1.Name = "textBox_CANET410DnsServer1";
            this.textBox_CANET410DnsServer1.TabIndex = 7;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label93);
            this.groupBox8.Controls.Add(this.label92);
            this.groupBox8.Controls.Add(this.label94);
            this.groupBox8.Controls.Add(this.comboBox_CANET410WIFIType);
            this.groupBox8.Controls.Add(this.textBox_CANET410WIFISSID);
            this.groupBox8.Controls.Add(this.textBox_CANET410WIFIPassWd);
            this.groupBox8.Location = new System.Drawing.Point(310, 40);
            this.groupBox8.Size = new System.Drawing.Size(290, 190);
            this.groupBox8.Text = "WIFI";
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabIndex = 8;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 27);
            this.label93.Text = "WIFI模式";
            this.label93.Name = "label93";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 54);
            this.label92.Text = "SSID";
            this.label92.Name = "label92";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(10, 81);
            this.label94.Text = "密码";
            this.label94.Name = "label94";
            this.label94.Click += new System.EventHandler(this.label94_Click);
            // 
            // comboBox_CANET410WIFIType
            // 
            this.comboBox_CANET410WIFIType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410WIFIType.Items.AddRange(new object[] {
            "关闭",
            "热点",
            "客户端",
            "智能配网"});
            this.comboBox_CANET410WIFIType.Location = new System.Drawing.Point(100, 24);
            this.comboBox_CANET410WIFIType.Size = new System.Drawing.Size(175, 20);
            this.comboBox_CANET410WIFIType.Name = "comboBox_CANET410WIFIType";
            this.comboBox_CANET410WIFIType.TabIndex = 9;
            this.comboBox_CANET410WIFIType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410WIFITypeSelectedIndexChanged);
            // 
            // textBox_CANET410WIFISSID
            // 
            this.textBox_CANET410WIFISSID.Location = new System.Drawing.Point(100, 51);
            this.textBox_CANET410WIFISSID.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFISSID.Name = "textBox_CANET410WIFISSID";
            this.textBox_CANET410WIFISSID.TabIndex = 10;
            // 
            // textBox_CANET410WIFIPassWd
            // 
            this.textBox_CANET410WIFIPassWd.PasswordChar = '*';
            this.textBox_CANET410WIFIPassWd.Location = new System.Drawing.Point(100, 78);
            this.textBox_CANET410WIFIPassWd.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFIPassWd.Name = "textBox_CANET410WIFIPassWd";
            this.textBox_CANET410WIFIPassWd.TabIndex = 11;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label61);
            this.groupBox7.Controls.Add(this.label62);
            this.groupBox7.Controls.Add(this.label85);
            this.groupBox7.Controls.Add(this.label109);
            this.groupBox7.Controls.Add(this.label110);
            this.groupBox7.Controls.Add(this.comboBox_CANET410WIFIIpType);
            this.groupBox7.Controls.Add(this.textBox_CANET410WIFIMacAdd);
            this.groupBox7.Controls.Add(this.textBox_CANET410WIFIIpAdd);
            this.groupBox7.Controls.Add(this.textBox_CANET410WIFISubMask);
            this.groupBox7.Controls.Add(this.textBox_CANET410WIFIGateWay);
            this.groupBox7.Controls.Add(this.textBox_CANET410WIFIDnsServer1);
            this.groupBox7.Location = new System.Drawing.Point(608, 40);
            this.groupBox7.Size = new System.Drawing.Size(290, 190);
            this.groupBox7.Text = "WIFI网络";
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 27);
            this.label1.Text = "IP类型";
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 54);
            this.label61.Text = "MAC地址";
            this.label61.Name = "label61";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 81);
            this.label62.Text = "IP地址";
            this.label62.Name = "label62";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 108);
            this.label85.Text = "子网掩码";
            this.label85.Name = "label85";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 135);
            this.label109.Text = "网关地址";
            this.label109.Name = "label109";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 162);
            this.label110.Text = "DNS服务器";
            this.label110.Name = "label110";
            // 
            // comboBox_CANET410WIFIIpType
            // 
            this.comboBox_CANET410WIFIIpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410WIFIIpType.Items.AddRange(new object[] {
            "静态",
            "动态"});
            this.comboBox_CANET410WIFIIpType.Location = new System.Drawing.Point(100, 24);
            this.comboBox_CANET410WIFIIpType.Size = new System.Drawing.Size(175, 20);
            this.comboBox_CANET410WIFIIpType.Name = "comboBox_CANET410WIFIIpType";
            this.comboBox_CANET410WIFIIpType.TabIndex = 13;
            this.comboBox_CANET410WIFIIpType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410WIFIIpTypeSelectedIndexChanged);
            // 
            // textBox_CANET410WIFIMacAdd
            // 
            this.textBox_CANET410WIFIMacAdd.Location = new System.Drawing.Point(100, 51);
            this.textBox_CANET410WIFIMacAdd.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFIMacAdd.Text = "00:00:00:00:00:00";
            this.textBox_CANET410WIFIMacAdd.Name = "textBox_CANET410WIFIMacAdd";
            this.textBox_CANET410WIFIMacAdd.TabIndex = 14;
            // 
            // textBox_CANET410WIFIIpAdd
            // 
            this.textBox_CANET410WIFIIpAdd.Location = new System.Drawing.Point(100, 78);
            this.textBox_CANET410WIFIIpAdd.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFIIpAdd.Name = "textBox_CANET410WIFIIpAdd";
            this.textBox_CANET410WIFIIpAdd.TabIndex = 15;
            // 
            // textBox_CANET410WIFISubMask
            // 
            this.textBox_CANET410WIFISubMask.Location = new System.Drawing.Point(100, 105);
            this.textBox_CANET410WIFISubMask.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFISubMask.Name = "textBox_CANET410WIFISubMask";
            this.textBox_CANET410WIFISubMask.TabIndex = 16;
            // 
            // textBox_CANET410WIFIGateWay
            // 
            this.textBox_CANET410WIFIGateWay.Location = new System.Drawing.Point(100, 132);
            this.textBox_CANET410WIFIGateWay.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFIGateWay.Name = "textBox_CANET410WIFIGateWay";
            this.textBox_CANET410WIFIGateWay.TabIndex = 17;
            // 
            // textBox_CANET410WIFIDnsServer1
            // 
            this.textBox_CANET410WIFIDnsServer1.Location = new System.Drawing.Point(100, 159);
            this.textBox_CANET410WIFIDnsServer1.Size = new System.Drawing.Size(175, 21);
            this.textBox_CANET410WIFIDnsServer1.Name = "textBox_CANET410WIFIDnsServer1";
            this.textBox_CANET410WIFIDnsServer1.TabIndex = 18;
            // 
            // label
            // 
            this.tabControl_CANET410Chan.Controls.Add(this.tabPage_CANET410Chan1);
            this.tabControl_CANET410Chan.Controls.Add(this.tabPage_CANET410Chan2);
            this.tabControl_CANET410Chan.Controls.Add(this.tabPage_CANET410Chan3);
            this.tabControl_CANET410Chan.Controls.Add(this.tabPage_CANET410Chan4);
            this.tabControl_CANET410Chan.Location = new System.Drawing.Point(12, 236);
            this.tabControl_CANET410Chan.Size = new System.Drawing.Size(886, 378);
            this.tabControl_CANET410Chan.Name = "tabControl_CANET410Chan";
            this.tabControl_CANET410Chan.TabIndex = 19;
            // 
            // tabPage_CANET410Chan1
            // 
            this.tabPage_CANET410Chan1.Controls.Add(this.groupBox2);
            this.tabPage_CANET410Chan1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CANET410Chan1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CANET410Chan1.Size = new System.Drawing.Size(878, 352);
            this.tabPage_CANET410Chan1.Text = "通道1";
            this.tabPage_CANET410Chan1.UseVisualStyleBackColor = true;
            this.tabPage_CANET410Chan1.Name = "tabPage_CANET410Chan1";
            this.tabPage_CANET410Chan1.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_CANET410Chan1En);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.comboBox_CANET410Chan1Mode);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_CANET410Chan1LPort);
            this.groupBox2.Controls.Add(this.label88);
            this.groupBox2.Controls.Add(this.textBox_CANET410Chan1CRP);
            this.groupBox2.Controls.Add(this.label98);
            this.groupBox2.Controls.Add(this.textBox_CANET410Chan1Timeout);
            this.groupBox2.Controls.Add(this.label104);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Size = new System.Drawing.Size(866, 343);
            this.groupBox2.Text = "CAN通道1";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 21;
            // 
            // checkBox_CANET410Chan1En
            // 
            this.checkBox_CANET410Chan1En.AutoSize = true;
            this.checkBox_CANET410Chan1En.Location = new System.Drawing.Point(10, 22);
            this.checkBox_CANET410Chan1En.Text = "启用通道";
            this.checkBox_CANET410Chan1En.Name = "checkBox_CANET410Chan1En";
            this.checkBox_CANET410Chan1En.TabIndex = 22;
            this.checkBox_CANET410Chan1En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan1EnCheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 25);
            this.label9.Text = "工作模式";
            this.label9.Name = "label9";
            // 
            // comboBox_CANET410Chan1Mode
            // 
            this.comboBox_CANET410Chan1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Mode.Items.AddRange(new object[] {
            "TCP CLIENT",
            "UDP",
            "TCP SERVER"});
            this.comboBox_CANET410Chan1Mode.Enabled = false;
            this.comboBox_CANET410Chan1Mode.Location = new System.Drawing.Point(165, 22);
            this.comboBox_CANET410Chan1Mode.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Mode.Name = "comboBox_CANET410Chan1Mode";
            this.comboBox_CANET410Chan1Mode.TabIndex = 23;
            this.comboBox_CANET410Chan1Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1ModeSelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 25);
            this.label8.Text = "本地端口";
            this.label8.Name = "label8";
            // 
            // textBox_CANET410Chan1LPort
            // 
            this.textBox_CANET410Chan1LPort.Location = new System.Drawing.Point(355, 22);
            this.textBox_CANET410Chan1LPort.Size = new System.Drawing.Size(60, 21);
            this.textBox_CANET410Chan1LPort.Text = "5001";
            this.textBox_CANET410Chan1LPort.Name = "textBox_CANET410Chan1LPort";
            this.textBox_CANET410Chan1LPort.TabIndex = 24;
            this.textBox_CANET410Chan1LPort.Leave += new System.EventHandler(this.TextBox_CANET410Chan1LPortLeave);
            this.textBox_CANET410Chan1LPort.TextChanged += new System.EventHandler(this.TextBox_CANET410Chan1LPortTextChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(435, 25);
            this.label88.Text = "CRP(HEX)";
            this.label88.Name = "label88";
            // 
            // textBox_CANET410Chan1CRP
            // 
            this.textBox_CANET410Chan1CRP.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan1CRP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1CRP.Text = "FF FF FF";
            this.textBox_CANET410Chan1CRP.Name = "textBox_CANET410Chan1CRP";
            this.textBox_CANET410Chan1CRP.TabIndex = 25;
            this.textBox_CANET410Chan1CRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410Chan1CRP_KeyPress);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(435, 25);
            this.label98.Text = "超时时间";
            this.label98.Name = "label98";
            // 
            // textBox_CANET410Chan1Timeout
            // 
            this.textBox_CANET410Chan1Timeout.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan1Timeout.Size = new System.Drawing.Size(80, 21);
            this.textBox_CANET410Chan1Timeout.Text = "1000";
            this.textBox_CANET410Chan1Timeout.Name = "textBox_CANET410Chan1Timeout";
            this.textBox_CANET410Chan1Timeout.TabIndex = 26;
            this.textBox_CANET410Chan1Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410ChanTimeout_KeyPress);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(590, 25);
            this.label104.Text = "ms";
            this.label104.Name = "label104";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label63);
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group1Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group1DomainName);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group2Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group2DomainName);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group3Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group3DomainName);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group4Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group4DomainName);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group5Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group5DomainName);
            this.panel1.Controls.Add(this.comboBox_CANET410Chan1Group6Type);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6StartIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6StopIP);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6Port);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6sPort);
            this.panel1.Controls.Add(this.textBox_CANET410Chan1Group6DomainName);
            this.panel1.Location = new System.Drawing.Point(6, 50);
            this.panel1.Size = new System.Drawing.Size(854, 180);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 27;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 4);
            this.label60.Text = "类型";
            this.label60.Name = "label60";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(125, 4);
            this.label11.Text = "起始IP";
            this.label11.Name = "label11";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(255, 4);
            this.label13.Text = "结束IP";
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(385, 4);
            this.label14.Text = "目标端口";
            this.label14.Name = "label14";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(465, 4);
            this.label63.Text = "源端口";
            this.label63.Name = "label63";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(545, 4);
            this.label64.Text = "域名";
            this.label64.Name = "label64";
            // 
            // comboBox_CANET410Chan1Group1Type
            // 
            this.comboBox_CANET410Chan1Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group1Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group1Type.Enabled = false;
            this.comboBox_CANET410Chan1Group1Type.Location = new System.Drawing.Point(5, 22);
            this.comboBox_CANET410Chan1Group1Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group1Type.Name = "comboBox_CANET410Chan1Group1Type";
            this.comboBox_CANET410Chan1Group1Type.TabIndex = 28;
            this.comboBox_CANET410Chan1Group1Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group1TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group1StartIP
            // 
            this.textBox_CANET410Chan1Group1StartIP.Location = new System.Drawing.Point(125, 22);
            this.textBox_CANET410Chan1Group1StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group1StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group1StartIP.Name = "textBox_CANET410Chan1Group1StartIP";
            this.textBox_CANET410Chan1Group1StartIP.TabIndex = 29;
            // 
            // textBox_CANET410Chan1Group1StopIP
            // 
            this.textBox_CANET410Chan1Group1StopIP.Location = new System.Drawing.Point(255, 22);
            this.textBox_CANET410Chan1Group1StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group1StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group1StopIP.Name = "textBox_CANET410Chan1Group1StopIP";
            this.textBox_CANET410Chan1Group1StopIP.TabIndex = 30;
            this.textBox_CANET410Chan1Group1StopIP.TextChanged += new System.EventHandler(this.TextBox_CANET410Chan1Group1StopIPTextChanged);
            // 
            // textBox_CANET410Chan1Group1Port
            // 
            this.textBox_CANET410Chan1Group1Port.Location = new System.Drawing.Point(385, 22);
            this.textBox_CANET410Chan1Group1Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group1Port.Text = "0";
            this.textBox_CANET410Chan1Group1Port.Name = "textBox_CANET410Chan1Group1Port";
            this.textBox_CANET410Chan1Group1Port.TabIndex = 31;
            // 
            // textBox_CANET410Chan1Group1sPort
            // 
            this.textBox_CANET410Chan1Group1sPort.Location = new System.Drawing.Point(465, 22);
            this.textBox_CANET410Chan1Group1sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group1sPort.Text = "0";
            this.textBox_CANET410Chan1Group1sPort.Name = "textBox_CANET410Chan1Group1sPort";
            this.textBox_CANET410Chan1Group1sPort.TabIndex = 32;
            // 
            // textBox_CANET410Chan1Group1DomainName
            // 
            this.textBox_CANET410Chan1Group1DomainName.Location = new System.Drawing.Point(545, 22);
            this.textBox_CANET410Chan1Group1DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group1DomainName.Name = "textBox_CANET410Chan1Group1DomainName";
            this.textBox_CANET410Chan1Group1DomainName.TabIndex = 33;
            // 
            // comboBox_CANET410Chan1Group2Type
            // 
            this.comboBox_CANET410Chan1Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group2Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group2Type.Enabled = false;
            this.comboBox_CANET410Chan1Group2Type.Location = new System.Drawing.Point(5, 48);
            this.comboBox_CANET410Chan1Group2Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group2Type.Name = "comboBox_CANET410Chan1Group2Type";
            this.comboBox_CANET410Chan1Group2Type.TabIndex = 34;
            this.comboBox_CANET410Chan1Group2Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group2TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group2StartIP
            // 
            this.textBox_CANET410Chan1Group2StartIP.Location = new System.Drawing.Point(125, 48);
            this.textBox_CANET410Chan1Group2StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group2StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group2StartIP.Name = "textBox_CANET410Chan1Group2StartIP";
            this.textBox_CANET410Chan1Group2StartIP.TabIndex = 35;
            // 
            // textBox_CANET410Chan1Group2StopIP
            // 
            this.textBox_CANET410Chan1Group2StopIP.Location = new System.Drawing.Point(255, 48);
            this.textBox_CANET410Chan1Group2StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group2StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group2StopIP.Name = "textBox_CANET410Chan1Group2StopIP";
            this.textBox_CANET410Chan1Group2StopIP.TabIndex = 36;
            // 
            // textBox_CANET410Chan1Group2Port
            // 
            this.textBox_CANET410Chan1Group2Port.Location = new System.Drawing.Point(385, 48);
            this.textBox_CANET410Chan1Group2Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group2Port.Text = "0";
            this.textBox_CANET410Chan1Group2Port.Name = "textBox_CANET410Chan1Group2Port";
            this.textBox_CANET410Chan1Group2Port.TabIndex = 37;
            // 
            // textBox_CANET410Chan1Group2sPort
            // 
            this.textBox_CANET410Chan1Group2sPort.Location = new System.Drawing.Point(465, 48);
            this.textBox_CANET410Chan1Group2sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group2sPort.Text = "0";
            this.textBox_CANET410Chan1Group2sPort.Name = "textBox_CANET410Chan1Group2sPort";
            this.textBox_CANET410Chan1Group2sPort.TabIndex = 38;
            // 
            // textBox_CANET410Chan1Group2DomainName
            // 
            this.textBox_CANET410Chan1Group2DomainName.Location = new System.Drawing.Point(545, 48);
            this.textBox_CANET410Chan1Group2DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group2DomainName.Name = "textBox_CANET410Chan1Group2DomainName";
            this.textBox_CANET410Chan1Group2DomainName.TabIndex = 39;
            // 
            // comboBox_CANET410Chan1Group3Type
            // 
            this.comboBox_CANET410Chan1Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group3Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group3Type.Enabled = false;
            this.comboBox_CANET410Chan1Group3Type.Location = new System.Drawing.Point(5, 74);
            this.comboBox_CANET410Chan1Group3Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group3Type.Name = "comboBox_CANET410Chan1Group3Type";
            this.comboBox_CANET410Chan1Group3Type.TabIndex = 40;
            this.comboBox_CANET410Chan1Group3Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group3TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group3StartIP
            // 
            this.textBox_CANET410Chan1Group3StartIP.Location = new System.Drawing.Point(125, 74);
            this.textBox_CANET410Chan1Group3StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group3StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group3StartIP.Name = "textBox_CANET410Chan1Group3StartIP";
            this.textBox_CANET410Chan1Group3StartIP.TabIndex = 41;
            // 
            // textBox_CANET410Chan1Group3StopIP
            // 
            this.textBox_CANET410Chan1Group3StopIP.Location = new System.Drawing.Point(255, 74);
            this.textBox_CANET410Chan1Group3StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group3StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group3StopIP.Name = "textBox_CANET410Chan1Group3StopIP";
            this.textBox_CANET410Chan1Group3StopIP.TabIndex = 42;
            // 
            // textBox_CANET410Chan1Group3Port
            // 
            this.textBox_CANET410Chan1Group3Port.Location = new System.Drawing.Point(385, 74);
            this.textBox_CANET410Chan1Group3Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group3Port.Text = "0";
            this.textBox_CANET410Chan1Group3Port.Name = "textBox_CANET410Chan1Group3Port";
            this.textBox_CANET410Chan1Group3Port.TabIndex = 43;
            // 
            // textBox_CANET410Chan1Group3sPort
            // 
            this.textBox_CANET410Chan1Group3sPort.Location = new System.Drawing.Point(465, 74);
            this.textBox_CANET410Chan1Group3sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group3sPort.Text = "0";
            this.textBox_CANET410Chan1Group3sPort.Name = "textBox_CANET410Chan1Group3sPort";
            this.textBox_CANET410Chan1Group3sPort.TabIndex = 44;
            // 
            // textBox_CANET410Chan1Group3DomainName
            // 
            this.textBox_CANET410Chan1Group3DomainName.Location = new System.Drawing.Point(545, 74);
            this.textBox_CANET410Chan1Group3DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group3DomainName.Name = "textBox_CANET410Chan1Group3DomainName";
            this.textBox_CANET410Chan1Group3DomainName.TabIndex = 45;
            // 
            // comboBox_CANET410Chan1Group4Type
            // 
            this.comboBox_CANET410Chan1Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group4Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group4Type.Enabled = false;
            this.comboBox_CANET410Chan1Group4Type.Location = new System.Drawing.Point(5, 100);
            this.comboBox_CANET410Chan1Group4Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group4Type.Name = "comboBox_CANET410Chan1Group4Type";
            this.comboBox_CANET410Chan1Group4Type.TabIndex = 46;
            this.comboBox_CANET410Chan1Group4Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group4TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group4StartIP
            // 
            this.textBox_CANET410Chan1Group4StartIP.Location = new System.Drawing.Point(125, 100);
            this.textBox_CANET410Chan1Group4StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group4StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group4StartIP.Name = "textBox_CANET410Chan1Group4StartIP";
            this.textBox_CANET410Chan1Group4StartIP.TabIndex = 47;
            // 
            // textBox_CANET410Chan1Group4StopIP
            // 
            this.textBox_CANET410Chan1Group4StopIP.Location = new System.Drawing.Point(255, 100);
            this.textBox_CANET410Chan1Group4StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group4StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group4StopIP.Name = "textBox_CANET410Chan1Group4StopIP";
            this.textBox_CANET410Chan1Group4StopIP.TabIndex = 48;
            this.textBox_CANET410Chan1Group4StopIP.TextChanged += new System.EventHandler(this.TextBox_CANET410Chan1Group4StopIPTextChanged);
            // 
            // textBox_CANET410Chan1Group4Port
            // 
            this.textBox_CANET410Chan1Group4Port.Location = new System.Drawing.Point(385, 100);
            this.textBox_CANET410Chan1Group4Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group4Port.Text = "0";
            this.textBox_CANET410Chan1Group4Port.Name = "textBox_CANET410Chan1Group4Port";
            this.textBox_CANET410Chan1Group4Port.TabIndex = 49;
            // 
            // textBox_CANET410Chan1Group4sPort
            // 
            this.textBox_CANET410Chan1Group4sPort.Location = new System.Drawing.Point(465, 100);
            this.textBox_CANET410Chan1Group4sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group4sPort.Text = "0";
            this.textBox_CANET410Chan1Group4sPort.Name = "textBox_CANET410Chan1Group4sPort";
            this.textBox_CANET410Chan1Group4sPort.TabIndex = 50;
            // 
            // textBox_CANET410Chan1Group4DomainName
            // 
            this.textBox_CANET410Chan1Group4DomainName.Location = new System.Drawing.Point(545, 100);
            this.textBox_CANET410Chan1Group4DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group4DomainName.Name = "textBox_CANET410Chan1Group4DomainName";
            this.textBox_CANET410Chan1Group4DomainName.TabIndex = 51;
            this.textBox_CANET410Chan1Group4DomainName.TextChanged += new System.EventHandler(this.textBox_CANET410Chan1Group4DomainName_TextChanged);
            // 
            // comboBox_CANET410Chan1Group5Type
            // 
            this.comboBox_CANET410Chan1Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group5Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group5Type.Enabled = false;
            this.comboBox_CANET410Chan1Group5Type.Location = new System.Drawing.Point(5, 126);
            this.comboBox_CANET410Chan1Group5Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group5Type.Name = "comboBox_CANET410Chan1Group5Type";
            this.comboBox_CANET410Chan1Group5Type.TabIndex = 52;
            this.comboBox_CANET410Chan1Group5Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group5TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group5StartIP
            // 
            this.textBox_CANET410Chan1Group5StartIP.Location = new System.Drawing.Point(125, 126);
            this.textBox_CANET410Chan1Group5StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group5StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group5StartIP.Name = "textBox_CANET410Chan1Group5StartIP";
            this.textBox_CANET410Chan1Group5StartIP.TabIndex = 53;
            // 
            // textBox_CANET410Chan1Group5StopIP
            // 
            this.textBox_CANET410Chan1Group5StopIP.Location = new System.Drawing.Point(255, 126);
            this.textBox_CANET410Chan1Group5StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group5StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group5StopIP.Name = "textBox_CANET410Chan1Group5StopIP";
            this.textBox_CANET410Chan1Group5StopIP.TabIndex = 54;
            // 
            // textBox_CANET410Chan1Group5Port
            // 
            this.textBox_CANET410Chan1Group5Port.Location = new System.Drawing.Point(385, 126);
            this.textBox_CANET410Chan1Group5Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group5Port.Text = "0";
            this.textBox_CANET410Chan1Group5Port.Name = "textBox_CANET410Chan1Group5Port";
            this.textBox_CANET410Chan1Group5Port.TabIndex = 55;
            // 
            // textBox_CANET410Chan1Group5sPort
            // 
            this.textBox_CANET410Chan1Group5sPort.Location = new System.Drawing.Point(465, 126);
            this.textBox_CANET410Chan1Group5sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group5sPort.Text = "0";
            this.textBox_CANET410Chan1Group5sPort.Name = "textBox_CANET410Chan1Group5sPort";
            this.textBox_CANET410Chan1Group5sPort.TabIndex = 56;
            // 
            // textBox_CANET410Chan1Group5DomainName
            // 
            this.textBox_CANET410Chan1Group5DomainName.Location = new System.Drawing.Point(545, 126);
            this.textBox_CANET410Chan1Group5DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group5DomainName.Name = "textBox_CANET410Chan1Group5DomainName";
            this.textBox_CANET410Chan1Group5DomainName.TabIndex = 57;
            // 
            // comboBox_CANET410Chan1Group6Type
            // 
            this.comboBox_CANET410Chan1Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1Group6Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan1Group6Type.Enabled = false;
            this.comboBox_CANET410Chan1Group6Type.Location = new System.Drawing.Point(5, 152);
            this.comboBox_CANET410Chan1Group6Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan1Group6Type.Name = "comboBox_CANET410Chan1Group6Type";
            this.comboBox_CANET410Chan1Group6Type.TabIndex = 58;
            this.comboBox_CANET410Chan1Group6Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1Group6TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan1Group6StartIP
            // 
            this.textBox_CANET410Chan1Group6StartIP.Location = new System.Drawing.Point(125, 152);
            this.textBox_CANET410Chan1Group6StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group6StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group6StartIP.Name = "textBox_CANET410Chan1Group6StartIP";
            this.textBox_CANET410Chan1Group6StartIP.TabIndex = 59;
            // 
            // textBox_CANET410Chan1Group6StopIP
            // 
            this.textBox_CANET410Chan1Group6StopIP.Location = new System.Drawing.Point(255, 152);
            this.textBox_CANET410Chan1Group6StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan1Group6StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan1Group6StopIP.Name = "textBox_CANET410Chan1Group6StopIP";
            this.textBox_CANET410Chan1Group6StopIP.TabIndex = 60;
            // 
            // textBox_CANET410Chan1Group6Port
            // 
            this.textBox_CANET410Chan1Group6Port.Location = new System.Drawing.Point(385, 152);
            this.textBox_CANET410Chan1Group6Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group6Port.Text = "0";
            this.textBox_CANET410Chan1Group6Port.Name = "textBox_CANET410Chan1Group6Port";
            this.textBox_CANET410Chan1Group6Port.TabIndex = 61;
            // 
            // textBox_CANET410Chan1Group6sPort
            // 
            this.textBox_CANET410Chan1Group6sPort.Location = new System.Drawing.Point(465, 152);
            this.textBox_CANET410Chan1Group6sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan1Group6sPort.Text = "0";
            this.textBox_CANET410Chan1Group6sPort.Name = "textBox_CANET410Chan1Group6sPort";
            this.textBox_CANET410Chan1Group6sPort.TabIndex = 62;
            // 
            // textBox_CANET410Chan1Group6DomainName
            // 
            this.textBox_CANET410Chan1Group6DomainName.Location = new System.Drawing.Point(545, 152);
            this.textBox_CANET410Chan1Group6DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan1Group6DomainName.Name = "textBox_CANET410Chan1Group6DomainName";
            this.textBox_CANET410Chan1Group6DomainName.TabIndex = 63;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.comboBox_CANET410Chan1CanType);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.textBox_CANET410Chan1CanBaud);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.textBox_CANET410Chan1CanStandStart);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.textBox_CANET410Chan1CanStandStop);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.textBox_CANET410Chan1CanExtendStart);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.textBox_CANET410Chan1CanExtendStop);
            this.panel2.Location = new System.Drawing.Point(6, 236);
            this.panel2.Size = new System.Drawing.Size(854, 100);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 64;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 8);
            this.label16.Text = "CAN帧类型";
            this.label16.Name = "label16";
            // 
            // comboBox_CANET410Chan1CanType
            // 
            this.comboBox_CANET410Chan1CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan1CanType.Items.AddRange(new object[] {
            "standard",
            "extended",
            "both"});
            this.comboBox_CANET410Chan1CanType.Enabled = false;
            this.comboBox_CANET410Chan1CanType.Location = new System.Drawing.Point(110, 5);
            this.comboBox_CANET410Chan1CanType.Size = new System.Drawing.Size(130, 20);
            this.comboBox_CANET410Chan1CanType.Name = "comboBox_CANET410Chan1CanType";
            this.comboBox_CANET410Chan1CanType.TabIndex = 65;
            this.comboBox_CANET410Chan1CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan1CanTypeSelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(270, 8);
            this.label19.Text = "波特率(bps)";
            this.label19.Name = "label19";
            // 
            // textBox_CANET410Chan1CanBaud
            // 
            this.textBox_CANET410Chan1CanBaud.Enabled = false;
            this.textBox_CANET410Chan1CanBaud.Location = new System.Drawing.Point(375, 5);
            this.textBox_CANET410Chan1CanBaud.Size = new System.Drawing.Size(100, 21);
            this.textBox_CANET410Chan1CanBaud.Text = "500000";
            this.textBox_CANET410Chan1CanBaud.Name = "textBox_CANET410Chan1CanBaud";
            this.textBox_CANET410Chan1CanBaud.TabIndex = 66;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 42);
            this.label10.Text = "标准帧ID起始(HEX)";
            this.label10.Name = "label10";
            // 
            // textBox_CANET410Chan1CanStandStart
            // 
            this.textBox_CANET410Chan1CanStandStart.Location = new System.Drawing.Point(150, 39);
            this.textBox_CANET410Chan1CanStandStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan1CanStandStart.Text = "0000";
            this.textBox_CANET410Chan1CanStandStart.Name = "textBox_CANET410Chan1CanStandStart";
            this.textBox_CANET410Chan1CanStandStart.TabIndex = 67;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(270, 42);
            this.label12.Text = "标准帧ID结束(HEX)";
            this.label12.Name = "label12";
            // 
            // textBox_CANET410Chan1CanStandStop
            // 
            this.textBox_CANET410Chan1CanStandStop.Location = new System.Drawing.Point(415, 39);
            this.textBox_CANET410Chan1CanStandStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan1CanStandStop.Text = "07FF";
            this.textBox_CANET410Chan1CanStandStop.Name = "textBox_CANET410Chan1CanStandStop";
            this.textBox_CANET410Chan1CanStandStop.TabIndex = 68;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 72);
            this.label15.Text = "扩展帧ID起始(HEX)";
            this.label15.Name = "label15";
            // 
            // textBox_CANET410Chan1CanExtendStart
            // 
            this.textBox_CANET410Chan1CanExtendStart.Location = new System.Drawing.Point(150, 69);
            this.textBox_CANET410Chan1CanExtendStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan1CanExtendStart.Text = "00000000";
            this.textBox_CANET410Chan1CanExtendStart.Name = "textBox_CANET410Chan1CanExtendStart";
            this.textBox_CANET410Chan1CanExtendStart.TabIndex = 69;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(270, 72);
            this.label17.Text = "扩展帧ID结束(HEX)";
            this.label17.Name = "label17";
            // 
            // textBox_CANET410Chan1CanExtendStop
            // 
            this.textBox_CANET410Chan1CanExtendStop.Location = new System.Drawing.Point(415, 69);
            this.textBox_CANET410Chan1CanExtendStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan1CanExtendStop.Text = "1FFFFFFF";
            this.textBox_CANET410Chan1CanExtendStop.Name = "textBox_CANET410Chan1CanExtendStop";
            this.textBox_CANET410Chan1CanExtendStop.TabIndex = 70;
            // 
            // tabPage_CANET410Chan2
            // 
            this.tabPage_CANET410Chan2.Controls.Add(this.groupBox3);
            this.tabPage_CANET410Chan2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CANET410Chan2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CANET410Chan2.Size = new System.Drawing.Size(878, 352);
            this.tabPage_CANET410Chan2.Text = "通道2";
            this.tabPage_CANET410Chan2.UseVisualStyleBackColor = true;
            this.tabPage_CANET410Chan2.Name = "tabPage_CANET410Chan2";
            this.tabPage_CANET410Chan2.TabIndex = 71;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_CANET410Chan2En);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.comboBox_CANET410Chan2Mode);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.textBox_CANET410Chan2LPort);
            this.groupBox3.Controls.Add(this.label89);
            this.groupBox3.Controls.Add(this.textBox_CANET410Chan2CRP);
            this.groupBox3.Controls.Add(this.label99);
            this.groupBox3.Controls.Add(this.textBox_CANET410Chan2Timeout);
            this.groupBox3.Controls.Add(this.label105);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Location = new System.Drawing.Point(6, 3);
            this.groupBox3.Size = new System.Drawing.Size(866, 343);
            this.groupBox3.Text = "CAN通道2";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 72;
            // 
            // checkBox_CANET410Chan2En
            // 
            this.checkBox_CANET410Chan2En.AutoSize = true;
            this.checkBox_CANET410Chan2En.Location = new System.Drawing.Point(10, 22);
            this.checkBox_CANET410Chan2En.Text = "启用通道";
            this.checkBox_CANET410Chan2En.Name = "checkBox_CANET410Chan2En";
            this.checkBox_CANET410Chan2En.TabIndex = 73;
            this.checkBox_CANET410Chan2En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan2EnCheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(100, 25);
            this.label34.Text = "工作模式";
            this.label34.Name = "label34";
            // 
            // comboBox_CANET410Chan2Mode
            // 
            this.comboBox_CANET410Chan2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Mode.Items.AddRange(new object[] {
            "TCP CLIENT",
            "UDP",
            "TCP SERVER"});
            this.comboBox_CANET410Chan2Mode.Enabled = false;
            this.comboBox_CANET410Chan2Mode.Location = new System.Drawing.Point(165, 22);
            this.comboBox_CANET410Chan2Mode.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Mode.Name = "comboBox_CANET410Chan2Mode";
            this.comboBox_CANET410Chan2Mode.TabIndex = 74;
            this.comboBox_CANET410Chan2Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2ModeSelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(290, 25);
            this.label33.Text = "本地端口";
            this.label33.Name = "label33";
            // 
            // textBox_CANET410Chan2LPort
            // 
            this.textBox_CANET410Chan2LPort.Location = new System.Drawing.Point(355, 22);
            this.textBox_CANET410Chan2LPort.Size = new System.Drawing.Size(60, 21);
            this.textBox_CANET410Chan2LPort.Text = "5002";
            this.textBox_CANET410Chan2LPort.Name = "textBox_CANET410Chan2LPort";
            this.textBox_CANET410Chan2LPort.TabIndex = 75;
            this.textBox_CANET410Chan2LPort.Leave += new System.EventHandler(this.TextBox_CANET410Chan2LPortLeave);
            this.textBox_CANET410Chan2LPort.TextChanged += new System.EventHandler(this.TextBox_CANET410Chan2LPortTextChanged);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(435, 25);
            this.label89.Text = "CRP(HEX)";
            this.label89.Name = "label89";
            // 
            // textBox_CANET410Chan2CRP
            // 
            this.textBox_CANET410Chan2CRP.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan2CRP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2CRP.Text = "FF FF FF";
            this.textBox_CANET410Chan2CRP.Name = "textBox_CANET410Chan2CRP";
            this.textBox_CANET410Chan2CRP.TabIndex = 76;
            this.textBox_CANET410Chan2CRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410Chan2CRP_KeyPress);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(435, 25);
            this.label99.Text = "超时时间";
            this.label99.Name = "label99";
            // 
            // textBox_CANET410Chan2Timeout
            // 
            this.textBox_CANET410Chan2Timeout.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan2Timeout.Size = new System.Drawing.Size(80, 21);
            this.textBox_CANET410Chan2Timeout.Text = "1000";
            this.textBox_CANET410Chan2Timeout.Name = "textBox_CANET410Chan2Timeout";
            this.textBox_CANET410Chan2Timeout.TabIndex = 77;
            this.textBox_CANET410Chan2Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410ChanTimeout_KeyPress);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(590, 25);
            this.label105.Text = "ms";
            this.label105.Name = "label105";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label65);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.label66);
            this.panel4.Controls.Add(this.label95);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group1Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group1StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group1StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group1Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group1sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group1DomainName);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group2Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group2StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group2StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group2Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group2sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group2DomainName);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group3Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group3StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group3StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group3Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group3sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group3DomainName);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group4Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group4StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group4StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group4Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group4sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group4DomainName);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group5Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group5StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group5StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group5Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group5sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group5DomainName);
            this.panel4.Controls.Add(this.comboBox_CANET410Chan2Group6Type);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group6StartIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group6StopIP);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group6Port);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group6sPort);
            this.panel4.Controls.Add(this.textBox_CANET410Chan2Group6DomainName);
            this.panel4.Location = new System.Drawing.Point(6, 50);
            this.panel4.Size = new System.Drawing.Size(854, 180);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 78;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(5, 4);
            this.label65.Text = "类型";
            this.label65.Name = "label65";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(125, 4);
            this.label35.Text = "起始IP";
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(255, 4);
            this.label36.Text = "结束IP";
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(385, 4);
            this.label37.Text = "目标端口";
            this.label37.Name = "label37";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(465, 4);
            this.label66.Text = "源端口";
            this.label66.Name = "label66";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(545, 4);
            this.label95.Text = "域名";
            this.label95.Name = "label95";
            // 
            // comboBox_CANET410Chan2Group1Type
            // 
            this.comboBox_CANET410Chan2Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group1Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group1Type.Enabled = false;
            this.comboBox_CANET410Chan2Group1Type.Location = new System.Drawing.Point(5, 22);
            this.comboBox_CANET410Chan2Group1Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group1Type.Name = "comboBox_CANET410Chan2Group1Type";
            this.comboBox_CANET410Chan2Group1Type.TabIndex = 79;
            this.comboBox_CANET410Chan2Group1Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group1TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group1StartIP
            // 
            this.textBox_CANET410Chan2Group1StartIP.Location = new System.Drawing.Point(125, 22);
            this.textBox_CANET410Chan2Group1StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group1StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group1StartIP.Name = "textBox_CANET410Chan2Group1StartIP";
            this.textBox_CANET410Chan2Group1StartIP.TabIndex = 80;
            // 
            // textBox_CANET410Chan2Group1StopIP
            // 
            this.textBox_CANET410Chan2Group1StopIP.Location = new System.Drawing.Point(255, 22);
            this.textBox_CANET410Chan2Group1StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group1StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group1StopIP.Name = "textBox_CANET410Chan2Group1StopIP";
            this.textBox_CANET410Chan2Group1StopIP.TabIndex = 81;
            // 
            // textBox_CANET410Chan2Group1Port
            // 
            this.textBox_CANET410Chan2Group1Port.Location = new System.Drawing.Point(385, 22);
            this.textBox_CANET410Chan2Group1Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group1Port.Text = "0";
            this.textBox_CANET410Chan2Group1Port.Name = "textBox_CANET410Chan2Group1Port";
            this.textBox_CANET410Chan2Group1Port.TabIndex = 82;
            // 
            // textBox_CANET410Chan2Group1sPort
            // 
            this.textBox_CANET410Chan2Group1sPort.Location = new System.Drawing.Point(465, 22);
            this.textBox_CANET410Chan2Group1sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group1sPort.Text = "0";
            this.textBox_CANET410Chan2Group1sPort.Name = "textBox_CANET410Chan2Group1sPort";
            this.textBox_CANET410Chan2Group1sPort.TabIndex = 83;
            // 
            // textBox_CANET410Chan2Group1DomainName
            // 
            this.textBox_CANET410Chan2Group1DomainName.Location = new System.Drawing.Point(545, 22);
            this.textBox_CANET410Chan2Group1DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group1DomainName.Name = "textBox_CANET410Chan2Group1DomainName";
            this.textBox_CANET410Chan2Group1DomainName.TabIndex = 84;
            // 
            // comboBox_CANET410Chan2Group2Type
            // 
            this.comboBox_CANET410Chan2Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group2Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group2Type.Enabled = false;
            this.comboBox_CANET410Chan2Group2Type.Location = new System.Drawing.Point(5, 48);
            this.comboBox_CANET410Chan2Group2Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group2Type.Name = "comboBox_CANET410Chan2Group2Type";
            this.comboBox_CANET410Chan2Group2Type.TabIndex = 85;
            this.comboBox_CANET410Chan2Group2Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group2TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group2StartIP
            // 
            this.textBox_CANET410Chan2Group2StartIP.Location = new System.Drawing.Point(125, 48);
            this.textBox_CANET410Chan2Group2StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group2StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group2StartIP.Name = "textBox_CANET410Chan2Group2StartIP";
            this.textBox_CANET410Chan2Group2StartIP.TabIndex = 86;
            // 
            // textBox_CANET410Chan2Group2StopIP
            // 
            this.textBox_CANET410Chan2Group2StopIP.Location = new System.Drawing.Point(255, 48);
            this.textBox_CANET410Chan2Group2StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group2StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group2StopIP.Name = "textBox_CANET410Chan2Group2StopIP";
            this.textBox_CANET410Chan2Group2StopIP.TabIndex = 87;
            // 
            // textBox_CANET410Chan2Group2Port
            // 
            this.textBox_CANET410Chan2Group2Port.Location = new System.Drawing.Point(385, 48);
            this.textBox_CANET410Chan2Group2Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group2Port.Text = "0";
            this.textBox_CANET410Chan2Group2Port.Name = "textBox_CANET410Chan2Group2Port";
            this.textBox_CANET410Chan2Group2Port.TabIndex = 88;
            // 
            // textBox_CANET410Chan2Group2sPort
            // 
            this.textBox_CANET410Chan2Group2sPort.Location = new System.Drawing.Point(465, 48);
            this.textBox_CANET410Chan2Group2sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group2sPort.Text = "0";
            this.textBox_CANET410Chan2Group2sPort.Name = "textBox_CANET410Chan2Group2sPort";
            this.textBox_CANET410Chan2Group2sPort.TabIndex = 89;
            // 
            // textBox_CANET410Chan2Group2DomainName
            // 
            this.textBox_CANET410Chan2Group2DomainName.Location = new System.Drawing.Point(545, 48);
            this.textBox_CANET410Chan2Group2DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group2DomainName.Name = "textBox_CANET410Chan2Group2DomainName";
            this.textBox_CANET410Chan2Group2DomainName.TabIndex = 90;
            // 
            // comboBox_CANET410Chan2Group3Type
            // 
            this.comboBox_CANET410Chan2Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group3Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group3Type.Enabled = false;
            this.comboBox_CANET410Chan2Group3Type.Location = new System.Drawing.Point(5, 74);
            this.comboBox_CANET410Chan2Group3Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group3Type.Name = "comboBox_CANET410Chan2Group3Type";
            this.comboBox_CANET410Chan2Group3Type.TabIndex = 91;
            this.comboBox_CANET410Chan2Group3Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group3TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group3StartIP
            // 
            this.textBox_CANET410Chan2Group3StartIP.Location = new System.Drawing.Point(125, 74);
            this.textBox_CANET410Chan2Group3StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group3StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group3StartIP.Name = "textBox_CANET410Chan2Group3StartIP";
            this.textBox_CANET410Chan2Group3StartIP.TabIndex = 92;
            // 
            // textBox_CANET410Chan2Group3StopIP
            // 
            this.textBox_CANET410Chan2Group3StopIP.Location = new System.Drawing.Point(255, 74);
            this.textBox_CANET410Chan2Group3StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group3StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group3StopIP.Name = "textBox_CANET410Chan2Group3StopIP";
            this.textBox_CANET410Chan2Group3StopIP.TabIndex = 93;
            // 
            // textBox_CANET410Chan2Group3Port
            // 
            this.textBox_CANET410Chan2Group3Port.Location = new System.Drawing.Point(385, 74);
            this.textBox_CANET410Chan2Group3Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group3Port.Text = "0";
            this.textBox_CANET410Chan2Group3Port.Name = "textBox_CANET410Chan2Group3Port";
            this.textBox_CANET410Chan2Group3Port.TabIndex = 94;
            // 
            // textBox_CANET410Chan2Group3sPort
            // 
            this.textBox_CANET410Chan2Group3sPort.Location = new System.Drawing.Point(465, 74);
            this.textBox_CANET410Chan2Group3sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group3sPort.Text = "0";
            this.textBox_CANET410Chan2Group3sPort.Name = "textBox_CANET410Chan2Group3sPort";
            this.textBox_CANET410Chan2Group3sPort.TabIndex = 95;
            // 
            // textBox_CANET410Chan2Group3DomainName
            // 
            this.textBox_CANET410Chan2Group3DomainName.Location = new System.Drawing.Point(545, 74);
            this.textBox_CANET410Chan2Group3DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group3DomainName.Name = "textBox_CANET410Chan2Group3DomainName";
            this.textBox_CANET410Chan2Group3DomainName.TabIndex = 96;
            // 
            // comboBox_CANET410Chan2Group4Type
            // 
            this.comboBox_CANET410Chan2Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group4Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group4Type.Enabled = false;
            this.comboBox_CANET410Chan2Group4Type.Location = new System.Drawing.Point(5, 100);
            this.comboBox_CANET410Chan2Group4Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group4Type.Name = "comboBox_CANET410Chan2Group4Type";
            this.comboBox_CANET410Chan2Group4Type.TabIndex = 97;
            this.comboBox_CANET410Chan2Group4Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group4TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group4StartIP
            // 
            this.textBox_CANET410Chan2Group4StartIP.Location = new System.Drawing.Point(125, 100);
            this.textBox_CANET410Chan2Group4StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group4StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group4StartIP.Name = "textBox_CANET410Chan2Group4StartIP";
            this.textBox_CANET410Chan2Group4StartIP.TabIndex = 98;
            // 
            // textBox_CANET410Chan2Group4StopIP
            // 
            this.textBox_CANET410Chan2Group4StopIP.Location = new System.Drawing.Point(255, 100);
            this.textBox_CANET410Chan2Group4StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group4StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group4StopIP.Name = "textBox_CANET410Chan2Group4StopIP";
            this.textBox_CANET410Chan2Group4StopIP.TabIndex = 99;
            // 
            // textBox_CANET410Chan2Group4Port
            // 
            this.textBox_CANET410Chan2Group4Port.Location = new System.Drawing.Point(385, 100);
            this.textBox_CANET410Chan2Group4Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group4Port.Text = "0";
            this.textBox_CANET410Chan2Group4Port.Name = "textBox_CANET410Chan2Group4Port";
            this.textBox_CANET410Chan2Group4Port.TabIndex = 100;
            // 
            // textBox_CANET410Chan2Group4sPort
            // 
            this.textBox_CANET410Chan2Group4sPort.Location = new System.Drawing.Point(465, 100);
            this.textBox_CANET410Chan2Group4sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group4sPort.Text = "0";
            this.textBox_CANET410Chan2Group4sPort.Name = "textBox_CANET410Chan2Group4sPort";
            this.textBox_CANET410Chan2Group4sPort.TabIndex = 101;
            // 
            // textBox_CANET410Chan2Group4DomainName
            // 
            this.textBox_CANET410Chan2Group4DomainName.Location = new System.Drawing.Point(545, 100);
            this.textBox_CANET410Chan2Group4DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group4DomainName.Name = "textBox_CANET410Chan2Group4DomainName";
            this.textBox_CANET410Chan2Group4DomainName.TabIndex = 102;
            // 
            // comboBox_CANET410Chan2Group5Type
            // 
            this.comboBox_CANET410Chan2Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group5Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group5Type.Enabled = false;
            this.comboBox_CANET410Chan2Group5Type.Location = new System.Drawing.Point(5, 126);
            this.comboBox_CANET410Chan2Group5Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group5Type.Name = "comboBox_CANET410Chan2Group5Type";
            this.comboBox_CANET410Chan2Group5Type.TabIndex = 103;
            this.comboBox_CANET410Chan2Group5Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group5TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group5StartIP
            // 
            this.textBox_CANET410Chan2Group5StartIP.Location = new System.Drawing.Point(125, 126);
            this.textBox_CANET410Chan2Group5StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group5StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group5StartIP.Name = "textBox_CANET410Chan2Group5StartIP";
            this.textBox_CANET410Chan2Group5StartIP.TabIndex = 104;
            // 
            // textBox_CANET410Chan2Group5StopIP
            // 
            this.textBox_CANET410Chan2Group5StopIP.Location = new System.Drawing.Point(255, 126);
            this.textBox_CANET410Chan2Group5StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group5StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group5StopIP.Name = "textBox_CANET410Chan2Group5StopIP";
            this.textBox_CANET410Chan2Group5StopIP.TabIndex = 105;
            // 
            // textBox_CANET410Chan2Group5Port
            // 
            this.textBox_CANET410Chan2Group5Port.Location = new System.Drawing.Point(385, 126);
            this.textBox_CANET410Chan2Group5Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group5Port.Text = "0";
            this.textBox_CANET410Chan2Group5Port.Name = "textBox_CANET410Chan2Group5Port";
            this.textBox_CANET410Chan2Group5Port.TabIndex = 106;
            // 
            // textBox_CANET410Chan2Group5sPort
            // 
            this.textBox_CANET410Chan2Group5sPort.Location = new System.Drawing.Point(465, 126);
            this.textBox_CANET410Chan2Group5sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group5sPort.Text = "0";
            this.textBox_CANET410Chan2Group5sPort.Name = "textBox_CANET410Chan2Group5sPort";
            this.textBox_CANET410Chan2Group5sPort.TabIndex = 107;
            // 
            // textBox_CANET410Chan2Group5DomainName
            // 
            this.textBox_CANET410Chan2Group5DomainName.Location = new System.Drawing.Point(545, 126);
            this.textBox_CANET410Chan2Group5DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group5DomainName.Name = "textBox_CANET410Chan2Group5DomainName";
            this.textBox_CANET410Chan2Group5DomainName.TabIndex = 108;
            // 
            // comboBox_CANET410Chan2Group6Type
            // 
            this.comboBox_CANET410Chan2Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2Group6Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan2Group6Type.Enabled = false;
            this.comboBox_CANET410Chan2Group6Type.Location = new System.Drawing.Point(5, 152);
            this.comboBox_CANET410Chan2Group6Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan2Group6Type.Name = "comboBox_CANET410Chan2Group6Type";
            this.comboBox_CANET410Chan2Group6Type.TabIndex = 109;
            this.comboBox_CANET410Chan2Group6Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2Group6TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan2Group6StartIP
            // 
            this.textBox_CANET410Chan2Group6StartIP.Location = new System.Drawing.Point(125, 152);
            this.textBox_CANET410Chan2Group6StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group6StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group6StartIP.Name = "textBox_CANET410Chan2Group6StartIP";
            this.textBox_CANET410Chan2Group6StartIP.TabIndex = 110;
            // 
            // textBox_CANET410Chan2Group6StopIP
            // 
            this.textBox_CANET410Chan2Group6StopIP.Location = new System.Drawing.Point(255, 152);
            this.textBox_CANET410Chan2Group6StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan2Group6StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan2Group6StopIP.Name = "textBox_CANET410Chan2Group6StopIP";
            this.textBox_CANET410Chan2Group6StopIP.TabIndex = 111;
            // 
            // textBox_CANET410Chan2Group6Port
            // 
            this.textBox_CANET410Chan2Group6Port.Location = new System.Drawing.Point(385, 152);
            this.textBox_CANET410Chan2Group6Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group6Port.Text = "0";
            this.textBox_CANET410Chan2Group6Port.Name = "textBox_CANET410Chan2Group6Port";
            this.textBox_CANET410Chan2Group6Port.TabIndex = 112;
            // 
            // textBox_CANET410Chan2Group6sPort
            // 
            this.textBox_CANET410Chan2Group6sPort.Location = new System.Drawing.Point(465, 152);
            this.textBox_CANET410Chan2Group6sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan2Group6sPort.Text = "0";
            this.textBox_CANET410Chan2Group6sPort.Name = "textBox_CANET410Chan2Group6sPort";
            this.textBox_CANET410Chan2Group6sPort.TabIndex = 113;
            // 
            // textBox_CANET410Chan2Group6DomainName
            // 
            this.textBox_CANET410Chan2Group6DomainName.Location = new System.Drawing.Point(545, 152);
            this.textBox_CANET410Chan2Group6DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan2Group6DomainName.Name = "textBox_CANET410Chan2Group6DomainName";
            this.textBox_CANET410Chan2Group6DomainName.TabIndex = 114;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.comboBox_CANET410Chan2CanType);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.textBox_CANET410Chan2CanBaud);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.textBox_CANET410Chan2CanStandStart);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.textBox_CANET410Chan2CanStandStop);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.textBox_CANET410Chan2CanExtendStart);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.textBox_CANET410Chan2CanExtendStop);
            this.panel3.Location = new System.Drawing.Point(6, 236);
            this.panel3.Size = new System.Drawing.Size(854, 100);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 115;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 8);
            this.label24.Text = "CAN帧类型";
            this.label24.Name = "label24";
            // 
            // comboBox_CANET410Chan2CanType
            // 
            this.comboBox_CANET410Chan2CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan2CanType.Items.AddRange(new object[] {
            "standard",
            "extended",
            "both"});
            this.comboBox_CANET410Chan2CanType.Enabled = false;
            this.comboBox_CANET410Chan2CanType.Location = new System.Drawing.Point(110, 5);
            this.comboBox_CANET410Chan2CanType.Size = new System.Drawing.Size(130, 20);
            this.comboBox_CANET410Chan2CanType.Name = "comboBox_CANET410Chan2CanType";
            this.comboBox_CANET410Chan2CanType.TabIndex = 116;
            this.comboBox_CANET410Chan2CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan2CanTypeSelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(270, 8);
            this.label25.Text = "波特率(bps)";
            this.label25.Name = "label25";
            // 
            // textBox_CANET410Chan2CanBaud
            // 
            this.textBox_CANET410Chan2CanBaud.Enabled = false;
            this.textBox_CANET410Chan2CanBaud.Location = new System.Drawing.Point(375, 5);
            this.textBox_CANET410Chan2CanBaud.Size = new System.Drawing.Size(100, 21);
            this.textBox_CANET410Chan2CanBaud.Text = "500000";
            this.textBox_CANET410Chan2CanBaud.Name = "textBox_CANET410Chan2CanBaud";
            this.textBox_CANET410Chan2CanBaud.TabIndex = 117;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 42);
            this.label26.Text = "标准帧ID起始(HEX)";
            this.label26.Name = "label26";
            // 
            // textBox_CANET410Chan2CanStandStart
            // 
            this.textBox_CANET410Chan2CanStandStart.Location = new System.Drawing.Point(150, 39);
            this.textBox_CANET410Chan2CanStandStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan2CanStandStart.Text = "0000";
            this.textBox_CANET410Chan2CanStandStart.Name = "textBox_CANET410Chan2CanStandStart";
            this.textBox_CANET410Chan2CanStandStart.TabIndex = 118;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(270, 42);
            this.label27.Text = "标准帧ID结束(HEX)";
            this.label27.Name = "label27";
            // 
            // textBox_CANET410Chan2CanStandStop
            // 
            this.textBox_CANET410Chan2CanStandStop.Location = new System.Drawing.Point(415, 39);
            this.textBox_CANET410Chan2CanStandStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan2CanStandStop.Text = "07FF";
            this.textBox_CANET410Chan2CanStandStop.Name = "textBox_CANET410Chan2CanStandStop";
            this.textBox_CANET410Chan2CanStandStop.TabIndex = 119;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 72);
            this.label28.Text = "扩展帧ID起始(HEX)";
            this.label28.Name = "label28";
            // 
            // textBox_CANET410Chan2CanExtendStart
            // 
            this.textBox_CANET410Chan2CanExtendStart.Location = new System.Drawing.Point(150, 69);
            this.textBox_CANET410Chan2CanExtendStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan2CanExtendStart.Text = "00000000";
            this.textBox_CANET410Chan2CanExtendStart.Name = "textBox_CANET410Chan2CanExtendStart";
            this.textBox_CANET410Chan2CanExtendStart.TabIndex = 120;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(270, 72);
            this.label29.Text = "扩展帧ID结束(HEX)";
            this.label29.Name = "label29";
            // 
            // textBox_CANET410Chan2CanExtendStop
            // 
            this.textBox_CANET410Chan2CanExtendStop.Location = new System.Drawing.Point(415, 69);
            this.textBox_CANET410Chan2CanExtendStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan2CanExtendStop.Text = "1FFFFFFF";
            this.textBox_CANET410Chan2CanExtendStop.Name = "textBox_CANET410Chan2CanExtendStop";
            this.textBox_CANET410Chan2CanExtendStop.TabIndex = 121;
            // 
            // tabPage_CANET410Chan3
            // 
            this.tabPage_CANET410Chan3.Controls.Add(this.groupBox4);
            this.tabPage_CANET410Chan3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CANET410Chan3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CANET410Chan3.Size = new System.Drawing.Size(878, 352);
            this.tabPage_CANET410Chan3.Text = "通道3";
            this.tabPage_CANET410Chan3.UseVisualStyleBackColor = true;
            this.tabPage_CANET410Chan3.Name = "tabPage_CANET410Chan3";
            this.tabPage_CANET410Chan3.TabIndex = 122;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_CANET410Chan3En);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.comboBox_CANET410Chan3Mode);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.textBox_CANET410Chan3LPort);
            this.groupBox4.Controls.Add(this.label90);
            this.groupBox4.Controls.Add(this.textBox_CANET410Chan3CRP);
            this.groupBox4.Controls.Add(this.label100);
            this.groupBox4.Controls.Add(this.textBox_CANET410Chan3Timeout);
            this.groupBox4.Controls.Add(this.label106);
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Location = new System.Drawing.Point(6, 3);
            this.groupBox4.Size = new System.Drawing.Size(866, 343);
            this.groupBox4.Text = "CAN通道3";
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 123;
            // 
            // checkBox_CANET410Chan3En
            // 
            this.checkBox_CANET410Chan3En.AutoSize = true;
            this.checkBox_CANET410Chan3En.Location = new System.Drawing.Point(10, 22);
            this.checkBox_CANET410Chan3En.Text = "启用通道";
            this.checkBox_CANET410Chan3En.Name = "checkBox_CANET410Chan3En";
            this.checkBox_CANET410Chan3En.TabIndex = 124;
            this.checkBox_CANET410Chan3En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan3EnCheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(100, 25);
            this.label50.Text = "工作模式";
            this.label50.Name = "label50";
            // 
            // comboBox_CANET410Chan3Mode
            // 
            this.comboBox_CANET410Chan3Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Mode.Items.AddRange(new object[] {
            "TCP CLIENT",
            "UDP",
            "TCP SERVER"});
            this.comboBox_CANET410Chan3Mode.Enabled = false;
            this.comboBox_CANET410Chan3Mode.Location = new System.Drawing.Point(165, 22);
            this.comboBox_CANET410Chan3Mode.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Mode.Name = "comboBox_CANET410Chan3Mode";
            this.comboBox_CANET410Chan3Mode.TabIndex = 125;
            this.comboBox_CANET410Chan3Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3ModeSelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(290, 25);
            this.label49.Text = "本地端口";
            this.label49.Name = "label49";
            // 
            // textBox_CANET410Chan3LPort
            // 
            this.textBox_CANET410Chan3LPort.Location = new System.Drawing.Point(355, 22);
            this.textBox_CANET410Chan3LPort.Size = new System.Drawing.Size(60, 21);
            this.textBox_CANET410Chan3LPort.Text = "5003";
            this.textBox_CANET410Chan3LPort.Name = "textBox_CANET410Chan3LPort";
            this.textBox_CANET410Chan3LPort.TabIndex = 126;
            this.textBox_CANET410Chan3LPort.Leave += new System.EventHandler(this.TextBox_CANET410Chan3LPortLeave);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(435, 25);
            this.label90.Text = "CRP(HEX)";
            this.label90.Name = "label90";
            // 
            // textBox_CANET410Chan3CRP
            // 
            this.textBox_CANET410Chan3CRP.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan3CRP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3CRP.Text = "FF FF FF";
            this.textBox_CANET410Chan3CRP.Name = "textBox_CANET410Chan3CRP";
            this.textBox_CANET410Chan3CRP.TabIndex = 127;
            this.textBox_CANET410Chan3CRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410Chan3CRP_KeyPress);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(435, 25);
            this.label100.Text = "超时时间";
            this.label100.Name = "label100";
            // 
            // textBox_CANET410Chan3Timeout
            // 
            this.textBox_CANET410Chan3Timeout.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan3Timeout.Size = new System.Drawing.Size(80, 21);
            this.textBox_CANET410Chan3Timeout.Text = "1000";
            this.textBox_CANET410Chan3Timeout.Name = "textBox_CANET410Chan3Timeout";
            this.textBox_CANET410Chan3Timeout.TabIndex = 128;
            this.textBox_CANET410Chan3Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410ChanTimeout_KeyPress);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(590, 25);
            this.label106.Text = "ms";
            this.label106.Name = "label106";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label67);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.label53);
            this.panel6.Controls.Add(this.label68);
            this.panel6.Controls.Add(this.label96);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group1Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group1StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group1StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group1Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group1sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group1DomainName);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group2Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group2StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group2StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group2Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group2sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group2DomainName);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group3Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group3StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group3StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group3Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group3sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group3DomainName);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group4Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group4StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group4StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group4Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group4sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group4DomainName);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group5Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group5StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group5StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group5Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group5sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group5DomainName);
            this.panel6.Controls.Add(this.comboBox_CANET410Chan3Group6Type);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group6StartIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group6StopIP);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group6Port);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group6sPort);
            this.panel6.Controls.Add(this.textBox_CANET410Chan3Group6DomainName);
            this.panel6.Location = new System.Drawing.Point(6, 50);
            this.panel6.Size = new System.Drawing.Size(854, 180);
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 129;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(5, 4);
            this.label67.Text = "类型";
            this.label67.Name = "label67";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(125, 4);
            this.label51.Text = "起始IP";
            this.label51.Name = "label51";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(255, 4);
            this.label52.Text = "结束IP";
            this.label52.Name = "label52";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(385, 4);
            this.label53.Text = "目标端口";
            this.label53.Name = "label53";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(465, 4);
            this.label68.Text = "源端口";
            this.label68.Name = "label68";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(545, 4);
            this.label96.Text = "域名";
            this.label96.Name = "label96";
            // 
            // comboBox_CANET410Chan3Group1Type
            // 
            this.comboBox_CANET410Chan3Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group1Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group1Type.Enabled = false;
            this.comboBox_CANET410Chan3Group1Type.Location = new System.Drawing.Point(5, 22);
            this.comboBox_CANET410Chan3Group1Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group1Type.Name = "comboBox_CANET410Chan3Group1Type";
            this.comboBox_CANET410Chan3Group1Type.TabIndex = 130;
            this.comboBox_CANET410Chan3Group1Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group1TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group1StartIP
            // 
            this.textBox_CANET410Chan3Group1StartIP.Location = new System.Drawing.Point(125, 22);
            this.textBox_CANET410Chan3Group1StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group1StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group1StartIP.Name = "textBox_CANET410Chan3Group1StartIP";
            this.textBox_CANET410Chan3Group1StartIP.TabIndex = 131;
            // 
            // textBox_CANET410Chan3Group1StopIP
            // 
            this.textBox_CANET410Chan3Group1StopIP.Location = new System.Drawing.Point(255, 22);
            this.textBox_CANET410Chan3Group1StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group1StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group1StopIP.Name = "textBox_CANET410Chan3Group1StopIP";
            this.textBox_CANET410Chan3Group1StopIP.TabIndex = 132;
            // 
            // textBox_CANET410Chan3Group1Port
            // 
            this.textBox_CANET410Chan3Group1Port.Location = new System.Drawing.Point(385, 22);
            this.textBox_CANET410Chan3Group1Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group1Port.Text = "0";
            this.textBox_CANET410Chan3Group1Port.Name = "textBox_CANET410Chan3Group1Port";
            this.textBox_CANET410Chan3Group1Port.TabIndex = 133;
            // 
            // textBox_CANET410Chan3Group1sPort
            // 
            this.textBox_CANET410Chan3Group1sPort.Location = new System.Drawing.Point(465, 22);
            this.textBox_CANET410Chan3Group1sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group1sPort.Text = "0";
            this.textBox_CANET410Chan3Group1sPort.Name = "textBox_CANET410Chan3Group1sPort";
            this.textBox_CANET410Chan3Group1sPort.TabIndex = 134;
            // 
            // textBox_CANET410Chan3Group1DomainName
            // 
            this.textBox_CANET410Chan3Group1DomainName.Location = new System.Drawing.Point(545, 22);
            this.textBox_CANET410Chan3Group1DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group1DomainName.Name = "textBox_CANET410Chan3Group1DomainName";
            this.textBox_CANET410Chan3Group1DomainName.TabIndex = 135;
            // 
            // comboBox_CANET410Chan3Group2Type
            // 
            this.comboBox_CANET410Chan3Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group2Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group2Type.Enabled = false;
            this.comboBox_CANET410Chan3Group2Type.Location = new System.Drawing.Point(5, 48);
            this.comboBox_CANET410Chan3Group2Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group2Type.Name = "comboBox_CANET410Chan3Group2Type";
            this.comboBox_CANET410Chan3Group2Type.TabIndex = 136;
            this.comboBox_CANET410Chan3Group2Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group2TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group2StartIP
            // 
            this.textBox_CANET410Chan3Group2StartIP.Location = new System.Drawing.Point(125, 48);
            this.textBox_CANET410Chan3Group2StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group2StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group2StartIP.Name = "textBox_CANET410Chan3Group2StartIP";
            this.textBox_CANET410Chan3Group2StartIP.TabIndex = 137;
            // 
            // textBox_CANET410Chan3Group2StopIP
            // 
            this.textBox_CANET410Chan3Group2StopIP.Location = new System.Drawing.Point(255, 48);
            this.textBox_CANET410Chan3Group2StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group2StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group2StopIP.Name = "textBox_CANET410Chan3Group2StopIP";
            this.textBox_CANET410Chan3Group2StopIP.TabIndex = 138;
            // 
            // textBox_CANET410Chan3Group2Port
            // 
            this.textBox_CANET410Chan3Group2Port.Location = new System.Drawing.Point(385, 48);
            this.textBox_CANET410Chan3Group2Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group2Port.Text = "0";
            this.textBox_CANET410Chan3Group2Port.Name = "textBox_CANET410Chan3Group2Port";
            this.textBox_CANET410Chan3Group2Port.TabIndex = 139;
            // 
            // textBox_CANET410Chan3Group2sPort
            // 
            this.textBox_CANET410Chan3Group2sPort.Location = new System.Drawing.Point(465, 48);
            this.textBox_CANET410Chan3Group2sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group2sPort.Text = "0";
            this.textBox_CANET410Chan3Group2sPort.Name = "textBox_CANET410Chan3Group2sPort";
            this.textBox_CANET410Chan3Group2sPort.TabIndex = 140;
            // 
            // textBox_CANET410Chan3Group2DomainName
            // 
            this.textBox_CANET410Chan3Group2DomainName.Location = new System.Drawing.Point(545, 48);
            this.textBox_CANET410Chan3Group2DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group2DomainName.Name = "textBox_CANET410Chan3Group2DomainName";
            this.textBox_CANET410Chan3Group2DomainName.TabIndex = 141;
            // 
            // comboBox_CANET410Chan3Group3Type
            // 
            this.comboBox_CANET410Chan3Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group3Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group3Type.Enabled = false;
            this.comboBox_CANET410Chan3Group3Type.Location = new System.Drawing.Point(5, 74);
            this.comboBox_CANET410Chan3Group3Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group3Type.Name = "comboBox_CANET410Chan3Group3Type";
            this.comboBox_CANET410Chan3Group3Type.TabIndex = 142;
            this.comboBox_CANET410Chan3Group3Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group3TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group3StartIP
            // 
            this.textBox_CANET410Chan3Group3StartIP.Location = new System.Drawing.Point(125, 74);
            this.textBox_CANET410Chan3Group3StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group3StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group3StartIP.Name = "textBox_CANET410Chan3Group3StartIP";
            this.textBox_CANET410Chan3Group3StartIP.TabIndex = 143;
            // 
            // textBox_CANET410Chan3Group3StopIP
            // 
            this.textBox_CANET410Chan3Group3StopIP.Location = new System.Drawing.Point(255, 74);
            this.textBox_CANET410Chan3Group3StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group3StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group3StopIP.Name = "textBox_CANET410Chan3Group3StopIP";
            this.textBox_CANET410Chan3Group3StopIP.TabIndex = 144;
            // 
            // textBox_CANET410Chan3Group3Port
            // 
            this.textBox_CANET410Chan3Group3Port.Location = new System.Drawing.Point(385, 74);
            this.textBox_CANET410Chan3Group3Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group3Port.Text = "0";
            this.textBox_CANET410Chan3Group3Port.Name = "textBox_CANET410Chan3Group3Port";
            this.textBox_CANET410Chan3Group3Port.TabIndex = 145;
            // 
            // textBox_CANET410Chan3Group3sPort
            // 
            this.textBox_CANET410Chan3Group3sPort.Location = new System.Drawing.Point(465, 74);
            this.textBox_CANET410Chan3Group3sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group3sPort.Text = "0";
            this.textBox_CANET410Chan3Group3sPort.Name = "textBox_CANET410Chan3Group3sPort";
            this.textBox_CANET410Chan3Group3sPort.TabIndex = 146;
            // 
            // textBox_CANET410Chan3Group3DomainName
            // 
            this.textBox_CANET410Chan3Group3DomainName.Location = new System.Drawing.Point(545, 74);
            this.textBox_CANET410Chan3Group3DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group3DomainName.Name = "textBox_CANET410Chan3Group3DomainName";
            this.textBox_CANET410Chan3Group3DomainName.TabIndex = 147;
            // 
            // comboBox_CANET410Chan3Group4Type
            // 
            this.comboBox_CANET410Chan3Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group4Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group4Type.Enabled = false;
            this.comboBox_CANET410Chan3Group4Type.Location = new System.Drawing.Point(5, 100);
            this.comboBox_CANET410Chan3Group4Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group4Type.Name = "comboBox_CANET410Chan3Group4Type";
            this.comboBox_CANET410Chan3Group4Type.TabIndex = 148;
            this.comboBox_CANET410Chan3Group4Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group4TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group4StartIP
            // 
            this.textBox_CANET410Chan3Group4StartIP.Location = new System.Drawing.Point(125, 100);
            this.textBox_CANET410Chan3Group4StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group4StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group4StartIP.Name = "textBox_CANET410Chan3Group4StartIP";
            this.textBox_CANET410Chan3Group4StartIP.TabIndex = 149;
            // 
            // textBox_CANET410Chan3Group4StopIP
            // 
            this.textBox_CANET410Chan3Group4StopIP.Location = new System.Drawing.Point(255, 100);
            this.textBox_CANET410Chan3Group4StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group4StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group4StopIP.Name = "textBox_CANET410Chan3Group4StopIP";
            this.textBox_CANET410Chan3Group4StopIP.TabIndex = 150;
            // 
            // textBox_CANET410Chan3Group4Port
            // 
            this.textBox_CANET410Chan3Group4Port.Location = new System.Drawing.Point(385, 100);
            this.textBox_CANET410Chan3Group4Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group4Port.Text = "0";
            this.textBox_CANET410Chan3Group4Port.Name = "textBox_CANET410Chan3Group4Port";
            this.textBox_CANET410Chan3Group4Port.TabIndex = 151;
            // 
            // textBox_CANET410Chan3Group4sPort
            // 
            this.textBox_CANET410Chan3Group4sPort.Location = new System.Drawing.Point(465, 100);
            this.textBox_CANET410Chan3Group4sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group4sPort.Text = "0";
            this.textBox_CANET410Chan3Group4sPort.Name = "textBox_CANET410Chan3Group4sPort";
            this.textBox_CANET410Chan3Group4sPort.TabIndex = 152;
            // 
            // textBox_CANET410Chan3Group4DomainName
            // 
            this.textBox_CANET410Chan3Group4DomainName.Location = new System.Drawing.Point(545, 100);
            this.textBox_CANET410Chan3Group4DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group4DomainName.Name = "textBox_CANET410Chan3Group4DomainName";
            this.textBox_CANET410Chan3Group4DomainName.TabIndex = 153;
            // 
            // comboBox_CANET410Chan3Group5Type
            // 
            this.comboBox_CANET410Chan3Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group5Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group5Type.Enabled = false;
            this.comboBox_CANET410Chan3Group5Type.Location = new System.Drawing.Point(5, 126);
            this.comboBox_CANET410Chan3Group5Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group5Type.Name = "comboBox_CANET410Chan3Group5Type";
            this.comboBox_CANET410Chan3Group5Type.TabIndex = 154;
            this.comboBox_CANET410Chan3Group5Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group5TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group5StartIP
            // 
            this.textBox_CANET410Chan3Group5StartIP.Location = new System.Drawing.Point(125, 126);
            this.textBox_CANET410Chan3Group5StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group5StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group5StartIP.Name = "textBox_CANET410Chan3Group5StartIP";
            this.textBox_CANET410Chan3Group5StartIP.TabIndex = 155;
            // 
            // textBox_CANET410Chan3Group5StopIP
            // 
            this.textBox_CANET410Chan3Group5StopIP.Location = new System.Drawing.Point(255, 126);
            this.textBox_CANET410Chan3Group5StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group5StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group5StopIP.Name = "textBox_CANET410Chan3Group5StopIP";
            this.textBox_CANET410Chan3Group5StopIP.TabIndex = 156;
            // 
            // textBox_CANET410Chan3Group5Port
            // 
            this.textBox_CANET410Chan3Group5Port.Location = new System.Drawing.Point(385, 126);
            this.textBox_CANET410Chan3Group5Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group5Port.Text = "0";
            this.textBox_CANET410Chan3Group5Port.Name = "textBox_CANET410Chan3Group5Port";
            this.textBox_CANET410Chan3Group5Port.TabIndex = 157;
            // 
            // textBox_CANET410Chan3Group5sPort
            // 
            this.textBox_CANET410Chan3Group5sPort.Location = new System.Drawing.Point(465, 126);
            this.textBox_CANET410Chan3Group5sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group5sPort.Text = "0";
            this.textBox_CANET410Chan3Group5sPort.Name = "textBox_CANET410Chan3Group5sPort";
            this.textBox_CANET410Chan3Group5sPort.TabIndex = 158;
            // 
            // textBox_CANET410Chan3Group5DomainName
            // 
            this.textBox_CANET410Chan3Group5DomainName.Location = new System.Drawing.Point(545, 126);
            this.textBox_CANET410Chan3Group5DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group5DomainName.Name = "textBox_CANET410Chan3Group5DomainName";
            this.textBox_CANET410Chan3Group5DomainName.TabIndex = 159;
            // 
            // comboBox_CANET410Chan3Group6Type
            // 
            this.comboBox_CANET410Chan3Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3Group6Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan3Group6Type.Enabled = false;
            this.comboBox_CANET410Chan3Group6Type.Location = new System.Drawing.Point(5, 152);
            this.comboBox_CANET410Chan3Group6Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan3Group6Type.Name = "comboBox_CANET410Chan3Group6Type";
            this.comboBox_CANET410Chan3Group6Type.TabIndex = 160;
            this.comboBox_CANET410Chan3Group6Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3Group6TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan3Group6StartIP
            // 
            this.textBox_CANET410Chan3Group6StartIP.Location = new System.Drawing.Point(125, 152);
            this.textBox_CANET410Chan3Group6StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group6StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group6StartIP.Name = "textBox_CANET410Chan3Group6StartIP";
            this.textBox_CANET410Chan3Group6StartIP.TabIndex = 161;
            // 
            // textBox_CANET410Chan3Group6StopIP
            // 
            this.textBox_CANET410Chan3Group6StopIP.Location = new System.Drawing.Point(255, 152);
            this.textBox_CANET410Chan3Group6StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan3Group6StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan3Group6StopIP.Name = "textBox_CANET410Chan3Group6StopIP";
            this.textBox_CANET410Chan3Group6StopIP.TabIndex = 162;
            // 
            // textBox_CANET410Chan3Group6Port
            // 
            this.textBox_CANET410Chan3Group6Port.Location = new System.Drawing.Point(385, 152);
            this.textBox_CANET410Chan3Group6Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group6Port.Text = "0";
            this.textBox_CANET410Chan3Group6Port.Name = "textBox_CANET410Chan3Group6Port";
            this.textBox_CANET410Chan3Group6Port.TabIndex = 163;
            // 
            // textBox_CANET410Chan3Group6sPort
            // 
            this.textBox_CANET410Chan3Group6sPort.Location = new System.Drawing.Point(465, 152);
            this.textBox_CANET410Chan3Group6sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan3Group6sPort.Text = "0";
            this.textBox_CANET410Chan3Group6sPort.Name = "textBox_CANET410Chan3Group6sPort";
            this.textBox_CANET410Chan3Group6sPort.TabIndex = 164;
            // 
            // textBox_CANET410Chan3Group6DomainName
            // 
            this.textBox_CANET410Chan3Group6DomainName.Location = new System.Drawing.Point(545, 152);
            this.textBox_CANET410Chan3Group6DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan3Group6DomainName.Name = "textBox_CANET410Chan3Group6DomainName";
            this.textBox_CANET410Chan3Group6DomainName.TabIndex = 165;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.comboBox_CANET410Chan3CanType);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.textBox_CANET410Chan3CanBaud);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Controls.Add(this.textBox_CANET410Chan3CanStandStart);
            this.panel5.Controls.Add(this.label43);
            this.panel5.Controls.Add(this.textBox_CANET410Chan3CanStandStop);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.textBox_CANET410Chan3CanExtendStart);
            this.panel5.Controls.Add(this.label45);
            this.panel5.Controls.Add(this.textBox_CANET410Chan3CanExtendStop);
            this.panel5.Location = new System.Drawing.Point(6, 236);
            this.panel5.Size = new System.Drawing.Size(854, 100);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 166;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 8);
            this.label40.Text = "CAN帧类型";
            this.label40.Name = "label40";
            // 
            // comboBox_CANET410Chan3CanType
            // 
            this.comboBox_CANET410Chan3CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan3CanType.Items.AddRange(new object[] {
            "standard",
            "extended",
            "both"});
            this.comboBox_CANET410Chan3CanType.Enabled = false;
            this.comboBox_CANET410Chan3CanType.Location = new System.Drawing.Point(110, 5);
            this.comboBox_CANET410Chan3CanType.Size = new System.Drawing.Size(130, 20);
            this.comboBox_CANET410Chan3CanType.Name = "comboBox_CANET410Chan3CanType";
            this.comboBox_CANET410Chan3CanType.TabIndex = 167;
            this.comboBox_CANET410Chan3CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan3CanTypeSelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(270, 8);
            this.label41.Text = "波特率(bps)";
            this.label41.Name = "label41";
            // 
            // textBox_CANET410Chan3CanBaud
            // 
            this.textBox_CANET410Chan3CanBaud.Enabled = false;
            this.textBox_CANET410Chan3CanBaud.Location = new System.Drawing.Point(375, 5);
            this.textBox_CANET410Chan3CanBaud.Size = new System.Drawing.Size(100, 21);
            this.textBox_CANET410Chan3CanBaud.Text = "500000";
            this.textBox_CANET410Chan3CanBaud.Name = "textBox_CANET410Chan3CanBaud";
            this.textBox_CANET410Chan3CanBaud.TabIndex = 168;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 42);
            this.label42.Text = "标准帧ID起始(HEX)";
            this.label42.Name = "label42";
            // 
            // textBox_CANET410Chan3CanStandStart
            // 
            this.textBox_CANET410Chan3CanStandStart.Location = new System.Drawing.Point(150, 39);
            this.textBox_CANET410Chan3CanStandStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan3CanStandStart.Text = "0000";
            this.textBox_CANET410Chan3CanStandStart.Name = "textBox_CANET410Chan3CanStandStart";
            this.textBox_CANET410Chan3CanStandStart.TabIndex = 169;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(270, 42);
            this.label43.Text = "标准帧ID结束(HEX)";
            this.label43.Name = "label43";
            // 
            // textBox_CANET410Chan3CanStandStop
            // 
            this.textBox_CANET410Chan3CanStandStop.Location = new System.Drawing.Point(415, 39);
            this.textBox_CANET410Chan3CanStandStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan3CanStandStop.Text = "07FF";
            this.textBox_CANET410Chan3CanStandStop.Name = "textBox_CANET410Chan3CanStandStop";
            this.textBox_CANET410Chan3CanStandStop.TabIndex = 170;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 72);
            this.label44.Text = "扩展帧ID起始(HEX)";
            this.label44.Name = "label44";
            // 
            // textBox_CANET410Chan3CanExtendStart
            // 
            this.textBox_CANET410Chan3CanExtendStart.Location = new System.Drawing.Point(150, 69);
            this.textBox_CANET410Chan3CanExtendStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan3CanExtendStart.Text = "00000000";
            this.textBox_CANET410Chan3CanExtendStart.Name = "textBox_CANET410Chan3CanExtendStart";
            this.textBox_CANET410Chan3CanExtendStart.TabIndex = 171;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(270, 72);
            this.label45.Text = "扩展帧ID结束(HEX)";
            this.label45.Name = "label45";
            // 
            // textBox_CANET410Chan3CanExtendStop
            // 
            this.textBox_CANET410Chan3CanExtendStop.Location = new System.Drawing.Point(415, 69);
            this.textBox_CANET410Chan3CanExtendStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan3CanExtendStop.Text = "1FFFFFFF";
            this.textBox_CANET410Chan3CanExtendStop.Name = "textBox_CANET410Chan3CanExtendStop";
            this.textBox_CANET410Chan3CanExtendStop.TabIndex = 172;
            // 
            // tabPage_CANET410Chan4
            // 
            this.tabPage_CANET410Chan4.Controls.Add(this.groupBox6);
            this.tabPage_CANET410Chan4.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CANET410Chan4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CANET410Chan4.Size = new System.Drawing.Size(878, 352);
            this.tabPage_CANET410Chan4.Text = "通道4";
            this.tabPage_CANET410Chan4.UseVisualStyleBackColor = true;
            this.tabPage_CANET410Chan4.Name = "tabPage_CANET410Chan4";
            this.tabPage_CANET410Chan4.TabIndex = 173;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_CANET410Chan4En);
            this.groupBox6.Controls.Add(this.label87);
            this.groupBox6.Controls.Add(this.comboBox_CANET410Chan4Mode);
            this.groupBox6.Controls.Add(this.label86);
            this.groupBox6.Controls.Add(this.textBox_CANET410Chan4LPort);
            this.groupBox6.Controls.Add(this.label91);
            this.groupBox6.Controls.Add(this.textBox_CANET410Chan4CRP);
            this.groupBox6.Controls.Add(this.label101);
            this.groupBox6.Controls.Add(this.textBox_CANET410Chan4Timeout);
            this.groupBox6.Controls.Add(this.label107);
            this.groupBox6.Controls.Add(this.panel10);
            this.groupBox6.Controls.Add(this.panel9);
            this.groupBox6.Location = new System.Drawing.Point(6, 3);
            this.groupBox6.Size = new System.Drawing.Size(866, 343);
            this.groupBox6.Text = "CAN通道4";
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 174;
            // 
            // checkBox_CANET410Chan4En
            // 
            this.checkBox_CANET410Chan4En.AutoSize = true;
            this.checkBox_CANET410Chan4En.Location = new System.Drawing.Point(10, 22);
            this.checkBox_CANET410Chan4En.Text = "启用通道";
            this.checkBox_CANET410Chan4En.Name = "checkBox_CANET410Chan4En";
            this.checkBox_CANET410Chan4En.TabIndex = 175;
            this.checkBox_CANET410Chan4En.CheckedChanged += new System.EventHandler(this.CheckBox_CANET410Chan4EnCheckedChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(100, 25);
            this.label87.Text = "工作模式";
            this.label87.Name = "label87";
            // 
            // comboBox_CANET410Chan4Mode
            // 
            this.comboBox_CANET410Chan4Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Mode.Items.AddRange(new object[] {
            "TCP CLIENT",
            "UDP",
            "TCP SERVER"});
            this.comboBox_CANET410Chan4Mode.Enabled = false;
            this.comboBox_CANET410Chan4Mode.Location = new System.Drawing.Point(165, 22);
            this.comboBox_CANET410Chan4Mode.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Mode.Name = "comboBox_CANET410Chan4Mode";
            this.comboBox_CANET410Chan4Mode.TabIndex = 176;
            this.comboBox_CANET410Chan4Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4ModeSelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(290, 25);
            this.label86.Text = "本地端口";
            this.label86.Name = "label86";
            // 
            // textBox_CANET410Chan4LPort
            // 
            this.textBox_CANET410Chan4LPort.Location = new System.Drawing.Point(355, 22);
            this.textBox_CANET410Chan4LPort.Size = new System.Drawing.Size(60, 21);
            this.textBox_CANET410Chan4LPort.Text = "5004";
            this.textBox_CANET410Chan4LPort.Name = "textBox_CANET410Chan4LPort";
            this.textBox_CANET410Chan4LPort.TabIndex = 177;
            this.textBox_CANET410Chan4LPort.Leave += new System.EventHandler(this.TextBox_CANET410Chan4LPortLeave);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(435, 25);
            this.label91.Text = "CRP(HEX)";
            this.label91.Name = "label91";
            // 
            // textBox_CANET410Chan4CRP
            // 
            this.textBox_CANET410Chan4CRP.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan4CRP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4CRP.Text = "FF FF FF";
            this.textBox_CANET410Chan4CRP.Name = "textBox_CANET410Chan4CRP";
            this.textBox_CANET410Chan4CRP.TabIndex = 178;
            this.textBox_CANET410Chan4CRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410Chan4CRP_KeyPress);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(435, 25);
            this.label101.Text = "超时时间";
            this.label101.Name = "label101";
            // 
            // textBox_CANET410Chan4Timeout
            // 
            this.textBox_CANET410Chan4Timeout.Location = new System.Drawing.Point(505, 22);
            this.textBox_CANET410Chan4Timeout.Size = new System.Drawing.Size(80, 21);
            this.textBox_CANET410Chan4Timeout.Text = "1000";
            this.textBox_CANET410Chan4Timeout.Name = "textBox_CANET410Chan4Timeout";
            this.textBox_CANET410Chan4Timeout.TabIndex = 179;
            this.textBox_CANET410Chan4Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CANET410ChanTimeout_KeyPress);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(590, 25);
            this.label107.Text = "ms";
            this.label107.Name = "label107";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label69);
            this.panel10.Controls.Add(this.label83);
            this.panel10.Controls.Add(this.label84);
            this.panel10.Controls.Add(this.label70);
            this.panel10.Controls.Add(this.label71);
            this.panel10.Controls.Add(this.label97);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group1Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group1DomainName);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group2Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group2DomainName);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group3Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group3DomainName);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group4Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group4DomainName);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group5Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group5DomainName);
            this.panel10.Controls.Add(this.comboBox_CANET410Chan4Group6Type);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6StartIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6StopIP);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6Port);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6sPort);
            this.panel10.Controls.Add(this.textBox_CANET410Chan4Group6DomainName);
            this.panel10.Location = new System.Drawing.Point(6, 50);
            this.panel10.Size = new System.Drawing.Size(854, 180);
            this.panel10.Name = "panel10";
            this.panel10.TabIndex = 180;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(5, 4);
            this.label69.Text = "类型";
            this.label69.Name = "label69";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(125, 4);
            this.label83.Text = "起始IP";
            this.label83.Name = "label83";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(255, 4);
            this.label84.Text = "结束IP";
            this.label84.Name = "label84";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(385, 4);
            this.label70.Text = "目标端口";
            this.label70.Name = "label70";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(465, 4);
            this.label71.Text = "源端口";
            this.label71.Name = "label71";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(545, 4);
            this.label97.Text = "域名";
            this.label97.Name = "label97";
            // 
            // comboBox_CANET410Chan4Group1Type
            // 
            this.comboBox_CANET410Chan4Group1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group1Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group1Type.Enabled = false;
            this.comboBox_CANET410Chan4Group1Type.Location = new System.Drawing.Point(5, 22);
            this.comboBox_CANET410Chan4Group1Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group1Type.Name = "comboBox_CANET410Chan4Group1Type";
            this.comboBox_CANET410Chan4Group1Type.TabIndex = 181;
            this.comboBox_CANET410Chan4Group1Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group1TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group1StartIP
            // 
            this.textBox_CANET410Chan4Group1StartIP.Location = new System.Drawing.Point(125, 22);
            this.textBox_CANET410Chan4Group1StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group1StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group1StartIP.Name = "textBox_CANET410Chan4Group1StartIP";
            this.textBox_CANET410Chan4Group1StartIP.TabIndex = 182;
            // 
            // textBox_CANET410Chan4Group1StopIP
            // 
            this.textBox_CANET410Chan4Group1StopIP.Location = new System.Drawing.Point(255, 22);
            this.textBox_CANET410Chan4Group1StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group1StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group1StopIP.Name = "textBox_CANET410Chan4Group1StopIP";
            this.textBox_CANET410Chan4Group1StopIP.TabIndex = 183;
            // 
            // textBox_CANET410Chan4Group1Port
            // 
            this.textBox_CANET410Chan4Group1Port.Location = new System.Drawing.Point(385, 22);
            this.textBox_CANET410Chan4Group1Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group1Port.Text = "0";
            this.textBox_CANET410Chan4Group1Port.Name = "textBox_CANET410Chan4Group1Port";
            this.textBox_CANET410Chan4Group1Port.TabIndex = 184;
            // 
            // textBox_CANET410Chan4Group1sPort
            // 
            this.textBox_CANET410Chan4Group1sPort.Location = new System.Drawing.Point(465, 22);
            this.textBox_CANET410Chan4Group1sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group1sPort.Text = "0";
            this.textBox_CANET410Chan4Group1sPort.Name = "textBox_CANET410Chan4Group1sPort";
            this.textBox_CANET410Chan4Group1sPort.TabIndex = 185;
            // 
            // textBox_CANET410Chan4Group1DomainName
            // 
            this.textBox_CANET410Chan4Group1DomainName.Location = new System.Drawing.Point(545, 22);
            this.textBox_CANET410Chan4Group1DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group1DomainName.Name = "textBox_CANET410Chan4Group1DomainName";
            this.textBox_CANET410Chan4Group1DomainName.TabIndex = 186;
            // 
            // comboBox_CANET410Chan4Group2Type
            // 
            this.comboBox_CANET410Chan4Group2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group2Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group2Type.Enabled = false;
            this.comboBox_CANET410Chan4Group2Type.Location = new System.Drawing.Point(5, 48);
            this.comboBox_CANET410Chan4Group2Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group2Type.Name = "comboBox_CANET410Chan4Group2Type";
            this.comboBox_CANET410Chan4Group2Type.TabIndex = 187;
            this.comboBox_CANET410Chan4Group2Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group2TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group2StartIP
            // 
            this.textBox_CANET410Chan4Group2StartIP.Location = new System.Drawing.Point(125, 48);
            this.textBox_CANET410Chan4Group2StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group2StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group2StartIP.Name = "textBox_CANET410Chan4Group2StartIP";
            this.textBox_CANET410Chan4Group2StartIP.TabIndex = 188;
            // 
            // textBox_CANET410Chan4Group2StopIP
            // 
            this.textBox_CANET410Chan4Group2StopIP.Location = new System.Drawing.Point(255, 48);
            this.textBox_CANET410Chan4Group2StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group2StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group2StopIP.Name = "textBox_CANET410Chan4Group2StopIP";
            this.textBox_CANET410Chan4Group2StopIP.TabIndex = 189;
            // 
            // textBox_CANET410Chan4Group2Port
            // 
            this.textBox_CANET410Chan4Group2Port.Location = new System.Drawing.Point(385, 48);
            this.textBox_CANET410Chan4Group2Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group2Port.Text = "0";
            this.textBox_CANET410Chan4Group2Port.Name = "textBox_CANET410Chan4Group2Port";
            this.textBox_CANET410Chan4Group2Port.TabIndex = 190;
            // 
            // textBox_CANET410Chan4Group2sPort
            // 
            this.textBox_CANET410Chan4Group2sPort.Location = new System.Drawing.Point(465, 48);
            this.textBox_CANET410Chan4Group2sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group2sPort.Text = "0";
            this.textBox_CANET410Chan4Group2sPort.Name = "textBox_CANET410Chan4Group2sPort";
            this.textBox_CANET410Chan4Group2sPort.TabIndex = 191;
            // 
            // textBox_CANET410Chan4Group2DomainName
            // 
            this.textBox_CANET410Chan4Group2DomainName.Location = new System.Drawing.Point(545, 48);
            this.textBox_CANET410Chan4Group2DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group2DomainName.Name = "textBox_CANET410Chan4Group2DomainName";
            this.textBox_CANET410Chan4Group2DomainName.TabIndex = 192;
            // 
            // comboBox_CANET410Chan4Group3Type
            // 
            this.comboBox_CANET410Chan4Group3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group3Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group3Type.Enabled = false;
            this.comboBox_CANET410Chan4Group3Type.Location = new System.Drawing.Point(5, 74);
            this.comboBox_CANET410Chan4Group3Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group3Type.Name = "comboBox_CANET410Chan4Group3Type";
            this.comboBox_CANET410Chan4Group3Type.TabIndex = 193;
            this.comboBox_CANET410Chan4Group3Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group3TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group3StartIP
            // 
            this.textBox_CANET410Chan4Group3StartIP.Location = new System.Drawing.Point(125, 74);
            this.textBox_CANET410Chan4Group3StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group3StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group3StartIP.Name = "textBox_CANET410Chan4Group3StartIP";
            this.textBox_CANET410Chan4Group3StartIP.TabIndex = 194;
            // 
            // textBox_CANET410Chan4Group3StopIP
            // 
            this.textBox_CANET410Chan4Group3StopIP.Location = new System.Drawing.Point(255, 74);
            this.textBox_CANET410Chan4Group3StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group3StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group3StopIP.Name = "textBox_CANET410Chan4Group3StopIP";
            this.textBox_CANET410Chan4Group3StopIP.TabIndex = 195;
            // 
            // textBox_CANET410Chan4Group3Port
            // 
            this.textBox_CANET410Chan4Group3Port.Location = new System.Drawing.Point(385, 74);
            this.textBox_CANET410Chan4Group3Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group3Port.Text = "0";
            this.textBox_CANET410Chan4Group3Port.Name = "textBox_CANET410Chan4Group3Port";
            this.textBox_CANET410Chan4Group3Port.TabIndex = 196;
            // 
            // textBox_CANET410Chan4Group3sPort
            // 
            this.textBox_CANET410Chan4Group3sPort.Location = new System.Drawing.Point(465, 74);
            this.textBox_CANET410Chan4Group3sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group3sPort.Text = "0";
            this.textBox_CANET410Chan4Group3sPort.Name = "textBox_CANET410Chan4Group3sPort";
            this.textBox_CANET410Chan4Group3sPort.TabIndex = 197;
            // 
            // textBox_CANET410Chan4Group3DomainName
            // 
            this.textBox_CANET410Chan4Group3DomainName.Location = new System.Drawing.Point(545, 74);
            this.textBox_CANET410Chan4Group3DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group3DomainName.Name = "textBox_CANET410Chan4Group3DomainName";
            this.textBox_CANET410Chan4Group3DomainName.TabIndex = 198;
            // 
            // comboBox_CANET410Chan4Group4Type
            // 
            this.comboBox_CANET410Chan4Group4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group4Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group4Type.Enabled = false;
            this.comboBox_CANET410Chan4Group4Type.Location = new System.Drawing.Point(5, 100);
            this.comboBox_CANET410Chan4Group4Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group4Type.Name = "comboBox_CANET410Chan4Group4Type";
            this.comboBox_CANET410Chan4Group4Type.TabIndex = 199;
            this.comboBox_CANET410Chan4Group4Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group4TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group4StartIP
            // 
            this.textBox_CANET410Chan4Group4StartIP.Location = new System.Drawing.Point(125, 100);
            this.textBox_CANET410Chan4Group4StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group4StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group4StartIP.Name = "textBox_CANET410Chan4Group4StartIP";
            this.textBox_CANET410Chan4Group4StartIP.TabIndex = 200;
            // 
            // textBox_CANET410Chan4Group4StopIP
            // 
            this.textBox_CANET410Chan4Group4StopIP.Location = new System.Drawing.Point(255, 100);
            this.textBox_CANET410Chan4Group4StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group4StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group4StopIP.Name = "textBox_CANET410Chan4Group4StopIP";
            this.textBox_CANET410Chan4Group4StopIP.TabIndex = 201;
            // 
            // textBox_CANET410Chan4Group4Port
            // 
            this.textBox_CANET410Chan4Group4Port.Location = new System.Drawing.Point(385, 100);
            this.textBox_CANET410Chan4Group4Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group4Port.Text = "0";
            this.textBox_CANET410Chan4Group4Port.Name = "textBox_CANET410Chan4Group4Port";
            this.textBox_CANET410Chan4Group4Port.TabIndex = 202;
            // 
            // textBox_CANET410Chan4Group4sPort
            // 
            this.textBox_CANET410Chan4Group4sPort.Location = new System.Drawing.Point(465, 100);
            this.textBox_CANET410Chan4Group4sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group4sPort.Text = "0";
            this.textBox_CANET410Chan4Group4sPort.Name = "textBox_CANET410Chan4Group4sPort";
            this.textBox_CANET410Chan4Group4sPort.TabIndex = 203;
            // 
            // textBox_CANET410Chan4Group4DomainName
            // 
            this.textBox_CANET410Chan4Group4DomainName.Location = new System.Drawing.Point(545, 100);
            this.textBox_CANET410Chan4Group4DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group4DomainName.Name = "textBox_CANET410Chan4Group4DomainName";
            this.textBox_CANET410Chan4Group4DomainName.TabIndex = 204;
            // 
            // comboBox_CANET410Chan4Group5Type
            // 
            this.comboBox_CANET410Chan4Group5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group5Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group5Type.Enabled = false;
            this.comboBox_CANET410Chan4Group5Type.Location = new System.Drawing.Point(5, 126);
            this.comboBox_CANET410Chan4Group5Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group5Type.Name = "comboBox_CANET410Chan4Group5Type";
            this.comboBox_CANET410Chan4Group5Type.TabIndex = 205;
            this.comboBox_CANET410Chan4Group5Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group5TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group5StartIP
            // 
            this.textBox_CANET410Chan4Group5StartIP.Location = new System.Drawing.Point(125, 126);
            this.textBox_CANET410Chan4Group5StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group5StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group5StartIP.Name = "textBox_CANET410Chan4Group5StartIP";
            this.textBox_CANET410Chan4Group5StartIP.TabIndex = 206;
            // 
            // textBox_CANET410Chan4Group5StopIP
            // 
            this.textBox_CANET410Chan4Group5StopIP.Location = new System.Drawing.Point(255, 126);
            this.textBox_CANET410Chan4Group5StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group5StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group5StopIP.Name = "textBox_CANET410Chan4Group5StopIP";
            this.textBox_CANET410Chan4Group5StopIP.TabIndex = 207;
            // 
            // textBox_CANET410Chan4Group5Port
            // 
            this.textBox_CANET410Chan4Group5Port.Location = new System.Drawing.Point(385, 126);
            this.textBox_CANET410Chan4Group5Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group5Port.Text = "0";
            this.textBox_CANET410Chan4Group5Port.Name = "textBox_CANET410Chan4Group5Port";
            this.textBox_CANET410Chan4Group5Port.TabIndex = 208;
            // 
            // textBox_CANET410Chan4Group5sPort
            // 
            this.textBox_CANET410Chan4Group5sPort.Location = new System.Drawing.Point(465, 126);
            this.textBox_CANET410Chan4Group5sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group5sPort.Text = "0";
            this.textBox_CANET410Chan4Group5sPort.Name = "textBox_CANET410Chan4Group5sPort";
            this.textBox_CANET410Chan4Group5sPort.TabIndex = 209;
            // 
            // textBox_CANET410Chan4Group5DomainName
            // 
            this.textBox_CANET410Chan4Group5DomainName.Location = new System.Drawing.Point(545, 126);
            this.textBox_CANET410Chan4Group5DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group5DomainName.Name = "textBox_CANET410Chan4Group5DomainName";
            this.textBox_CANET410Chan4Group5DomainName.TabIndex = 210;
            // 
            // comboBox_CANET410Chan4Group6Type
            // 
            this.comboBox_CANET410Chan4Group6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4Group6Type.Items.AddRange(new object[] {
            "禁用",
            "IP段",
            "IP+源端口",
            "域名"});
            this.comboBox_CANET410Chan4Group6Type.Enabled = false;
            this.comboBox_CANET410Chan4Group6Type.Location = new System.Drawing.Point(5, 152);
            this.comboBox_CANET410Chan4Group6Type.Size = new System.Drawing.Size(110, 20);
            this.comboBox_CANET410Chan4Group6Type.Name = "comboBox_CANET410Chan4Group6Type";
            this.comboBox_CANET410Chan4Group6Type.TabIndex = 211;
            this.comboBox_CANET410Chan4Group6Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4Group6TypeSelectedIndexChanged);
            // 
            // textBox_CANET410Chan4Group6StartIP
            // 
            this.textBox_CANET410Chan4Group6StartIP.Location = new System.Drawing.Point(125, 152);
            this.textBox_CANET410Chan4Group6StartIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group6StartIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group6StartIP.Name = "textBox_CANET410Chan4Group6StartIP";
            this.textBox_CANET410Chan4Group6StartIP.TabIndex = 212;
            // 
            // textBox_CANET410Chan4Group6StopIP
            // 
            this.textBox_CANET410Chan4Group6StopIP.Location = new System.Drawing.Point(255, 152);
            this.textBox_CANET410Chan4Group6StopIP.Size = new System.Drawing.Size(120, 21);
            this.textBox_CANET410Chan4Group6StopIP.Text = "0.0.0.0";
            this.textBox_CANET410Chan4Group6StopIP.Name = "textBox_CANET410Chan4Group6StopIP";
            this.textBox_CANET410Chan4Group6StopIP.TabIndex = 213;
            // 
            // textBox_CANET410Chan4Group6Port
            // 
            this.textBox_CANET410Chan4Group6Port.Location = new System.Drawing.Point(385, 152);
            this.textBox_CANET410Chan4Group6Port.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group6Port.Text = "0";
            this.textBox_CANET410Chan4Group6Port.Name = "textBox_CANET410Chan4Group6Port";
            this.textBox_CANET410Chan4Group6Port.TabIndex = 214;
            // 
            // textBox_CANET410Chan4Group6sPort
            // 
            this.textBox_CANET410Chan4Group6sPort.Location = new System.Drawing.Point(465, 152);
            this.textBox_CANET410Chan4Group6sPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_CANET410Chan4Group6sPort.Text = "0";
            this.textBox_CANET410Chan4Group6sPort.Name = "textBox_CANET410Chan4Group6sPort";
            this.textBox_CANET410Chan4Group6sPort.TabIndex = 215;
            // 
            // textBox_CANET410Chan4Group6DomainName
            // 
            this.textBox_CANET410Chan4Group6DomainName.Location = new System.Drawing.Point(545, 152);
            this.textBox_CANET410Chan4Group6DomainName.Size = new System.Drawing.Size(220, 21);
            this.textBox_CANET410Chan4Group6DomainName.Name = "textBox_CANET410Chan4Group6DomainName";
            this.textBox_CANET410Chan4Group6DomainName.TabIndex = 216;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label72);
            this.panel9.Controls.Add(this.comboBox_CANET410Chan4CanType);
            this.panel9.Controls.Add(this.label73);
            this.panel9.Controls.Add(this.textBox_CANET410Chan4CanBaud);
            this.panel9.Controls.Add(this.label74);
            this.panel9.Controls.Add(this.textBox_CANET410Chan4CanStandStart);
            this.panel9.Controls.Add(this.label75);
            this.panel9.Controls.Add(this.textBox_CANET410Chan4CanStandStop);
            this.panel9.Controls.Add(this.label76);
            this.panel9.Controls.Add(this.textBox_CANET410Chan4CanExtendStart);
            this.panel9.Controls.Add(this.label77);
            this.panel9.Controls.Add(this.textBox_CANET410Chan4CanExtendStop);
            this.panel9.Location = new System.Drawing.Point(6, 236);
            this.panel9.Size = new System.Drawing.Size(854, 100);
            this.panel9.Name = "panel9";
            this.panel9.TabIndex = 217;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(5, 8);
            this.label72.Text = "CAN帧类型";
            this.label72.Name = "label72";
            // 
            // comboBox_CANET410Chan4CanType
            // 
            this.comboBox_CANET410Chan4CanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CANET410Chan4CanType.Items.AddRange(new object[] {
            "standard",
            "extended",
            "both"});
            this.comboBox_CANET410Chan4CanType.Enabled = false;
            this.comboBox_CANET410Chan4CanType.Location = new System.Drawing.Point(110, 5);
            this.comboBox_CANET410Chan4CanType.Size = new System.Drawing.Size(130, 20);
            this.comboBox_CANET410Chan4CanType.Name = "comboBox_CANET410Chan4CanType";
            this.comboBox_CANET410Chan4CanType.TabIndex = 218;
            this.comboBox_CANET410Chan4CanType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_CANET410Chan4CanTypeSelectedIndexChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(270, 8);
            this.label73.Text = "波特率(bps)";
            this.label73.Name = "label73";
            // 
            // textBox_CANET410Chan4CanBaud
            // 
            this.textBox_CANET410Chan4CanBaud.Enabled = false;
            this.textBox_CANET410Chan4CanBaud.Location = new System.Drawing.Point(375, 5);
            this.textBox_CANET410Chan4CanBaud.Size = new System.Drawing.Size(100, 21);
            this.textBox_CANET410Chan4CanBaud.Text = "500000";
            this.textBox_CANET410Chan4CanBaud.Name = "textBox_CANET410Chan4CanBaud";
            this.textBox_CANET410Chan4CanBaud.TabIndex = 219;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(5, 42);
            this.label74.Text = "标准帧ID起始(HEX)";
            this.label74.Name = "label74";
            // 
            // textBox_CANET410Chan4CanStandStart
            // 
            this.textBox_CANET410Chan4CanStandStart.Location = new System.Drawing.Point(150, 39);
            this.textBox_CANET410Chan4CanStandStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan4CanStandStart.Text = "0000";
            this.textBox_CANET410Chan4CanStandStart.Name = "textBox_CANET410Chan4CanStandStart";
            this.textBox_CANET410Chan4CanStandStart.TabIndex = 220;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(270, 42);
            this.label75.Text = "标准帧ID结束(HEX)";
            this.label75.Name = "label75";
            // 
            // textBox_CANET410Chan4CanStandStop
            // 
            this.textBox_CANET410Chan4CanStandStop.Location = new System.Drawing.Point(415, 39);
            this.textBox_CANET410Chan4CanStandStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan4CanStandStop.Text = "07FF";
            this.textBox_CANET410Chan4CanStandStop.Name = "textBox_CANET410Chan4CanStandStop";
            this.textBox_CANET410Chan4CanStandStop.TabIndex = 221;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(5, 72);
            this.label76.Text = "扩展帧ID起始(HEX)";
            this.label76.Name = "label76";
            // 
            // textBox_CANET410Chan4CanExtendStart
            // 
            this.textBox_CANET410Chan4CanExtendStart.Location = new System.Drawing.Point(150, 69);
            this.textBox_CANET410Chan4CanExtendStart.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan4CanExtendStart.Text = "00000000";
            this.textBox_CANET410Chan4CanExtendStart.Name = "textBox_CANET410Chan4CanExtendStart";
            this.textBox_CANET410Chan4CanExtendStart.TabIndex = 222;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(270, 72);
            this.label77.Text = "扩展帧ID结束(HEX)";
            this.label77.Name = "label77";
            // 
            // textBox_CANET410Chan4CanExtendStop
            // 
            this.textBox_CANET410Chan4CanExtendStop.Location = new System.Drawing.Point(415, 69);
            this.textBox_CANET410Chan4CanExtendStop.Size = new System.Drawing.Size(90, 21);
            this.textBox_CANET410Chan4CanExtendStop.Text = "1FFFFFFF";
            this.textBox_CANET410Chan4CanExtendStop.Name = "textBox_CANET410Chan4CanExtendStop";
            this.textBox_CANET410Chan4CanExtendStop.TabIndex = 223;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.listBox_CANET410);
            this.groupBox5.Controls.Add(this.button_CANET410Search);
            this.groupBox5.Controls.Add(this.button_CANET410Get);
            this.groupBox5.Controls.Add(this.button_CANET410Cfg);
            this.groupBox5.Controls.Add(this.button_CANET410Reset);
            this.groupBox5.Controls.Add(this.button_CANET410Recover);
            this.groupBox5.Controls.Add(this.button_CANET410SaveCfg);
            this.groupBox5.Controls.Add(this.button_CANET410ReadCfg);
            this.groupBox5.Location = new System.Drawing.Point(12, 620);
            this.groupBox5.Size = new System.Drawing.Size(886, 150);
            this.groupBox5.Text = "设备列表";
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 224;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 18);
            this.label59.Text = "MAC地址";
            this.label59.Name = "label59";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(150, 18);
            this.label58.Text = "IP地址";
            this.label58.Name = "label58";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(270, 18);
            this.label56.Text = "设备名称";
            this.label56.Name = "label56";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(400, 18);
            this.label57.Text = "类型  版本";
            this.label57.Name = "label57";
            // 
            // listBox_CANET410
            // 
            this.listBox_CANET410.FormattingEnabled = true;
            this.listBox_CANET410.ItemHeight = 12;
            this.listBox_CANET410.Location = new System.Drawing.Point(10, 36);
            this.listBox_CANET410.Size = new System.Drawing.Size(580, 104);
            this.listBox_CANET410.Name = "listBox_CANET410";
            this.listBox_CANET410.TabIndex = 225;
            // 
            // button_CANET410Search
            // 
            this.button_CANET410Search.UseVisualStyleBackColor = true;
            this.button_CANET410Search.Location = new System.Drawing.Point(600, 36);
            this.button_CANET410Search.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410Search.Text = "搜索设备";
            this.button_CANET410Search.Name = "button_CANET410Search";
            this.button_CANET410Search.TabIndex = 226;
            this.button_CANET410Search.Click += new System.EventHandler(this.Button_CANET410SearchClick);
            // 
            // button_CANET410Get
            // 
            this.button_CANET410Get.UseVisualStyleBackColor = true;
            this.button_CANET410Get.Location = new System.Drawing.Point(694, 36);
            this.button_CANET410Get.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410Get.Text = "获取设备参数";
            this.button_CANET410Get.Name = "button_CANET410Get";
            this.button_CANET410Get.TabIndex = 227;
            this.button_CANET410Get.Click += new System.EventHandler(this.Button_CANET410GetClick);
            // 
            // button_CANET410Cfg
            // 
            this.button_CANET410Cfg.UseVisualStyleBackColor = true;
            this.button_CANET410Cfg.Location = new System.Drawing.Point(788, 36);
            this.button_CANET410Cfg.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410Cfg.Text = "配置设备";
            this.button_CANET410Cfg.Name = "button_CANET410Cfg";
            this.button_CANET410Cfg.TabIndex = 228;
            this.button_CANET410Cfg.Click += new System.EventHandler(this.Button_CANET410CfgClick);
            // 
            // button_CANET410Reset
            // 
            this.button_CANET410Reset.UseVisualStyleBackColor = true;
            this.button_CANET410Reset.Location = new System.Drawing.Point(600, 72);
            this.button_CANET410Reset.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410Reset.Text = "重启设备";
            this.button_CANET410Reset.Name = "button_CANET410Reset";
            this.button_CANET410Reset.TabIndex = 229;
            this.button_CANET410Reset.Click += new System.EventHandler(this.Button_CANET410ResetClick);
            // 
            // button_CANET410Recover
            // 
            this.button_CANET410Recover.UseVisualStyleBackColor = true;
            this.button_CANET410Recover.Location = new System.Drawing.Point(694, 72);
            this.button_CANET410Recover.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410Recover.Text = "恢复出厂设置";
            this.button_CANET410Recover.Name = "button_CANET410Recover";
            this.button_CANET410Recover.TabIndex = 230;
            this.button_CANET410Recover.Click += new System.EventHandler(this.Button_CANET410RecoverClick);
            // 
            // button_CANET410SaveCfg
            // 
            this.button_CANET410SaveCfg.UseVisualStyleBackColor = true;
            this.button_CANET410SaveCfg.Location = new System.Drawing.Point(788, 72);
            this.button_CANET410SaveCfg.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410SaveCfg.Text = "保存配置";
            this.button_CANET410SaveCfg.Name = "button_CANET410SaveCfg";
            this.button_CANET410SaveCfg.TabIndex = 231;
            this.button_CANET410SaveCfg.Click += new System.EventHandler(this.Button_CANET410SaveCfgClick);
            // 
            // button_CANET410ReadCfg
            // 
            this.button_CANET410ReadCfg.UseVisualStyleBackColor = true;
            this.button_CANET410ReadCfg.Location = new System.Drawing.Point(600, 108);
            this.button_CANET410ReadCfg.Size = new System.Drawing.Size(88, 28);
            this.button_CANET410ReadCfg.Text = "读取配置";
            this.button_CANET410ReadCfg.Name = "button_CANET410ReadCfg";
            this.button_CANET410ReadCfg.TabIndex = 232;
            this.button_CANET410ReadCfg.Click += new System.EventHandler(this.Button_CANET410ReadCfgClick);
            // 
            // openFileDialog_CANET410
            // 
            this.openFileDialog_CANET410.FileName = "config1.cfg";
            // 
            // CANET_410
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 780);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.comboBox_NetCard);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.tabControl_CANET410Chan);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CANET_410";
            this.Text = "CANET_410";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CANET_410FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CANET_410FormClosed);
            this.Load += new System.EventHandler(this.CANET_410Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage_CANET410Chan4.ResumeLayout(false);
            this.tabPage_CANET410Chan4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage_CANET410Chan3.ResumeLayout(false);
            this.tabPage_CANET410Chan3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage_CANET410Chan2.ResumeLayout(false);
            this.tabPage_CANET410Chan2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage_CANET410Chan1.ResumeLayout(false);
            this.tabPage_CANET410Chan1.PerformLayout();
            this.tabControl_CANET410Chan.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ComboBox_CANET410Chan2Group5TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan2Group5Type.SelectedIndex==0)
            {
                textBox_CANET410Chan2Group5StartIP.Enabled=false;
                textBox_CANET410Chan2Group5StopIP.Enabled=false;
                textBox_CANET410Chan2Group5Port.Enabled=false;
                textBox_CANET410Chan2Group5sPort.Enabled=false;
                textBox_CANET410Chan2Group5StartIP.Visible=true;
                textBox_CANET410Chan2Group5StopIP.Visible=true;
                textBox_CANET410Chan2Group5DomainName.Visible=false;
                textBox_CANET410Chan2Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group5Type.SelectedIndex==1)
            {
                textBox_CANET410Chan2Group5StartIP.Enabled=true;
                textBox_CANET410Chan2Group5StopIP.Enabled=true;
                textBox_CANET410Chan2Group5Port.Enabled=true;
                textBox_CANET410Chan2Group5sPort.Enabled=false;
                textBox_CANET410Chan2Group5StartIP.Visible=true;
                textBox_CANET410Chan2Group5StopIP.Visible=true;
                textBox_CANET410Chan2Group5DomainName.Visible=false;
                textBox_CANET410Chan2Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group5Type.SelectedIndex==2)
            {
                textBox_CANET410Chan2Group5StartIP.Enabled=true;
                textBox_CANET410Chan2Group5StopIP.Enabled=false;
                textBox_CANET410Chan2Group5Port.Enabled=true;
                textBox_CANET410Chan2Group5sPort.Enabled=true;
                textBox_CANET410Chan2Group5StartIP.Visible=true;
                textBox_CANET410Chan2Group5StopIP.Visible=true;
                textBox_CANET410Chan2Group5DomainName.Visible=false;
                textBox_CANET410Chan2Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group5Type.SelectedIndex==3)
            {
                textBox_CANET410Chan2Group5StartIP.Enabled=false;
                textBox_CANET410Chan2Group5StopIP.Enabled=false;
                textBox_CANET410Chan2Group5Port.Enabled=true;
                textBox_CANET410Chan2Group5sPort.Enabled=true;
                textBox_CANET410Chan2Group5StartIP.Visible=false;
                textBox_CANET410Chan2Group5StopIP.Visible=false;
                textBox_CANET410Chan2Group5DomainName.Visible=true;
                textBox_CANET410Chan2Group5DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan2Group6TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan2Group6Type.SelectedIndex==0)
            {
                textBox_CANET410Chan2Group6StartIP.Enabled=false;
                textBox_CANET410Chan2Group6StopIP.Enabled=false;
                textBox_CANET410Chan2Group6Port.Enabled=false;
                textBox_CANET410Chan2Group6sPort.Enabled=false;
                textBox_CANET410Chan2Group6StartIP.Visible=true;
                textBox_CANET410Chan2Group6StopIP.Visible=true;
                textBox_CANET410Chan2Group6DomainName.Visible=false;
                textBox_CANET410Chan2Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group6Type.SelectedIndex==1)
            {
                textBox_CANET410Chan2Group6StartIP.Enabled=true;
                textBox_CANET410Chan2Group6StopIP.Enabled=true;
                textBox_CANET410Chan2Group6Port.Enabled=true;
                textBox_CANET410Chan2Group6sPort.Enabled=false;
                textBox_CANET410Chan2Group6StartIP.Visible=true;
                textBox_CANET410Chan2Group6StopIP.Visible=true;
                textBox_CANET410Chan2Group6DomainName.Visible=false;
                textBox_CANET410Chan2Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group6Type.SelectedIndex==2)
            {
                textBox_CANET410Chan2Group6StartIP.Enabled=true;
                textBox_CANET410Chan2Group6StopIP.Enabled=false;
                textBox_CANET410Chan2Group6Port.Enabled=true;
                textBox_CANET410Chan2Group6sPort.Enabled=true;
                textBox_CANET410Chan2Group6StartIP.Visible=true;
                textBox_CANET410Chan2Group6StopIP.Visible=true;
                textBox_CANET410Chan2Group6DomainName.Visible=false;
                textBox_CANET410Chan2Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan2Group6Type.SelectedIndex==3)
            {
                textBox_CANET410Chan2Group6StartIP.Enabled=false;
                textBox_CANET410Chan2Group6StopIP.Enabled=false;
                textBox_CANET410Chan2Group6Port.Enabled=true;
                textBox_CANET410Chan2Group6sPort.Enabled=true;
                textBox_CANET410Chan2Group6StartIP.Visible=false;
                textBox_CANET410Chan2Group6StopIP.Visible=false;
                textBox_CANET410Chan2Group6DomainName.Visible=true;
                textBox_CANET410Chan2Group6DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group1TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group1Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group1StartIP.Enabled=false;
                textBox_CANET410Chan3Group1StopIP.Enabled=false;
                textBox_CANET410Chan3Group1Port.Enabled=false;
                textBox_CANET410Chan3Group1sPort.Enabled=false;
                textBox_CANET410Chan3Group1StartIP.Visible=true;
                textBox_CANET410Chan3Group1StopIP.Visible=true;
                textBox_CANET410Chan3Group1DomainName.Visible=false;
                textBox_CANET410Chan3Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group1Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group1StartIP.Enabled=true;
                textBox_CANET410Chan3Group1StopIP.Enabled=true;
                textBox_CANET410Chan3Group1Port.Enabled=true;
                textBox_CANET410Chan3Group1sPort.Enabled=false;
                textBox_CANET410Chan3Group1StartIP.Visible=true;
                textBox_CANET410Chan3Group1StopIP.Visible=true;
                textBox_CANET410Chan3Group1DomainName.Visible=false;
                textBox_CANET410Chan3Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group1Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group1StartIP.Enabled=true;
                textBox_CANET410Chan3Group1StopIP.Enabled=false;
                textBox_CANET410Chan3Group1Port.Enabled=true;
                textBox_CANET410Chan3Group1sPort.Enabled=true;
                textBox_CANET410Chan3Group1StartIP.Visible=true;
                textBox_CANET410Chan3Group1StopIP.Visible=true;
                textBox_CANET410Chan3Group1DomainName.Visible=false;
                textBox_CANET410Chan3Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group1Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group1StartIP.Enabled=false;
                textBox_CANET410Chan3Group1StopIP.Enabled=false;
                textBox_CANET410Chan3Group1Port.Enabled=true;
                textBox_CANET410Chan3Group1sPort.Enabled=true;
                textBox_CANET410Chan3Group1StartIP.Visible=false;
                textBox_CANET410Chan3Group1StopIP.Visible=false;
                textBox_CANET410Chan3Group1DomainName.Visible=true;
                textBox_CANET410Chan3Group1DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group2TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group2Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group2StartIP.Enabled=false;
                textBox_CANET410Chan3Group2StopIP.Enabled=false;
                textBox_CANET410Chan3Group2Port.Enabled=false;
                textBox_CANET410Chan3Group2sPort.Enabled=false;
                textBox_CANET410Chan3Group2StartIP.Visible=true;
                textBox_CANET410Chan3Group2StopIP.Visible=true;
                textBox_CANET410Chan3Group2DomainName.Visible=false;
                textBox_CANET410Chan3Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group2Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group2StartIP.Enabled=true;
                textBox_CANET410Chan3Group2StopIP.Enabled=true;
                textBox_CANET410Chan3Group2Port.Enabled=true;
                textBox_CANET410Chan3Group2sPort.Enabled=false;
                textBox_CANET410Chan3Group2StartIP.Visible=true;
                textBox_CANET410Chan3Group2StopIP.Visible=true;
                textBox_CANET410Chan3Group2DomainName.Visible=false;
                textBox_CANET410Chan3Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group2Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group2StartIP.Enabled=true;
                textBox_CANET410Chan3Group2StopIP.Enabled=false;
                textBox_CANET410Chan3Group2Port.Enabled=true;
                textBox_CANET410Chan3Group2sPort.Enabled=true;
                textBox_CANET410Chan3Group2StartIP.Visible=true;
                textBox_CANET410Chan3Group2StopIP.Visible=true;
                textBox_CANET410Chan3Group2DomainName.Visible=false;
                textBox_CANET410Chan3Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group2Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group2StartIP.Enabled=false;
                textBox_CANET410Chan3Group2StopIP.Enabled=false;
                textBox_CANET410Chan3Group2Port.Enabled=true;
                textBox_CANET410Chan3Group2sPort.Enabled=true;
                textBox_CANET410Chan3Group2StartIP.Visible=false;
                textBox_CANET410Chan3Group2StopIP.Visible=false;
                textBox_CANET410Chan3Group2DomainName.Visible=true;
                textBox_CANET410Chan3Group2DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group3TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group3Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group3StartIP.Enabled=false;
                textBox_CANET410Chan3Group3StopIP.Enabled=false;
                textBox_CANET410Chan3Group3Port.Enabled=false;
                textBox_CANET410Chan3Group3sPort.Enabled=false;
                textBox_CANET410Chan3Group3StartIP.Visible=true;
                textBox_CANET410Chan3Group3StopIP.Visible=true;
                textBox_CANET410Chan3Group3DomainName.Visible=false;
                textBox_CANET410Chan3Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group3Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group3StartIP.Enabled=true;
                textBox_CANET410Chan3Group3StopIP.Enabled=true;
                textBox_CANET410Chan3Group3Port.Enabled=true;
                textBox_CANET410Chan3Group3sPort.Enabled=false;
                textBox_CANET410Chan3Group3StartIP.Visible=true;
                textBox_CANET410Chan3Group3StopIP.Visible=true;
                textBox_CANET410Chan3Group3DomainName.Visible=false;
                textBox_CANET410Chan3Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group3Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group3StartIP.Enabled=true;
                textBox_CANET410Chan3Group3StopIP.Enabled=false;
                textBox_CANET410Chan3Group3Port.Enabled=true;
                textBox_CANET410Chan3Group3sPort.Enabled=true;
                textBox_CANET410Chan3Group3StartIP.Visible=true;
                textBox_CANET410Chan3Group3StopIP.Visible=true;
                textBox_CANET410Chan3Group3DomainName.Visible=false;
                textBox_CANET410Chan3Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group3Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group3StartIP.Enabled=false;
                textBox_CANET410Chan3Group3StopIP.Enabled=false;
                textBox_CANET410Chan3Group3Port.Enabled=true;
                textBox_CANET410Chan3Group3sPort.Enabled=true;
                textBox_CANET410Chan3Group3StartIP.Visible=false;
                textBox_CANET410Chan3Group3StopIP.Visible=false;
                textBox_CANET410Chan3Group3DomainName.Visible=true;
                textBox_CANET410Chan3Group3DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group4TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group4Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group4StartIP.Enabled=false;
                textBox_CANET410Chan3Group4StopIP.Enabled=false;
                textBox_CANET410Chan3Group4Port.Enabled=false;
                textBox_CANET410Chan3Group4sPort.Enabled=false;
                textBox_CANET410Chan3Group4StartIP.Visible=true;
                textBox_CANET410Chan3Group4StopIP.Visible=true;
                textBox_CANET410Chan3Group4DomainName.Visible=false;
                textBox_CANET410Chan3Group4DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group4Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group4StartIP.Enabled=true;
                textBox_CANET410Chan3Group4StopIP.Enabled=true;
                textBox_CANET410Chan3Group4Port.Enabled=true;
                textBox_CANET410Chan3Group4sPort.Enabled=false;
                textBox_CANET410Chan3Group4StartIP.Visible=true;
                textBox_CANET410Chan3Group4StopIP.Visible=true;
                textBox_CANET410Chan3Group4DomainName.Visible=false;
                textBox_CANET410Chan3Group4DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group4Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group4StartIP.Enabled=true;
                textBox_CANET410Chan3Group4StopIP.Enabled=false;
                textBox_CANET410Chan3Group4Port.Enabled=true;
                textBox_CANET410Chan3Group4sPort.Enabled=true;
                textBox_CANET410Chan3Group4StartIP.Visible=true;
                textBox_CANET410Chan3Group4StopIP.Visible=true;
                textBox_CANET410Chan3Group4DomainName.Visible=false;
                textBox_CANET410Chan3Group4DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group4Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group4StartIP.Enabled=false;
                textBox_CANET410Chan3Group4StopIP.Enabled=false;
                textBox_CANET410Chan3Group4Port.Enabled=true;
                textBox_CANET410Chan3Group4sPort.Enabled=true;
                textBox_CANET410Chan3Group4StartIP.Visible=false;
                textBox_CANET410Chan3Group4StopIP.Visible=false;
                textBox_CANET410Chan3Group4DomainName.Visible=true;
                textBox_CANET410Chan3Group4DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group5TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group5Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group5StartIP.Enabled=false;
                textBox_CANET410Chan3Group5StopIP.Enabled=false;
                textBox_CANET410Chan3Group5Port.Enabled=false;
                textBox_CANET410Chan3Group5sPort.Enabled=false;
                textBox_CANET410Chan3Group5StartIP.Visible=true;
                textBox_CANET410Chan3Group5StopIP.Visible=true;
                textBox_CANET410Chan3Group5DomainName.Visible=false;
                textBox_CANET410Chan3Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group5Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group5StartIP.Enabled=true;
                textBox_CANET410Chan3Group5StopIP.Enabled=true;
                textBox_CANET410Chan3Group5Port.Enabled=true;
                textBox_CANET410Chan3Group5sPort.Enabled=false;
                textBox_CANET410Chan3Group5StartIP.Visible=true;
                textBox_CANET410Chan3Group5StopIP.Visible=true;
                textBox_CANET410Chan3Group5DomainName.Visible=false;
                textBox_CANET410Chan3Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group5Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group5StartIP.Enabled=true;
                textBox_CANET410Chan3Group5StopIP.Enabled=false;
                textBox_CANET410Chan3Group5Port.Enabled=true;
                textBox_CANET410Chan3Group5sPort.Enabled=true;
                textBox_CANET410Chan3Group5StartIP.Visible=true;
                textBox_CANET410Chan3Group5StopIP.Visible=true;
                textBox_CANET410Chan3Group5DomainName.Visible=false;
                textBox_CANET410Chan3Group5DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group5Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group5StartIP.Enabled=false;
                textBox_CANET410Chan3Group5StopIP.Enabled=false;
                textBox_CANET410Chan3Group5Port.Enabled=true;
                textBox_CANET410Chan3Group5sPort.Enabled=true;
                textBox_CANET410Chan3Group5StartIP.Visible=false;
                textBox_CANET410Chan3Group5StopIP.Visible=false;
                textBox_CANET410Chan3Group5DomainName.Visible=true;
                textBox_CANET410Chan3Group5DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan3Group6TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan3Group6Type.SelectedIndex==0)
            {
                textBox_CANET410Chan3Group6StartIP.Enabled=false;
                textBox_CANET410Chan3Group6StopIP.Enabled=false;
                textBox_CANET410Chan3Group6Port.Enabled=false;
                textBox_CANET410Chan3Group6sPort.Enabled=false;
                textBox_CANET410Chan3Group6StartIP.Visible=true;
                textBox_CANET410Chan3Group6StopIP.Visible=true;
                textBox_CANET410Chan3Group6DomainName.Visible=false;
                textBox_CANET410Chan3Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group6Type.SelectedIndex==1)
            {
                textBox_CANET410Chan3Group6StartIP.Enabled=true;
                textBox_CANET410Chan3Group6StopIP.Enabled=true;
                textBox_CANET410Chan3Group6Port.Enabled=true;
                textBox_CANET410Chan3Group6sPort.Enabled=false;
                textBox_CANET410Chan3Group6StartIP.Visible=true;
                textBox_CANET410Chan3Group6StopIP.Visible=true;
                textBox_CANET410Chan3Group6DomainName.Visible=false;
                textBox_CANET410Chan3Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group6Type.SelectedIndex==2)
            {
                textBox_CANET410Chan3Group6StartIP.Enabled=true;
                textBox_CANET410Chan3Group6StopIP.Enabled=false;
                textBox_CANET410Chan3Group6Port.Enabled=true;
                textBox_CANET410Chan3Group6sPort.Enabled=true;
                textBox_CANET410Chan3Group6StartIP.Visible=true;
                textBox_CANET410Chan3Group6StopIP.Visible=true;
                textBox_CANET410Chan3Group6DomainName.Visible=false;
                textBox_CANET410Chan3Group6DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan3Group6Type.SelectedIndex==3)
            {
                textBox_CANET410Chan3Group6StartIP.Enabled=false;
                textBox_CANET410Chan3Group6StopIP.Enabled=false;
                textBox_CANET410Chan3Group6Port.Enabled=true;
                textBox_CANET410Chan3Group6sPort.Enabled=true;
                textBox_CANET410Chan3Group6StartIP.Visible=false;
                textBox_CANET410Chan3Group6StopIP.Visible=false;
                textBox_CANET410Chan3Group6DomainName.Visible=true;
                textBox_CANET410Chan3Group6DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan4Group1TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan4Group1Type.SelectedIndex==0)
            {
                textBox_CANET410Chan4Group1StartIP.Enabled=false;
                textBox_CANET410Chan4Group1StopIP.Enabled=false;
                textBox_CANET410Chan4Group1Port.Enabled=false;
                textBox_CANET410Chan4Group1sPort.Enabled=false;
                textBox_CANET410Chan4Group1StartIP.Visible=true;
                textBox_CANET410Chan4Group1StopIP.Visible=true;
                textBox_CANET410Chan4Group1DomainName.Visible=false;
                textBox_CANET410Chan4Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group1Type.SelectedIndex==1)
            {
                textBox_CANET410Chan4Group1StartIP.Enabled=true;
                textBox_CANET410Chan4Group1StopIP.Enabled=true;
                textBox_CANET410Chan4Group1Port.Enabled=true;
                textBox_CANET410Chan4Group1sPort.Enabled=false;
                textBox_CANET410Chan4Group1StartIP.Visible=true;
                textBox_CANET410Chan4Group1StopIP.Visible=true;
                textBox_CANET410Chan4Group1DomainName.Visible=false;
                textBox_CANET410Chan4Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group1Type.SelectedIndex==2)
            {
                textBox_CANET410Chan4Group1StartIP.Enabled=true;
                textBox_CANET410Chan4Group1StopIP.Enabled=false;
                textBox_CANET410Chan4Group1Port.Enabled=true;
                textBox_CANET410Chan4Group1sPort.Enabled=true;
                textBox_CANET410Chan4Group1StartIP.Visible=true;
                textBox_CANET410Chan4Group1StopIP.Visible=true;
                textBox_CANET410Chan4Group1DomainName.Visible=false;
                textBox_CANET410Chan4Group1DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group1Type.SelectedIndex==3)
            {
                textBox_CANET410Chan4Group1StartIP.Enabled=false;
                textBox_CANET410Chan4Group1StopIP.Enabled=false;
                textBox_CANET410Chan4Group1Port.Enabled=true;
                textBox_CANET410Chan4Group1sPort.Enabled=true;
                textBox_CANET410Chan4Group1StartIP.Visible=false;
                textBox_CANET410Chan4Group1StopIP.Visible=false;
                textBox_CANET410Chan4Group1DomainName.Visible=true;
                textBox_CANET410Chan4Group1DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan4Group2TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan4Group2Type.SelectedIndex==0)
            {
                textBox_CANET410Chan4Group2StartIP.Enabled=false;
                textBox_CANET410Chan4Group2StopIP.Enabled=false;
                textBox_CANET410Chan4Group2Port.Enabled=false;
                textBox_CANET410Chan4Group2sPort.Enabled=false;
                textBox_CANET410Chan4Group2StartIP.Visible=true;
                textBox_CANET410Chan4Group2StopIP.Visible=true;
                textBox_CANET410Chan4Group2DomainName.Visible=false;
                textBox_CANET410Chan4Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group2Type.SelectedIndex==1)
            {
                textBox_CANET410Chan4Group2StartIP.Enabled=true;
                textBox_CANET410Chan4Group2StopIP.Enabled=true;
                textBox_CANET410Chan4Group2Port.Enabled=true;
                textBox_CANET410Chan4Group2sPort.Enabled=false;
                textBox_CANET410Chan4Group2StartIP.Visible=true;
                textBox_CANET410Chan4Group2StopIP.Visible=true;
                textBox_CANET410Chan4Group2DomainName.Visible=false;
                textBox_CANET410Chan4Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group2Type.SelectedIndex==2)
            {
                textBox_CANET410Chan4Group2StartIP.Enabled=true;
                textBox_CANET410Chan4Group2StopIP.Enabled=false;
                textBox_CANET410Chan4Group2Port.Enabled=true;
                textBox_CANET410Chan4Group2sPort.Enabled=true;
                textBox_CANET410Chan4Group2StartIP.Visible=true;
                textBox_CANET410Chan4Group2StopIP.Visible=true;
                textBox_CANET410Chan4Group2DomainName.Visible=false;
                textBox_CANET410Chan4Group2DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group2Type.SelectedIndex==3)
            {
                textBox_CANET410Chan4Group2StartIP.Enabled=false;
                textBox_CANET410Chan4Group2StopIP.Enabled=false;
                textBox_CANET410Chan4Group2Port.Enabled=true;
                textBox_CANET410Chan4Group2sPort.Enabled=true;
                textBox_CANET410Chan4Group2StartIP.Visible=false;
                textBox_CANET410Chan4Group2StopIP.Visible=false;
                textBox_CANET410Chan4Group2DomainName.Visible=true;
                textBox_CANET410Chan4Group2DomainName.Enabled=true;
            }
        }
        private void ComboBox_CANET410Chan4Group3TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_CANET410Chan4Group3Type.SelectedIndex==0)
            {
                textBox_CANET410Chan4Group3StartIP.Enabled=false;
                textBox_CANET410Chan4Group3StopIP.Enabled=false;
                textBox_CANET410Chan4Group3Port.Enabled=false;
                textBox_CANET410Chan4Group3sPort.Enabled=false;
                textBox_CANET410Chan4Group3StartIP.Visible=true;
                textBox_CANET410Chan4Group3StopIP.Visible=true;
                textBox_CANET410Chan4Group3DomainName.Visible=false;
                textBox_CANET410Chan4Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group3Type.SelectedIndex==1)
            {
                textBox_CANET410Chan4Group3StartIP.Enabled=true;
                textBox_CANET410Chan4Group3StopIP.Enabled=true;
                textBox_CANET410Chan4Group3Port.Enabled=true;
                textBox_CANET410Chan4Group3sPort.Enabled=false;
                textBox_CANET410Chan4Group3StartIP.Visible=true;
                textBox_CANET410Chan4Group3StopIP.Visible=true;
                textBox_CANET410Chan4Group3DomainName.Visible=false;
                textBox_CANET410Chan4Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group3Type.SelectedIndex==2)
            {
                textBox_CANET410Chan4Group3StartIP.Enabled=true;
                textBox_CANET410Chan4Group3StopIP.Enabled=false;
                textBox_CANET410Chan4Group3Port.Enabled=true;
                textBox_CANET410Chan4Group3sPort.Enabled=true;
                textBox_CANET410Chan4Group3StartIP.Visible=true;
                textBox_CANET410Chan4Group3StopIP.Visible=true;
                textBox_CANET410Chan4Group3DomainName.Visible=false;
                textBox_CANET410Chan4Group3DomainName.Enabled=false;
            }
            else if(comboBox_CANET410Chan4Group3Type.SelectedIndex==3)
            {
                textBox_CANET410Chan4Group3StartIP.Enabled=false;
                textBox_CANET410Chan4Group3StopIP.Enabled=false;
                textBox_CANET410Chan4Group3Port.Enabled=true;
                textBox_CANET410Chan4Group3sPort.Enabled=true;
                textBox_CANET410Chan4Group3StartIP.Visible=false;
                textBox_CANET410Chan4Group3StopIP.Visible=false;
                textBox_CANET410Chan4Group3DomainName.Visible=true;
                textBox_CANET410Chan4Group3DomainName.Enabled=true;
            }
        }
    }
}
