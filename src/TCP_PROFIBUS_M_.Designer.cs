namespace IxsaNor
{
    partial class TCP_PROFIBUS_M_
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("从站列表");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("设备列表");
            this.treeView_Slave = new System.Windows.Forms.TreeView();
            this.contextMenuStrip_DeleteSlave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_DeleteSlave = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_AddSlave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_AddSlave = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView_GSD = new System.Windows.Forms.TreeView();
            this.button_RefreshGSD = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_TcpTimoMs = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Baud = new System.Windows.Forms.ComboBox();
            this.textBox_SubMsk = new System.Windows.Forms.TextBox();
            this.textBox_GwAddr = new System.Windows.Forms.TextBox();
            this.textBox_IpAddr = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Inlen = new System.Windows.Forms.TextBox();
            this.textBox_OutLen = new System.Windows.Forms.TextBox();
            this.textBox_Model = new System.Windows.Forms.TextBox();
            this.textBox_Vendor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_ReadCfg = new System.Windows.Forms.Button();
            this.button_SaveCfg = new System.Windows.Forms.Button();
            this.button_CfgGw = new System.Windows.Forms.Button();
            this.button_PnMap = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.button_GetGw = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.listBox_Device = new System.Windows.Forms.ListBox();
            this.button_SearchGw = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.button_DeviceGet = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.button_DeviceRecover = new System.Windows.Forms.Button();
            this.button_DeviceSearch = new System.Windows.Forms.Button();
            this.button_DeviceReset = new System.Windows.Forms.Button();
            this.button_DeviceCfg = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Ident = new System.Windows.Forms.TextBox();
            this.textBox_CfgData = new System.Windows.Forms.TextBox();
            this.textBox_CfgLen = new System.Windows.Forms.TextBox();
            this.textBox_PrmLen = new System.Windows.Forms.TextBox();
            this.textBox_PrmData = new System.Windows.Forms.TextBox();
            this.textBox_SlvAddr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView_PnMap = new System.Windows.Forms.DataGridView();
            this.从站名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.openFileDialog_CfgFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_CfgFile = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip_DeleteSlave.SuspendLayout();
            this.contextMenuStrip_AddSlave.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PnMap)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView_Slave
            // 
            this.treeView_Slave.ContextMenuStrip = this.contextMenuStrip_DeleteSlave;
            this.treeView_Slave.Location = new System.Drawing.Point(7, 7);
            this.treeView_Slave.Margin = new System.Windows.Forms.Padding(4);
            this.treeView_Slave.Name = "treeView_Slave";
            treeNode1.Name = "Node0";
            treeNode1.Text = "从站列表";
            this.treeView_Slave.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView_Slave.Size = new System.Drawing.Size(257, 442);
            this.treeView_Slave.TabIndex = 23;
            this.treeView_Slave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_SlaveMouseUp);
            // 
            // contextMenuStrip_DeleteSlave
            // 
            this.contextMenuStrip_DeleteSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_DeleteSlave});
            this.contextMenuStrip_DeleteSlave.Name = "contextMenuStrip_DeleteSlave";
            this.contextMenuStrip_DeleteSlave.Size = new System.Drawing.Size(125, 26);
            // 
            // ToolStripMenuItem_DeleteSlave
            // 
            this.ToolStripMenuItem_DeleteSlave.Name = "ToolStripMenuItem_DeleteSlave";
            this.ToolStripMenuItem_DeleteSlave.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_DeleteSlave.Text = "删除从站";
            this.ToolStripMenuItem_DeleteSlave.Click += new System.EventHandler(this.ToolStripMenuItem_DeleteSlaveClick);
            // 
            // contextMenuStrip_AddSlave
            // 
            this.contextMenuStrip_AddSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddSlave});
            this.contextMenuStrip_AddSlave.Name = "contextMenuStrip_AddSlave";
            this.contextMenuStrip_AddSlave.Size = new System.Drawing.Size(125, 26);
            // 
            // ToolStripMenuItem_AddSlave
            // 
            this.ToolStripMenuItem_AddSlave.Name = "ToolStripMenuItem_AddSlave";
            this.ToolStripMenuItem_AddSlave.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_AddSlave.Text = "添加从站";
            this.ToolStripMenuItem_AddSlave.Click += new System.EventHandler(this.ToolStripMenuItem_AddSlaveClick);
            // 
            // treeView_GSD
            // 
            this.treeView_GSD.ContextMenuStrip = this.contextMenuStrip_AddSlave;
            this.treeView_GSD.Location = new System.Drawing.Point(1033, 12);
            this.treeView_GSD.Margin = new System.Windows.Forms.Padding(4);
            this.treeView_GSD.Name = "treeView_GSD";
            treeNode2.Name = "Node0";
            treeNode2.Text = "设备列表";
            this.treeView_GSD.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView_GSD.Size = new System.Drawing.Size(257, 475);
            this.treeView_GSD.TabIndex = 24;
            this.treeView_GSD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_GSDMouseUp);
            // 
            // button_RefreshGSD
            // 
            this.button_RefreshGSD.AutoSize = true;
            this.button_RefreshGSD.Location = new System.Drawing.Point(1176, 494);
            this.button_RefreshGSD.Name = "button_RefreshGSD";
            this.button_RefreshGSD.Size = new System.Drawing.Size(114, 26);
            this.button_RefreshGSD.TabIndex = 85;
            this.button_RefreshGSD.Text = "刷新设备列表";
            this.button_RefreshGSD.UseVisualStyleBackColor = true;
            this.button_RefreshGSD.Click += new System.EventHandler(this.Button_RefreshGSDClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1018, 644);
            this.tabControl1.TabIndex = 88;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.textBox_TcpTimoMs);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.comboBox_Baud);
            this.tabPage1.Controls.Add(this.textBox_SubMsk);
            this.tabPage1.Controls.Add(this.textBox_GwAddr);
            this.tabPage1.Controls.Add(this.textBox_IpAddr);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.textBox_Inlen);
            this.tabPage1.Controls.Add(this.textBox_OutLen);
            this.tabPage1.Controls.Add(this.textBox_Model);
            this.tabPage1.Controls.Add(this.textBox_Vendor);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBox_Ident);
            this.tabPage1.Controls.Add(this.textBox_CfgData);
            this.tabPage1.Controls.Add(this.textBox_CfgLen);
            this.tabPage1.Controls.Add(this.textBox_PrmLen);
            this.tabPage1.Controls.Add(this.textBox_PrmData);
            this.tabPage1.Controls.Add(this.textBox_SlvAddr);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.treeView_Slave);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1010, 614);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "从站信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(184, 587);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 16);
            this.label17.TabIndex = 120;
            this.label17.Text = "0-65535ms";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 587);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 16);
            this.label14.TabIndex = 119;
            this.label14.Text = "TCP接收超时";
            // 
            // textBox_TcpTimoMs
            // 
            this.textBox_TcpTimoMs.Location = new System.Drawing.Point(109, 584);
            this.textBox_TcpTimoMs.MaxLength = 5;
            this.textBox_TcpTimoMs.Name = "textBox_TcpTimoMs";
            this.textBox_TcpTimoMs.Size = new System.Drawing.Size(69, 26);
            this.textBox_TcpTimoMs.TabIndex = 118;
            this.textBox_TcpTimoMs.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 555);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 16);
            this.label16.TabIndex = 117;
            this.label16.Text = "网关地址";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 523);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 16);
            this.label15.TabIndex = 116;
            this.label15.Text = "子网掩码";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 461);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 16);
            this.label10.TabIndex = 108;
            this.label10.Text = "Profibus 波特率";
            // 
            // comboBox_Baud
            // 
            this.comboBox_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud.FormattingEnabled = true;
            this.comboBox_Baud.Items.AddRange(new object[] {
            "9.6 kbps",
            "19.2 kbps",
            "45.45（31.25） KB",
            "93.75 kbps",
            "187.5 kbps",
            "500 kbps",
            "1.5 Mbps",
            "3 Mbps"});
            this.comboBox_Baud.Location = new System.Drawing.Point(143, 458);
            this.comboBox_Baud.Name = "comboBox_Baud";
            this.comboBox_Baud.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Baud.TabIndex = 107;
            // 
            // textBox_SubMsk
            // 
            this.textBox_SubMsk.Location = new System.Drawing.Point(85, 520);
            this.textBox_SubMsk.MaxLength = 15;
            this.textBox_SubMsk.Name = "textBox_SubMsk";
            this.textBox_SubMsk.Size = new System.Drawing.Size(179, 26);
            this.textBox_SubMsk.TabIndex = 114;
            this.textBox_SubMsk.Text = "255.255.255.0";
            // 
            // textBox_GwAddr
            // 
            this.textBox_GwAddr.Location = new System.Drawing.Point(85, 552);
            this.textBox_GwAddr.MaxLength = 15;
            this.textBox_GwAddr.Name = "textBox_GwAddr";
            this.textBox_GwAddr.Size = new System.Drawing.Size(179, 26);
            this.textBox_GwAddr.TabIndex = 113;
            this.textBox_GwAddr.Text = "192.168.1.1";
            // 
            // textBox_IpAddr
            // 
            this.textBox_IpAddr.Location = new System.Drawing.Point(85, 488);
            this.textBox_IpAddr.MaxLength = 15;
            this.textBox_IpAddr.Name = "textBox_IpAddr";
            this.textBox_IpAddr.Size = new System.Drawing.Size(179, 26);
            this.textBox_IpAddr.TabIndex = 112;
            this.textBox_IpAddr.Text = "192.168.1.37";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 491);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 16);
            this.label13.TabIndex = 111;
            this.label13.Text = "IP 地址";
            this.label13.Click += new System.EventHandler(this.Label13Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(834, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 110;
            this.label12.Text = "输入长度";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(834, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 16);
            this.label11.TabIndex = 109;
            this.label11.Text = "输出长度";
            // 
            // textBox_Inlen
            // 
            this.textBox_Inlen.Location = new System.Drawing.Point(912, 135);
            this.textBox_Inlen.MaxLength = 3;
            this.textBox_Inlen.Name = "textBox_Inlen";
            this.textBox_Inlen.ReadOnly = true;
            this.textBox_Inlen.Size = new System.Drawing.Size(80, 26);
            this.textBox_Inlen.TabIndex = 108;
            // 
            // textBox_OutLen
            // 
            this.textBox_OutLen.Location = new System.Drawing.Point(912, 167);
            this.textBox_OutLen.MaxLength = 3;
            this.textBox_OutLen.Name = "textBox_OutLen";
            this.textBox_OutLen.ReadOnly = true;
            this.textBox_OutLen.Size = new System.Drawing.Size(80, 26);
            this.textBox_OutLen.TabIndex = 107;
            // 
            // textBox_Model
            // 
            this.textBox_Model.Location = new System.Drawing.Point(349, 39);
            this.textBox_Model.MaxLength = 4;
            this.textBox_Model.Name = "textBox_Model";
            this.textBox_Model.ReadOnly = true;
            this.textBox_Model.Size = new System.Drawing.Size(359, 26);
            this.textBox_Model.TabIndex = 106;
            // 
            // textBox_Vendor
            // 
            this.textBox_Vendor.Location = new System.Drawing.Point(349, 7);
            this.textBox_Vendor.MaxLength = 4;
            this.textBox_Vendor.Name = "textBox_Vendor";
            this.textBox_Vendor.ReadOnly = true;
            this.textBox_Vendor.Size = new System.Drawing.Size(359, 26);
            this.textBox_Vendor.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 104;
            this.label2.Text = "Vendor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "Model";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_ReadCfg);
            this.groupBox5.Controls.Add(this.button_SaveCfg);
            this.groupBox5.Controls.Add(this.button_CfgGw);
            this.groupBox5.Controls.Add(this.button_PnMap);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.button_GetGw);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.listBox_Device);
            this.groupBox5.Controls.Add(this.button_SearchGw);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.button_DeviceGet);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.button_DeviceRecover);
            this.groupBox5.Controls.Add(this.button_DeviceSearch);
            this.groupBox5.Controls.Add(this.button_DeviceReset);
            this.groupBox5.Controls.Add(this.button_DeviceCfg);
            this.groupBox5.Location = new System.Drawing.Point(271, 360);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(729, 246);
            this.groupBox5.TabIndex = 89;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "网络中网关列表";
            // 
            // button_ReadCfg
            // 
            this.button_ReadCfg.AutoSize = true;
            this.button_ReadCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ReadCfg.Location = new System.Drawing.Point(629, 199);
            this.button_ReadCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_ReadCfg.Name = "button_ReadCfg";
            this.button_ReadCfg.Size = new System.Drawing.Size(92, 35);
            this.button_ReadCfg.TabIndex = 111;
            this.button_ReadCfg.Text = "读取配置";
            this.button_ReadCfg.UseVisualStyleBackColor = true;
            this.button_ReadCfg.Click += new System.EventHandler(this.Button_ReadCfgClick);
            // 
            // button_SaveCfg
            // 
            this.button_SaveCfg.AutoSize = true;
            this.button_SaveCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SaveCfg.Location = new System.Drawing.Point(529, 199);
            this.button_SaveCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_SaveCfg.Name = "button_SaveCfg";
            this.button_SaveCfg.Size = new System.Drawing.Size(92, 35);
            this.button_SaveCfg.TabIndex = 110;
            this.button_SaveCfg.Text = "保存配置";
            this.button_SaveCfg.UseVisualStyleBackColor = true;
            this.button_SaveCfg.Click += new System.EventHandler(this.Button_SaveCfgClick);
            // 
            // button_CfgGw
            // 
            this.button_CfgGw.AutoSize = true;
            this.button_CfgGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CfgGw.Location = new System.Drawing.Point(398, 199);
            this.button_CfgGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_CfgGw.Name = "button_CfgGw";
            this.button_CfgGw.Size = new System.Drawing.Size(123, 35);
            this.button_CfgGw.TabIndex = 107;
            this.button_CfgGw.Text = "配置网关";
            this.button_CfgGw.UseVisualStyleBackColor = true;
            this.button_CfgGw.Click += new System.EventHandler(this.Button_CfgGwClick);
            // 
            // button_PnMap
            // 
            this.button_PnMap.AutoSize = true;
            this.button_PnMap.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PnMap.Location = new System.Drawing.Point(268, 199);
            this.button_PnMap.Margin = new System.Windows.Forms.Padding(4);
            this.button_PnMap.Name = "button_PnMap";
            this.button_PnMap.Size = new System.Drawing.Size(130, 35);
            this.button_PnMap.TabIndex = 109;
            this.button_PnMap.Text = "计算Modbus映射";
            this.button_PnMap.UseVisualStyleBackColor = true;
            this.button_PnMap.Click += new System.EventHandler(this.Button_PnMapClick);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(495, 23);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(88, 16);
            this.label60.TabIndex = 12;
            this.label60.Text = "固件主版本";
            // 
            // button_GetGw
            // 
            this.button_GetGw.AutoSize = true;
            this.button_GetGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetGw.Location = new System.Drawing.Point(146, 199);
            this.button_GetGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_GetGw.Name = "button_GetGw";
            this.button_GetGw.Size = new System.Drawing.Size(114, 35);
            this.button_GetGw.TabIndex = 108;
            this.button_GetGw.Text = "获取网关参数";
            this.button_GetGw.UseVisualStyleBackColor = true;
            this.button_GetGw.Click += new System.EventHandler(this.Button_GetGwClick);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(366, 23);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 16);
            this.label56.TabIndex = 10;
            this.label56.Text = "设备名称";
            // 
            // listBox_Device
            // 
            this.listBox_Device.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Device.FormattingEnabled = true;
            this.listBox_Device.ItemHeight = 16;
            this.listBox_Device.Location = new System.Drawing.Point(8, 43);
            this.listBox_Device.Margin = new System.Windows.Forms.Padding(4);
            this.listBox_Device.Name = "listBox_Device";
            this.listBox_Device.ScrollAlwaysVisible = true;
            this.listBox_Device.Size = new System.Drawing.Size(714, 148);
            this.listBox_Device.TabIndex = 9;
            // 
            // button_SearchGw
            // 
            this.button_SearchGw.AutoSize = true;
            this.button_SearchGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SearchGw.Location = new System.Drawing.Point(8, 199);
            this.button_SearchGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_SearchGw.Name = "button_SearchGw";
            this.button_SearchGw.Size = new System.Drawing.Size(130, 35);
            this.button_SearchGw.TabIndex = 13;
            this.button_SearchGw.Text = "搜索网络中网关";
            this.button_SearchGw.UseVisualStyleBackColor = true;
            this.button_SearchGw.Click += new System.EventHandler(this.Button_SearchGwClick);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(591, 23);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(88, 16);
            this.label57.TabIndex = 8;
            this.label57.Text = "固件次版本";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(224, 23);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(56, 16);
            this.label58.TabIndex = 7;
            this.label58.Text = "IP地址";
            // 
            // button_DeviceGet
            // 
            this.button_DeviceGet.AutoSize = true;
            this.button_DeviceGet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DeviceGet.Location = new System.Drawing.Point(129, 652);
            this.button_DeviceGet.Margin = new System.Windows.Forms.Padding(4);
            this.button_DeviceGet.Name = "button_DeviceGet";
            this.button_DeviceGet.Size = new System.Drawing.Size(152, 35);
            this.button_DeviceGet.TabIndex = 11;
            this.button_DeviceGet.Text = "获取设备参数";
            this.button_DeviceGet.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(74, 23);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(64, 16);
            this.label59.TabIndex = 6;
            this.label59.Text = "MAC地址";
            // 
            // button_DeviceRecover
            // 
            this.button_DeviceRecover.AutoSize = true;
            this.button_DeviceRecover.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DeviceRecover.Location = new System.Drawing.Point(524, 652);
            this.button_DeviceRecover.Margin = new System.Windows.Forms.Padding(4);
            this.button_DeviceRecover.Name = "button_DeviceRecover";
            this.button_DeviceRecover.Size = new System.Drawing.Size(152, 35);
            this.button_DeviceRecover.TabIndex = 10;
            this.button_DeviceRecover.Text = "恢复出厂设置";
            this.button_DeviceRecover.UseVisualStyleBackColor = true;
            // 
            // button_DeviceSearch
            // 
            this.button_DeviceSearch.AutoSize = true;
            this.button_DeviceSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DeviceSearch.Location = new System.Drawing.Point(12, 651);
            this.button_DeviceSearch.Margin = new System.Windows.Forms.Padding(4);
            this.button_DeviceSearch.Name = "button_DeviceSearch";
            this.button_DeviceSearch.Size = new System.Drawing.Size(109, 35);
            this.button_DeviceSearch.TabIndex = 7;
            this.button_DeviceSearch.Text = "搜索设备";
            this.button_DeviceSearch.UseVisualStyleBackColor = true;
            // 
            // button_DeviceReset
            // 
            this.button_DeviceReset.AutoSize = true;
            this.button_DeviceReset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DeviceReset.Location = new System.Drawing.Point(407, 652);
            this.button_DeviceReset.Margin = new System.Windows.Forms.Padding(4);
            this.button_DeviceReset.Name = "button_DeviceReset";
            this.button_DeviceReset.Size = new System.Drawing.Size(109, 35);
            this.button_DeviceReset.TabIndex = 9;
            this.button_DeviceReset.Text = "重启设备";
            this.button_DeviceReset.UseVisualStyleBackColor = true;
            // 
            // button_DeviceCfg
            // 
            this.button_DeviceCfg.AutoSize = true;
            this.button_DeviceCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DeviceCfg.Location = new System.Drawing.Point(289, 652);
            this.button_DeviceCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_DeviceCfg.Name = "button_DeviceCfg";
            this.button_DeviceCfg.Size = new System.Drawing.Size(109, 35);
            this.button_DeviceCfg.TabIndex = 8;
            this.button_DeviceCfg.Text = "配置设备";
            this.button_DeviceCfg.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(455, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 102;
            this.label6.Text = "(HEX)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(455, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 16);
            this.label5.TabIndex = 101;
            this.label5.Text = "(2-126)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(271, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 100;
            this.label8.Text = "CfgData";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(271, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.TabIndex = 99;
            this.label7.Text = "PrmData";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(271, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 96;
            this.label4.Text = "Ident";
            // 
            // textBox_Ident
            // 
            this.textBox_Ident.Location = new System.Drawing.Point(349, 71);
            this.textBox_Ident.MaxLength = 4;
            this.textBox_Ident.Name = "textBox_Ident";
            this.textBox_Ident.ReadOnly = true;
            this.textBox_Ident.Size = new System.Drawing.Size(100, 26);
            this.textBox_Ident.TabIndex = 95;
            // 
            // textBox_CfgData
            // 
            this.textBox_CfgData.Location = new System.Drawing.Point(349, 135);
            this.textBox_CfgData.Multiline = true;
            this.textBox_CfgData.Name = "textBox_CfgData";
            this.textBox_CfgData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_CfgData.Size = new System.Drawing.Size(359, 100);
            this.textBox_CfgData.TabIndex = 94;
            this.textBox_CfgData.Leave += new System.EventHandler(this.TextBox_CfgDataLeave);
            // 
            // textBox_CfgLen
            // 
            this.textBox_CfgLen.Location = new System.Drawing.Point(714, 135);
            this.textBox_CfgLen.MaxLength = 3;
            this.textBox_CfgLen.Name = "textBox_CfgLen";
            this.textBox_CfgLen.ReadOnly = true;
            this.textBox_CfgLen.Size = new System.Drawing.Size(80, 26);
            this.textBox_CfgLen.TabIndex = 93;
            // 
            // textBox_PrmLen
            // 
            this.textBox_PrmLen.Location = new System.Drawing.Point(714, 241);
            this.textBox_PrmLen.MaxLength = 3;
            this.textBox_PrmLen.Name = "textBox_PrmLen";
            this.textBox_PrmLen.ReadOnly = true;
            this.textBox_PrmLen.Size = new System.Drawing.Size(80, 26);
            this.textBox_PrmLen.TabIndex = 91;
            // 
            // textBox_PrmData
            // 
            this.textBox_PrmData.Location = new System.Drawing.Point(349, 241);
            this.textBox_PrmData.Multiline = true;
            this.textBox_PrmData.Name = "textBox_PrmData";
            this.textBox_PrmData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_PrmData.Size = new System.Drawing.Size(359, 100);
            this.textBox_PrmData.TabIndex = 90;
            this.textBox_PrmData.Leave += new System.EventHandler(this.TextBox_PrmDataLeave);
            // 
            // textBox_SlvAddr
            // 
            this.textBox_SlvAddr.Location = new System.Drawing.Point(349, 103);
            this.textBox_SlvAddr.MaxLength = 3;
            this.textBox_SlvAddr.Name = "textBox_SlvAddr";
            this.textBox_SlvAddr.Size = new System.Drawing.Size(100, 26);
            this.textBox_SlvAddr.TabIndex = 89;
            this.textBox_SlvAddr.Leave += new System.EventHandler(this.TextBox_SlvAddrLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 88;
            this.label3.Text = "从站地址";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView_PnMap);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1010, 614);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "数据映射";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PnMap
            // 
            this.dataGridView_PnMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PnMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.从站名称,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column3});
            this.dataGridView_PnMap.Location = new System.Drawing.Point(7, 7);
            this.dataGridView_PnMap.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_PnMap.Name = "dataGridView_PnMap";
            this.dataGridView_PnMap.RowTemplate.Height = 23;
            this.dataGridView_PnMap.Size = new System.Drawing.Size(997, 483);
            this.dataGridView_PnMap.TabIndex = 25;
            // 
            // 从站名称
            // 
            this.从站名称.HeaderText = "从站名称";
            this.从站名称.Name = "从站名称";
            this.从站名称.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "变量名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Modbus输入寄存器映射/字节长度(一个寄存器占两个字节)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Modbus保持寄存器映射/字节长度(一个寄存器占两个字节)";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Width = 200;
            // 
            // comboBox_NetCard
            // 
            this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NetCard.FormattingEnabled = true;
            this.comboBox_NetCard.Items.AddRange(new object[] {
            "选择电脑和网关通讯的网卡"});
            this.comboBox_NetCard.Location = new System.Drawing.Point(1036, 526);
            this.comboBox_NetCard.Name = "comboBox_NetCard";
            this.comboBox_NetCard.Size = new System.Drawing.Size(257, 24);
            this.comboBox_NetCard.TabIndex = 14;
            this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1093, 556);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 16);
            this.label9.TabIndex = 13;
            this.label9.Text = "选择电脑和网关通讯的网卡";
            // 
            // TCP_PROFIBUS_M_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1305, 670);
            this.Controls.Add(this.comboBox_NetCard);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_RefreshGSD);
            this.Controls.Add(this.treeView_GSD);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "TCP_PROFIBUS_M_";
            this.Text = "TCP_PROFIBUS(M) v1.8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCP_PROFIBUS_M_FormClosing);
            this.contextMenuStrip_DeleteSlave.ResumeLayout(false);
            this.contextMenuStrip_AddSlave.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PnMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView treeView_Slave;
        private System.Windows.Forms.TreeView treeView_GSD;
        private System.Windows.Forms.Button button_RefreshGSD;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_AddSlave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddSlave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_DeleteSlave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DeleteSlave;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Ident;
        private System.Windows.Forms.TextBox textBox_CfgData;
        private System.Windows.Forms.TextBox textBox_CfgLen;
        private System.Windows.Forms.TextBox textBox_PrmLen;
        private System.Windows.Forms.TextBox textBox_PrmData;
        private System.Windows.Forms.TextBox textBox_SlvAddr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_SearchGw;
        private System.Windows.Forms.ComboBox comboBox_NetCard;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ListBox listBox_Device;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button_DeviceGet;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button_DeviceRecover;
        private System.Windows.Forms.Button button_DeviceSearch;
        private System.Windows.Forms.Button button_DeviceReset;
        private System.Windows.Forms.Button button_DeviceCfg;
        private System.Windows.Forms.TextBox textBox_Model;
        private System.Windows.Forms.TextBox textBox_Vendor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_CfgGw;
        private System.Windows.Forms.Button button_PnMap;
        private System.Windows.Forms.Button button_GetGw;
        private System.Windows.Forms.Button button_ReadCfg;
        private System.Windows.Forms.Button button_SaveCfg;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_Baud;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_Inlen;
        private System.Windows.Forms.TextBox textBox_OutLen;
        private System.Windows.Forms.DataGridView dataGridView_PnMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 从站名称;
        private System.Windows.Forms.OpenFileDialog openFileDialog_CfgFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_CfgFile;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_SubMsk;
        private System.Windows.Forms.TextBox textBox_GwAddr;
        private System.Windows.Forms.TextBox textBox_IpAddr;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_TcpTimoMs;
    }
}
