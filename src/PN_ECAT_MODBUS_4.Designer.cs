using System;
using System.Windows.Forms;

namespace IxsaNor
{
    partial class PN_ECAT_MODBUS_4
    {
        private System.ComponentModel.IContainer components = null;

        //端口配置: list[端口-1].cmdList[命令行].datOffset 为该命令的数据偏移
        private struct CmdParm_t
        {
            public ushort datOffset;
        }
        private struct PortParm_t
        {
            public CmdParm_t[] cmdList;
        }
        private struct CfgParm_t
        {
            public PortParm_t[] list;
        }
        private CfgParm_t cfgParm;

        public PN_ECAT_MODBUS_4()
        {
            InitializeComponent();

            comboBox_Mode_1.SelectedIndex = 0;
            comboBox_Mode_2.SelectedIndex = 0;
            comboBox_Mode_3.SelectedIndex = 0;
            comboBox_Mode_4.SelectedIndex = 0;
            comboBox_CmdMonitor.SelectedIndex = 0;

            cfgParm.list = new PortParm_t[4];
            for (int i = 0; i < cfgParm.list.Length; i++)
            {
                cfgParm.list[i].cmdList = new CmdParm_t[64];
            }
        }

        //DataGridView  rows number add or remove
        private void dataGridView_CmdList_addOrRemoveRows(int port)
        {
            TextBox textBox_CmdNum = new TextBox[] { textBox_CmdNum_1, textBox_CmdNum_2, textBox_CmdNum_3, textBox_CmdNum_4 }[port - 1];
            DataGridView dataGridView_CmdList = new DataGridView[] { dataGridView_CmdList_1, dataGridView_CmdList_2, dataGridView_CmdList_3, dataGridView_CmdList_4 }[port - 1];
            int cmdNum = Convert.ToInt32(textBox_CmdNum.Text.Trim());
            if (cmdNum > 64)
            {
                textBox_CmdNum.Text = "64";
                cmdNum = 64;
            }

            int rowCount = dataGridView_CmdList.RowCount;
            if (cmdNum > rowCount)
            {
                for (int i = rowCount; i < cmdNum; i++)
                {
                    dataGridView_CmdList.Rows.Add();
                    dataGridView_CmdList.Rows[i].Cells[0].Value = i + 1;//序号
                    dataGridView_CmdList.Rows[i].Cells[2].Value = "None";
                    dataGridView_CmdList.Rows[i].Cells[4].Value = "1";
                }
            }
            else if (rowCount > cmdNum)
            {
                for (int i = rowCount; i > cmdNum; i--)
                {
                    dataGridView_CmdList.Rows.Remove(dataGridView_CmdList.Rows[i - 1]);
                }
            }
        }

        //DataGridView 行数添加删除
        private void TextBox_CmdNum_1Leave(object sender, EventArgs e)
        {
            dataGridView_CmdList_addOrRemoveRows(1);
        }

        private void TextBox_CmdNum_2Leave(object sender, EventArgs e)
        {
            dataGridView_CmdList_addOrRemoveRows(2);
        }

        private void TextBox_CmdNum_3Leave(object sender, EventArgs e)
        {
            dataGridView_CmdList_addOrRemoveRows(3);
        }

        private void TextBox_CmdNum_4Leave(object sender, EventArgs e)
        {
            dataGridView_CmdList_addOrRemoveRows(4);
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_CmdMonitor = new System.Windows.Forms.ComboBox();
            this.button_Map = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Mode_1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_CmdNum_1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView_CmdList_1 = new System.Windows.Forms.DataGridView();
            this.Column1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3_1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Mode_2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_CmdNum_2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridView_CmdList_2 = new System.Windows.Forms.DataGridView();
            this.Column1_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3_2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_Mode_3 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_CmdNum_3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView_CmdList_3 = new System.Windows.Forms.DataGridView();
            this.Column1_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3_3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_Mode_4 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_CmdNum_4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dataGridView_CmdList_4 = new System.Windows.Forms.DataGridView();
            this.Column1_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3_4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_4)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "命令监控";
            // 
            // comboBox_CmdMonitor
            // 
            this.comboBox_CmdMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CmdMonitor.FormattingEnabled = true;
            this.comboBox_CmdMonitor.Items.AddRange(new object[] {
            "开启",
            "关闭"});
            this.comboBox_CmdMonitor.Location = new System.Drawing.Point(71, 14);
            this.comboBox_CmdMonitor.Name = "comboBox_CmdMonitor";
            this.comboBox_CmdMonitor.Size = new System.Drawing.Size(100, 20);
            this.comboBox_CmdMonitor.TabIndex = 1;
            // 
            // button_Map
            // 
            this.button_Map.AutoSize = true;
            this.button_Map.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Map.Location = new System.Drawing.Point(189, 10);
            this.button_Map.Name = "button_Map";
            this.button_Map.Size = new System.Drawing.Size(82, 26);
            this.button_Map.TabIndex = 2;
            this.button_Map.Text = "数据映射";
            this.button_Map.UseVisualStyleBackColor = true;
            this.button_Map.Click += new System.EventHandler(this.Button_MapClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(736, 464);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.comboBox_Mode_1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_CmdNum_1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.dataGridView_CmdList_1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 438);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "端口1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "工作模式";
            // 
            // comboBox_Mode_1
            // 
            this.comboBox_Mode_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode_1.FormattingEnabled = true;
            this.comboBox_Mode_1.Items.AddRange(new object[] {
            "命令列表",
            "无命令"});
            this.comboBox_Mode_1.Location = new System.Drawing.Point(65, 9);
            this.comboBox_Mode_1.Name = "comboBox_Mode_1";
            this.comboBox_Mode_1.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Mode_1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(185, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "命令数量";
            // 
            // textBox_CmdNum_1
            // 
            this.textBox_CmdNum_1.Location = new System.Drawing.Point(244, 9);
            this.textBox_CmdNum_1.MaxLength = 2;
            this.textBox_CmdNum_1.Name = "textBox_CmdNum_1";
            this.textBox_CmdNum_1.Size = new System.Drawing.Size(55, 21);
            this.textBox_CmdNum_1.TabIndex = 3;
            this.textBox_CmdNum_1.Text = "0";
            this.textBox_CmdNum_1.Leave += new System.EventHandler(this.TextBox_CmdNum_1Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "(0-64)";
            // 
            // dataGridView_CmdList_1
            // 
            this.dataGridView_CmdList_1.AllowUserToAddRows = false;
            this.dataGridView_CmdList_1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CmdList_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1_1,
            this.Column2_1,
            this.Column3_1,
            this.Column4_1,
            this.Column5_1,
            this.Column6_1,
            this.Column7_1});
            this.dataGridView_CmdList_1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CmdList_1.Location = new System.Drawing.Point(6, 36);
            this.dataGridView_CmdList_1.Name = "dataGridView_CmdList_1";
            this.dataGridView_CmdList_1.RowTemplate.Height = 23;
            this.dataGridView_CmdList_1.Size = new System.Drawing.Size(716, 396);
            this.dataGridView_CmdList_1.TabIndex = 5;
            // 
            // Column1_1
            // 
            this.Column1_1.HeaderText = "序号";
            this.Column1_1.Name = "Column1_1";
            this.Column1_1.ReadOnly = true;
            this.Column1_1.Width = 54;
            // 
            // Column2_1
            // 
            this.Column2_1.HeaderText = "从站地址";
            this.Column2_1.Name = "Column2_1";
            this.Column2_1.Width = 78;
            // 
            // Column3_1
            // 
            this.Column3_1.HeaderText = "功能码";
            this.Column3_1.Items.AddRange(new object[] {
            "None",
            "01H",
            "02H",
            "03H",
            "04H",
            "05H",
            "06H",
            "0FH",
            "10H"});
            this.Column3_1.Name = "Column3_1";
            this.Column3_1.Width = 78;
            // 
            // Column4_1
            // 
            this.Column4_1.HeaderText = "起始地址";
            this.Column4_1.Name = "Column4_1";
            this.Column4_1.Width = 78;
            // 
            // Column5_1
            // 
            this.Column5_1.HeaderText = "数量";
            this.Column5_1.Name = "Column5_1";
            this.Column5_1.Width = 54;
            // 
            // Column6_1
            // 
            this.Column6_1.HeaderText = "监控地址";
            this.Column6_1.Name = "Column6_1";
            this.Column6_1.ReadOnly = true;
            this.Column6_1.Width = 102;
            // 
            // Column7_1
            // 
            this.Column7_1.HeaderText = "数据地址";
            this.Column7_1.Name = "Column7_1";
            this.Column7_1.ReadOnly = true;
            this.Column7_1.Width = 138;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.comboBox_Mode_2);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.textBox_CmdNum_2);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.dataGridView_CmdList_2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(728, 438);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "端口2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "工作模式";
            // 
            // comboBox_Mode_2
            // 
            this.comboBox_Mode_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode_2.FormattingEnabled = true;
            this.comboBox_Mode_2.Items.AddRange(new object[] {
            "命令列表",
            "无命令"});
            this.comboBox_Mode_2.Location = new System.Drawing.Point(65, 9);
            this.comboBox_Mode_2.Name = "comboBox_Mode_2";
            this.comboBox_Mode_2.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Mode_2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(185, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "命令数量";
            // 
            // textBox_CmdNum_2
            // 
            this.textBox_CmdNum_2.Location = new System.Drawing.Point(244, 9);
            this.textBox_CmdNum_2.MaxLength = 2;
            this.textBox_CmdNum_2.Name = "textBox_CmdNum_2";
            this.textBox_CmdNum_2.Size = new System.Drawing.Size(55, 21);
            this.textBox_CmdNum_2.TabIndex = 3;
            this.textBox_CmdNum_2.Text = "0";
            this.textBox_CmdNum_2.Leave += new System.EventHandler(this.TextBox_CmdNum_2Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(305, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "(0-64)";
            // 
            // dataGridView_CmdList_2
            // 
            this.dataGridView_CmdList_2.AllowUserToAddRows = false;
            this.dataGridView_CmdList_2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CmdList_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1_2,
            this.Column2_2,
            this.Column3_2,
            this.Column4_2,
            this.Column5_2,
            this.Column6_2,
            this.Column7_2});
            this.dataGridView_CmdList_2.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CmdList_2.Location = new System.Drawing.Point(6, 36);
            this.dataGridView_CmdList_2.Name = "dataGridView_CmdList_2";
            this.dataGridView_CmdList_2.RowTemplate.Height = 23;
            this.dataGridView_CmdList_2.Size = new System.Drawing.Size(716, 396);
            this.dataGridView_CmdList_2.TabIndex = 5;
            // 
            // Column1_2
            // 
            this.Column1_2.HeaderText = "序号";
            this.Column1_2.Name = "Column1_2";
            this.Column1_2.ReadOnly = true;
            this.Column1_2.Width = 54;
            // 
            // Column2_2
            // 
            this.Column2_2.HeaderText = "从站地址";
            this.Column2_2.Name = "Column2_2";
            this.Column2_2.Width = 78;
            // 
            // Column3_2
            // 
            this.Column3_2.HeaderText = "功能码";
            this.Column3_2.Items.AddRange(new object[] {
            "None",
            "01H",
            "02H",
            "03H",
            "04H",
            "05H",
            "06H",
            "0FH",
            "10H"});
            this.Column3_2.Name = "Column3_2";
            this.Column3_2.Width = 78;
            // 
            // Column4_2
            // 
            this.Column4_2.HeaderText = "起始地址";
            this.Column4_2.Name = "Column4_2";
            this.Column4_2.Width = 78;
            // 
            // Column5_2
            // 
            this.Column5_2.HeaderText = "数量";
            this.Column5_2.Name = "Column5_2";
            this.Column5_2.Width = 54;
            // 
            // Column6_2
            // 
            this.Column6_2.HeaderText = "监控地址";
            this.Column6_2.Name = "Column6_2";
            this.Column6_2.ReadOnly = true;
            this.Column6_2.Width = 102;
            // 
            // Column7_2
            // 
            this.Column7_2.HeaderText = "数据地址";
            this.Column7_2.Name = "Column7_2";
            this.Column7_2.ReadOnly = true;
            this.Column7_2.Width = 138;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.comboBox_Mode_3);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.textBox_CmdNum_3);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.dataGridView_CmdList_3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(728, 438);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "端口3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "工作模式";
            // 
            // comboBox_Mode_3
            // 
            this.comboBox_Mode_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode_3.FormattingEnabled = true;
            this.comboBox_Mode_3.Items.AddRange(new object[] {
            "命令列表",
            "无命令"});
            this.comboBox_Mode_3.Location = new System.Drawing.Point(65, 9);
            this.comboBox_Mode_3.Name = "comboBox_Mode_3";
            this.comboBox_Mode_3.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Mode_3.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(185, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "命令数量";
            // 
            // textBox_CmdNum_3
            // 
            this.textBox_CmdNum_3.Location = new System.Drawing.Point(244, 9);
            this.textBox_CmdNum_3.MaxLength = 2;
            this.textBox_CmdNum_3.Name = "textBox_CmdNum_3";
            this.textBox_CmdNum_3.Size = new System.Drawing.Size(55, 21);
            this.textBox_CmdNum_3.TabIndex = 3;
            this.textBox_CmdNum_3.Text = "0";
            this.textBox_CmdNum_3.Leave += new System.EventHandler(this.TextBox_CmdNum_3Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(305, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "(0-64)";
            // 
            // dataGridView_CmdList_3
            // 
            this.dataGridView_CmdList_3.AllowUserToAddRows = false;
            this.dataGridView_CmdList_3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CmdList_3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1_3,
            this.Column2_3,
            this.Column3_3,
            this.Column4_3,
            this.Column5_3,
            this.Column6_3,
            this.Column7_3});
            this.dataGridView_CmdList_3.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CmdList_3.Location = new System.Drawing.Point(6, 36);
            this.dataGridView_CmdList_3.Name = "dataGridView_CmdList_3";
            this.dataGridView_CmdList_3.RowTemplate.Height = 23;
            this.dataGridView_CmdList_3.Size = new System.Drawing.Size(716, 396);
            this.dataGridView_CmdList_3.TabIndex = 5;
            // 
            // Column1_3
            // 
            this.Column1_3.HeaderText = "序号";
            this.Column1_3.Name = "Column1_3";
            this.Column1_3.ReadOnly = true;
            this.Column1_3.Width = 54;
            // 
            // Column2_3
            // 
            this.Column2_3.HeaderText = "从站地址";
            this.Column2_3.Name = "Column2_3";
            this.Column2_3.Width = 78;
            // 
            // Column3_3
            // 
            this.Column3_3.HeaderText = "功能码";
            this.Column3_3.Items.AddRange(new object[] {
            "None",
            "01H",
            "02H",
            "03H",
            "04H",
            "05H",
            "06H",
            "0FH",
            "10H"});
            this.Column3_3.Name = "Column3_3";
            this.Column3_3.Width = 78;
            // 
            // Column4_3
            // 
            this.Column4_3.HeaderText = "起始地址";
            this.Column4_3.Name = "Column4_3";
            this.Column4_3.Width = 78;
            // 
            // Column5_3
            // 
            this.Column5_3.HeaderText = "数量";
            this.Column5_3.Name = "Column5_3";
            this.Column5_3.Width = 54;
            // 
            // Column6_3
            // 
            this.Column6_3.HeaderText = "监控地址";
            this.Column6_3.Name = "Column6_3";
            this.Column6_3.ReadOnly = true;
            this.Column6_3.Width = 102;
            // 
            // Column7_3
            // 
            this.Column7_3.HeaderText = "数据地址";
            this.Column7_3.Name = "Column7_3";
            this.Column7_3.ReadOnly = true;
            this.Column7_3.Width = 138;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.comboBox_Mode_4);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.textBox_CmdNum_4);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.dataGridView_CmdList_4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(728, 438);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "端口4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "工作模式";
            // 
            // comboBox_Mode_4
            // 
            this.comboBox_Mode_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode_4.FormattingEnabled = true;
            this.comboBox_Mode_4.Items.AddRange(new object[] {
            "命令列表",
            "无命令"});
            this.comboBox_Mode_4.Location = new System.Drawing.Point(65, 9);
            this.comboBox_Mode_4.Name = "comboBox_Mode_4";
            this.comboBox_Mode_4.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Mode_4.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(185, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "命令数量";
            // 
            // textBox_CmdNum_4
            // 
            this.textBox_CmdNum_4.Location = new System.Drawing.Point(244, 9);
            this.textBox_CmdNum_4.MaxLength = 2;
            this.textBox_CmdNum_4.Name = "textBox_CmdNum_4";
            this.textBox_CmdNum_4.Size = new System.Drawing.Size(55, 21);
            this.textBox_CmdNum_4.TabIndex = 3;
            this.textBox_CmdNum_4.Text = "0";
            this.textBox_CmdNum_4.Leave += new System.EventHandler(this.TextBox_CmdNum_4Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(305, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "(0-64)";
            // 
            // dataGridView_CmdList_4
            // 
            this.dataGridView_CmdList_4.AllowUserToAddRows = false;
            this.dataGridView_CmdList_4.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CmdList_4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1_4,
            this.Column2_4,
            this.Column3_4,
            this.Column4_4,
            this.Column5_4,
            this.Column6_4,
            this.Column7_4});
            this.dataGridView_CmdList_4.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CmdList_4.Location = new System.Drawing.Point(6, 36);
            this.dataGridView_CmdList_4.Name = "dataGridView_CmdList_4";
            this.dataGridView_CmdList_4.RowTemplate.Height = 23;
            this.dataGridView_CmdList_4.Size = new System.Drawing.Size(716, 396);
            this.dataGridView_CmdList_4.TabIndex = 5;
            // 
            // Column1_4
            // 
            this.Column1_4.HeaderText = "序号";
            this.Column1_4.Name = "Column1_4";
            this.Column1_4.ReadOnly = true;
            this.Column1_4.Width = 54;
            // 
            // Column2_4
            // 
            this.Column2_4.HeaderText = "从站地址";
            this.Column2_4.Name = "Column2_4";
            this.Column2_4.Width = 78;
            // 
            // Column3_4
            // 
            this.Column3_4.HeaderText = "功能码";
            this.Column3_4.Items.AddRange(new object[] {
            "None",
            "01H",
            "02H",
            "03H",
            "04H",
            "05H",
            "06H",
            "0FH",
            "10H"});
            this.Column3_4.Name = "Column3_4";
            this.Column3_4.Width = 78;
            // 
            // Column4_4
            // 
            this.Column4_4.HeaderText = "起始地址";
            this.Column4_4.Name = "Column4_4";
            this.Column4_4.Width = 78;
            // 
            // Column5_4
            // 
            this.Column5_4.HeaderText = "数量";
            this.Column5_4.Name = "Column5_4";
            this.Column5_4.Width = 54;
            // 
            // Column6_4
            // 
            this.Column6_4.HeaderText = "监控地址";
            this.Column6_4.Name = "Column6_4";
            this.Column6_4.ReadOnly = true;
            this.Column6_4.Width = 102;
            // 
            // Column7_4
            // 
            this.Column7_4.HeaderText = "数据地址";
            this.Column7_4.Name = "Column7_4";
            this.Column7_4.ReadOnly = true;
            this.Column7_4.Width = 138;
            // 
            // PN_ECAT_MODBUS_4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_CmdMonitor);
            this.Controls.Add(this.button_Map);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PN_ECAT_MODBUS_4";
            this.Text = "PN_ECAT_MODBUS_4";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CmdList_4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_CmdMonitor;
        private System.Windows.Forms.Button button_Map;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Mode_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_CmdNum_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridView_CmdList_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2_1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7_1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_Mode_2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_CmdNum_2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dataGridView_CmdList_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2_2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7_2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_Mode_3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_CmdNum_3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dataGridView_CmdList_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2_3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7_3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_Mode_4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_CmdNum_4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dataGridView_CmdList_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2_4;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7_4;
    }
}
