/*
 * Edits a CANopen gateway's configuration and moves it between the screen, the gateway and a .cfg
 * file. In the tree, root 0 is the gateway node, each other root is a slave, and PDO/SDO items are
 * children; every item's struct sits boxed in its Tag, and grid edits write back into that Tag.
 * transCurrWinToParm folds the tree into a CanOpenMasterParm and lays out PN input/output byte
 * offsets, which feeds download and save. Reads from the gateway or a file go back through
 * transParmToWin. Network requests need a card chosen first, which binds the socket and starts two
 * worker threads driven through shared buffers, counts and flags.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace IxsaNor
{
    /// <summary>
    /// canopen 配置工具
    /// </summary>
    public class PN_CANOPEN : Form
    {
        /// <summary>
        /// Node whose Tag receives grid edits. It is set by a left click in the tree and reset to
        /// the gateway node after a read from the gateway or a file. The grid's row layout must
        /// match the kind held in nowTreeNodeType, because DataGridView_MasterCellValueChanged
        /// reads rows by position.
        /// </summary>
        private TreeNode nowTreeNode = new TreeNode();

        /// <summary>
        /// Cleared while code rebuilds the grid and set again afterwards. Each Value assignment
        /// raises CellValueChanged, and its handler reads every row by position. It would otherwise
        /// hit rows that do not exist yet or still hold the previous node's values.
        /// </summary>
        private bool dataGridView_MasterRefresh = true;

        /// <summary>
        /// Lets ComboBox_NetCardSelectedIndexChanged ignore the single change raised while the
        /// constructor selects the placeholder item.
        /// </summary>
        private bool netCardSelectFirst = true;

        /// <summary>
        /// Request datagram built in place. The constructor fixes bytes 0-11 and 14. Handlers write
        /// the big-endian length in 12-13 (bytes counted from 14 on), the command in 15, the target
        /// MAC in 16-21, the parameter kind in 22 and the payload from 23. sendMsg broadcasts the
        /// first sendCount bytes.
        /// </summary>
        private byte[] sendBuffer = new byte[65536];

        /// <summary>
        /// Reply storage filled by receiveMsg. For configuration replies the handlers read the
        /// echoed parameter kind at byte 8, the echoed start index at 9, the entry count at 10,
        /// 0xFF at 11 on the last chunk, and entries from 12. Search replies are packed here as
        /// consecutive 34-byte records.
        /// </summary>
        private byte[] receiveBuffer = new byte[65536];

        /// <summary>
        /// Whole configuration image. It is read from and downloaded to the gateway in parts, and
        /// saved to or loaded from a .cfg file in one piece. Button_GetGwClick and
        /// transCurrWinToParm allocate slvList, pdoList and sdoList at exactly 20, 200 and 100
        /// entries to match SizeConst. Only the first slvNum, pdoNum and sdoNum entries are used.
        /// </summary>
        public struct CanOpenMasterParm
        {
            public GwStruct gw;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public SlaveStruct[] slvList;
            public byte slvNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
            public PdoStruct[] pdoList;
            public byte pdoNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public SdoStruct[] sdoList;
            public byte sdoNum;
        }

        /// <summary>
        /// Gateway settings. Most fields map to one row of the gateway grid; the four nmt/emerg
        /// offsets are not shown there and are filled by transCurrWinToParm. No code here sets the
        /// ncN bytes. Each sits between an odd byte and a 16-bit field, so Marshal.SizeOf gives 40
        /// bytes with every UInt16 at an even offset.
        /// </summary>
        public struct GwStruct
        {
            /// <summary>
            /// CAN bit rate in bit/s. The grid label gives 5000-1000000 as the range, while the
            /// stored value is limited only by the UInt32 conversion.
            /// </summary>
            public UInt32 baud;
            public byte id;
            public byte endian;
            /// <summary>
            /// 0 picks heartbeat and any other value node guarding. It also switches the label of
            /// the slvTimoMs row.
            /// </summary>
            public byte heartGuard;
            public byte nc1;
            public UInt16 slvTimoMs;
            /// <summary>
            /// Non-zero makes transCurrWinToParm reserve 3 PN output bytes at nmtReqOffset and 1 PN
            /// input byte at nmtResOffset.
            /// </summary>
            public byte nmt;
            public byte nc2;
            public UInt16 nmtReqOffset;
            public UInt16 nmtResOffset;
            public UInt16 syncPeriodMs;
            /// <summary>
            /// Non-zero reserves 11 PN input bytes at emergReqOffset (sequence, 2-byte ID, 8 bytes
            /// of content) and 1 PN output byte at emergResOffset.
            /// </summary>
            public byte emergEn;
            public byte nc3;
            public UInt16 emergReqOffset;
            public UInt16 emergResOffset;
            public UInt16 rpdoPeridoMs;
            public byte rpdoOffMode;
            public byte nc4;
            public UInt16 tpdoTimoMs;
            public UInt16 sdoTimoMs;
            public UInt16 upSdoPeriodMs;
            public byte upSdoErrTimoMode;
            public byte nc5;
            public UInt16 dnSdoPeriodMs;
            /// <summary>
            /// The grid makes the dnSdoTryMax cell read-only whenever dnSdoPeriodMs is not 0.
            /// </summary>
            public byte dnSdoTryMax;
            public byte dnSdoOffMode;
        }

        /// <summary>
        /// One slave entry, 4 bytes by Marshal.SizeOf. bufOffset is the PN input byte that
        /// transCurrWinToParm gives the slave's status.
        /// </summary>
        public struct SlaveStruct
        {
            public byte id;//slave ID
            public byte nc1;
            public UInt16 bufOffset;//state offset
        }

        /// <summary>
        /// One PDO, 40 bytes by Marshal.SizeOf. type is forced from the node text when the image is
        /// built: 0 for RPDO and 1 for TPDO. bufOffset is the first PN byte of its mapped data, in
        /// the output area for an RPDO and the input area for a TPDO.
        /// </summary>
        public struct PdoStruct
        {
            public byte slvId;//mapping to slave ID
            public byte type;//0:rpdo,1:tpdo
            public UInt16 cobId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] map;
            public UInt16 bufOffset;
            public byte nc1;
            public byte nc2;
        }

        /// <summary>
        /// One SDO entry, 8 bytes by Marshal.SizeOf. type 0 is an upload, whose byteLen bytes go to
        /// the PN input area; type 1 is a download, whose bytes go to the output area. index and
        /// subIdx are the object dictionary address shown in hex.
        /// </summary>
        public struct SdoStruct
        {
            public byte slvId;//mapping to slave ID
            public byte type;
            public UInt16 index;
            public byte subIdx;
            public byte byteLen;
            public UInt16 bufOffset;
        }

        /// <summary>
        /// Values a tree node gets in its Tag when it is first clicked, or when transCurrWinToParm
        /// folds it while its Tag is still null. Tag boxes a copy of the struct, but
        /// rpdoDefaultValue and tpdoDefaultValue share their map array with every node given them.
        /// Grid edits replace map with a new array, so the shared one is not written.
        /// </summary>
        private GwStruct gwDefaultValue;
        private PdoStruct rpdoDefaultValue;
        private PdoStruct tpdoDefaultValue;
        private SdoStruct upSdoDefaultValue;
        private SdoStruct dnSdoDefaultValue;

        /// <summary>
        /// A NODE_TYPE value kept as a byte. DataGridView_MasterCellValueChanged switches on it to
        /// know which struct the rows describe. NODE_SLAVE falls into its default branch, which
        /// stores nothing.
        /// </summary>
        private byte nowTreeNodeType;

        /// <summary>
        /// Requests are broadcast to SEND_PORT. The socket is bound to RECEIVE_PORT on the chosen
        /// card, so replies must come back to that port.
        /// </summary>
        private const UInt16 SEND_PORT = 10006;
        private const UInt16 RECEIVE_PORT = 10007;

        /// <summary>
        /// Started together by createSendReceiveThread, and aborted before a new card is bound or
        /// when the form closes.
        /// </summary>
        private Thread sendThread;
        private Thread receiveThread;

        /// <summary>
        /// Created in ComboBox_NetCardSelectedIndexChanged. It stays null until a card other than
        /// the placeholder is picked, and both worker threads share it.
        /// </summary>
        private Socket udpSocket;

        /// <summary>
        /// Handshake with the workers. A handler fills sendBuffer, sets sendCount, then sets
        /// sendFlag to 1; sendMsg clears the flag and sends one datagram. receiveFlag picks how
        /// receiveMsg treats arriving data: 0 drops it, 1 replaces receiveBuffer and publishes the
        /// length in receiveCount, 2 appends and advances receiveCount.
        /// </summary>
        private int sendFlag;
        private int sendCount;
        private int receiveFlag;
        private int receiveCount;

        /// <summary>
        /// Command byte written at sendBuffer[15]. A search reply carries it back at byte 1 of each
        /// 34-byte record, which Button_SearchGwClick checks.
        /// </summary>
        enum COMMAND_ : byte
        {
            _SEARCH = 0x01,
            _RD_CFG = 0x02,
            _CFG_DEV = 3,
            _CFG_SLV = 0x11,
        }

        /// <summary>
        /// Selects the configuration part at sendBuffer[22]. Replies echo it at receiveBuffer[8]; a
        /// reply for another part is ignored and the request is sent again.
        /// </summary>
        enum PARM_ : byte
        {
            _GW = 0x01,
            _SLV_LIST = 0x02,
            _PDO_LIST = 0x03,
            _SDO_LIST = 0x04,
        }

        /// <summary>
        /// Kind of the node in nowTreeNode, kept in nowTreeNodeType.
        /// </summary>
        enum NODE_TYPE : byte
        {
            /// <summary>
            /// NODE_GW is 0, which is also the initial value of nowTreeNodeType.
            /// </summary>
            NODE_GW,
            NODE_SLAVE,
            NODE_PDO,
            NODE_SDO,
        }

        /// <summary>
        /// Holds the context menus, which are created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private Button button_GetGw;
        private Button button_SearchGw;
        private Button button_CfgGw;
        private Label label60;
        private Label label56;
        private ListBox listBox_Device;
        private Label label57;
        private Label label58;
        private Button button_DeviceGet;
        private Label label59;
        private Button button_DeviceRecover;
        private Button button_DeviceSearch;
        private Button button_DeviceReset;
        private Button button_DeviceCfg;
        /// <summary>
        /// Root 0 is the gateway node, created by InitializeComponent or transParmToWin. Every
        /// other root is a slave whose Text is its decimal ID, which several methods parse with
        /// Convert.ToByte.
        /// </summary>
        private TreeView treeView_Slave;
        /// <summary>
        /// Two columns: a read-only label, and a value that is parsed back by row position.
        /// </summary>
        private DataGridView dataGridView_Master;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private ContextMenuStrip contextMenuStrip_AddSlave;
        private ToolStripMenuItem toolStripMenuItem_AddSlave;
        private ContextMenuStrip contextMenuStrip_AddPsdo;
        private ToolStripMenuItem toolStripMenuItem_AddRPDO;
        private ToolStripMenuItem toolStripMenuItem_AddTPDO;
        private ToolStripMenuItem toolStripMenuItem_AddUpSDO;
        private ToolStripMenuItem toolStripMenuItem_AddDnSDO;
        private ToolStripMenuItem toolStripMenuItem_DeleteSlv;
        private ToolStripMenuItem toolStripMenuItem_ModifySlv;
        private ContextMenuStrip contextMenuStrip_DeletePsdo;
        private ToolStripMenuItem toolStripMenuItem_DeletePsdo;
        private Label label4;
        private TextBox textBox4;
        private Button button2;
        private Label label3;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label label2;
        private Label label1;
        private Button button1;
        private TabPage tabPage3;
        private DataGridView dataGridView_SlvMapPn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column3;
        private Button button_PnMap;
        private TabPage tabPage4;
        private DataGridView dataGridView_PdoMapPn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private TabPage tabPage5;
        private DataGridView dataGridView_SdoMapPn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn 索引;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private Button button_ReadCfg;
        private Button button_SaveCfg;
        private OpenFileDialog openFileDialog_CfgFile;
        private SaveFileDialog saveFileDialog_CfgFile;
        private Label label5;
        private TextBox textBox5;
        /// <summary>
        /// Item 0 is a placeholder. The constructor inserts one item per IPv4 address, written as
        /// the address followed by the adapter name in parentheses, and the selection handler
        /// parses the text before '('.
        /// </summary>
        private ComboBox comboBox_NetCard;
        private Label label6;


        /// <summary>
        /// Sets the default structs, lists the local IPv4 addresses for the card picker and writes
        /// the fixed request header. No socket or thread exists until a card is picked.
        /// </summary>
        public PN_CANOPEN()
        {
            InitializeComponent();

            // Defaults for a gateway node that has no Tag yet: 1000000 bit/s, heartbeat monitoring
            // with a 1000 ms timeout, NMT and emergency off, a 100 ms SDO timeout, a 1000 ms
            // upload period and 10 download retries.
            gwDefaultValue.baud = 1000000;
            gwDefaultValue.id = 0;
            gwDefaultValue.endian = 0;
            gwDefaultValue.heartGuard = 0;
            gwDefaultValue.slvTimoMs = 1000;
            gwDefaultValue.nmt = 0;
            gwDefaultValue.syncPeriodMs = 1000;
            gwDefaultValue.emergEn = 0;
            gwDefaultValue.rpdoPeridoMs = 0;
            gwDefaultValue.rpdoOffMode = 0;
            gwDefaultValue.tpdoTimoMs = (0);
            gwDefaultValue.sdoTimoMs = (100);
            gwDefaultValue.upSdoPeriodMs = (1000);
            gwDefaultValue.upSdoErrTimoMode = (0);
            gwDefaultValue.dnSdoPeriodMs = (0);
            gwDefaultValue.dnSdoTryMax = (10);
            gwDefaultValue.dnSdoOffMode = (0);


            // New RPDO and TPDO nodes start with type 0 and 1, COB-IDs 0x201 and 0x181, and eight
            // zero mapping words, which map no bytes.
            rpdoDefaultValue.type = 0;
            rpdoDefaultValue.cobId = 0x201;
            rpdoDefaultValue.map = new UInt32[8];
            for (int i = 0; i < 8; i++)
            {
                rpdoDefaultValue.map[i] = 0;
            }
            tpdoDefaultValue.type = 1;
            tpdoDefaultValue.cobId = 0x181;
            tpdoDefaultValue.map = new UInt32[8];
            for (int i = 0; i < 8; i++)
            {
                tpdoDefaultValue.map[i] = 0;
            }

            // The SDO defaults differ only in type. byteLen 0 reserves no PN bytes until a length
            // is entered.
            upSdoDefaultValue.type = 0;
            upSdoDefaultValue.index = 0;
            upSdoDefaultValue.subIdx = 0;
            upSdoDefaultValue.byteLen = 0;
            dnSdoDefaultValue.type = 1;
            dnSdoDefaultValue.index = 0;
            dnSdoDefaultValue.subIdx = 0;
            dnSdoDefaultValue.byteLen = 0;


            //增加网卡
            int index = 1;
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
                {
                    // The AddressFamily text "InterNetwork" selects IPv4; IPv6 addresses are left
                    // out.
                    if (ip.Address.AddressFamily.ToString() == "InterNetwork")
                    {
                        string ipAddr = ip.Address.ToString();
                        if (ipAddr != "127.0.0.1")
                        {
                            comboBox_NetCard.Items.Insert(index++, ipAddr+"("+adapter.Name+")");
                        }
                    }
                }
                // Runs once per adapter, but only the first run changes the index, from -1 to 0.
                // So SelectedIndexChanged fires once here, and netCardSelectFirst absorbs that
                // call.
                comboBox_NetCard.SelectedIndex = 0;
            }


            // Fixed header bytes 0-11 plus byte 14, kept for every request. No handler writes
            // below byte 12 or at byte 14, so they are set only here.
            sendBuffer[0] = 0x74;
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
            sendBuffer[11] = 0x08;
            sendBuffer[14] = 0x1C;
        }

        /// <summary>
        /// Starts the sender and the receiver on udpSocket, which must already be bound. Neither
        /// thread sets IsBackground, so both are foreground threads; FormClosing ends the process
        /// with Environment.Exit.
        /// </summary>
        private void createSendReceiveThread()
        {
            sendThread = new Thread(sendMsg);
            sendThread.Start();

            receiveThread = new Thread(receiveMsg);
            receiveThread.Start();
        }

        /// <summary>
        /// Polls sendFlag without sleeping and broadcasts one datagram each time it is set. The
        /// flag is cleared before SendTo, so a handler that sets it again during the send gets a
        /// new datagram on the next pass.
        /// </summary>
        private void sendMsg()
        {
            while (true)
            {
                if (sendFlag == 1)
                {
                    sendFlag = 0;
                    // Every request goes to the IPv4 broadcast address. Read and configure
                    // requests carry the target gateway's MAC at bytes 16-21.
                    EndPoint ipPort = new IPEndPoint(IPAddress.Broadcast, SEND_PORT);
                    udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, ipPort);
                }
            }
        }

        /// <summary>
        /// Blocks in ReceiveFrom for each datagram on the bound port and stores it according to
        /// receiveFlag. Datagrams that arrive while the flag is 0 are read and dropped, so replies
        /// arriving between requests are discarded.
        /// </summary>
        private void receiveMsg()
        {
            while (true)
            {
                EndPoint rpPort = new IPEndPoint(IPAddress.Any, 0);
                // 65536 bytes covers any UDP datagram, so in mode 1 len also stays within
                // receiveBuffer.
                byte[] recv = new byte[65536];
                int len = udpSocket.ReceiveFrom(recv, ref rpPort);
                if (receiveFlag == 1)
                {
                    // Mode 1: each datagram replaces the buffer. A non-zero receiveCount is the
                    // signal the request loops wait for, so it is set only once the whole
                    // datagram is copied.
                    receiveCount = 0;
                    for (int i = 0; i < len; i++)
                    {
                        receiveBuffer[i] = recv[i];
                    }
                    receiveCount = len;
                }
                else if (receiveFlag == 2)
                {
                    // Mode 2 appends up to the end of the buffer and drops whatever does not fit.
                    // Button_SearchGwClick uses it to gather many replies in one buffer.
                    for (int i = 0; i < len && receiveCount < receiveBuffer.Length; i++)
                    {
                        receiveBuffer[receiveCount++] = recv[i];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the gateway grid as 17 rows in a fixed order: baud, id, endian, heartGuard,
        /// slvTimoMs, nmt, syncPeriodMs, emergEn, rpdoPeridoMs, rpdoOffMode, tpdoTimoMs, sdoTimoMs,
        /// upSdoPeriodMs, upSdoErrTimoMode, dnSdoPeriodMs, dnSdoTryMax, dnSdoOffMode.
        /// DataGridView_MasterCellValueChanged reads them back by position, so any row added,
        /// removed or moved here must be matched there. Callers clear dataGridView_MasterRefresh
        /// around the call.
        /// </summary>
        private void refreshGwDataGridView(GwStruct gw)
        {
            int rowCount = 0;
            // Clearing drops the previous node's rows and their combo cells, so each call starts
            // again from row 0.
            dataGridView_Master.Rows.Clear();
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "CAN 波特率(5000-1000000)";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.baud.ToString();

            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "网关 CANOPEN 站号(当前无意义)";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.id.ToString();
            //Endian
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "大小端转换";
            // Seven rows use combo cells. The parser tells only their first item text apart: that
            // text maps to 0, and any other text maps to 1.
            DataGridViewComboBoxCell endianCombox = new DataGridViewComboBoxCell();
            endianCombox.Items.Add("不使能大小端转换");
            endianCombox.Items.Add("使能大小端转换");
            dataGridView_Master.Rows[rowCount].Cells[1] = endianCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.endian == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "不使能大小端转换";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "使能大小端转换";
            }
            //HeartGuard
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "CANOPEN从站状态监控";
            DataGridViewComboBoxCell heartGuardCombox = new DataGridViewComboBoxCell();
            heartGuardCombox.Items.Add("心跳");
            heartGuardCombox.Items.Add("节点守护");
            dataGridView_Master.Rows[rowCount].Cells[1] = heartGuardCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.heartGuard == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "心跳";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "节点守护";
            }
            //SlvTimo
            dataGridView_Master.Rows.Add();
            // The timeout row's label follows the monitoring mode. The parser rewrites it when
            // heartGuard is changed in the grid.
            if (gw.heartGuard == 0)
            {
                dataGridView_Master.Rows[rowCount].Cells[0].Value = "从站心跳超时时间(1-65535)ms";
            }
            else
            {
                dataGridView_Master.Rows[rowCount].Cells[0].Value = "从站节点守护超时时间(1-65535)ms";
            }
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.slvTimoMs.ToString();
            //Nmt
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "PN NMT管理从站";
            DataGridViewComboBoxCell nmtCombox = new DataGridViewComboBoxCell();
            nmtCombox.Items.Add("不使能NMT管理");
            nmtCombox.Items.Add("使能NMT管理");
            dataGridView_Master.Rows[rowCount].Cells[1] = nmtCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.nmt == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "不使能NMT管理";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "使能NMT管理";
            }
            //SyncPeriodMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "同步报文周期(1-65535ms)";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.syncPeriodMs.ToString();
            //EmergEn
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "PN 接收CANOPEN从站紧急报文";
            DataGridViewComboBoxCell emergEnCombox = new DataGridViewComboBoxCell();
            emergEnCombox.Items.Add("不接收紧急报文");
            emergEnCombox.Items.Add("接收紧急报文");
            dataGridView_Master.Rows[rowCount].Cells[1] = emergEnCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.emergEn == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "不接收紧急报文";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "接收紧急报文";
            }
            //RpdoPeridoMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "RPDO发送周期(0-65535)ms";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.rpdoPeridoMs.ToString();
            //RpdoOffMode
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "PN断线 RPDO输出";
            DataGridViewComboBoxCell rpdoOffModeCombox = new DataGridViewComboBoxCell();
            rpdoOffModeCombox.Items.Add("输出0");
            rpdoOffModeCombox.Items.Add("保持离线前输出");
            dataGridView_Master.Rows[rowCount].Cells[1] = rpdoOffModeCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.rpdoOffMode == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "输出0";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "保持离线前输出";
            }
            //TpdoTimoMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "TPDO接收超时清零(0-65535)ms";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.tpdoTimoMs.ToString();
            //SdoTimoMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "SDO应答超时时间(1-65535)ms";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.sdoTimoMs.ToString();
            //UpSdoPeriodMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "快速 upload SDO 周期(1-65535)ms";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.upSdoPeriodMs.ToString();
            //UpSdoErrTimoMode
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "快速 upload SDO 错误/应答超时";
            DataGridViewComboBoxCell upSdoErrTimoModeCombox = new DataGridViewComboBoxCell();
            upSdoErrTimoModeCombox.Items.Add("清零");
            upSdoErrTimoModeCombox.Items.Add("保持最后一次应答成功值");
            dataGridView_Master.Rows[rowCount].Cells[1] = upSdoErrTimoModeCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.upSdoErrTimoMode == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "清零";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "保持最后一次应答成功值";
            }

            //DnSdoPeriodMs
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "快速 download SDO 周期(0-65535)ms";
            dataGridView_Master.Rows[rowCount++].Cells[1].Value = gw.dnSdoPeriodMs.ToString();
            //DnSdoTryMax
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "快速 download SDO 重传次数(1-255)";
            dataGridView_Master.Rows[rowCount].Cells[1].Value = gw.dnSdoTryMax.ToString();
            // A non-zero download period locks the retry count cell; with period 0 the cell is
            // editable. The parser applies the same rule after each edit, so the lock keeps
            // following the period.
            if (gw.dnSdoPeriodMs != 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].ReadOnly = true;   //此单元格只读
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].ReadOnly = false;
            }
            //DnSdoOffMode
            dataGridView_Master.Rows.Add();
            dataGridView_Master.Rows[rowCount].Cells[0].Value = "PN断线 快速 download SDO 输出";
            DataGridViewComboBoxCell dnSdoOffModeCombox = new DataGridViewComboBoxCell();
            dnSdoOffModeCombox.Items.Add("输出0");
            dnSdoOffModeCombox.Items.Add("保持离线前输出");
            dataGridView_Master.Rows[rowCount].Cells[1] = dnSdoOffModeCombox;   //注意：如果用.value来设置单元格的值，在下拉列表值中找不到匹配值时会报错
            if (gw.dnSdoOffMode == 0)
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "输出0";
            }
            else
            {
                dataGridView_Master.Rows[rowCount++].Cells[1].Value = "保持离线前输出";
            }
        }

        /// <summary>
        /// A right click picks a context menu by where it lands: empty space gives the add-slave
        /// menu, a slave root the slave menu, a PDO/SDO child the delete menu, and the gateway node
        /// none. A left click loads the clicked node's struct into the grid, giving a null Tag the
        /// matching default first.
        /// </summary>
        private void TreeView_SlaveMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//当点击鼠标右键时
            {
                TreeNode node = treeView_Slave.GetNodeAt(e.X, e.Y);
                treeView_Slave.SelectedNode = node;
                if (node == null)
                {
                    treeView_Slave.ContextMenuStrip = contextMenuStrip_AddSlave;
                    contextMenuStrip_AddSlave.Show(MousePosition);  //显示菜单
                }
                else
                {
                    if (node.Parent == null && node.Index != 0)
                    {
                        treeView_Slave.ContextMenuStrip = contextMenuStrip_AddPsdo;
                        contextMenuStrip_AddPsdo.Show(MousePosition);  //显示菜单
                    }
                    else if (node.Parent != null)
                    {
                        treeView_Slave.ContextMenuStrip = contextMenuStrip_DeletePsdo;
                        contextMenuStrip_DeletePsdo.Show(MousePosition);  //显示菜单
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                TreeNode node = treeView_Slave.GetNodeAt(e.X, e.Y);
                treeView_Slave.SelectedNode = node;
                if (node == null)
                {
                    return;
                }
                nowTreeNode = node;
                // The grid rebuilding below must not reach the parser; the flag is set again once
                // all rows exist.
                dataGridView_MasterRefresh = false;
                // Roots are told apart by position and children by their Text, the same tests
                // transCurrWinToParm uses.
                if (node.Parent == null && node.Index == 0)
                {
                    nowTreeNodeType = (byte)NODE_TYPE.NODE_GW;
                    if (node.Tag == null)
                    {
                        // The default is stored in Tag on first display, so later edits and
                        // transCurrWinToParm work on this node's own boxed copy.
                        node.Tag = gwDefaultValue;
                    }
                    GwStruct gw = (GwStruct)node.Tag;
                    refreshGwDataGridView(gw);
                }
                else if (node.Parent == null && node.Index != 0)
                {
                    nowTreeNodeType = (byte)NODE_TYPE.NODE_SLAVE;
                    // A slave shows only its ID, read-only. The ID can be changed only through the
                    // slave menu, which checks it with checkedSlaveId. With NODE_SLAVE the parser
                    // stores nothing.
                    int rowCount = 0;
                    dataGridView_Master.Rows.Clear();
                    dataGridView_Master.Rows.Add();
                    dataGridView_Master.Rows[rowCount].Cells[0].Value = "从站ID";
                    dataGridView_Master.Rows[rowCount].Cells[1].Value = node.Text;
                    dataGridView_Master.Rows[rowCount++].Cells[1].ReadOnly = true;
                }
                else if (node.Parent != null)
                {
                    if (node.Text == "RPDO" || node.Text == "TPDO")
                    {
                        nowTreeNodeType = (byte)NODE_TYPE.NODE_PDO;
                        if (node.Tag == null)
                        {
                            if (node.Text == "RPDO")
                            {
                                node.Tag = rpdoDefaultValue;
                            }
                            else
                            {
                                node.Tag = tpdoDefaultValue;
                            }
                        }
                        PdoStruct pdo = (PdoStruct)node.Tag;
                        int rowCount = 0;
                        dataGridView_Master.Rows.Clear();
                        dataGridView_Master.Rows.Add();
                        // Row 0 holds the COB-ID as three hex digits and rows 1-8 hold the mapping
                        // words as eight hex digits, the order the parser expects. For example, a
                        // map word shown as 60000108 maps one byte, from its low byte 0x08.
                        dataGridView_Master.Rows[rowCount].Cells[0].Value = "COB-ID(HEX)";
                        dataGridView_Master.Rows[rowCount++].Cells[1].Value = pdo.cobId.ToString("X3");
                        for (int i = 0; i < 8; i++)
                        {
                            dataGridView_Master.Rows.Add();
                            dataGridView_Master.Rows[rowCount].Cells[0].Value = "映射参数" + (i + 1).ToString() + "(HEX)";
                            dataGridView_Master.Rows[rowCount++].Cells[1].Value = pdo.map[i].ToString("X8");
                        }
                    }
                    else if (node.Text == "Upload SDO" || node.Text == "Download SDO")
                    {
                        nowTreeNodeType = (byte)NODE_TYPE.NODE_SDO;
                        if (node.Tag == null)
                        {
                            if (node.Text == "Upload SDO")
                            {
                                node.Tag = upSdoDefaultValue;
                            }
                            else
                            {
                                node.Tag = dnSdoDefaultValue;
                            }
                        }
                        SdoStruct sdo = (SdoStruct)node.Tag;
                        int rowCount = 0;
                        dataGridView_Master.Rows.Clear();
                        dataGridView_Master.Rows.Add();
                        // Index as four hex digits, sub-index as two, and byte count in decimal.
                        // The parser reads the first two as hex and the third as decimal.
                        dataGridView_Master.Rows[rowCount].Cells[0].Value = "索引(HEX)";
                        dataGridView_Master.Rows[rowCount++].Cells[1].Value = sdo.index.ToString("X4");
                        dataGridView_Master.Rows.Add();
                        dataGridView_Master.Rows[rowCount].Cells[0].Value = "子索引(HEX)";
                        dataGridView_Master.Rows[rowCount++].Cells[1].Value = sdo.subIdx.ToString("X2");
                        dataGridView_Master.Rows.Add();
                        dataGridView_Master.Rows[rowCount].Cells[0].Value = "字节数(1-4)";
                        dataGridView_Master.Rows[rowCount++].Cells[1].Value = sdo.byteLen.ToString();
                    }
                }
                dataGridView_MasterRefresh = true;
            }
        }

        /// <summary>
        /// The typed slave ID written back as a plain number, or null when the box was cancelled
        /// (empty text), the ID is not a number from 0 to 255 (从站ID错误) or a slave other than
        /// self already has it (从站ID重复).
        /// </summary>
        private string checkedSlaveId(string slaveId, TreeNode self)
        {
            byte id;
            // byte.TryParse with its default style also accepts surrounding spaces and a leading
            // sign, so " +7 " is taken as 7. Anything outside 0-255 fails.
            if (!byte.TryParse(slaveId, out id))
            {
                if (slaveId != "") MessageBox.Show("从站ID错误", "ERROR");
                return null;
            }
            // Writing the parsed value back turns "007" into "7", so the duplicate test compares
            // text in one canonical form.
            slaveId = id.ToString();
            // The loop also visits the gateway root, whose text can never equal a number.
            foreach (TreeNode tn in treeView_Slave.Nodes)         //判断此产品是否和已存在的重复
            {
                if (tn != self && slaveId == tn.Text)
                {
                    MessageBox.Show("从站ID重复", "ERROR");
                    return null;
                }
            }
            return slaveId;
        }

        /// <summary>
        /// Acts only when the right click landed on empty space, which left SelectedNode null. The
        /// parameter image holds 20 slaves, so a 21st is refused. A cancelled box (empty text)
        /// adds nothing, an ID that is not a number from 0 to 255 is refused, and a new ID is
        /// rejected when its text, written back as a plain number, equals an existing root's text.
        /// </summary>
        private void ToolStripMenuItem_AddSlaveClick(object sender, EventArgs e)
        {
            if (treeView_Slave.SelectedNode == null)
            {
                // Nodes.Count includes the gateway root, so a count above 20 means 20 slaves
                // already exist. With 19 slaves the count is 20, and one more is accepted.
                if (treeView_Slave.Nodes.Count > 20)
                {
                    MessageBox.Show("从站数量不能超过20", "ERROR");
                    return;
                }
                // The prompt's default text is "1". Passing null as self compares the new ID
                // against every root.
                string slaveId = checkedSlaveId(Interaction.InputBox("CANOPEN从站地址(1-127)", "添加CANOPEN从站", "1", -1, -1), null);
                if (slaveId == null)
                {
                    return;
                }
                TreeNode slaveTreeNode = new TreeNode();             //每次点击按钮新建一个树节点
                // The text is the slave ID. transCurrWinToParm and transParmToWin parse it with
                // Convert.ToByte, which is why only a decimal number from 0 to 255 is let in.
                slaveTreeNode.Text = slaveId;
                // The node is added without a Tag. No code here sets a Tag on a slave node; its ID
                // lives only in Text.
                treeView_Slave.Nodes.Add(slaveTreeNode);                //添加到设备树视窗
                treeView_Slave.SelectedNode = slaveTreeNode;            //设置所选的树节点
            }
        }

        /// <summary>
        /// Renames the slave node only. Its PDO and SDO children keep their settings and take the
        /// new ID on the next transCurrWinToParm, which reads slvId from the parent's text. The ID
        /// is checked by checkedSlaveId, against the other slaves.
        /// </summary>
        private void ToolStripMenuItem_ModifySlvClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    string slaveId = checkedSlaveId(Interaction.InputBox("CANOPEN从站地址(1-127)", "修改CANOPEN从站地址", "1", -1, -1), node);
                    if (slaveId != null)
                    {
                        node.Text = slaveId;
                    }
                }
            }
        }

        /// <summary>
        /// Removing a slave root also removes its PDO and SDO children. The gateway root at index 0
        /// cannot be removed this way.
        /// </summary>
        private void ToolStripMenuItem_DeleteSlvClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    treeView_Slave.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// Adds a child with only its Text. That Text is what later code uses to tell RPDO, TPDO,
        /// Upload SDO and Download SDO apart. The Tag stays null until the node is clicked or the
        /// image is built, and transCurrWinToParm stores every slave's PDOs in one 200-entry list.
        /// </summary>
        private void ToolStripMenuItem_AddRPDOClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    treeView_Slave.SelectedNode.Nodes.Add("RPDO");
                }
            }
        }

        /// <summary>
        /// Same as the RPDO item, with the text "TPDO"; the PN bytes of its mapped data go to the
        /// input area.
        /// </summary>
        private void ToolStripMenuItem_AddTPDOClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    treeView_Slave.SelectedNode.Nodes.Add("TPDO");
                }
            }
        }

        /// <summary>
        /// Adds an "Upload SDO" child. Its byteLen bytes are placed in the PN input area, and
        /// sdoList holds 100 entries for all slaves together.
        /// </summary>
        private void ToolStripMenuItem_AddUpSDOClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    treeView_Slave.SelectedNode.Nodes.Add("Upload SDO");
                }
            }
        }

        /// <summary>
        /// Adds a "Download SDO" child, whose byteLen bytes go to the PN output area.
        /// </summary>
        private void ToolStripMenuItem_AddDnSDOClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent == null && node.Index != 0)
                {
                    treeView_Slave.SelectedNode.Nodes.Add("Download SDO");
                }
            }
        }

        /// <summary>
        /// Stops both workers and closes the socket, then ends the process. Before any card is
        /// picked the threads and socket are null; the resulting exception, like any other here, is
        /// swallowed, so the exit still happens.
        /// </summary>
        private void PN_CANOPENFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            {
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Removes a PDO or SDO child and leaves root nodes alone. Offsets are assigned in tree
        /// order, so the next transCurrWinToParm shifts every later item.
        /// </summary>
        private void ToolStripMenuItem_DeletePsdoClick(object sender, EventArgs e)
        {
            TreeNode node = treeView_Slave.SelectedNode;
            if (node != null)
            {
                if (node.Parent != null)
                {
                    node.Parent.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// Writes the whole grid back into nowTreeNode.Tag after any cell edit, rebuilding every
        /// field from its row by position. Convert throws on text that is not a number or is out of
        /// range for the field. That happens before Tag is assigned, so the node keeps its last
        /// good value, and the throw is caught and reported.
        /// </summary>
        private void DataGridView_MasterCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits made while the flag is set are parsed; the grid builders clear it first.
            if (!dataGridView_MasterRefresh)
                return;
            try
            {
                switch (nowTreeNodeType)
                {
                    case (byte)NODE_TYPE.NODE_GW:
                        {
                            // The struct is built from scratch, so fields with no row (the ncN
                            // bytes and the four nmt/emerg offsets) come out 0. transCurrWinToParm
                            // recomputes those offsets when it builds the image.
                            GwStruct gw = new GwStruct();
                            int rowCount = 0;
                            gw.baud = Convert.ToUInt32(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            gw.id = Convert.ToByte(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            // Combo rows are compared against their first item's text; any other
                            // text counts as 1.
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "不使能大小端转换")
                            {
                                gw.endian = 0;
                            }
                            else
                            {
                                gw.endian = 1;
                            }
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "心跳")
                            {
                                gw.heartGuard = 0;
                                // The label of the timeout row below is swapped to match the
                                // chosen monitoring mode before that row is read.
                                dataGridView_Master.Rows[rowCount].Cells[0].Value = "从站心跳超时时间(1-65535)ms";
                            }
                            else
                            {
                                gw.heartGuard = 1;
                                dataGridView_Master.Rows[rowCount].Cells[0].Value = "从站节点守护超时时间(1-65535)ms";
                            }
                            gw.slvTimoMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "不使能NMT管理")
                            {
                                gw.nmt = 0;
                            }
                            else
                            {
                                gw.nmt = 1;
                            }
                            gw.syncPeriodMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "不接收紧急报文")
                            {
                                gw.emergEn = 0;
                            }
                            else
                            {
                                gw.emergEn = 1;
                            }
                            gw.rpdoPeridoMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "输出0")
                            {
                                gw.rpdoOffMode = 0;
                            }
                            else
                            {
                                gw.rpdoOffMode = 1;
                            }
                            gw.tpdoTimoMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            gw.sdoTimoMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            gw.upSdoPeriodMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "清零")
                            {
                                gw.upSdoErrTimoMode = 0;
                            }
                            else
                            {
                                gw.upSdoErrTimoMode = 1;
                            }
                            gw.dnSdoPeriodMs = Convert.ToUInt16(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            // rowCount is not advanced until the read-only state is set, so the
                            // lock lands on the retry row itself.
                            gw.dnSdoTryMax = Convert.ToByte(dataGridView_Master.Rows[rowCount].Cells[1].Value.ToString());
                            if (gw.dnSdoPeriodMs != 0)
                            {
                                dataGridView_Master.Rows[rowCount++].Cells[1].ReadOnly = true;   //此单元格只读
                            }
                            else
                            {
                                dataGridView_Master.Rows[rowCount++].Cells[1].ReadOnly = false;
                            }
                            if (dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString() == "输出0")
                            {
                                gw.dnSdoOffMode = 0;
                            }
                            else
                            {
                                gw.dnSdoOffMode = 1;
                            }

                            // Tag receives a boxed copy. The next transCurrWinToParm, or the next
                            // display of this node, reads that copy.
                            nowTreeNode.Tag = gw;
                        }
                        break;
                    case (byte)NODE_TYPE.NODE_PDO:
                        {
                            // slvId, type and bufOffset are left 0 here; transCurrWinToParm sets
                            // them from the tree when the image is built.
                            PdoStruct pdo = new PdoStruct();
                            int rowCount = 0;
                            // The parsed value is masked to 16 bits before conversion, so a parsed
                            // 0x12345 is stored as 0x2345 without an overflow.
                            pdo.cobId = Convert.ToUInt16((MyTool.HexStringToUint(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString())) & 0xFFFF);
                            pdo.map = new UInt32[8];
                            for (int i = 0; i < 8; i++)
                            {
                                pdo.map[i] = MyTool.HexStringToUint(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            }
                            nowTreeNode.Tag = pdo;
                        }
                        break;
                    case (byte)NODE_TYPE.NODE_SDO:
                        {
                            SdoStruct sdo = new SdoStruct();
                            int rowCount = 0;
                            sdo.index = Convert.ToUInt16((MyTool.HexStringToUint(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString())) & 0xFFFF);
                            // The sub-index is masked to 8 bits, so a parsed 0x1FF is stored as
                            // 0xFF. byteLen below is read as decimal, 0 to 255 by Convert.ToByte.
                            sdo.subIdx = Convert.ToByte((MyTool.HexStringToUint(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString())) & 0xFF);
                            sdo.byteLen = Convert.ToByte(dataGridView_Master.Rows[rowCount++].Cells[1].Value.ToString());
                            nowTreeNode.Tag = sdo;
                        }
                        break;
                    default:
                        break;
                };
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("参数错误", "ERROR");
            }
            return;
        }

        /// <summary>
        /// Broadcasts a search request and collects replies in append mode while
        /// MyTool.delay_ms(1000) runs. It then splits the buffer into 34-byte records and lists
        /// each one that has the search command at byte 1. Each line starts with the 17-character
        /// MAC, which Button_GetGwClick and Button_CfgGwClick read back to address the gateway.
        /// </summary>
        private void Button_SearchGwClick(object sender, EventArgs e)
        {
            //报文初始化
            sendBuffer[15] = Convert.ToByte(COMMAND_._SEARCH);
            // A length of 2 covers bytes 14-15 only, so the whole request is the 16 bytes given in
            // sendCount.
            sendBuffer[12] = 0;//整个报文的长度
            sendBuffer[13] = 2;
            sendCount = 16;
            sendFlag = 1;    
            // receiveCount is reset before append mode starts, so this search's replies fill the
            // buffer from byte 0.
            receiveCount = 0;
            receiveFlag = 2; 
            MyTool.delay_ms(1000);
            // Both flags are cleared before the buffer is read, which stops receiveMsg from
            // appending while it is parsed.
            sendFlag = 0; 
            receiveFlag = 0;
            // Integer division drops a trailing partial record: 75 bytes give two records, and the
            // last 7 bytes are ignored. The split assumes each reply is exactly 34 bytes long.
            int len = receiveCount / 34;
            listBox_Device.Items.Clear();
            byte[] info = new byte[34];
            string itemText;
            string MACAddr;
            string IPAddr;
            string versionMain;
            string versionSub;
            string devName;
            for (int j = 0; j < len; j++)
            {
                for (int i = 0; i < 34; i++)
                {
                    info[i] = receiveBuffer[34 * j + i];
                }
                // Records whose byte 1 is not the search command are skipped.
                if (info[1] == Convert.ToByte(COMMAND_._SEARCH))
                {
                    MACAddr = "";
                    // Bytes 2-7 become the MAC as six two-digit hex pairs joined by colons, always
                    // 17 characters.
                    for (int i = 2; i <= 7; i++)
                    {
                        MACAddr += (info[i].ToString("X2"));
                        if (i != 7)
                        {
                            MACAddr += ":";
                        }
                    }
                    IPAddr = "";
                    // Bytes 8-11 become a dotted-decimal IPv4 address.
                    for (int i = 8; i <= 11; i++)
                    {
                        IPAddr += info[i];
                        if (i != 11)
                        {
                            IPAddr += ".";
                        }
                    }
                    // Bytes 12-31 hold the device name as UTF-8, padded with NUL bytes that are
                    // removed here. Bytes 32 and 33 are the main and sub firmware versions.
                    devName = Encoding.UTF8.GetString(info, 12, 20).Replace("\0", "");
                    versionMain = info[32].ToString();
                    versionSub = info[33].ToString();
                    //固定格式
                    itemText = "";
                    itemText += MACAddr + "     ";
                    itemText += IPAddr;
                    // IP and name are padded to 18 and 25 characters to line the columns up under
                    // the labels. A longer value gets no padding and pushes the later columns
                    // right.
                    for (int i = 0; i < (18 - IPAddr.Length); i++)
                    {
                        itemText += " ";
                    }
                    itemText += devName;
                    for (int i = 0; i < (25 - devName.Length); i++)
                    {
                        itemText += " ";
                    }
                    itemText += "v" + versionMain;
                    for (int i = 0; i < 9; i++)
                    {
                        itemText += " ";
                    }
                    itemText += "v" + versionSub;
                    listBox_Device.Items.Add(itemText);
                }
            }
        }

        /// <summary>
        /// Replaces the whole tree with the image: the gateway node with parm.gw in its Tag, one
        /// root per slave in slvList order, then under each slave its PDOs followed by its SDOs,
        /// each with its struct in Tag. Children attach by matching slvId against the slave's text.
        /// Entries whose slvId matches no slave are not shown, and a slave listed twice gets the
        /// same children twice.
        /// </summary>
        private void transParmToWin(CanOpenMasterParm parm)
        {
            // Clearing discards every node and its Tag, so edits not yet saved or downloaded are
            // lost.
            treeView_Slave.Nodes.Clear();
            TreeNode gwTreeNode = new TreeNode();
            gwTreeNode.Text = "网关参数";
            treeView_Slave.Nodes.Add(gwTreeNode);
            treeView_Slave.Nodes[0].Tag = parm.gw;
            for (int i = 0; i < parm.slvNum; i++)
            {
                TreeNode slaveTreeNode = new TreeNode();
                // Decimal text, which the slvId matches and the Convert.ToByte calls below rely
                // on.
                slaveTreeNode.Text = parm.slvList[i].id.ToString();
                treeView_Slave.Nodes.Add(slaveTreeNode);
            }
            foreach (TreeNode node in treeView_Slave.Nodes)
            {
                // The gateway root is recognised here by its text rather than by its index.
                if (node.Text != "网关参数")
                {
                    for (int i = 0; i < parm.pdoNum; i++)
                    {
                        if (parm.pdoList[i].slvId == Convert.ToByte(node.Text))
                        {
                            TreeNode pdoTreeNode = new TreeNode();
                            // type 0 gives an RPDO node and any other value a TPDO node; the SDO
                            // loop below maps type the same way.
                            if (parm.pdoList[i].type == 0)
                            {
                                pdoTreeNode.Text = "RPDO";
                            }
                            else
                            {
                                pdoTreeNode.Text = "TPDO";
                            }
                            // Tag keeps the struct as received, including its bufOffset.
                            // transCurrWinToParm overwrites slvId, type and bufOffset when the
                            // image is rebuilt.
                            pdoTreeNode.Tag = parm.pdoList[i];
                            node.Nodes.AddRange(new TreeNode[] { pdoTreeNode });
                        }
                    }
                }
            }
            foreach (TreeNode node in treeView_Slave.Nodes)
            {
                if (node.Text != "网关参数")
                {
                    for (int i = 0; i < parm.sdoNum; i++)
                    {
                        if (parm.sdoList[i].slvId == Convert.ToByte(node.Text))
                        {
                            TreeNode sdoTreeNode = new TreeNode();
                            if (parm.sdoList[i].type == 0)
                            {
                                sdoTreeNode.Text = "Upload SDO";
                            }
                            else
                            {
                                sdoTreeNode.Text = "Download SDO";
                            }
                            sdoTreeNode.Tag = parm.sdoList[i];
                            node.Nodes.AddRange(new TreeNode[] { sdoTreeNode });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first selected gateway's configuration in four steps: gateway settings, slave
        /// list, PDO list, SDO list. Each step is tried up to four times, and the first step that
        /// fails stops with a numbered error. Only when all steps succeed is the tree replaced
        /// through transParmToWin and the gateway grid shown.
        /// </summary>
        private void Button_GetGwClick(object sender, EventArgs e)
        {
            //获取选择的设备信息
            for (int i = 0; i < listBox_Device.Items.Count; i++)
            {
                // Only the first selected item is used, because every path through the body
                // returns.
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[i]))
                {
                    string strTemp = listBox_Device.Items[i].ToString();//获取选中的字符信息
                    byte[] strByteArray = Encoding.Default.GetBytes(strTemp);//简体汉字、数字和字母的GB2312编码都是一个字符对应一个字节；而繁体汉字对应两个字节
                    // The first 17 bytes are the MAC text that the search put at the start of the
                    // line; splitting on ':' gives six hex pairs.
                    string MACStr = Encoding.UTF8.GetString(strByteArray, 0, 17);
                    string[] strArr = MACStr.Split(new char[] { ':' });
                    //读取网关全部参数
                    // 配置网关报文格式：C++长度2Bytes + 命令1Bytes + 配置1Bytes + 数据长度2bytes + MAC(6Bytes) + 参数1长度2Bytes+ 参数1的值 + 参数2长度2Bytes+ 参数2的值 + 参数3长度2Bytes+ 参数3的值 + ... + 参数n ;
                    sendBuffer[12] = 0x00; sendBuffer[13] = 10;//总长度：从 C++通信标记 开始
                    sendBuffer[15] = Convert.ToByte(COMMAND_._RD_CFG);//命令
                    for (int i1 = 0; i1 < 6; i1++)
                    {
                        // Bytes 16-21 carry the target MAC and stay set for all four steps below.
                        sendBuffer[16 + i1] = (byte)MyTool.HexStringToUint(strArr[i1]);   //目标MAC
                    }
                    // Lists are sized to the SizeConst capacities. Each count stays 0 until that
                    // list's last chunk arrives.
                    CanOpenMasterParm mcParm = new CanOpenMasterParm();
                    mcParm.slvList = new SlaveStruct[20];
                    mcParm.slvNum = 0;
                    mcParm.pdoList = new PdoStruct[200];
                    mcParm.pdoNum = 0;
                    mcParm.sdoList = new SdoStruct[100];
                    mcParm.sdoNum = 0;
                    int retry = 0;
                    #region 接收GW数据
                    //接收GW数据
                    sendBuffer[22] = Convert.ToByte(PARM_._GW);
                    // Up to four attempts (retry 0-3). A successful parse breaks out with retry
                    // at most 3. retry reaches 4 only when every attempt failed, which the check
                    // after the loop relies on.
                    for (retry = 0; retry <= 3; retry++)
                    {
                        //发送
                        sendCount = 24;
                        sendFlag = 1; 
                        receiveCount = 0;
                        receiveFlag = 1; 
                        int j = 0;
                        // Polls through up to 150 Thread.Sleep(1) calls for receiveMsg to publish
                        // a non-zero length. The wait also ends as soon as any datagram arrives;
                        // the checks below decide whether it answers this request.
                        while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                        {
                            Thread.Sleep(1);
                            if ((++j) >= 150)//1500ms超时时间
                            {
                                break;
                            }
                        }
                        sendFlag = 0; 
                        receiveFlag = 0;
                        // A reply counts only if it echoes the requested part at byte 8; otherwise
                        // the next attempt resends the request.
                        if (receiveCount > 0)
                        {
                            if (receiveBuffer[8] == sendBuffer[22])//解析
                            {
                                // The gateway settings start at byte 12 of the reply.
                                mcParm.gw = (GwStruct)MyTool.byteArrayToStruct(receiveBuffer, 12, typeof(GwStruct));
                                break;
                            }
                        }
                    }
                    if (retry > 3)
                    {
                        MessageBox.Show("获取网关参数失败1，请重试", "ERROR");
                        return;
                    }
                    #endregion
                    #region 接收SlvList数据
                    // start is the index of the next entry wanted. It is sent at byte 23 and must
                    // be echoed at reply byte 9.
                    byte start = 0;
                    bool end;
                    do
                    {
                        end = false;
                        sendBuffer[22] = Convert.ToByte(PARM_._SLV_LIST);
                        sendBuffer[23] = start;
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = 24;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            if (receiveCount > 0)
                            {
                                // The reply must echo part and start, and its start plus count
                                // must fit the 20-entry list, so no entry is written past the
                                // array.
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23]
                                    && receiveBuffer[9] + receiveBuffer[10] <= mcParm.slvList.Length)//解析
                                {
                                    for (int i1 = 0; i1 < receiveBuffer[10]; i1++)
                                    {
                                        // Entries are unpacked from byte 12 at a stride of
                                        // Marshal.SizeOf(SlaveStruct), 4 bytes, and stored from
                                        // the echoed start index.
                                        mcParm.slvList[receiveBuffer[9] + i1] = (SlaveStruct)MyTool.byteArrayToStruct(receiveBuffer, 12 + Marshal.SizeOf(mcParm.slvList[0]) * i1, typeof(SlaveStruct));
                                    }
                                    // start advances by the chunk's count. On the last chunk,
                                    // marked 0xFF at byte 11, the list length becomes start plus
                                    // count: chunks (0,8) and (8,5,0xFF) give slvNum 13.
                                    start += receiveBuffer[10];
                                    if (receiveBuffer[11] == 0xFF)
                                    {
                                        mcParm.slvNum = Convert.ToByte(receiveBuffer[9] + receiveBuffer[10]);
                                        end = true;
                                    }
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("获取网关参数失败2，请重试", "ERROR");
                            return;
                        }
                    } while (end == false);
                    #endregion
                    #region 接收PdoList数据
                    // PDO entries come in the same chunked form, at a stride of 40 bytes, into the
                    // 200-entry list. For example, chunks (0,12), (12,12) and (24,6,0xFF) give
                    // pdoNum 30.
                    start = 0;
                    do
                    {
                        end = false;
                        sendBuffer[22] = Convert.ToByte(PARM_._PDO_LIST);
                        sendBuffer[23] = start;
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = 24;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            if (receiveCount > 0)
                            {
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23]
                                    && receiveBuffer[9] + receiveBuffer[10] <= mcParm.pdoList.Length)//解析
                                {
                                    for (int i1 = 0; i1 < receiveBuffer[10]; i1++)
                                    {
                                        mcParm.pdoList[receiveBuffer[9] + i1] = (PdoStruct)MyTool.byteArrayToStruct(receiveBuffer, 12 + Marshal.SizeOf(mcParm.pdoList[0]) * i1, typeof(PdoStruct));
                                    }
                                    start += receiveBuffer[10];
                                    if (receiveBuffer[11] == 0xFF)
                                    {
                                        mcParm.pdoNum = Convert.ToByte(receiveBuffer[9] + receiveBuffer[10]);
                                        end = true;
                                    }
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("获取网关参数失败3，请重试", "ERROR");
                            return;
                        }
                    } while (end == false);
                    #endregion
                    #region 接收SdoList数据
                    // SDO entries follow the same pattern, at a stride of 8 bytes, into the
                    // 100-entry list.
                    start = 0;
                    do
                    {
                        end = false;
                        sendBuffer[22] = Convert.ToByte(PARM_._SDO_LIST);
                        sendBuffer[23] = start;
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = 24;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            if (receiveCount > 0)
                            {
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23]
                                    && receiveBuffer[9] + receiveBuffer[10] <= mcParm.sdoList.Length)//解析
                                {
                                    for (int i1 = 0; i1 < receiveBuffer[10]; i1++)
                                    {
                                        mcParm.sdoList[receiveBuffer[9] + i1] = (SdoStruct)MyTool.byteArrayToStruct(receiveBuffer, 12 + Marshal.SizeOf(mcParm.sdoList[0]) * i1, typeof(SdoStruct));
                                    }
                                    start += receiveBuffer[10];
                                    if (receiveBuffer[11] == 0xFF)
                                    {
                                        mcParm.sdoNum = Convert.ToByte(receiveBuffer[9] + receiveBuffer[10]);
                                        end = true;
                                    }
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("获取网关参数失败4，请重试", "ERROR");
                            return;
                        }
                    } while (end == false);
                    #endregion
                    //刷新
                    transParmToWin(mcParm);
                    // The gateway node is selected and shown so that nowTreeNode and the grid
                    // match the new tree. The flag keeps the rebuild from being parsed back into
                    // the Tag.
                    treeView_Slave.SelectedNode = treeView_Slave.Nodes[0];
                    nowTreeNode = treeView_Slave.Nodes[0];
                    nowTreeNodeType = (byte)NODE_TYPE.NODE_GW;
                    dataGridView_MasterRefresh = false;
                    refreshGwDataGridView(mcParm.gw);
                    dataGridView_MasterRefresh = true;
                    MessageBox.Show("获取网关参数成功", "SUCCESS");
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
            return;
        }

        /// <summary>
        /// Builds the image from the tree and fills the three PN mapping tables. PN input and
        /// output bytes are handed out from two running counters in this order: NMT, emergency, one
        /// status byte per slave, PDOs, then SDOs. RPDOs and download SDOs take output bytes; TPDOs
        /// and upload SDOs take input bytes. Any change that reorders the tree moves every later
        /// offset.
        /// </summary>
        private CanOpenMasterParm transCurrWinToParm()
        {
            int rowNumManu = 0;
            // The mapping grids are emptied first, so each call redraws them from scratch.
            dataGridView_SlvMapPn.Rows.Clear();
            dataGridView_PdoMapPn.Rows.Clear();
            dataGridView_SdoMapPn.Rows.Clear();
            CanOpenMasterParm mcParm = new CanOpenMasterParm();
            mcParm.slvList = new SlaveStruct[20];
            mcParm.slvNum = 0;
            mcParm.pdoList = new PdoStruct[200];
            mcParm.pdoNum = 0;
            mcParm.sdoList = new SdoStruct[100];
            mcParm.sdoNum = 0;

            // A gateway node that was never clicked still has a null Tag; it gets the defaults
            // here and keeps them.
            if (treeView_Slave.Nodes[0].Tag == null)
            {
                treeView_Slave.Nodes[0].Tag = gwDefaultValue;
            }
            // Unboxing gives a copy, so the offsets filled in below go only into the returned
            // image, not back into the node.
            mcParm.gw = (GwStruct)(treeView_Slave.Nodes[0].Tag);

            UInt16 pnI_comb_offset = 0;
            UInt16 pnO_comb_offset = 0;
            // With NMT on, output bytes 0-2 carry sequence, slave ID and requested state, and
            // input byte 0 carries the response sequence.
            if (mcParm.gw.nmt != 0)//组合nmt
            {
                mcParm.gw.nmtReqOffset = pnO_comb_offset;
                pnO_comb_offset += 3;
                mcParm.gw.nmtResOffset = pnI_comb_offset;
                pnI_comb_offset += 1;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "nmt请求序号";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.gw.nmtReqOffset + " / " + 1;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "nmt请求从站ID";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[2].Value = (mcParm.gw.nmtReqOffset+1) + " / " + 1;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "nmt请求从站状态";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[2].Value = (mcParm.gw.nmtReqOffset+2) + " / " + 1;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "nmt响应序号";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[1].Value = mcParm.gw.nmtResOffset + " / " + 1;
                rowNumManu++;
            }
            // Emergency data takes 11 input bytes after the NMT reply byte, if there is one:
            // sequence, 2-byte ID and 8 content bytes. Its response sequence takes 1 output byte.
            // With both features on, emergReqOffset is input 1 and emergResOffset is output 3.
            if (mcParm.gw.emergEn != 0)//组合emerg
            {
                mcParm.gw.emergReqOffset = pnI_comb_offset;
                pnI_comb_offset += 11;
                mcParm.gw.emergResOffset = pnO_comb_offset;
                pnO_comb_offset += 1;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "紧急事件请求序号";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[1].Value = mcParm.gw.emergReqOffset + " / " + 1;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "紧急事件请求ID";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[1].Value = (mcParm.gw.emergReqOffset + 1) + " / " + 2;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "紧急事件请求内容";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[1].Value = (mcParm.gw.emergReqOffset + 3) + " / " + 8;
                rowNumManu++;
                dataGridView_SlvMapPn.Rows.Add();
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "紧急事件响应序号";
                dataGridView_SlvMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.gw.emergResOffset + " / " + 1;
                rowNumManu++;
            }
            // Each slave gets one input status byte after those blocks. With NMT and emergency
            // both on, the first two slaves get input bytes 12 and 13.
            foreach (TreeNode node in treeView_Slave.Nodes)
            {
                if (node.Text != "网关参数")
                {
                    // slvList holds 20 slaves; the add-slave menu keeps the tree within that.
                    mcParm.slvList[mcParm.slvNum].id = Convert.ToByte(node.Text);
                    mcParm.slvList[mcParm.slvNum].bufOffset = pnI_comb_offset ;
                    pnI_comb_offset += 1;
                    dataGridView_SlvMapPn.Rows.Add();
                    dataGridView_SlvMapPn.Rows[rowNumManu].Cells[0].Value = "COE 从站 "+node.Text+" 状态";
                    dataGridView_SlvMapPn.Rows[rowNumManu].Cells[1].Value = mcParm.slvList[mcParm.slvNum].bufOffset + " / " + 1;
                    rowNumManu++;
                    mcParm.slvNum += 1;
                }
            }
            //RPDO TPDO
            rowNumManu = 0;
            // Rows restart at 0 because PDOs fill their own grid. Slaves are walked in tree order,
            // and each slave's children in their own order.
            foreach (TreeNode tnSlv in treeView_Slave.Nodes)
            {
                if (tnSlv.Text != "网关参数")
                {
                    if (tnSlv.Nodes.Count > 0)
                    {
                        foreach (TreeNode tn_pdo in tnSlv.Nodes)
                        {
                            if (tn_pdo.Text == "RPDO")
                            {
                                if (tn_pdo.Tag == null)
                                {
                                    tn_pdo.Tag = rpdoDefaultValue;
                                }
                                // The Tag struct is copied in, then slvId, type and bufOffset are
                                // overwritten from the tree, so values from an earlier read or
                                // file do not carry through.
                                mcParm.pdoList[mcParm.pdoNum] = (PdoStruct)(tn_pdo.Tag);
                                mcParm.pdoList[mcParm.pdoNum].slvId = Convert.ToByte(tnSlv.Text);
                                mcParm.pdoList[mcParm.pdoNum].type = 0;
                                // An RPDO's data begins at the current output counter, and each
                                // mapping word then extends it.
                                mcParm.pdoList[mcParm.pdoNum].bufOffset = pnO_comb_offset;
                                for (int i5 = 0; i5 < 8; i5++)
                                {
                                    // The low byte of a mapping word is its length in bits. 8, 16
                                    // and 32 take 1, 2 and 4 bytes and add a table row; any other
                                    // value, including 0, takes nothing. For example, words ending
                                    // in 08 and 20 that start at output 4 occupy byte 4 and bytes
                                    // 5-8.
                                    switch (Convert.ToByte(mcParm.pdoList[mcParm.pdoNum].map[i5] & 0xFF))
                                    {
                                        case 8:
                                            {
                                                pnO_comb_offset += 1;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "RPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                // The row shows the entry's start (the counter minus
                                                // its size) and its size; output offsets go in
                                                // column 5.
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[5].Value = (pnO_comb_offset - 1) + " / " + 1;
                                                break;
                                            }
                                        case 16:
                                            {
                                                pnO_comb_offset += 2;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "RPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[5].Value = (pnO_comb_offset - 2) + " / " + 2;
                                                break;
                                            }
                                        case 32:
                                            {
                                                pnO_comb_offset += 4;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "RPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[5].Value = (pnO_comb_offset - 4) + " / " + 4;
                                                break;
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                }
                                mcParm.pdoNum += 1;
                            }
                            else if (tn_pdo.Text == "TPDO")
                            {
                                if (tn_pdo.Tag == null)
                                {
                                    tn_pdo.Tag = tpdoDefaultValue;
                                }
                                mcParm.pdoList[mcParm.pdoNum] = (PdoStruct)(tn_pdo.Tag);
                                mcParm.pdoList[mcParm.pdoNum].slvId = Convert.ToByte(tnSlv.Text);
                                mcParm.pdoList[mcParm.pdoNum].type = 1;
                                // A TPDO is laid out the same way in the input area, with its rows
                                // filled in column 4.
                                mcParm.pdoList[mcParm.pdoNum].bufOffset = pnI_comb_offset;
                                for (int i5 = 0; i5 < 8; i5++)
                                {
                                    switch (Convert.ToByte(mcParm.pdoList[mcParm.pdoNum].map[i5] & 0xFF))
                                    {
                                        case 8:
                                            {
                                                pnI_comb_offset += 1;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "TPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[4].Value = (pnI_comb_offset - 1) + " / " + 1;
                                                break;
                                            }
                                        case 16:
                                            {
                                                pnI_comb_offset += 2;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "TPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[4].Value = (pnI_comb_offset - 2) + " / " + 2;
                                                break;
                                            }
                                        case 32:
                                            {
                                                pnI_comb_offset += 4;
                                                dataGridView_PdoMapPn.Rows.Add();
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.pdoList[mcParm.pdoNum].slvId;
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[1].Value = "TPDO";
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.pdoList[mcParm.pdoNum].cobId.ToString("X3");
                                                dataGridView_PdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.pdoList[mcParm.pdoNum].map[i5].ToString("X8");
                                                dataGridView_PdoMapPn.Rows[rowNumManu++].Cells[4].Value = (pnI_comb_offset - 4) + " / " + 4;
                                                break;
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                }
                                mcParm.pdoNum += 1;
                            }
                        }//RPDO TPDO查找
                    }
                }
            }
            //SDO 
            rowNumManu = 0;
            // SDOs come last, after every PDO of every slave, so adding a PDO shifts every SDO
            // offset.
            foreach (TreeNode tnSlv in treeView_Slave.Nodes)
            {
                if (tnSlv.Text != "网关参数")
                {
                    if (tnSlv.Nodes.Count > 0)
                    {
                        foreach (TreeNode tnSdo in tnSlv.Nodes)
                        {
                            if (tnSdo.Text == "Upload SDO")
                            {
                                if (tnSdo.Tag == null)
                                {
                                    tnSdo.Tag = upSdoDefaultValue;
                                }
                                mcParm.sdoList[mcParm.sdoNum] = (SdoStruct)(tnSdo.Tag);
                                mcParm.sdoList[mcParm.sdoNum].slvId = Convert.ToByte(tnSlv.Text);
                                mcParm.sdoList[mcParm.sdoNum].type = 0;
                                // An upload SDO takes byteLen input bytes from the current
                                // counter; byteLen 0 gives it an offset but no bytes.
                                mcParm.sdoList[mcParm.sdoNum].bufOffset = pnI_comb_offset;
                                pnI_comb_offset += mcParm.sdoList[mcParm.sdoNum].byteLen;
                                dataGridView_SdoMapPn.Rows.Add();
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.sdoList[mcParm.sdoNum].slvId;
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[1].Value = "Upload SDO";
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.sdoList[mcParm.sdoNum].index.ToString("X4");
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.sdoList[mcParm.sdoNum].subIdx.ToString("X2");
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[4].Value = mcParm.sdoList[mcParm.sdoNum].byteLen;
                                dataGridView_SdoMapPn.Rows[rowNumManu++].Cells[5].Value = mcParm.sdoList[mcParm.sdoNum].bufOffset + " / " + mcParm.sdoList[mcParm.sdoNum].byteLen;
                                mcParm.sdoNum += 1;
                            }
                            else if (tnSdo.Text == "Download SDO")
                            {
                                if (tnSdo.Tag == null)
                                {
                                    tnSdo.Tag = dnSdoDefaultValue;
                                }
                                mcParm.sdoList[mcParm.sdoNum] = (SdoStruct)(tnSdo.Tag);
                                mcParm.sdoList[mcParm.sdoNum].slvId = Convert.ToByte(tnSlv.Text);
                                mcParm.sdoList[mcParm.sdoNum].type = 1;
                                // A download SDO takes byteLen output bytes, shown in column 6.
                                mcParm.sdoList[mcParm.sdoNum].bufOffset = pnO_comb_offset;
                                pnO_comb_offset += mcParm.sdoList[mcParm.sdoNum].byteLen;
                                dataGridView_SdoMapPn.Rows.Add();
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[0].Value = mcParm.sdoList[mcParm.sdoNum].slvId;
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[1].Value = "Download SDO";
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[2].Value = mcParm.sdoList[mcParm.sdoNum].index.ToString("X4");
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[3].Value = mcParm.sdoList[mcParm.sdoNum].subIdx.ToString("X2");
                                dataGridView_SdoMapPn.Rows[rowNumManu].Cells[4].Value = mcParm.sdoList[mcParm.sdoNum].byteLen;
                                dataGridView_SdoMapPn.Rows[rowNumManu++].Cells[6].Value = mcParm.sdoList[mcParm.sdoNum].bufOffset + " / " + mcParm.sdoList[mcParm.sdoNum].byteLen;
                                mcParm.sdoNum += 1;
                            }
                        }
                    }
                }
            }
            // The returned image feeds Button_CfgGwClick and Button_SaveCfgClick;
            // Button_PnMapClick calls this only for the tables.
            return mcParm;
        }

        /// <summary>
        /// Runs the layout only to refresh the three mapping tables; the image it returns is not
        /// kept.
        /// </summary>
        private void Button_PnMapClick(object sender, EventArgs e)
        {
            transCurrWinToParm();
        }

        /// <summary>
        /// Downloads the image built by transCurrWinToParm to the first selected gateway: the
        /// gateway settings, then the slave, PDO and SDO lists in chunks of at most 128, 12 and 64
        /// entries. Each request is tried up to four times. The first step that gets no matching
        /// reply ends with a numbered error, and the steps before it have already been sent.
        /// </summary>
        private void Button_CfgGwClick(object sender, EventArgs e)
        {
            //获取选择的设备信息
            for (int i = 0; i < listBox_Device.Items.Count; i++)
            {
                if (listBox_Device.SelectedItems.Contains(listBox_Device.Items[i]))
                {
                    string strTemp = listBox_Device.Items[i].ToString();//获取选中的字符信息
                    byte[] strByteArray = Encoding.Default.GetBytes(strTemp);//简体汉字、数字和字母的GB2312编码都是一个字符对应一个字节；而繁体汉字对应两个字节
                    string MACStr = Encoding.UTF8.GetString(strByteArray, 0, 17);
                    string[] strArr = MACStr.Split(new char[] { ':' });
                    //报文初始化
                    sendBuffer[15] = Convert.ToByte(COMMAND_._CFG_DEV);//命令
                    for (int i1 = 0; i1 < 6; i1++)
                    {
                        sendBuffer[16 + i1] = (byte)MyTool.HexStringToUint(strArr[i1]);   //目标MAC
                    }
                    // Building the image also redraws the mapping tables, so they show the layout
                    // being sent.
                    CanOpenMasterParm mcParm = transCurrWinToParm();
                    byte retry = 0;
                    #region 下载GW参数
                    sendBuffer[22] = Convert.ToByte(PARM_._GW);
                    // The outer item index is reused as the write position. This does not disturb
                    // the item loop, because every path from here returns.
                    i = 24;
                    // The settings follow directly from byte 24, with no start or count bytes. If
                    // the 40 bytes that Marshal.SizeOf gives for GwStruct are written, i ends at
                    // 64 and the length written is 50.
                    byte[] bytes = MyTool.structToByteArray(mcParm.gw);
                    for (int j3 = 0; j3 < (bytes.Length); j3++)
                    {
                        sendBuffer[i++] = bytes[j3];
                    }

                    // The length counts the bytes from 14 up to i, big-endian in bytes 12-13;
                    // sendCount i is the whole datagram.
                    sendBuffer[12] = (byte)((i - 14) >> 8 & 0xFF);
                    sendBuffer[13] = (byte)((i - 14) & 0xFF);
                    for (retry = 0; retry <= 3; retry++)
                    {

                        //发送
                        sendCount = i;
                        sendFlag = 1; 
                        receiveCount = 0;
                        receiveFlag = 1; 
                        int j = 0;
                        while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                        {
                            Thread.Sleep(1);
                            if ((++j) >= 150)//1500ms超时时间
                            {
                                break;
                            }
                        }
                        sendFlag = 0; 
                        receiveFlag = 0;
                        // Any reply of at least 9 bytes that echoes the part at byte 8 is taken as
                        // acceptance.
                        if (receiveCount >= 8 + 1)
                        {
                            if (receiveBuffer[8] == sendBuffer[22])//解析
                            {
                                break;
                            }
                        }
                    }
                    if (retry > 3)
                    {
                        MessageBox.Show("配置网关失败1，请重试", "ERROR");
                        return;
                    }
                    #endregion
                    #region 下载SlvList数据
                    // Chunk header: start index at 23, count at 24, then 0xFF at 25 for the last
                    // chunk or 1 when more follow. Entries start at 28, and bytes 26-27 keep
                    // whatever they held.
                    int start = 0;
                    sendBuffer[22] = Convert.ToByte(PARM_._SLV_LIST);
                    // The do-while sends at least one chunk, so an empty list still goes out as
                    // start 0, count 0 with the 0xFF marker.
                    do
                    {
                        i = 23;
                        byte retLen = 0;
                        sendBuffer[i++] = (byte)start;
                        // The last chunk is the one whose remaining count fits; for example, 20
                        // slaves go as one chunk of 20 marked 0xFF.
                        if ((mcParm.slvNum - start) <= 128)
                        {
                            retLen = Convert.ToByte(mcParm.slvNum - start);
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 0xFF;
                        }
                        else
                        {
                            retLen = 128;
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 1;
                        }
                        i = 28;
                        for (int j5 = 0; j5 < retLen; j5++)
                        {
                            // Each entry is appended as its struct bytes, so the stride in the
                            // datagram is the struct size.
                            byte[] buf2 = MyTool.structToByteArray(mcParm.slvList[start + j5]);
                            for (int j3 = 0; j3 < buf2.Length; j3++)
                            {
                                sendBuffer[i++] = buf2[j3];
                            }
                        }
                        sendBuffer[12] = (byte)((i - 14) >> 8 & 0xFF);
                        sendBuffer[13] = (byte)((i - 14) & 0xFF);
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = i;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            // A list reply must be at least 11 bytes and echo both the part and
                            // the start index.
                            if (receiveCount >= 9 + 2)
                            {
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23])//解析
                                {
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("配置网关失败2，请重试", "ERROR");
                            return;
                        }
                        // start advances only after an accepted reply, so each retry resends the
                        // same chunk.
                        start += retLen;
                    } while (start < mcParm.slvNum);
                    #endregion
                    #region 下载PdoList数据
                    start = 0;
                    sendBuffer[22] = Convert.ToByte(PARM_._PDO_LIST);
                    do
                    {
                        i = 23;
                        byte retLen = 0;
                        sendBuffer[i++] = (byte)start;
                        // PDOs go 12 per chunk: 30 PDOs are sent as (0,12,1), (12,12,1) and
                        // (24,6,0xFF). With 40-byte entries, a full chunk carries 480 bytes of
                        // entries.
                        if ((mcParm.pdoNum - start) <= 12)
                        {
                            retLen = Convert.ToByte(mcParm.pdoNum - start);
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 0xFF;
                        }
                        else
                        {
                            retLen = 12;
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 1;
                        }
                        i = 28;
                        for (int j5 = 0; j5 < retLen; j5++)
                        {
                            byte[] buf2 = MyTool.structToByteArray(mcParm.pdoList[start + j5]);
                            for (int j3 = 0; j3 < buf2.Length; j3++)
                            {
                                sendBuffer[i++] = buf2[j3];
                            }
                        }
                        sendBuffer[12] = (byte)((i - 14) >> 8 & 0xFF);
                        sendBuffer[13] = (byte)((i - 14) & 0xFF);
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = i;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            if (receiveCount >= 9 + 2)
                            {
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23])//解析
                                {
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("配置网关失败3，请重试", "ERROR");
                            return;
                        }
                        start += retLen;
                    } while (start < mcParm.pdoNum);
                    #endregion
                    #region 下载SdoList数据
                    start = 0;
                    sendBuffer[22] = Convert.ToByte(PARM_._SDO_LIST);
                    do
                    {
                        i = 23;
                        byte retLen = 0;
                        sendBuffer[i++] = (byte)start;
                        // SDOs go 64 per chunk: 100 SDOs would be sent as (0,64,1) and
                        // (64,36,0xFF).
                        if ((mcParm.sdoNum - start) <= 64)
                        {
                            retLen = Convert.ToByte(mcParm.sdoNum - start);
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 0xFF;
                        }
                        else
                        {
                            retLen = 64;
                            sendBuffer[i++] = retLen;
                            sendBuffer[i++] = 1;
                        }
                        i = 28;
                        for (int j5 = 0; j5 < retLen; j5++)
                        {
                            byte[] buf2 = MyTool.structToByteArray(mcParm.sdoList[start + j5]);
                            for (int j3 = 0; j3 < buf2.Length; j3++)
                            {
                                sendBuffer[i++] = buf2[j3];
                            }
                        }
                        sendBuffer[12] = (byte)((i - 14) >> 8 & 0xFF);
                        sendBuffer[13] = (byte)((i - 14) & 0xFF);
                        for (retry = 0; retry <= 3; retry++)
                        {
                            //发送
                            sendCount = i;
                            sendFlag = 1; 
                            receiveCount = 0;
                            receiveFlag = 1; 
                            int j = 0;
                            while (receiveCount == 0)//判断时接收固定长度的数据，并在超时时间内接收固定长度数据
                            {
                                Thread.Sleep(1);
                                if ((++j) >= 150)//1500ms超时时间
                                {
                                    break;
                                }
                            }
                            sendFlag = 0; 
                            receiveFlag = 0;
                            if (receiveCount >= 9 + 2)
                            {
                                if (receiveBuffer[8] == sendBuffer[22] && receiveBuffer[9] == sendBuffer[23])//解析
                                {
                                    break;
                                }
                            }
                        }
                        if (retry > 3)
                        {
                            MessageBox.Show("配置网关失败4，请重试", "ERROR");
                            return;
                        }
                        start += retLen;
                    } while (start < mcParm.sdoNum);
                    #endregion
                    // Success is reported only after every list has been acknowledged.
                    MessageBox.Show("网关配置成功", "SUCCESS");
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
            return;
        }

        /// <summary>
        /// Builds the image, which also redraws the mapping tables, and writes it as a 2-byte
        /// little-endian length followed by the struct bytes. A length of 8928, for example, is
        /// written as E0 then 22. Button_ReadCfgClick expects exactly this layout.
        /// </summary>
        private void Button_SaveCfgClick(object sender, EventArgs e)
        {
            CanOpenMasterParm mcParm = transCurrWinToParm();
            // The image is converted before the dialog opens, so it is built even when the user
            // cancels.
            byte[] buf = MyTool.structToByteArray(mcParm);
            saveFileDialog_CfgFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog_CfgFile.Filter = "*配置文件|*.cfg";
            saveFileDialog_CfgFile.RestoreDirectory = true;
            saveFileDialog_CfgFile.FileName = "config1.cfg";
            DialogResult saveResult = saveFileDialog_CfgFile.ShowDialog();
            string fileName = saveFileDialog_CfgFile.FileName;
            // The file is written only on OK with a non-empty name.
            if ((saveResult == DialogResult.OK) && (fileName.Length > 0))
            {
                //如果已存在,先删除原文件
                if (System.IO.File.Exists(saveFileDialog_CfgFile.FileName))
                {
                    System.IO.File.Delete(saveFileDialog_CfgFile.FileName);
                }
                // FileMode.CreateNew requires the file to be absent, which the delete above
                // ensures.
                System.IO.BinaryWriter outFile = new System.IO.BinaryWriter(new System.IO.FileStream(fileName, System.IO.FileMode.CreateNew));//创建一个文本写对象
                // Only the low 16 bits of the length are stored, low byte first.
                outFile.Write(Convert.ToByte((buf.Length >> 0) & 0xFF));
                outFile.Write(Convert.ToByte((buf.Length >> 8) & 0xFF));
                for (int i = 0; i < buf.Length; i++)
                {
                    outFile.Write(buf[i]);
                }
                outFile.Close();//关闭文本文件
                MessageBox.Show(saveFileDialog_CfgFile.FileName, "保存配置成功!");
            }
        }

        /// <summary>
        /// Loads a .cfg written by Button_SaveCfgClick. It reads the 2-byte little-endian length
        /// and then that many bytes into a zeroed 100000-byte buffer. Those bytes are converted
        /// from offset 0 into a CanOpenMasterParm, and the tree and gateway grid are rebuilt from
        /// it. Bytes the file lacks stay zero, so counts that were not read come out 0 and those
        /// lists are empty.
        /// </summary>
        private void Button_ReadCfgClick(object sender, EventArgs e)
        {
            openFileDialog_CfgFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog_CfgFile.Filter = "*配置文件|*.cfg";
            openFileDialog_CfgFile.RestoreDirectory = true;
            if (openFileDialog_CfgFile.ShowDialog() == DialogResult.OK)
            {
                System.IO.BinaryReader inputFile = new System.IO.BinaryReader(new System.IO.FileStream(openFileDialog_CfgFile.FileName, System.IO.FileMode.Open));
                byte[] bytesParm = new byte[100000];
                try
                {
                    //文件长度
                    byte tempL = inputFile.ReadByte();
                    byte tempH = inputFile.ReadByte();
                    // Low byte first: E0 and 22 give 0xE0 + 0x22 * 256 = 8928.
                    int byteBufLen = tempL + tempH * 256;
                    // A file shorter than its stated length, or than the two length bytes, ends
                    // the read early without an error.
                    for (int k = 0; k < byteBufLen; k++)
                    {
                        bytesParm[k] = inputFile.ReadByte();
                    }
                }
                catch (System.IO.EndOfStreamException)
                {
                }

                inputFile.Close();
                // The conversion reads from offset 0 because the length bytes were not copied into
                // the buffer, matching how the image was written.
                CanOpenMasterParm mcParm = (CanOpenMasterParm)MyTool.byteArrayToStruct(bytesParm, 0, typeof(CanOpenMasterParm));
                transParmToWin(mcParm);
                // As after a gateway read, the gateway node is selected and shown with parsing
                // switched off.
                treeView_Slave.SelectedNode = treeView_Slave.Nodes[0];
                nowTreeNode = treeView_Slave.Nodes[0];
                nowTreeNodeType = (byte)NODE_TYPE.NODE_GW;
                dataGridView_MasterRefresh = false;
                refreshGwDataGridView(mcParm.gw);
                dataGridView_MasterRefresh = true;
            }
        }

        /// <summary>
        /// Rebinds the UDP socket to the picked local address and restarts both worker threads. The
        /// first call, raised when the constructor selects the placeholder, is skipped. Picking the
        /// placeholder again names no address, so the current socket and threads are kept.
        /// </summary>
        private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
        {
            if (netCardSelectFirst)
            {
                netCardSelectFirst = false;
                return;
            }
            if (comboBox_NetCard.SelectedIndex == 0)
            {
                return;
            }
            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                udpSocket.Close();
            }
            catch (Exception)
            {
            }
            // The address is the text before '(', as the constructor built it; IPAddress.Parse
            // throws if that text is not an address.
            IPAddress LocalIP = IPAddress.Parse(comboBox_NetCard.Text.Trim().Split('(')[0]);
            udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Binding to RECEIVE_PORT on this address means replies reach this socket only through
            // the chosen card.
            udpSocket.Bind(new IPEndPoint(LocalIP, RECEIVE_PORT));
            // Sending to the broadcast address requires this option; without it sendMsg's SendTo
            // fails.
            udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            // The threads start only after the socket is bound and configured, since both use
            // udpSocket.
            createSendReceiveThread();
        }

        /// <summary>
        /// Handles the add-slave menu's Opening event and does nothing, so the menu opens
        /// unchanged.
        /// </summary>
        private void ContextMenuStrip_AddSlaveOpening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container and the components it holds, such as the context menus.
        /// The socket and threads are handled in FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout: five tabs (gateway configuration, three PN mapping tables and a
        /// slave object dictionary page), the device list with the card picker below them, and
        /// three context menus wired to the tree handlers. The tree starts with a single root named
        /// 网关参数, which other code treats as the gateway node, and the card picker starts with its
        /// placeholder at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("网关参数");
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button_ReadCfg = new System.Windows.Forms.Button();
            this.button_SaveCfg = new System.Windows.Forms.Button();
            this.button_PnMap = new System.Windows.Forms.Button();
            this.button_GetGw = new System.Windows.Forms.Button();
            this.dataGridView_Master = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView_Slave = new System.Windows.Forms.TreeView();
            this.button_CfgGw = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView_SlvMapPn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView_PdoMapPn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView_SdoMapPn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.索引 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button_SearchGw = new System.Windows.Forms.Button();
            this.contextMenuStrip_AddSlave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_AddSlave = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_AddPsdo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_ModifySlv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DeleteSlv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddRPDO = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddTPDO = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddUpSDO = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddDnSDO = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_DeletePsdo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_DeletePsdo = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox_NetCard = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.listBox_Device = new System.Windows.Forms.ListBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.button_DeviceGet = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.button_DeviceRecover = new System.Windows.Forms.Button();
            this.button_DeviceSearch = new System.Windows.Forms.Button();
            this.button_DeviceReset = new System.Windows.Forms.Button();
            this.button_DeviceCfg = new System.Windows.Forms.Button();
            this.openFileDialog_CfgFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_CfgFile = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Master)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SlvMapPn)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdoMapPn)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SdoMapPn)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip_AddSlave.SuspendLayout();
            this.contextMenuStrip_AddPsdo.SuspendLayout();
            this.contextMenuStrip_DeletePsdo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1022, 527);
            this.tabControl1.TabIndex = 84;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.button_ReadCfg);
            this.tabPage1.Controls.Add(this.button_SaveCfg);
            this.tabPage1.Controls.Add(this.button_PnMap);
            this.tabPage1.Controls.Add(this.button_GetGw);
            this.tabPage1.Controls.Add(this.dataGridView_Master);
            this.tabPage1.Controls.Add(this.treeView_Slave);
            this.tabPage1.Controls.Add(this.button_CfgGw);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1014, 497);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "配置网关";
            // 
            // button_ReadCfg
            // 
            this.button_ReadCfg.AutoSize = true;
            this.button_ReadCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ReadCfg.Location = new System.Drawing.Point(460, 454);
            this.button_ReadCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_ReadCfg.Name = "button_ReadCfg";
            this.button_ReadCfg.Size = new System.Drawing.Size(92, 35);
            this.button_ReadCfg.TabIndex = 26;
            this.button_ReadCfg.Text = "读取配置";
            this.button_ReadCfg.UseVisualStyleBackColor = true;
            this.button_ReadCfg.Click += new System.EventHandler(this.Button_ReadCfgClick);
            // 
            // button_SaveCfg
            // 
            this.button_SaveCfg.AutoSize = true;
            this.button_SaveCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SaveCfg.Location = new System.Drawing.Point(360, 454);
            this.button_SaveCfg.Margin = new System.Windows.Forms.Padding(4);
            this.button_SaveCfg.Name = "button_SaveCfg";
            this.button_SaveCfg.Size = new System.Drawing.Size(92, 35);
            this.button_SaveCfg.TabIndex = 25;
            this.button_SaveCfg.Text = "保存配置";
            this.button_SaveCfg.UseVisualStyleBackColor = true;
            this.button_SaveCfg.Click += new System.EventHandler(this.Button_SaveCfgClick);
            // 
            // button_PnMap
            // 
            this.button_PnMap.AutoSize = true;
            this.button_PnMap.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PnMap.Location = new System.Drawing.Point(130, 454);
            this.button_PnMap.Margin = new System.Windows.Forms.Padding(4);
            this.button_PnMap.Name = "button_PnMap";
            this.button_PnMap.Size = new System.Drawing.Size(122, 35);
            this.button_PnMap.TabIndex = 24;
            this.button_PnMap.Text = "计算PN IO映射";
            this.button_PnMap.UseVisualStyleBackColor = true;
            this.button_PnMap.Click += new System.EventHandler(this.Button_PnMapClick);
            // 
            // button_GetGw
            // 
            this.button_GetGw.AutoSize = true;
            this.button_GetGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_GetGw.Location = new System.Drawing.Point(8, 454);
            this.button_GetGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_GetGw.Name = "button_GetGw";
            this.button_GetGw.Size = new System.Drawing.Size(114, 35);
            this.button_GetGw.TabIndex = 17;
            this.button_GetGw.Text = "获取网关参数";
            this.button_GetGw.UseVisualStyleBackColor = true;
            this.button_GetGw.Click += new System.EventHandler(this.Button_GetGwClick);
            // 
            // dataGridView_Master
            // 
            this.dataGridView_Master.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Master.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView_Master.Location = new System.Drawing.Point(361, 11);
            this.dataGridView_Master.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_Master.Name = "dataGridView_Master";
            this.dataGridView_Master.RowTemplate.Height = 23;
            this.dataGridView_Master.Size = new System.Drawing.Size(644, 435);
            this.dataGridView_Master.TabIndex = 23;
            this.dataGridView_Master.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_MasterCellValueChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "参数";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 300;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "值/选项";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.Width = 280;
            // 
            // treeView_Slave
            // 
            this.treeView_Slave.Location = new System.Drawing.Point(8, 11);
            this.treeView_Slave.Margin = new System.Windows.Forms.Padding(4);
            this.treeView_Slave.Name = "treeView_Slave";
            treeNode1.Name = "common";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.Text = "网关参数";
            this.treeView_Slave.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView_Slave.Size = new System.Drawing.Size(344, 435);
            this.treeView_Slave.TabIndex = 22;
            this.treeView_Slave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeView_SlaveMouseUp);
            // 
            // button_CfgGw
            // 
            this.button_CfgGw.AutoSize = true;
            this.button_CfgGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_CfgGw.Location = new System.Drawing.Point(260, 454);
            this.button_CfgGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_CfgGw.Name = "button_CfgGw";
            this.button_CfgGw.Size = new System.Drawing.Size(92, 35);
            this.button_CfgGw.TabIndex = 14;
            this.button_CfgGw.Text = "配置网关";
            this.button_CfgGw.UseVisualStyleBackColor = true;
            this.button_CfgGw.Click += new System.EventHandler(this.Button_CfgGwClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView_SlvMapPn);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1014, 497);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "COE从站-PN 映射表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView_SlvMapPn
            // 
            this.dataGridView_SlvMapPn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SlvMapPn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column3});
            this.dataGridView_SlvMapPn.Location = new System.Drawing.Point(9, 10);
            this.dataGridView_SlvMapPn.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_SlvMapPn.Name = "dataGridView_SlvMapPn";
            this.dataGridView_SlvMapPn.RowTemplate.Height = 23;
            this.dataGridView_SlvMapPn.Size = new System.Drawing.Size(997, 483);
            this.dataGridView_SlvMapPn.TabIndex = 24;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "参数";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "PN-I映射地址/字节长度";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "PN-O映射地址/字节长度";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Width = 300;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView_PdoMapPn);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1014, 497);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "PDO-PN 映射表";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView_PdoMapPn
            // 
            this.dataGridView_PdoMapPn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_PdoMapPn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn3,
            this.Column6,
            this.Column4,
            this.Column5});
            this.dataGridView_PdoMapPn.Location = new System.Drawing.Point(9, 7);
            this.dataGridView_PdoMapPn.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_PdoMapPn.Name = "dataGridView_PdoMapPn";
            this.dataGridView_PdoMapPn.RowTemplate.Height = 23;
            this.dataGridView_PdoMapPn.Size = new System.Drawing.Size(997, 486);
            this.dataGridView_PdoMapPn.TabIndex = 25;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "所属从站";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "PDO类型";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "COB-ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "映射参数(HEX)";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.Width = 150;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "PN-I映射地址/字节长度";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "PN-O映射地址/字节长度";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.Width = 200;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView_SdoMapPn);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1014, 497);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "SDO-PN 映射表";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridView_SdoMapPn
            // 
            this.dataGridView_SdoMapPn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SdoMapPn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.索引,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.dataGridView_SdoMapPn.Location = new System.Drawing.Point(9, 7);
            this.dataGridView_SdoMapPn.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_SdoMapPn.Name = "dataGridView_SdoMapPn";
            this.dataGridView_SdoMapPn.RowTemplate.Height = 23;
            this.dataGridView_SdoMapPn.Size = new System.Drawing.Size(997, 486);
            this.dataGridView_SdoMapPn.TabIndex = 25;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "所属从站";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "SDO类型";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "索引(HEX)";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // 索引
            // 
            this.索引.HeaderText = "子索引(HEX)";
            this.索引.Name = "索引";
            this.索引.ReadOnly = true;
            this.索引.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.索引.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "字节长度";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "PN-I映射地址/字节长度";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.Width = 200;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "PN-O映射地址/字节长度";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.Width = 200;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.textBox5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1014, 497);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "配置CANOPEN从站";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "对象值(HEX)";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(176, 137);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 26);
            this.textBox5.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 16);
            this.label4.TabIndex = 27;
            this.label4.Text = "从站ID(1-127)";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(177, 105);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 26);
            this.textBox4.TabIndex = 26;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(158, 170);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 35);
            this.button2.TabIndex = 25;
            this.button2.Text = "写对象字典";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(10, 108);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 24;
            this.label3.Text = "字节长度";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(177, 73);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 26);
            this.textBox3.TabIndex = 23;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(177, 41);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 26);
            this.textBox2.TabIndex = 22;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(177, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 26);
            this.textBox1.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(10, 76);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "对象字典子索引(HEX)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "对象字典索引(HEX)";
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(10, 170);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 35);
            this.button1.TabIndex = 18;
            this.button1.Text = "读对象字典";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button_SearchGw
            // 
            this.button_SearchGw.AutoSize = true;
            this.button_SearchGw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SearchGw.Location = new System.Drawing.Point(729, 74);
            this.button_SearchGw.Margin = new System.Windows.Forms.Padding(4);
            this.button_SearchGw.Name = "button_SearchGw";
            this.button_SearchGw.Size = new System.Drawing.Size(280, 35);
            this.button_SearchGw.TabIndex = 13;
            this.button_SearchGw.Text = "搜索网络中网关";
            this.button_SearchGw.UseVisualStyleBackColor = true;
            this.button_SearchGw.Click += new System.EventHandler(this.Button_SearchGwClick);
            // 
            // contextMenuStrip_AddSlave
            // 
            this.contextMenuStrip_AddSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_AddSlave});
            this.contextMenuStrip_AddSlave.Name = "contextMenuStrip_AddSlave";
            this.contextMenuStrip_AddSlave.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStrip_AddSlave.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_AddSlaveOpening);
            // 
            // toolStripMenuItem_AddSlave
            // 
            this.toolStripMenuItem_AddSlave.Name = "toolStripMenuItem_AddSlave";
            this.toolStripMenuItem_AddSlave.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_AddSlave.Text = "增加从站";
            this.toolStripMenuItem_AddSlave.Click += new System.EventHandler(this.ToolStripMenuItem_AddSlaveClick);
            // 
            // contextMenuStrip_AddPsdo
            // 
            this.contextMenuStrip_AddPsdo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ModifySlv,
            this.toolStripMenuItem_DeleteSlv,
            this.toolStripMenuItem_AddRPDO,
            this.toolStripMenuItem_AddTPDO,
            this.toolStripMenuItem_AddUpSDO,
            this.toolStripMenuItem_AddDnSDO});
            this.contextMenuStrip_AddPsdo.Name = "contextMenuStrip_AddPsdo";
            this.contextMenuStrip_AddPsdo.Size = new System.Drawing.Size(194, 136);
            // 
            // toolStripMenuItem_ModifySlv
            // 
            this.toolStripMenuItem_ModifySlv.Name = "toolStripMenuItem_ModifySlv";
            this.toolStripMenuItem_ModifySlv.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_ModifySlv.Text = "修改从站地址";
            this.toolStripMenuItem_ModifySlv.Click += new System.EventHandler(this.ToolStripMenuItem_ModifySlvClick);
            // 
            // toolStripMenuItem_DeleteSlv
            // 
            this.toolStripMenuItem_DeleteSlv.Name = "toolStripMenuItem_DeleteSlv";
            this.toolStripMenuItem_DeleteSlv.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_DeleteSlv.Text = "删除从站";
            this.toolStripMenuItem_DeleteSlv.Click += new System.EventHandler(this.ToolStripMenuItem_DeleteSlvClick);
            // 
            // toolStripMenuItem_AddRPDO
            // 
            this.toolStripMenuItem_AddRPDO.Name = "toolStripMenuItem_AddRPDO";
            this.toolStripMenuItem_AddRPDO.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_AddRPDO.Text = "添加RPDO";
            this.toolStripMenuItem_AddRPDO.Click += new System.EventHandler(this.ToolStripMenuItem_AddRPDOClick);
            // 
            // toolStripMenuItem_AddTPDO
            // 
            this.toolStripMenuItem_AddTPDO.Name = "toolStripMenuItem_AddTPDO";
            this.toolStripMenuItem_AddTPDO.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_AddTPDO.Text = "添加TPDO";
            this.toolStripMenuItem_AddTPDO.Click += new System.EventHandler(this.ToolStripMenuItem_AddTPDOClick);
            // 
            // toolStripMenuItem_AddUpSDO
            // 
            this.toolStripMenuItem_AddUpSDO.Name = "toolStripMenuItem_AddUpSDO";
            this.toolStripMenuItem_AddUpSDO.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_AddUpSDO.Text = "添加 Upload SDO";
            this.toolStripMenuItem_AddUpSDO.Click += new System.EventHandler(this.ToolStripMenuItem_AddUpSDOClick);
            // 
            // toolStripMenuItem_AddDnSDO
            // 
            this.toolStripMenuItem_AddDnSDO.Name = "toolStripMenuItem_AddDnSDO";
            this.toolStripMenuItem_AddDnSDO.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem_AddDnSDO.Text = "添加 Download SDO";
            this.toolStripMenuItem_AddDnSDO.Click += new System.EventHandler(this.ToolStripMenuItem_AddDnSDOClick);
            // 
            // contextMenuStrip_DeletePsdo
            // 
            this.contextMenuStrip_DeletePsdo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_DeletePsdo});
            this.contextMenuStrip_DeletePsdo.Name = "contextMenuStrip_AddSlave";
            this.contextMenuStrip_DeletePsdo.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem_DeletePsdo
            // 
            this.toolStripMenuItem_DeletePsdo.Name = "toolStripMenuItem_DeletePsdo";
            this.toolStripMenuItem_DeletePsdo.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_DeletePsdo.Text = "删除";
            this.toolStripMenuItem_DeletePsdo.Click += new System.EventHandler(this.ToolStripMenuItem_DeletePsdoClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_SearchGw);
            this.groupBox5.Controls.Add(this.comboBox_NetCard);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.listBox_Device);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.button_DeviceGet);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.button_DeviceRecover);
            this.groupBox5.Controls.Add(this.button_DeviceSearch);
            this.groupBox5.Controls.Add(this.button_DeviceReset);
            this.groupBox5.Controls.Add(this.button_DeviceCfg);
            this.groupBox5.Location = new System.Drawing.Point(13, 548);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(1018, 237);
            this.groupBox5.TabIndex = 85;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "网络中网关列表";
            // 
            // comboBox_NetCard
            // 
            this.comboBox_NetCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NetCard.FormattingEnabled = true;
            this.comboBox_NetCard.Items.AddRange(new object[] {
            "选择电脑和网关通讯的网卡"});
            this.comboBox_NetCard.Location = new System.Drawing.Point(729, 43);
            this.comboBox_NetCard.Name = "comboBox_NetCard";
            this.comboBox_NetCard.Size = new System.Drawing.Size(280, 24);
            this.comboBox_NetCard.TabIndex = 14;
            this.comboBox_NetCard.SelectedIndexChanged += new System.EventHandler(this.ComboBox_NetCardSelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(729, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "选择电脑和网关通讯的网卡";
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
            this.listBox_Device.Size = new System.Drawing.Size(714, 180);
            this.listBox_Device.TabIndex = 9;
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
            // PN_CANOPEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 798);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "PN_CANOPEN";
            this.Text = "PN(h750)-CANOPEN v3.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PN_CANOPENFormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Master)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SlvMapPn)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_PdoMapPn)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SdoMapPn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.contextMenuStrip_AddSlave.ResumeLayout(false);
            this.contextMenuStrip_AddPsdo.ResumeLayout(false);
            this.contextMenuStrip_DeletePsdo.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
