/*
 * Builds a list of bus slaves from GSD device description files, lets the user edit each slave's
 * address, config bytes and parameter bytes, lays out a Modbus register map for them, and
 * exchanges these settings with gateways over UDP broadcast or with a local .cfg file. The
 * constructor fills gsdFileList and the right-hand tree from the GSD folder, lists local IPv4
 * addresses, and writes the fixed request header into sendBuffer. Choosing a network card creates
 * udpSocket and starts a send thread and a receive thread. Button handlers on the UI thread talk
 * to those threads only through sendFlag, sendCount, receiveFlag, receiveCount and the two shared
 * buffers. Each slave node in the left tree keeps its own GSD_File in Tag, which the Leave
 * handlers edit and which gateway download, upload, save and load all read or rebuild. Gateway
 * buttons need a card to be chosen first, because the socket and threads are only created there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class TCP_PROFIBUS_M_ : Form
    {
        /// <summary>
        /// Every request is broadcast to this port on the network. Replies are read on
        /// RECEIVE_PORT, which is the port the socket is bound to.
        /// </summary>
        const UInt16 SEND_PORT = 10006;
        const UInt16 RECEIVE_PORT = 10007;
        /// <summary>
        /// Both threads and udpSocket stay null until a network card other than the prompt entry is
        /// chosen. They are replaced on every later change of card.
        /// </summary>
        Thread sendThread;
        Thread receiveThread;
        Socket udpSocket;
        /// <summary>
        /// Setting sendFlag to 1 asks sendMsg to transmit the first sendCount bytes of sendBuffer
        /// once. sendMsg clears the flag before sending, so each set produces one datagram.
        /// </summary>
        int sendFlag = 0;
        int sendCount = 0;
        /// <summary>
        /// receiveFlag selects what receiveMsg does with a datagram: 0 drops it, 1 copies it to the
        /// start of receiveBuffer, and 2 appends it after the current receiveCount. Mode 2 is used
        /// by the gateway search to gather replies from several gateways.
        /// </summary>
        int receiveFlag = 0;
        int receiveCount = 0;
        /// <summary>
        /// Catalog of up to 128 parsed GSD files. Only entries with valid set are in use, and
        /// loadGSDList fills them in order of the first free slot.
        /// </summary>
        GSD_File[] gsdFileList = new GSD_File[128];
        /// <summary>
        /// Stays false while transParmToWin fills the text boxes. The Leave handlers return at once
        /// while it is false, so they never store values taken from a half-refreshed form.
        /// </summary>
        bool windowsRefreshFlag = true;
        /// <summary>
        /// Absorbs the first SelectedIndexChanged, which is raised when the constructor sets the
        /// card list to the prompt entry at index 0.
        /// </summary>
        bool netCardSelectFirst = true;

        ////////////////////////////////////////////////////////////////////////////
        //发送和接收缓冲区
        private byte[] sendBuffer = new byte[65536];      //发送
        /// <summary>
        /// Both buffers are 64 KiB, the largest UDP payload receiveMsg reads in one call. In append
        /// mode receiveCount grows with each reply received during a search.
        /// </summary>
        private byte[] receiveBuffer = new byte[65536];   //接收

        ////////////////////////////////////////////////////////////////////////////
        //网关命令
        private enum COMMAND_ : byte
        {
            /// <summary>
            /// The command byte is written at sendBuffer[15]. A search reply echoes it at byte 1.
            /// _RD_CFG and _CFG_DEV take the values 2 and 3 by auto-increment.
            /// </summary>
            _SEARCH = 0x01,
            _RD_CFG,
            _CFG_DEV,
        }

        public TCP_PROFIBUS_M_()
        {
            // Must run before anything else here, because the code below uses treeView_GSD,
            // comboBox_Baud and comboBox_NetCard.
            InitializeComponent();

            // Index 5 is the sixth baud entry. Only the index, not the text, is sent to the
            // gateway and written to the .cfg file.
            comboBox_Baud.SelectedIndex = 5;

            // Fills gsdFileList and the right-hand tree before the form appears.
            loadGSDList();
            /////////////////////////////////////////////////////////////////////////
            //在界面加载出来本机的网卡
            int cardIndex = 1;
            // Every IPv4 address except the loopback address gets its own entry, so an adapter
            // with two IPv4 addresses appears twice.
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string t = unicastIPAddressInformation.Address.ToString();
                        if (t != "127.0.0.1")
                        {
                            comboBox_NetCard.Items.Insert(cardIndex++, t + '(' + adapter.Name + ')');
                        }
                    }
                }
                // Runs once per adapter, but only the first call changes the index from -1 to 0
                // and raises the event that netCardSelectFirst swallows.
                comboBox_NetCard.SelectedIndex = 0;
            }
            /////////////////////////////////////////////////////////////////////////
            //广播报文初始化
            sendBuffer[0] = 0x74;
            // Bytes 0 to 14 form a fixed header that is written once here and never changed. Every
            // request fills bytes from offset 15 onward, so every sendCount includes these 15
            // bytes.
            sendBuffer[1] = 0x6A;
            sendBuffer[2] = 0x2D;
            sendBuffer[3] = 0x73;
            sendBuffer[4] = 0x61;
            sendBuffer[5] = 0x6E;
            sendBuffer[6] = 0x67;
            sendBuffer[7] = 0x65;
            sendBuffer[8] = 0x39;
            sendBuffer[9] = 0x39;
            sendBuffer[10] = 0x39;
            sendBuffer[11] = 0x11;
            sendBuffer[12] = 0xFF;
            sendBuffer[13] = 0xFF;
            sendBuffer[14] = 0x11;
        }

        /////////////////////////////////////////////////////////////////////////
        //在界面加载出来GSD文件的硬件目录
        private void loadGSDList()
        {

            Int32 i;

            // Refreshing starts every slot over with fresh 256-byte arrays, so the catalog only
            // holds files present at this moment. Slave nodes already in the left tree are not
            // affected, because they hold their own copies.
            for (i = 0; i < gsdFileList.Length; i++)
            {
                gsdFileList[i] = new GSD_File();
                gsdFileList[i].valid = false;
                gsdFileList[i].cfgData = new byte[256];
                gsdFileList[i].prmData = new byte[256];
            }

            // The vendor nodes added below become top-level siblings of this root, not its
            // children.
            treeView_GSD.Nodes.Clear();
            treeView_GSD.Nodes.Add("设备列表");
            string line;
            string vendor;
            string modle;
            string ident;
            string modules;
            string user_prm_data;         //基本诊断配置
            string user_prm_data_addr;    //从站地址配置
            Int32 valid;
            Int32 index;
            Int32 cfgIndex;

            //判断是否存在GSD文件目录
            if (!Directory.Exists("GSD"))
                Directory.CreateDirectory("GSD");
            //遍历GSD文件夹下面的所有GSD文件
            DirectoryInfo Folder = new DirectoryInfo("GSD");
            // "GSD" is resolved against the current working directory, and it is created empty if
            // missing.
            foreach (FileInfo file in Folder.GetFiles())
            {
                // The extension is compared case-sensitively against exactly two spellings, so a
                // file ending in ".Gsd" is skipped.
                if (file.Extension == ".gsd" || file.Extension == ".GSD")
                {
                    StreamReader sr = new StreamReader("GSD/" + file.Name);
                    vendor = "";
                    modle = "";
                    ident = "";
                    modules = "";
                    user_prm_data = "";
                    user_prm_data_addr = "";
                    user_prm_data = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each trimmed line is matched against at most one keyword, tried in the
                        // order below.
                        line = line.Trim();
                        if (line.Contains("Vendor_Name"))
                        {
                            // Splitting on double quotes turns `Vendor_Name = "ABC"` into
                            // ["Vendor_Name = ", "ABC", ""]. With spaces removed, the first part
                            // must then equal "Vendor_Name=" exactly.
                            string[] getvendor = line.Split('"');
                            if (getvendor.Length >= 2)
                            {
                                getvendor[0] = getvendor[0].Replace(" ", "");
                                if (getvendor[0] == "Vendor_Name=")
                                {
                                    vendor = getvendor[1];
                                }
                            }
                        }
                        else if (line.Contains("Model_Name"))
                        {
                            string[] getmodle = line.Split('"');
                            if (getmodle.Length >= 2)
                            {
                                getmodle[0] = getmodle[0].Replace(" ", "");
                                if (getmodle[0] == "Model_Name=")
                                {
                                    modle = getmodle[1];
                                }
                            }
                        }
                        else if (line.Contains("Ident_Number"))
                        {
                            // Splitting on 'x' and ';' turns `Ident_Number = 0x1234;` into
                            // ["Ident_Number = 0", "1234", ""]. The first part, without spaces,
                            // must read "Ident_Number=0", which leaves the hex digits in element
                            // 1.
                            string[] getident = line.Split('x', ';');
                            if (getident.Length >= 2)
                            {
                                getident[0] = getident[0].Replace(" ", "");
                                if (getident[0] == "Ident_Number=0")
                                {
                                    ident = getident[1];
                                }
                            }
                        }
                        else if (line.Contains("Module"))
                        {
                            // `Module = "Name" 0x11,0x21` splits into ["Module = ", "Name", "
                            // 0x11,0x21"], and element 2 is the config byte list. Until all six
                            // values are found, a later Module line replaces an earlier one.
                            string[] getmodules = line.Split('"', ';');
                            if (getmodules.Length >= 3)
                            {
                                getmodules[0] = getmodules[0].Replace(" ", "");
                                if (getmodules[0] == "Module=")
                                {
                                    modules = getmodules[2];
                                }
                            }
                        }
                        else if (line.Contains("Ext_User_Prm_Data_Const(0)"))
                        {
                            // This test must come before the User_Prm_Data branch, because
                            // "User_Prm_Data" is a substring of this keyword. Element 1 is the
                            // text between '=' and the first ';'.
                            string[] getuser_prm_data_addr = line.Split('=', ';');
                            if (getuser_prm_data_addr.Length >= 2)
                            {
                                getuser_prm_data_addr[0] = getuser_prm_data_addr[0].Replace(" ", "");
                                if (getuser_prm_data_addr[0] == "Ext_User_Prm_Data_Const(0)")
                                {
                                    user_prm_data_addr = getuser_prm_data_addr[1];
                                }
                            }
                        }
                        else if (line.Contains("User_Prm_Data"))
                        {
                            // Element 0 must be exactly "User_Prm_Data" once spaces are removed,
                            // so lines such as "Max_User_Prm_Data_Len = 5" reach this branch but
                            // are ignored.
                            string[] getuser_prm_data = line.Split('=', ';');
                            if (getuser_prm_data.Length >= 2)
                            {
                                getuser_prm_data[0] = getuser_prm_data[0].Replace(" ", "");
                                if (getuser_prm_data[0] == "User_Prm_Data")
                                {
                                    user_prm_data = getuser_prm_data[1];
                                }
                            }
                        }
                        //所需信息全部找到就终止解析
                        if (vendor != "" && modle != "" && ident != "" && modules != "" && user_prm_data_addr != "" && user_prm_data != "")
                            break;
                    }
                    sr.Close();
                    valid = 1;      //代表基础信息已经找到
                    // Parameter data is optional. A file missing vendor, model, ident or module
                    // data is left out of both the tree and the catalog.
                    if (vendor == "" || modle == "" || ident == "" || modules == "")
                    {
                        valid = 0;  //至少有头部厂商信息和模块数据输入输出IO长度信息
                    }
                    if (valid == 1)
                    {
                        // The parameter bytes are the Ext_User_Prm_Data_Const(0) list followed by
                        // the User_Prm_Data list, joined as text before being split into bytes
                        // below.
                        user_prm_data_addr += user_prm_data;
                        valid = 0;
                        // The model is added under every top-level node whose text equals the
                        // vendor. The same vendor and model read from two files produce two model
                        // nodes.
                        foreach (TreeNode item in treeView_GSD.Nodes)
                        {
                            if (item.Text == vendor)
                            {
                                valid = 1;
                                TreeNode n = new TreeNode(modle);
                                item.Nodes.Add(n);
                            }
                        }
                        // No vendor node matched, so a new top-level vendor node is created with
                        // this model as its first child.
                        if (valid == 0)
                        {
                            TreeNode n = new TreeNode(vendor);
                            treeView_GSD.Nodes.Add(n);
                            TreeNode c = new TreeNode(modle);
                            n.Nodes.Add(c);
                        }

                        // The file takes the first free slot. Once all 128 slots are used, a
                        // further file still appears in the tree but gets no catalog entry, so
                        // adding it as a slave finds no match.
                        for (index = 0; index < gsdFileList.Length; index++)
                        {
                            if (gsdFileList[index].valid == false)
                            {
                                gsdFileList[index].valid = true;
                                gsdFileList[index].vendor = vendor;
                                gsdFileList[index].modle = modle;
                                // The ident is hex text without its "0x", e.g. "1234" becomes
                                // 0x1234.
                                gsdFileList[index].ident = Convert.ToUInt16(ident, 16);
                                // " 0x11, 0x21;" becomes "11,21" and then ["11","21"]. cfgLen
                                // counts every token, including the extra bytes of special-format
                                // entries.
                                modules = modules.Replace(";", "");
                                modules = modules.Replace(" ", "");
                                modules = modules.Replace("0x", "");
                                string[] modulesSG = modules.Split(',');
                                gsdFileList[index].cfgLen = Convert.ToByte(modulesSG.Length);
                                Byte inlen, outlen;
                                inlen = 0;
                                outlen = 0;
                                for (cfgIndex = 0; cfgIndex < modulesSG.Length; cfgIndex++)
                                {
                                    Byte cfg = Convert.ToByte(modulesSG[cfgIndex], 16);
                                    gsdFileList[index].cfgData[cfgIndex] = cfg;
                                    // Compact format: bit 4 marks input and bit 5 output (0x30 is
                                    // both), bit 6 counts in 16-bit words, and the low nibble is
                                    // the length minus one. For example 0x13 adds 4 input bytes,
                                    // 0x61 adds (1+1)*2 = 4 output bytes, and 0x31 adds 2 bytes to
                                    // each side.
                                    if ((cfg & 0x10) == 0x10) //输入输出都有一定是0x30
                                    {
                                        if ((cfg & 0x40) == 0x40)
                                            inlen += Convert.ToByte(((cfg & 0xF) + 1) * 2);
                                        else
                                            inlen += Convert.ToByte(((cfg & 0xF) + 1));
                                    }
                                    if ((cfg & 0x20) == 0x20)
                                    {
                                        if ((cfg & 0x40) == 0x40)
                                            outlen += Convert.ToByte(((cfg & 0xF) + 1) * 2);
                                        else
                                            outlen += Convert.ToByte(((cfg & 0xF) + 1));
                                    }
                                    // Bits 4 and 5 both clear select the special format. The low
                                    // nibble is the count of trailing manufacturer bytes, bit 7
                                    // means an output length byte follows, and bit 6 means an
                                    // input length byte follows, output first. For
                                    // "C2,40,40,AA,BB", 0xC2 is followed by 0x40 (2 output bytes)
                                    // and 0x40 (2 input bytes), then AA and BB are only copied.
                                    if ((cfg & 0x30) == 0x00)       //占位符都是0x00
                                    {
                                        byte setnum = Convert.ToByte(cfg & 0xF);
                                        if ((cfg & 0x80) == 0x80)   //放了两个字节
                                        {
                                            cfgIndex++;
                                            byte cfg1 = Convert.ToByte(modulesSG[cfgIndex], 16);
                                            gsdFileList[index].cfgData[cfgIndex] = cfg1;
                                            // In a length byte, bit 6 counts in words and the low
                                            // six bits are the length minus one, e.g. 0x05 gives 6
                                            // bytes and 0x45 gives 12.
                                            if ((cfg1 & 0x40) == 0x40)
                                                outlen += Convert.ToByte(((cfg1 & 0x3F) + 1) * 2);
                                            else
                                                outlen += Convert.ToByte(((cfg1 & 0x3F) + 1));
                                        }
                                        if ((cfg & 0x40) == 0x40)   //放了两个字节
                                        {
                                            cfgIndex++;
                                            byte cfg1 = Convert.ToByte(modulesSG[cfgIndex], 16);
                                            gsdFileList[index].cfgData[cfgIndex] = cfg1;
                                            if ((cfg1 & 0x40) == 0x40)
                                                inlen += Convert.ToByte(((cfg1 & 0x3F) + 1) * 2);
                                            else
                                                inlen += Convert.ToByte(((cfg1 & 0x3F) + 1));
                                        }
                                        // Trailing manufacturer bytes are stored in cfgData but
                                        // add nothing to inLen or outLen.
                                        for (Int32 k = 0; k < setnum; k++)
                                        {
                                            cfgIndex++;
                                            cfg = Convert.ToByte(modulesSG[cfgIndex], 16);
                                            gsdFileList[index].cfgData[cfgIndex] = cfg;
                                        }
                                    }
                                }
                                gsdFileList[index].inLen = inlen;
                                gsdFileList[index].outLen = outlen;
                                // Uses the same "0x"-stripping and comma split as the module list.
                                // An empty result leaves prmLen at 0 and prmData all zeros.
                                if (user_prm_data_addr.Length > 0)
                                {
                                    user_prm_data_addr = user_prm_data_addr.Replace(";", "");
                                    user_prm_data_addr = user_prm_data_addr.Replace(" ", "");
                                    user_prm_data_addr = user_prm_data_addr.Replace("0x", "");
                                    modulesSG = user_prm_data_addr.Split(',');
                                    gsdFileList[index].prmLen = Convert.ToByte(modulesSG.Length);
                                    for (Int32 k = 0; k < modulesSG.Length; k++)
                                    {
                                        gsdFileList[index].prmData[k] = Convert.ToByte(modulesSG[k], 16);
                                    }
                                }
                                else
                                    gsdFileList[index].prmLen = 0;
                                // A file fills exactly one slot, so this leaves the slot search
                                // once the data is stored.
                                break; //跳出第二个循环
                            }
                        }
                    }
                }
            }
        }

        //创建接收线程方法
        private void createSendReceiveThread()
        {
            // Both methods loop forever, and new threads are started each time the card changes.
            // They are not marked as background threads, and the form closing handler aborts them
            // and then ends the process.
            sendThread = new Thread(sendMsg);
            sendThread.Start();
            receiveThread = new Thread(receiveMsg);
            receiveThread.Start();
        }

        /// <summary>
        /// Polls sendFlag in a tight loop and sends each request as a broadcast from the bound card
        /// address. Requests meant for one gateway are broadcast too, with that gateway's MAC in
        /// bytes 16 to 21.
        /// </summary>
        private void sendMsg()
        {
            while (true)
            {
                if (sendFlag == 1)
                {
                    sendFlag = 0;
                    // The target is the limited broadcast address on SEND_PORT. The socket option
                    // set when the socket is created is what allows SendTo to use it.
                    EndPoint point = new IPEndPoint(IPAddress.Broadcast, SEND_PORT);
                    udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, point);
                }
            }
        }

        private void receiveMsg()
        {
            while (true)
            {
                EndPoint point = new IPEndPoint(IPAddress.Any, 0);//用来保存发送方的ip和端口号
                byte[] buffer = new byte[65536];
                // Blocks until a datagram arrives. The sender endpoint is filled in but never
                // read.
                Int32 num = udpSocket.ReceiveFrom(buffer, ref point);
                //先拷贝完整个报文再更新receiveCount，界面线程看到receiveCount时数据已经完整
                if (receiveFlag == 1)
                {
                    // Mode 1 keeps only the latest datagram, so a second reply arriving before the
                    // UI thread reads the buffer overwrites the first.
                    for (Int32 i = 0; i < num; i++)
                    {
                        receiveBuffer[i] = buffer[i];
                    }
                    receiveCount = num;
                }
                else if (receiveFlag == 2)
                {
                    for (Int32 i = 0; i < num; i++)
                    {
                        // Mode 2 places replies back to back, which is what lets the search
                        // handler cut the buffer into fixed 34-byte records.
                        receiveBuffer[receiveCount + i] = buffer[i];
                    }
                    receiveCount += num;
                }
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        //把参数显示在窗口
        private void transParmToWin(GSD_File slv)
        {
            // Setting fields below can move focus or raise Leave. The flag makes those handlers
            // ignore the change until every box holds the new slave's values.
            windowsRefreshFlag = false;
            textBox_Vendor.Text = slv.vendor;
            textBox_Model.Text = slv.modle;
            // The ident is shown as four upper-case hex digits, e.g. 0x0A1B becomes "0A1B".
            textBox_Ident.Text = slv.ident.ToString("X4");
            textBox_SlvAddr.Text = slv.addr.ToString();
            textBox_CfgLen.Text = slv.cfgLen.ToString();
            textBox_CfgData.Text = "";
            if (slv.cfgLen > 0)
            {
                // All bytes but the last get a trailing comma, e.g. cfgLen 2 with 0x13 and 0x23
                // shows "13,23". A length of 0 leaves the box empty. The Leave handler parses this
                // same format back.
                for (Int32 i = 0; i < (slv.cfgLen - 1); i++)
                {
                    textBox_CfgData.Text += slv.cfgData[i].ToString("X2") + ',';
                }
                textBox_CfgData.Text += slv.cfgData[slv.cfgLen - 1].ToString("X2");
            }
            textBox_Inlen.Text = slv.inLen.ToString();
            textBox_OutLen.Text = slv.outLen.ToString();
            textBox_PrmLen.Text = slv.prmLen.ToString();
            textBox_PrmData.Text = "";
            if (slv.prmLen > 0)
            {
                for (Int32 i = 0; i < (slv.prmLen - 1); i++)
                {
                    textBox_PrmData.Text += slv.prmData[i].ToString("X2") + ',';
                }
                textBox_PrmData.Text += slv.prmData[slv.prmLen - 1].ToString("X2");
            }
            windowsRefreshFlag = true;
        }
        /////////////////////////////////////////////////////////////////////
        //刷新GSD列表
        private void Button_RefreshGSDClick(object sender, EventArgs e)
        {
            // Rebuilds the catalog and the right-hand tree. Slaves already in the left tree keep
            // their own copies.
            loadGSDList();
        }
        ////////////////////////////////////////////////////////////////////
        //左侧从站列表右键菜单
        private void TreeView_SlaveMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click first moves the selection to the node under the cursor, so the
                // delete menu always acts on that node. The root item gets no menu.
                treeView_Slave.SelectedNode = treeView_Slave.GetNodeAt(e.X, e.Y);
                if (treeView_Slave.SelectedNode != null && treeView_Slave.SelectedNode.Text != "从站列表")
                {
                    treeView_Slave.ContextMenuStrip = contextMenuStrip_DeleteSlave;
                    contextMenuStrip_DeleteSlave.Show(MousePosition);
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Slave nodes are top-level siblings of the "从站列表" root, and each carries a
                // GSD_File in Tag that is shown here.
                treeView_Slave.SelectedNode = treeView_Slave.GetNodeAt(e.X, e.Y);
                if (treeView_Slave.SelectedNode != null && treeView_Slave.SelectedNode.Text != "从站列表")
                {
                    transParmToWin((GSD_File)(treeView_Slave.SelectedNode.Tag));
                }
            }
        }

        private void ToolStripMenuItem_DeleteSlaveClick(object sender, EventArgs e)
        {
            if (treeView_Slave.SelectedNode != null && treeView_Slave.SelectedNode.Text != "从站列表")
            {
                // Removing the node also drops its GSD_File, so it is left out of later maps,
                // downloads and saves. The text boxes still show its last values.
                treeView_Slave.Nodes.Remove(treeView_Slave.SelectedNode);
            }
        }

        ////////////////////////////////////////////////////////////////////
        //右侧设备列表右键菜单
        private void TreeView_GSDMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only a node other than the root opens the add menu. The Click handler then
                // restricts adding to model nodes.
                treeView_GSD.SelectedNode = treeView_GSD.GetNodeAt(e.X, e.Y);
                if (treeView_GSD.SelectedNode != null && treeView_GSD.SelectedNode.Text != "设备列表")
                {
                    treeView_GSD.ContextMenuStrip = contextMenuStrip_AddSlave;
                    contextMenuStrip_AddSlave.Show(MousePosition);
                }
            }
        }

        private void ToolStripMenuItem_AddSlaveClick(object sender, EventArgs e)
        {
            // Parent != null limits this to model nodes, since vendor nodes are top-level and have
            // no parent.
            if (treeView_GSD.SelectedNode != null && treeView_GSD.SelectedNode.Text != "设备列表" && treeView_GSD.SelectedNode.Parent != null)
            {
                // The new slave is a top-level node in the left tree, named after the model.
                TreeNode c = treeView_Slave.Nodes.Add(treeView_GSD.SelectedNode.Text);
                treeView_Slave.SelectedNode = c;
                // The first catalog entry whose vendor and model both match is used. If none
                // matches, the new node keeps a null Tag.
                for (Int32 i = 0; i < gsdFileList.Length; i++)
                {
                    if (gsdFileList[i].valid == true)
                    {
                        if (treeView_GSD.SelectedNode.Parent.Text == gsdFileList[i].vendor && treeView_GSD.SelectedNode.Text == gsdFileList[i].modle)
                        {
                            // The slave gets its own arrays and values, so later edits to it never
                            // change the catalog entry or other slaves of the same model.
                            GSD_File s = new GSD_File();
                            s.cfgData = new byte[256];
                            s.prmData = new byte[256];
                            s.addr = gsdFileList[i].addr;
                            s.vendor = gsdFileList[i].vendor;
                            s.modle = gsdFileList[i].modle;
                            s.ident = gsdFileList[i].ident;
                            s.cfgLen = gsdFileList[i].cfgLen;
                            s.prmLen = gsdFileList[i].prmLen;
                            s.inLen = gsdFileList[i].inLen;
                            s.outLen = gsdFileList[i].outLen;
                            for (Int32 k = 0; k < s.cfgLen; k++)
                            {
                                s.cfgData[k] = gsdFileList[i].cfgData[k];
                            }
                            for (Int32 k = 0; k < s.prmLen; k++)
                            {
                                s.prmData[k] = gsdFileList[i].prmData[k];
                            }
                            treeView_Slave.SelectedNode.Tag = s;
                            transParmToWin((GSD_File)(treeView_Slave.SelectedNode.Tag));

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the slave-address box losing focus and stores the address in the selected
        /// slave's GSD_File.
        /// </summary>
        private void TextBox_SlvAddrLeave(object sender, EventArgs e)
        {
            if (windowsRefreshFlag == false)
                return;
            if (treeView_Slave.SelectedNode == null || treeView_Slave.SelectedNode.Text == "从站列表")
                return;
            Byte slvnum;
            // Byte.TryParse accepts decimal 0 to 255. Any other text shows an error and puts back
            // the stored address.
            if (!Byte.TryParse(textBox_SlvAddr.Text, out slvnum))
            {
                MessageBox.Show("从站地址错误", "ERROR");
                textBox_SlvAddr.Text = ((GSD_File)treeView_Slave.SelectedNode.Tag).addr.ToString();
                return;
            }
            ((GSD_File)treeView_Slave.SelectedNode.Tag).addr = slvnum;
        }
        /////////////////////////////////////////////////////////////////
        //配置数据
        private void TextBox_CfgDataLeave(object sender, EventArgs e)
        {
            if (windowsRefreshFlag == false)
                return;
            if (treeView_Slave.SelectedNode == null || treeView_Slave.SelectedNode.Text == "从站列表")
                return;
            // Spaces are removed and full-width commas become ASCII commas, so "13， 23" turns into
            // "13,23".
            textBox_CfgData.Text = textBox_CfgData.Text.Replace(" ", "");
            textBox_CfgData.Text = textBox_CfgData.Text.Replace("，", ",");
            // An empty box sets cfgLen, inLen and outLen to zero but leaves the old bytes in
            // cfgData.
            if (textBox_CfgData.Text.Length <= 0)
            {
                textBox_CfgLen.Text = "0";
                ((GSD_File)treeView_Slave.SelectedNode.Tag).cfgLen = 0;
                textBox_Inlen.Text = "0";
                textBox_OutLen.Text = "0";
                ((GSD_File)treeView_Slave.SelectedNode.Tag).inLen = 0;
                ((GSD_File)treeView_Slave.SelectedNode.Tag).outLen = 0;
                return;
            }
            // A single trailing comma is dropped so Split does not yield an empty last token.
            if (textBox_CfgData.Text.Substring(textBox_CfgData.Text.Length - 1, 1) == ",")
            {
                textBox_CfgData.Text = textBox_CfgData.Text.Substring(0, textBox_CfgData.Text.Length - 1);
            }
            GSD_File slv = (GSD_File)treeView_Slave.SelectedNode.Tag;
            // The array is cloned for rollback, because the loop below writes into the same array
            // before it knows whether every token parses.
            Byte[] oldData = (Byte[])slv.cfgData.Clone();
            Byte oldLen = slv.cfgLen;
            try
            {
                string[] modulesSG = textBox_CfgData.Text.Split(',');
                textBox_CfgLen.Text = modulesSG.Length.ToString();
                ((GSD_File)treeView_Slave.SelectedNode.Tag).cfgLen = Convert.ToByte(modulesSG.Length);

                // Each token is read as hex. A non-hex token, a value above FF, or more than 256
                // tokens throws and ends in the catch below.
                for (Int32 k = 0; k < modulesSG.Length; k++)
                {
                    ((GSD_File)treeView_Slave.SelectedNode.Tag).cfgData[k] = Convert.ToByte(modulesSG[k], 16);
                }

                Int32 cfgIndex;
                Byte inlen, outlen;
                inlen = 0;
                outlen = 0;
                // Same length decoding as loadGSDList, without copying bytes. Reading a length
                // byte past the last token throws and triggers the rollback.
                for (cfgIndex = 0; cfgIndex < modulesSG.Length; cfgIndex++)
                {
                    Byte cfg = Convert.ToByte(modulesSG[cfgIndex], 16);
                    if ((cfg & 0x10) == 0x10) //输入输出都有一定是0x30
                    {
                        if ((cfg & 0x40) == 0x40)
                            inlen += Convert.ToByte(((cfg & 0xF) + 1) * 2);
                        else
                            inlen += Convert.ToByte(((cfg & 0xF) + 1));
                    }
                    if ((cfg & 0x20) == 0x20)
                    {
                        if ((cfg & 0x40) == 0x40)
                            outlen += Convert.ToByte(((cfg & 0xF) + 1) * 2);
                        else
                            outlen += Convert.ToByte(((cfg & 0xF) + 1));
                    }
                    if ((cfg & 0x30) == 0x00)       //占位符都是0x00
                    {
                        byte setnum = Convert.ToByte(cfg & 0xF);
                        if ((cfg & 0x80) == 0x80)   //放了两个字节
                        {
                            cfgIndex++;
                            byte cfg1 = Convert.ToByte(modulesSG[cfgIndex], 16);
                            if ((cfg1 & 0x40) == 0x40)
                                outlen += Convert.ToByte(((cfg1 & 0x3F) + 1) * 2);
                            else
                                outlen += Convert.ToByte(((cfg1 & 0x3F) + 1));
                        }
                        if ((cfg & 0x40) == 0x40)   //放了两个字节
                        {
                            cfgIndex++;
                            byte cfg1 = Convert.ToByte(modulesSG[cfgIndex], 16);
                            if ((cfg1 & 0x40) == 0x40)
                                inlen += Convert.ToByte(((cfg1 & 0x3F) + 1) * 2);
                            else
                                inlen += Convert.ToByte(((cfg1 & 0x3F) + 1));
                        }
                        // Skips the trailing manufacturer bytes of a special-format entry. It may
                        // move past the end, which simply ends the loop.
                        cfgIndex += setnum;
                    }
                }
                // inLen and outLen are only written after decoding succeeds, so the catch does not
                // need to restore them.
                textBox_Inlen.Text = inlen.ToString();
                textBox_OutLen.Text = outlen.ToString();
                ((GSD_File)treeView_Slave.SelectedNode.Tag).inLen = inlen;
                ((GSD_File)treeView_Slave.SelectedNode.Tag).outLen = outlen;
            }
            catch (Exception)
            {
                // Restores the cloned bytes and old length, then repaints every box from the slave
                // so the bad text is replaced.
                slv.cfgData = oldData;
                slv.cfgLen = oldLen;
                MessageBox.Show("CfgData错误", "ERROR");
                transParmToWin(slv);
            }
        }
        /////////////////////////////////////////////////////////////////
        //参数数据
        private void TextBox_PrmDataLeave(object sender, EventArgs e)
        {
            // Handles the parameter box losing focus. It follows the same steps as
            // TextBox_CfgDataLeave but only stores bytes, with no length decoding.
            if (windowsRefreshFlag == false)
                return;
            if (treeView_Slave.SelectedNode == null || treeView_Slave.SelectedNode.Text == "从站列表")
                return;
            textBox_PrmData.Text = textBox_PrmData.Text.Replace(" ", "");
            textBox_PrmData.Text = textBox_PrmData.Text.Replace("，", ",");
            // An empty box sets prmLen to zero and leaves prmData untouched.
            if (textBox_PrmData.Text.Length <= 0)
            {
                textBox_PrmLen.Text = "0";
                ((GSD_File)treeView_Slave.SelectedNode.Tag).prmLen = 0;
                return;
            }
            if (textBox_PrmData.Text.Substring(textBox_PrmData.Text.Length - 1, 1) == ",")
            {
                textBox_PrmData.Text = textBox_PrmData.Text.Substring(0, textBox_PrmData.Text.Length - 1);
            }
            GSD_File slv = (GSD_File)treeView_Slave.SelectedNode.Tag;
            // The clone and old length let the catch undo the partial writes below if any token
            // fails to parse as a hex byte.
            Byte[] oldData = (Byte[])slv.prmData.Clone();
            Byte oldLen = slv.prmLen;
            try
            {
                string[] modulesSG = textBox_PrmData.Text.Split(',');
                textBox_PrmLen.Text = modulesSG.Length.ToString();
                ((GSD_File)treeView_Slave.SelectedNode.Tag).prmLen = Convert.ToByte(modulesSG.Length);
                for (Int32 k = 0; k < modulesSG.Length; k++)
                {
                    ((GSD_File)treeView_Slave.SelectedNode.Tag).prmData[k] = Convert.ToByte(modulesSG[k], 16);
                }
            }
            catch (Exception)
            {
                slv.prmData = oldData;
                slv.prmLen = oldLen;
                MessageBox.Show("PrmData错误", "ERROR");
                transParmToWin(slv);
            }
        }

        ////////////////////////////////////////////////////////////////////
        //开始搜索网关按钮
        private void Button_SearchGwClick(object sender, EventArgs e)
        {
            //搜索命令
            sendBuffer[15] = (byte)COMMAND_._SEARCH;
            // A search request is just the 15-byte header plus the command byte.
            sendCount = 16;
            sendFlag = 1;

            // receiveCount is reset before append mode is turned on, so replies gather from offset
            // 0.
            receiveCount = 0;
            receiveFlag = 2;

            // Blocks the UI thread for one second while replies from every gateway are appended.
            Thread.Sleep(1000);

            // Both flags are cleared before the buffer is read, so no reply arriving later changes
            // it during parsing.
            sendFlag = 0;
            receiveFlag = 0;

            // Each reply takes 34 bytes, and any remainder is ignored, e.g. 70 bytes give 2
            // entries.
            Int32 replyCount = (receiveCount / 34);
            listBox_Device.Items.Clear();
            byte[] rContent = new byte[34];
            for (Int32 i = 0; i < replyCount; i++)
            {

                for (Int32 j = 0; j < 34; j++)
                {
                    rContent[j] = receiveBuffer[34 * i + j];
                }
                // Byte 1 must echo the search command. The layout is bytes 2 to 7 for the MAC, 8
                // to 11 for the IP, 12 to 31 for a zero-padded UTF-8 name, and 32 and 33 for the
                // firmware versions.
                if (rContent[1] == (byte)COMMAND_._SEARCH)
                {
                    string macaddr = "";    //MAC 地址
                    for (Int32 j = 2; j <= 7; j++)
                    {
                        macaddr += rContent[j].ToString("X2");
                        if (j != 7)
                        {
                            macaddr += ':';
                        }
                    }
                    string ipaddr = "";     //IP 地址
                    for (Int32 j = 8; j <= 11; j++)
                    {
                        ipaddr += rContent[j].ToString();
                        if (j != 11)
                        {
                            ipaddr += '.';
                        }
                    }
                    // Zero padding is stripped from the 20 name bytes, so shorter names carry no
                    // trailing '\0'.
                    string devName = Encoding.UTF8.GetString(rContent, 12, 20).Replace("\0", "");     //设备名称
                    string devMainVer = rContent[32].ToString();                                       //固件主版本号
                    string devSubVer = rContent[33].ToString();                                        //固件次版本号
                    // The MAC is always 17 characters ("AA:BB:CC:DD:EE:FF") and comes first.
                    // Button_GetGwClick and Button_CfgGwClick rely on that by reading Substring(0,
                    // 17). The IP is padded to 18 characters and the name to 25, which lines the
                    // columns up under the labels.
                    string devSum = "";
                    devSum += macaddr + "     ";
                    devSum += ipaddr;
                    for (Int32 j = 0; j < 18 - ipaddr.Length; j++)
                    {
                        devSum += " ";
                    }
                    devSum += devName;
                    for (Int32 j = 0; j < 25 - devName.Length; j++)
                    {
                        devSum += " ";
                    }
                    devSum += 'v' + devMainVer;
                    for (Int32 j = 0; j < 9; j++)
                    {
                        devSum += " ";
                    }
                    devSum += 'v' + devSubVer;
                    listBox_Device.Items.Add(devSum);
                }
            }
        }
        /////////////////////////////////////////////////////////////////////////
        //获取从站参数按钮
        private void Button_GetGwClick(object sender, EventArgs e)
        {
            Int32 num;
            // Only the first selected gateway in the list is used.
            for (num = 0; num < listBox_Device.Items.Count; num++)
            {
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[num]))//有选中的情况
                {
                    string serveraddr = listBox_Device.Items[num].ToString().Substring(0, 17);
                    string[] mac = serveraddr.Split(':');
                    // The read request carries the gateway MAC in bytes 16 to 21 and the index of
                    // the slave wanted in byte 22, giving 23 bytes.
                    sendBuffer[15] = (byte)COMMAND_._RD_CFG;

                    for (Int32 i = 0; i < 6; i++)
                    {
                        sendBuffer[16 + i] = (Byte)MyTool.HexStringToUint(mac[i]);
                    }
                    GSD_File[] slvlist;         //读取下来的从站参数集合
                    // Sized like gsdFileList, so a gateway returning more than 128 slaves would
                    // run past the end.
                    slvlist = new GSD_File[128];
                    Int32 k;
                    for (k = 0; k < gsdFileList.Length; k++)
                    {
                        slvlist[k] = new GSD_File();
                        slvlist[k].valid = false;
                        slvlist[k].cfgData = new byte[256];
                        slvlist[k].prmData = new byte[256];
                    }
                    /////////////////////////////////////////////////////////////
                    //依次读出从站的配置
                    Int32 index = 0;
                    // This loop has no exit test. It asks for slave 0, 1, 2 and so on, and ends
                    // either on the gateway's end-of-list reply or after four failed attempts for
                    // one index.
                    for (index = 0; ; )
                    {
                        sendBuffer[22] = Convert.ToByte(index);
                        Int32 errorcount;
                        // errorcount goes 0 to 3, giving up to four attempts per index, each
                        // waiting about 150 ms in 1 ms sleeps for receiveMsg to set receiveCount.
                        for (errorcount = 0; errorcount <= 3; errorcount++)
                        {
                            sendCount = 23;
                            sendFlag = 1;
                            receiveCount = 0;
                            receiveFlag = 1;
                            Int32 timeout = 0;
                            while (receiveCount == 0)
                            {
                                Thread.Sleep(1);
                                if (++timeout >= (150))
                                    break;
                            }
                            sendFlag = 0;
                            receiveFlag = 0;
                            if (receiveCount >= 10)
                            {
                                // A slave record echoes the requested index at byte 8. From byte 9
                                // follow the address, ident low and high bytes, vendor and model
                                // name lengths, prmLen, cfgLen, inLen and outLen, then the vendor
                                // chars, model chars, prm bytes and cfg bytes.
                                if (receiveBuffer[8] == sendBuffer[22])
                                {
                                    GSD_File dt = new GSD_File();
                                    dt.prmData = new byte[256];
                                    dt.cfgData = new byte[256];
                                    Int32 i1 = 9;
                                    dt.addr = receiveBuffer[i1++];
                                    dt.ident = receiveBuffer[i1++];
                                    // The ident is little-endian, e.g. low byte 0x1B and high byte
                                    // 0x0A give 0x0A1B.
                                    dt.ident += System.Convert.ToUInt16(receiveBuffer[i1++] * 256);
                                    Byte vnamelen = receiveBuffer[i1++];
                                    Byte mnamelen = receiveBuffer[i1++];
                                    dt.prmLen = receiveBuffer[i1++];
                                    dt.cfgLen = receiveBuffer[i1++];
                                    dt.inLen = receiveBuffer[i1++];
                                    dt.outLen = receiveBuffer[i1++];

                                    char[] buf;
                                    buf = new Char[vnamelen];
                                    for (Int32 j = 0; j < vnamelen; j++)
                                    {
                                        buf[j] = Convert.ToChar(receiveBuffer[i1++]);
                                    }
                                    dt.vendor = new string(buf);
                                    buf = new Char[mnamelen];
                                    for (Int32 j = 0; j < mnamelen; j++)
                                    {
                                        buf[j] = Convert.ToChar(receiveBuffer[i1++]);
                                    }
                                    dt.modle = new string(buf);
                                    for (Int32 j = 0; j < dt.prmLen; j++)
                                    {
                                        dt.prmData[j] = receiveBuffer[i1++];
                                    }
                                    for (Int32 j = 0; j < dt.cfgLen; j++)
                                    {
                                        dt.cfgData[j] = receiveBuffer[i1++];
                                    }
                                    // A valid record moves on to the next index, and the break
                                    // ends the retries for this one.
                                    slvlist[index++] = dt;
                                    break;
                                }
                                else if (receiveBuffer[8] == 0xFF)
                                {
                                    // The left tree is only rebuilt once the end marker arrives. A
                                    // failure part way through leaves the existing slaves in
                                    // place.
                                    treeView_Slave.Nodes.Clear();
                                    treeView_Slave.Nodes.Add("从站列表");
                                    for (Int32 j = 0; j < index; j++)
                                    {
                                        TreeNode c = treeView_Slave.Nodes.Add(slvlist[j].modle);
                                        treeView_Slave.SelectedNode = c;
                                        treeView_Slave.SelectedNode.Tag = slvlist[j];
                                        transParmToWin((GSD_File)(treeView_Slave.SelectedNode.Tag));
                                    }
                                    // Byte 9 is the baud index, bytes 10, 14 and 18 start the IP,
                                    // mask and gateway, and bytes 22 and 23 hold the timeout
                                    // little-endian, e.g. 0xE8, 0x03 gives 1000.
                                    comboBox_Baud.SelectedIndex = receiveBuffer[9];
                                    textBox_IpAddr.Text = MyTool.transIpToString(receiveBuffer, 10);
                                    textBox_SubMsk.Text = MyTool.transIpToString(receiveBuffer, 14);
                                    textBox_GwAddr.Text = MyTool.transIpToString(receiveBuffer, 18);
                                    UInt16 tvalue = Convert.ToUInt16(receiveBuffer[22] | (receiveBuffer[23] << 8));
                                    textBox_TcpTimoMs.Text = tvalue.ToString();
                                    MessageBox.Show("获取网关参数成功", "SUCCESS");
                                    return;
                                }
                            }
                        }
                        // All four attempts for this index failed. The message reports how many
                        // slaves were read before that.
                        if (errorcount > 3)
                        {
                            break;
                        }
                    }
                    MessageBox.Show("获取网关参数失败" + index.ToString() + "，请重试", "ERROR");
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }
        ////////////////////////////////////////////////////////////////////////////////
        //计算内存映射
        private void calcutePnMap()
        {
            // Input space starts with one status byte per slave, two to a 16-bit register with the
            // high byte first: slave 0 is Reg0_H, slave 1 Reg0_L, slave 2 Reg1_H.
            Int32 id = 0;
            dataGridView_PnMap.Rows.Clear();
            UInt16 outlen = 0;
            UInt16 inlen = 0;

            foreach (TreeNode item1 in treeView_Slave.Nodes)
            {
                if (item1.Text != "从站列表")
                {
                    dataGridView_PnMap.Rows.Add();
                    dataGridView_PnMap.Rows[id].Cells[0].Value = ((GSD_File)item1.Tag).modle;
                    dataGridView_PnMap.Rows[id].Cells[1].Value = "Profibus 从站" + ((GSD_File)item1.Tag).addr.ToString()+"状态";
                    if (inlen % 2 == 0)
                    {
                        dataGridView_PnMap.Rows[id].Cells[2].Value = "Reg" + (inlen / 2).ToString() + "_H / 1";
                    }
                    else
                    {
                        dataGridView_PnMap.Rows[id].Cells[2].Value = "Reg" + (inlen / 2).ToString() + "_L / 1";
                    }
                    inlen++;
                    id++;
                }
            }
            // An odd status count is padded by one byte so the first slave's data starts on a
            // register boundary.
            if (inlen % 2 != 0)
            {
                inlen++;
            }

            // Input and output offsets grow separately, and each is rounded up to even after every
            // slave. With 3 slaves, inputs start at byte 4, so a slave with inLen 5 maps to Reg2_H
            // / 5 and the next starts at byte 10, which is Reg5_H. Outputs start at Reg0.
            foreach (TreeNode item1 in treeView_Slave.Nodes)
            {
                if (item1.Text != "从站列表")
                {
                    dataGridView_PnMap.Rows.Add();
                    dataGridView_PnMap.Rows[id].Cells[0].Value = ((GSD_File)item1.Tag).modle;
                    dataGridView_PnMap.Rows[id].Cells[1].Value = "Profibus 从站" + ((GSD_File)item1.Tag).addr.ToString()+"数据";
                    dataGridView_PnMap.Rows[id].Cells[2].Value = "Reg" + (inlen / 2).ToString() +"_H / "+ ((GSD_File)item1.Tag).inLen.ToString();
                    inlen += ((GSD_File)item1.Tag).inLen;
                    if (inlen % 2 != 0)
                    {
                        inlen++;
                    }
                    dataGridView_PnMap.Rows[id].Cells[3].Value = "Reg" + (outlen / 2).ToString() +"_H / "+ ((GSD_File)item1.Tag).outLen.ToString();
                    outlen += ((GSD_File)item1.Tag).outLen;
                    if (outlen % 2 != 0)
                    {
                        outlen++;
                    }
                    id++;
                }
            }
        }
        //计算内存映射按钮
        private void Button_PnMapClick(object sender, EventArgs e)
        {
            calcutePnMap();
        }
        //配置网关
        private void Button_CfgGwClick(object sender, EventArgs e)
        {
            // The map is refreshed first so the table matches what is about to be downloaded. It
            // is only a display and is not sent.
            calcutePnMap();
            Int32 num;
            for (num = 0; num < listBox_Device.Items.Count; num++)
            {
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[num]))//有选中的情况
                {
                    UInt16 tvalue;
                    // The timeout is checked before anything is sent. Values 0 to 65535 are
                    // accepted, matching the range printed next to the box.
                    if (!UInt16.TryParse(textBox_TcpTimoMs.Text, out tvalue))
                    {
                        MessageBox.Show("TCP接收超时错误", "ERROR");
                        return;
                    }
                    string serveraddr = listBox_Device.Items[num].ToString().Substring(0, 17);
                    string[] mac = serveraddr.Split(':');
                    sendBuffer[15] = (byte)COMMAND_._CFG_DEV;

                    for (Int32 i = 0; i < 6; i++)
                    {
                        sendBuffer[16 + i] = (Byte)MyTool.HexStringToUint(mac[i]);
                    }
                    // cindex numbers the slave frames 0, 1, 2 and so on in tree order. It goes
                    // into byte 22 of each frame.
                    Byte cindex = 0;
                    Int32 j = 0;
                    Int32 errorcount = 0;
                    //////////////////////////////////////////////
                    //配置从站节点
                    foreach (TreeNode item1 in treeView_Slave.Nodes)
                    {
                        if (item1.Text != "从站列表")
                        {
                            GSD_File _gsdFile = (GSD_File)item1.Tag;
                            j = 22;
                            sendBuffer[j++] = cindex++;
                            sendBuffer[j++] = _gsdFile.addr;
                            sendBuffer[j++] = Convert.ToByte(_gsdFile.ident & 0xFF);
                            sendBuffer[j++] = Convert.ToByte((_gsdFile.ident >> 8) & 0xFF);
                            // Each name length counts one extra byte for the zero written after
                            // the name's characters.
                            sendBuffer[j++] = Convert.ToByte(_gsdFile.vendor.Length + 1);
                            sendBuffer[j++] = Convert.ToByte(_gsdFile.modle.Length + 1);
                            sendBuffer[j++] = _gsdFile.prmLen;
                            sendBuffer[j++] = _gsdFile.cfgLen;
                            sendBuffer[j++] = _gsdFile.inLen;
                            sendBuffer[j++] = _gsdFile.outLen;
                            char[] vendor = _gsdFile.vendor.ToCharArray();
                            for (Int32 i = 0; i < vendor.Length; i++)
                            {
                                sendBuffer[j++] = Convert.ToByte(vendor[i]);
                            }
                            sendBuffer[j++] = 0;
                            char[] modle = _gsdFile.modle.ToCharArray();
                            for (Int32 i = 0; i < modle.Length; i++)
                            {
                                sendBuffer[j++] = Convert.ToByte(modle[i]);
                            }
                            sendBuffer[j++] = 0;
                            // The frame is the 10-byte slave header at 22 to 31, the vendor with
                            // its zero, the model with its zero, then prmData and cfgData.
                            // sendCount is taken from the final j.
                            for (Int32 i = 0; i < _gsdFile.prmLen; i++)
                            {
                                sendBuffer[j++] = _gsdFile.prmData[i];
                            }
                            for (Int32 i = 0; i < _gsdFile.cfgLen; i++)
                            {
                                sendBuffer[j++] = _gsdFile.cfgData[i];
                            }
                            ////////////////////////////////////////////////////////////////////////////////单个节点
                            for (errorcount = 0; errorcount <= 3; errorcount++)
                            {
                                sendCount = j;
                                sendFlag = 1;
                                receiveCount = 0;
                                receiveFlag = 1;
                                Int32 timeout = 0;
                                while (receiveCount == 0)
                                {
                                    Thread.Sleep(1);
                                    if (++timeout >= (150))
                                        break;
                                }
                                sendFlag = 0;
                                receiveFlag = 0;
                                if (receiveCount >= 9)
                                {
                                    // A slave frame is acknowledged by byte 8 holding the sent
                                    // index plus one.
                                    if (receiveBuffer[8] == (sendBuffer[22] + 1))
                                    {
                                        break;
                                    }
                                }
                            }
                            // Four attempts failed. cindex has already been incremented, so
                            // failing on the first slave reports 1. Slaves sent before this stay
                            // configured on the gateway.
                            if (errorcount > 3)
                            {
                                MessageBox.Show("配置网关失败" + cindex.ToString() + "，请重试", "ERROR");
                                return;
                            }
                        }
                    }

                    //////////////////////////////////////////////
                    //配置物理设备
                    j = 22;
                    //设备标志 0xFF
                    sendBuffer[j++] = 0xFF;
                    //波特率
                    sendBuffer[j++] = Convert.ToByte(comboBox_Baud.SelectedIndex);
                    //IP地址
                    MyTool.getIpFromString(sendBuffer, j, textBox_IpAddr.Text.Trim());
                    // After the 0xFF marker at byte 22 and the baud index at 23, the IP fills 24
                    // to 27, the mask 28 to 31 and the gateway 32 to 35.
                    j += 4;
                    MyTool.getIpFromString(sendBuffer, j, textBox_SubMsk.Text.Trim());
                    j += 4;
                    MyTool.getIpFromString(sendBuffer, j, textBox_GwAddr.Text.Trim());
                    j += 4;
                    sendBuffer[j++] = Convert.ToByte(tvalue & 0xFF);
                    // The timeout goes low byte first at 36 and 37, so this frame is 38 bytes
                    // long. The layout is the one Button_GetGwClick reads back.
                    sendBuffer[j++] = Convert.ToByte(tvalue >> 8 & 0xFF);

                    for (errorcount = 0; errorcount <= 3; errorcount++)
                    {
                        sendCount = j;
                        sendFlag = 1;
                        receiveCount = 0;
                        receiveFlag = 1;
                        Int32 timeout = 0;
                        while (receiveCount == 0)
                        {
                            Thread.Sleep(1);
                            if (++timeout >= (150))
                                break;
                        }
                        sendFlag = 0;
                        receiveFlag = 0;
                        if (receiveCount >= 9)
                        {
                            // The device frame is acknowledged by byte 8 echoing 0xFF.
                            if (receiveBuffer[8] == sendBuffer[22])
                            {
                                break;
                            }
                        }
                    }
                    if (errorcount > 3)
                    {
                        // Adding the integer 0xFF to the string prints "255" in the message.
                        MessageBox.Show("配置网关失败" + 0xFF + "，请重试", "ERROR");
                        return;
                    }
                    MessageBox.Show("网关配置成功", "SUCCESS");
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }

        ////////////////////////////////////////////////////////////////////
        //保存配置按钮
        private void Button_SaveCfgClick(object sender, EventArgs e)
        {
            // The file image is a baud byte, three 4-byte addresses and a 2-byte timeout (15
            // bytes), then for each slave a 2-byte little-endian length and the bytes
            // MyTool.ObjectToByteArray returns for its Tag.
            UInt16 j = 0;
            Byte[] cfg = new Byte[65536];
            /////////////////////////////////////////////////////////////////
            //配置物理网口
            cfg[j++] = Convert.ToByte(comboBox_Baud.SelectedIndex);
            //IP地址
            MyTool.getIpFromString(cfg, j, textBox_IpAddr.Text);
            j += 4;
            MyTool.getIpFromString(cfg, j, textBox_SubMsk.Text);
            j += 4;
            MyTool.getIpFromString(cfg, j, textBox_GwAddr.Text);
            j += 4;
            UInt16 tvalue;
            // This check runs before the file dialog, so a bad timeout leaves no file behind.
            if (!UInt16.TryParse(textBox_TcpTimoMs.Text, out tvalue))
            {
                MessageBox.Show("TCP接收超时错误", "ERROR");
                return;
            }
            cfg[j++] = Convert.ToByte(tvalue & 0xFF);
            cfg[j++] = Convert.ToByte(tvalue >> 8 & 0xFF);
            //////////////////////////////////////////////////////////////
            //配置从站
            foreach (TreeNode item1 in treeView_Slave.Nodes)
            {
                if (item1.Text != "从站列表")
                {
                    Byte[] slave = MyTool.ObjectToByteArray(item1.Tag);
                    cfg[j++] = Convert.ToByte(slave.Length & 0xFF);
                    cfg[j++] = Convert.ToByte(slave.Length >> 8 & 0xFF);
                    for (Int32 i = 0; i < slave.Length; i++)
                    {
                        cfg[j++] = slave[i];
                    }
                }
            }
            saveFileDialog_CfgFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog_CfgFile.Filter = "*配置文件|*.cfg";
            saveFileDialog_CfgFile.RestoreDirectory = true;
            saveFileDialog_CfgFile.FileName = "config1.cfg";
            //获取用户选择的文件，并判断文件名是否是空的            
            DialogResult result = this.saveFileDialog_CfgFile.ShowDialog();
            string fileName = saveFileDialog_CfgFile.FileName;

            if (result == DialogResult.OK && fileName.Length > 0)
            {
                // The old file is deleted first because FileMode.CreateNew would throw if the name
                // already existed.
                if (System.IO.File.Exists(saveFileDialog_CfgFile.FileName))
                {
                    System.IO.File.Delete(saveFileDialog_CfgFile.FileName);
                }
                BinaryWriter bw = new BinaryWriter(new FileStream(fileName, FileMode.CreateNew));

                // The file starts with the image length j, low byte first. The length does not
                // count these two bytes. Button_ReadCfgClick reads the same prefix back.
                bw.Write(Convert.ToByte(j & 0xFF));
                bw.Write(Convert.ToByte(j >> 8 & 0xFF));
                for (Int32 i = 0; i < j; i++)
                    bw.Write(cfg[i]);

                bw.Close();

                MessageBox.Show(saveFileDialog_CfgFile.FileName, "保存配置成功!");
            }
        }

        private void Button_ReadCfgClick(object sender, EventArgs e)
        {
            openFileDialog_CfgFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog_CfgFile.Filter = "*配置文件|*.cfg";
            openFileDialog_CfgFile.RestoreDirectory = true;
            //判断用户是否选择了文件  
            if (openFileDialog_CfgFile.ShowDialog() == DialogResult.OK)
            {
                BinaryReader bw = new BinaryReader(new FileStream(openFileDialog_CfgFile.FileName, FileMode.Open));
                Byte lowByte = bw.ReadByte();
                Byte highByte = bw.ReadByte();
                // The two-byte prefix gives the number of bytes that follow, e.g. 0x2F, 0x01 gives
                // 303.
                Int32 len = lowByte + highByte * 256;
                Byte[] cfg = new byte[65536];
                // A file shorter than its prefix ends the read early. The rest of cfg stays zero
                // and is still parsed.
                try
                {
                    for (Int32 i = 0; i < len; i++)
                    {
                        cfg[i] = bw.ReadByte();
                    }
                }
                catch (EndOfStreamException)
                {

                }
                bw.Close();
                // The left tree is cleared and rebuilt entirely from the file.
                treeView_Slave.Nodes.Clear();
                treeView_Slave.Nodes.Add("从站列表");
                // Reads the fields in the same order Button_SaveCfgClick wrote them.
                UInt16 j = 0;
                //设备配置
                comboBox_Baud.SelectedIndex = cfg[j++];
                textBox_IpAddr.Text = MyTool.transIpToString(cfg, j);
                j += 4;
                textBox_SubMsk.Text = MyTool.transIpToString(cfg, j);
                j += 4;
                textBox_GwAddr.Text = MyTool.transIpToString(cfg, j);
                j += 4;
                UInt16 tvalue = Convert.ToUInt16(cfg[j++]);
                // The timeout is rebuilt little-endian, e.g. 0xE8 then 0x03 gives 1000.
                tvalue += Convert.ToUInt16(cfg[j++] << 8);
                textBox_TcpTimoMs.Text = tvalue.ToString();
                //从站配置
                while (j < len)
                {
                    // The two reads run left to right, so the first byte is the low byte of the
                    // slave record length.
                    UInt16 gsdlen = (UInt16)(cfg[j++] + cfg[j++] * 256);
                    Byte[] gsd = new Byte[gsdlen];
                    for (Int32 i = 0; i < gsd.Length; i++)
                    {
                        gsd[i] = cfg[j++];
                    }
                    //加载标准配置
                    GSD_File s = (GSD_File)MyTool.ByteArrayToObject(gsd);
                    //界面上面增加这个
                    TreeNode c = treeView_Slave.Nodes.Add(s.modle);
                    // Each loaded slave is added and selected, so the form ends up showing the
                    // last slave in the file.
                    treeView_Slave.SelectedNode = c;
                    treeView_Slave.SelectedNode.Tag = s;
                    transParmToWin((GSD_File)(treeView_Slave.SelectedNode.Tag));
                }
            }
        }
        /////////////////////////////////////////////////////////////////////
        //下拉列表发生改变需要销毁当前线程和socket
        private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns on the first event, which the constructor raises when it selects the prompt
            // entry.
            if (netCardSelectFirst == true)
            {
                netCardSelectFirst = false;
                return;
            }
            // Index 0 is the prompt text, not an address, so it creates no socket.
            if (comboBox_NetCard.SelectedIndex <= 0)
                return;
            //先终止线程再关闭socket
            try
            {
                // Old threads are stopped before the socket is closed. On the first real selection
                // these are still null, and the resulting exception is caught and ignored.
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception) { }
            //创建一个监听当前设备当前网卡的socket
            IPAddress ip_add = IPAddress.Parse(comboBox_NetCard.Text.Trim().Split('(')[0]);
            // Binding to the chosen address on RECEIVE_PORT sends replies through that card. The
            // Broadcast option lets sendMsg send to the broadcast address.
            udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udpSocket.Bind(new IPEndPoint(ip_add, RECEIVE_PORT));
            udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            //重启线程
            createSendReceiveThread();
        }
        //关闭窗口时停止线程
        private void TCP_PROFIBUS_M_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The threads and socket may never have been created if no card was chosen, so any
            // exception here is ignored.
            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception) { }
            // Ends the process at once, whether or not the two threads have stopped.
            Environment.Exit(0);
        }

        /// <summary>
        /// Wired to label13's Click event in the designer. It has no body.
        /// </summary>
        private void Label13Click(object sender, EventArgs e)
        {

        }
    }
}
