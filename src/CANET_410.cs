/*
 * Configuration form that sends commands to devices by UDP broadcast through one local IPv4 card
 * chosen by the user, and collects their replies. The constructor sets default selections, lists
 * the machine's IPv4 addresses in the card combo box and writes a fixed twelve-byte header into
 * sendBuffer. Picking a card (after the first selection, which is absorbed) closes any earlier
 * threads and socket, binds a new UDP socket to that address on port 10007 with broadcast allowed,
 * and starts a sender thread and a receiver thread. The threads and the rest of the form share
 * state through public fields: a sender fills sendBuffer and sendCount, then sets sendFlag to 1,
 * and receiveFlag chooses whether incoming datagrams replace or append to receiveBuffer. Closing
 * the form stops the threads and socket and then ends the process.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class CANET_410 : Form
    {
        /// <summary>
        /// True until the card combo box raises its first SelectedIndexChanged; that first event
        /// opens no socket and only clears this flag, and every later change rebuilds the socket
        /// and threads.
        /// </summary>
        bool netCardSelectFirst = true;

        /// <summary>
        /// Outgoing datagrams are broadcast to port 10006, while the local socket binds to port
        /// 10007 to receive, so the two ports must stay distinct as written.
        /// </summary>
        const ushort SEND_PORT = 10006;
        const ushort RECEIVE_PORT = 10007;

        /// <summary>
        /// One-byte command codes, numbered 1 to 5.
        /// </summary>
        const byte COMMAND_SEARCH = 1;
        const byte COMMAND_CFG = 2;
        const byte COMMAND_RESET = 3;
        const byte COMMAND_RECOVER = 4;
        const byte COMMAND_GET = 5;

        /// <summary>
        /// Created together in createSendReceiveThread and stay null until a card is selected after
        /// the first absorbed event and its bind succeeds.
        /// </summary>
        Thread sendThread;
        Thread receiveThread;
        /// <summary>
        /// Replaced on every card change; both worker threads read this field directly, so they
        /// must only run while it holds a bound socket.
        /// </summary>
        public Socket udpSocket;
        /// <summary>
        /// Outgoing datagram; only the first sendCount bytes are sent. Bytes 0 to 11 hold the fixed
        /// header written in the constructor.
        /// </summary>
        public byte[] sendBuffer = new byte[65536];
        /// <summary>
        /// Collects datagrams from the receive thread according to receiveFlag; only the first
        /// receiveCount bytes are valid.
        /// </summary>
        public byte[] receiveBuffer = new byte[65536];

        /// <summary>
        /// Request flag for the send thread: setting it to 1 asks for one broadcast, and the thread
        /// puts it back to 0 before sending.
        /// </summary>
        public int sendFlag = 0;
        /// <summary>
        /// Number of bytes of sendBuffer to broadcast, counted from index 0 and therefore including
        /// the twelve header bytes; it cannot exceed 65536.
        /// </summary>
        public int sendCount = 0;
        /// <summary>
        /// 1 makes each datagram replace the contents of receiveBuffer, 2 appends datagrams, and
        /// any other value reads datagrams and discards them.
        /// </summary>
        public int receiveFlag = 0;
        /// <summary>
        /// Valid byte count in receiveBuffer; mode 1 resets it per datagram, mode 2 grows it up to
        /// 65536.
        /// </summary>
        public int receiveCount = 0;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TextBox textBox_CANET410SubMask;
        private TextBox textBox_CANET410DnsServer1;
        private TextBox textBox_CANET410GateWay;
        private TextBox textBox_CANET410IpAdd;
        private Label label7;
        private Label label6;
        private Label label4;
        private Label label3;
        private ComboBox comboBox_CANET410IpType;
        private Label label2;
        private Label label5;
        private TextBox textBox_CANET410MacAdd;
        private GroupBox groupBox2;
        private Label label9;
        private ComboBox comboBox_CANET410Chan1Mode;
        private Label label8;
        private CheckBox checkBox_CANET410Chan1En;
        private TextBox textBox_CANET410Chan1LPort;
        private Panel panel1;
        private TextBox textBox_CANET410Chan1Group6Port;
        private TextBox textBox_CANET410Chan1Group5Port;
        private TextBox textBox_CANET410Chan1Group4Port;
        private TextBox textBox_CANET410Chan1Group3Port;
        private TextBox textBox_CANET410Chan1Group2Port;
        private TextBox textBox_CANET410Chan1Group6StopIP;
        private TextBox textBox_CANET410Chan1Group5StopIP;
        private TextBox textBox_CANET410Chan1Group4StopIP;
        private TextBox textBox_CANET410Chan1Group3StopIP;
        private TextBox textBox_CANET410Chan1Group2StopIP;
        private TextBox textBox_CANET410Chan1Group6StartIP;
        private TextBox textBox_CANET410Chan1Group5StartIP;
        private TextBox textBox_CANET410Chan1Group4StartIP;
        private TextBox textBox_CANET410Chan1Group3StartIP;
        private TextBox textBox_CANET410Chan1Group2StartIP;
        private TextBox textBox_CANET410Chan1Group1Port;
        private TextBox textBox_CANET410Chan1Group1StartIP;
        private Label label11;
        private TextBox textBox_CANET410Chan1Group1StopIP;
        private Label label13;
        private Label label14;
        private Panel panel2;
        private TextBox textBox_CANET410Chan1CanExtendStart;
        private TextBox textBox_CANET410Chan1CanStandStart;
        private Label label10;
        private Label label12;
        private Label label15;
        private Label label17;
        private Label label18;
        private ComboBox comboBox_CANET410Chan1CanType;
        private Label label16;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox textBox_CANET410Chan1CanExtendStop;
        private TextBox textBox_CANET410Chan1CanStandStop;
        private TextBox textBox_CANET410Chan1CanBaud;
        private Label label20;
        private Label label19;
        private GroupBox groupBox4;
        private Panel panel5;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Panel panel6;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private GroupBox groupBox3;
        private Panel panel3;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextBox textBox_CANET410Chan2CanExtendStop;
        private TextBox textBox_CANET410Chan2Group1StopIP;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private ComboBox comboBox_CANET410Chan2Mode;
        private Label label34;
        private Panel panel4;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Button button_CANET410Get;
        private Button button_CANET410Recover;
        private Button button_CANET410Reset;
        private Button button_CANET410Cfg;
        private Button button_CANET410Search;
        private TextBox textBox_CANET410Chan2CanStandStop;
        private TextBox textBox_CANET410Chan2CanBaud;
        private ComboBox comboBox_CANET410Chan2CanType;
        private TextBox textBox_CANET410Chan2CanExtendStart;
        private TextBox textBox_CANET410Chan2CanStandStart;
        private TextBox textBox_CANET410Chan2LPort;
        private TextBox textBox_CANET410Chan2Group6Port;
        private TextBox textBox_CANET410Chan2Group5Port;
        private TextBox textBox_CANET410Chan2Group4Port;
        private TextBox textBox_CANET410Chan2Group3Port;
        private TextBox textBox_CANET410Chan2Group2Port;
        private TextBox textBox_CANET410Chan2Group6StopIP;
        private TextBox textBox_CANET410Chan2Group5StopIP;
        private TextBox textBox_CANET410Chan2Group4StopIP;
        private TextBox textBox_CANET410Chan2Group3StopIP;
        private TextBox textBox_CANET410Chan2Group2StopIP;
        private TextBox textBox_CANET410Chan2Group6StartIP;
        private TextBox textBox_CANET410Chan2Group5StartIP;
        private TextBox textBox_CANET410Chan2Group4StartIP;
        private TextBox textBox_CANET410Chan2Group3StartIP;
        private TextBox textBox_CANET410Chan2Group2StartIP;
        private TextBox textBox_CANET410Chan2Group1Port;
        private TextBox textBox_CANET410Chan2Group1StartIP;
        private CheckBox checkBox_CANET410Chan2En;
        private TextBox textBox_CANET410Chan3CanExtendStop;
        private TextBox textBox_CANET410Chan3CanStandStop;
        private TextBox textBox_CANET410Chan3CanBaud;
        private ComboBox comboBox_CANET410Chan3CanType;
        private TextBox textBox_CANET410Chan3CanExtendStart;
        private TextBox textBox_CANET410Chan3CanStandStart;
        private TextBox textBox_CANET410Chan3LPort;
        private TextBox textBox_CANET410Chan3Group6Port;
        private TextBox textBox_CANET410Chan3Group5Port;
        private TextBox textBox_CANET410Chan3Group4Port;
        private TextBox textBox_CANET410Chan3Group3Port;
        private TextBox textBox_CANET410Chan3Group2Port;
        private TextBox textBox_CANET410Chan3Group6StopIP;
        private TextBox textBox_CANET410Chan3Group5StopIP;
        private TextBox textBox_CANET410Chan3Group4StopIP;
        private TextBox textBox_CANET410Chan3Group3StopIP;
        private TextBox textBox_CANET410Chan3Group2StopIP;
        private TextBox textBox_CANET410Chan3Group6StartIP;
        private TextBox textBox_CANET410Chan3Group5StartIP;
        private TextBox textBox_CANET410Chan3Group4StartIP;
        private TextBox textBox_CANET410Chan3Group3StartIP;
        private TextBox textBox_CANET410Chan3Group2StartIP;
        private TextBox textBox_CANET410Chan3Group1Port;
        private TextBox textBox_CANET410Chan3Group1StartIP;
        private TextBox textBox_CANET410Chan3Group1StopIP;
        private ComboBox comboBox_CANET410Chan3Mode;
        private CheckBox checkBox_CANET410Chan3En;
        private GroupBox groupBox6;
        private Panel panel9;
        private Label label72;
        private Label label73;
        private Label label74;
        private TextBox textBox_CANET410Chan4CanExtendStop;
        private TextBox textBox_CANET410Chan4CanStandStop;
        private TextBox textBox_CANET410Chan4CanBaud;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private ComboBox comboBox_CANET410Chan4CanType;
        private Label label82;
        private TextBox textBox_CANET410Chan4CanExtendStart;
        private TextBox textBox_CANET410Chan4CanStandStart;
        private TextBox textBox_CANET410Chan4LPort;
        private Panel panel10;
        private TextBox textBox_CANET410Chan4Group6Port;
        private TextBox textBox_CANET410Chan4Group5Port;
        private TextBox textBox_CANET410Chan4Group4Port;
        private TextBox textBox_CANET410Chan4Group3Port;
        private TextBox textBox_CANET410Chan4Group2Port;
        private TextBox textBox_CANET410Chan4Group6StopIP;
        private TextBox textBox_CANET410Chan4Group5StopIP;
        private TextBox textBox_CANET410Chan4Group4StopIP;
        private TextBox textBox_CANET410Chan4Group3StopIP;
        private TextBox textBox_CANET410Chan4Group2StopIP;
        private TextBox textBox_CANET410Chan4Group6StartIP;
        private TextBox textBox_CANET410Chan4Group5StartIP;
        private TextBox textBox_CANET410Chan4Group4StartIP;
        private TextBox textBox_CANET410Chan4Group3StartIP;
        private TextBox textBox_CANET410Chan4Group2StartIP;
        private TextBox textBox_CANET410Chan4Group1Port;
        private TextBox textBox_CANET410Chan4Group1StartIP;
        private Label label83;
        private TextBox textBox_CANET410Chan4Group1StopIP;
        private Label label84;
        private Label label86;
        private ComboBox comboBox_CANET410Chan4Mode;
        private Label label87;
        private CheckBox checkBox_CANET410Chan4En;
        private GroupBox groupBox5;
        private Label label56;
        private ListBox listBox_CANET410;
        private Label label57;
        private Label label58;
        private Label label59;
        private Button button_CANET410SaveCfg;
        private Button button_CANET410ReadCfg;
        private OpenFileDialog openFileDialog_CANET410;
        private SaveFileDialog saveFileDialog_CANET410;
        private TabControl tabControl_CANET410Chan;
        private TabPage tabPage_CANET410Chan1;
        private TabPage tabPage_CANET410Chan2;
        private TabPage tabPage_CANET410Chan3;
        private TabPage tabPage_CANET410Chan4;
        private Label label60;
        private ComboBox comboBox_CANET410Chan1Group2Type;
        private ComboBox comboBox_CANET410Chan1Group1Type;
        private ComboBox comboBox_CANET410Chan1Group6Type;
        private ComboBox comboBox_CANET410Chan1Group5Type;
        private ComboBox comboBox_CANET410Chan1Group4Type;
        private ComboBox comboBox_CANET410Chan1Group3Type;
        private Label label64;
        private TextBox textBox_CANET410Chan1Group6sPort;
        private TextBox textBox_CANET410Chan1Group5sPort;
        private Label label63;
        private TextBox textBox_CANET410Chan1Group4sPort;
        private TextBox textBox_CANET410Chan1Group3sPort;
        private TextBox textBox_CANET410Chan1Group2sPort;
        private TextBox textBox_CANET410Chan1Group1sPort;
        private TextBox textBox_CANET410Chan2Group1sPort;
        private TextBox textBox_CANET410Chan2Group2sPort;
        private TextBox textBox_CANET410Chan2Group3sPort;
        private TextBox textBox_CANET410Chan2Group4sPort;
        private TextBox textBox_CANET410Chan2Group5sPort;
        private TextBox textBox_CANET410Chan2Group6sPort;
        private Label label65;
        private Label label66;
        private ComboBox comboBox_CANET410Chan2Group2Type;
        private ComboBox comboBox_CANET410Chan2Group3Type;
        private ComboBox comboBox_CANET410Chan2Group4Type;
        private ComboBox comboBox_CANET410Chan2Group5Type;
        private ComboBox comboBox_CANET410Chan2Group6Type;
        private ComboBox comboBox_CANET410Chan2Group1Type;
        private Label label67;
        private Label label68;
        private ComboBox comboBox_CANET410Chan3Group2Type;
        private ComboBox comboBox_CANET410Chan3Group3Type;
        private ComboBox comboBox_CANET410Chan3Group4Type;
        private ComboBox comboBox_CANET410Chan3Group5Type;
        private ComboBox comboBox_CANET410Chan3Group6Type;
        private ComboBox comboBox_CANET410Chan3Group1Type;
        private TextBox textBox_CANET410Chan3Group6sPort;
        private TextBox textBox_CANET410Chan3Group5sPort;
        private TextBox textBox_CANET410Chan3Group4sPort;
        private TextBox textBox_CANET410Chan3Group3sPort;
        private TextBox textBox_CANET410Chan3Group2sPort;
        private TextBox textBox_CANET410Chan3Group1sPort;
        private Label label69;
        private Label label70;
        private Label label71;
        private ComboBox comboBox_CANET410Chan4Group2Type;
        private ComboBox comboBox_CANET410Chan4Group3Type;
        private ComboBox comboBox_CANET410Chan4Group4Type;
        private ComboBox comboBox_CANET410Chan4Group5Type;
        private ComboBox comboBox_CANET410Chan4Group6Type;
        private ComboBox comboBox_CANET410Chan4Group1Type;
        private TextBox textBox_CANET410Chan4Group6sPort;
        private TextBox textBox_CANET410Chan4Group1sPort;
        private TextBox textBox_CANET410Chan4Group5sPort;
        private TextBox textBox_CANET410Chan4Group4sPort;
        private TextBox textBox_CANET410Chan4Group3sPort;
        private TextBox textBox_CANET410Chan4Group2sPort;
        private TextBox textBox_CANET410WIFISSID;
        private TextBox textBox_CANET410WIFIPassWd;
        private Label label88;
        private TextBox textBox_CANET410Chan1CRP;
        private TextBox textBox_CANET410Chan2CRP;
        private Label label89;
        private TextBox textBox_CANET410Chan3CRP;
        private Label label90;
        private TextBox textBox_CANET410Chan4CRP;
        private Label label91;
        private Label label92;
        private GroupBox groupBox8;
        private Label label93;
        private ComboBox comboBox_CANET410WIFIType;
        private Label label94;
        private TextBox textBox_CANET410Chan1Group1DomainName;
        private TextBox textBox_CANET410Chan1Group2DomainName;
        private TextBox textBox_CANET410Chan1Group3DomainName;
        private TextBox textBox_CANET410Chan1Group6DomainName;
        private TextBox textBox_CANET410Chan1Group5DomainName;
        private TextBox textBox_CANET410Chan1Group4DomainName;
        private TextBox textBox_CANET410Chan2Group1DomainName;
        private Label label95;
        private TextBox textBox_CANET410Chan2Group2DomainName;
        private TextBox textBox_CANET410Chan2Group6DomainName;
        private TextBox textBox_CANET410Chan2Group5DomainName;
        private TextBox textBox_CANET410Chan2Group4DomainName;
        private TextBox textBox_CANET410Chan2Group3DomainName;
        private Label label96;
        private TextBox textBox_CANET410Chan3Group1DomainName;
        private TextBox textBox_CANET410Chan3Group6DomainName;
        private TextBox textBox_CANET410Chan3Group5DomainName;
        private TextBox textBox_CANET410Chan3Group4DomainName;
        private TextBox textBox_CANET410Chan3Group3DomainName;
        private TextBox textBox_CANET410Chan3Group2DomainName;
        private Label label97;
        private TextBox textBox_CANET410Chan4Group1DomainName;
        private TextBox textBox_CANET410Chan4Group6DomainName;
        private TextBox textBox_CANET410Chan4Group5DomainName;
        private TextBox textBox_CANET410Chan4Group4DomainName;
        private TextBox textBox_CANET410Chan4Group3DomainName;
        private TextBox textBox_CANET410Chan4Group2DomainName;
        private TextBox textBox_CANET410Chan1Timeout;
        private Label label98;
        private Label label99;
        private TextBox textBox_CANET410Chan2Timeout;
        private Label label100;
        private Label label101;
        private TextBox textBox_CANET410Chan4Timeout;
        private TextBox textBox_CANET410Chan3Timeout;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;
        private Label label106;
        private Label label107;
        private ComboBox comboBox_NetCard;
        private Label label108;
        private ComboBox comboBox_CANET410WIFIIpType;
        private Label label1;
        private GroupBox groupBox7;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label61;
        private ComboBox comboBox2;
        private Label label62;
        private Label label85;
        private Label label109;
        private Label label110;
        private Label label111;
        private TextBox textBox_CANET410WIFIIpAdd;
        private TextBox textBox_CANET410WIFISubMask;
        private TextBox textBox_CANET410WIFIGateWay;
        private Label label112;
        private Label label113;
        private TextBox textBox_CANET410WIFIDnsServer1;
        private TextBox textBox_CANET410WIFIMacAdd;
        private Label label114;

        /// <summary>
        /// Sets default selections, fills the card list and writes the send header; no socket or
        /// thread is created here.
        /// </summary>
        public CANET_410()
        {
            InitializeComponent();
            comboBox_CANET410IpType.SelectedIndex = 0;
            comboBox_CANET410WIFIIpType.SelectedIndex = 0;
            comboBox_CANET410Chan1Mode.SelectedIndex = 0;
            // Each channel's CAN type starts at item 2, whereas every other combo box here starts
            // at item 0.
            comboBox_CANET410Chan1CanType.SelectedIndex = 2;
            comboBox_CANET410Chan2Mode.SelectedIndex = 0;
            comboBox_CANET410Chan2CanType.SelectedIndex = 2;
            comboBox_CANET410Chan3Mode.SelectedIndex = 0;
            comboBox_CANET410Chan3CanType.SelectedIndex = 2;
            comboBox_CANET410Chan4Mode.SelectedIndex = 0;
            comboBox_CANET410Chan4CanType.SelectedIndex = 2;
            comboBox_CANET410WIFIType.SelectedIndex = 0;

            comboBox_CANET410Chan1Group1Type.SelectedIndex = 0;
            comboBox_CANET410Chan1Group2Type.SelectedIndex = 0;
            comboBox_CANET410Chan1Group3Type.SelectedIndex = 0;
            comboBox_CANET410Chan1Group4Type.SelectedIndex = 0;
            comboBox_CANET410Chan1Group5Type.SelectedIndex = 0;
            comboBox_CANET410Chan1Group6Type.SelectedIndex = 0;

            comboBox_CANET410Chan2Group1Type.SelectedIndex = 0;
            comboBox_CANET410Chan2Group2Type.SelectedIndex = 0;
            comboBox_CANET410Chan2Group3Type.SelectedIndex = 0;
            comboBox_CANET410Chan2Group4Type.SelectedIndex = 0;
            comboBox_CANET410Chan2Group5Type.SelectedIndex = 0;
            comboBox_CANET410Chan2Group6Type.SelectedIndex = 0;

            comboBox_CANET410Chan3Group1Type.SelectedIndex = 0;
            comboBox_CANET410Chan3Group2Type.SelectedIndex = 0;
            comboBox_CANET410Chan3Group3Type.SelectedIndex = 0;
            comboBox_CANET410Chan3Group4Type.SelectedIndex = 0;
            comboBox_CANET410Chan3Group5Type.SelectedIndex = 0;
            comboBox_CANET410Chan3Group6Type.SelectedIndex = 0;

            comboBox_CANET410Chan4Group1Type.SelectedIndex = 0;
            comboBox_CANET410Chan4Group2Type.SelectedIndex = 0;
            comboBox_CANET410Chan4Group3Type.SelectedIndex = 0;
            comboBox_CANET410Chan4Group4Type.SelectedIndex = 0;
            comboBox_CANET410Chan4Group5Type.SelectedIndex = 0;
            comboBox_CANET410Chan4Group6Type.SelectedIndex = 0;

            // New entries are inserted from index 1 onward, so item 0 must already exist from
            // InitializeComponent; Items.Insert throws ArgumentOutOfRangeException when the index
            // is greater than the item count.
            int i = 1;
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ipInformation in item.GetIPProperties().UnicastAddresses)
                {
                    if (ipInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string ipAdd = ipInformation.Address.ToString();
                        if (ipAdd != "127.0.0.1")
                        {
                            comboBox_NetCard.Items.Insert(i++, ipAdd + "(" + item.Name + ")");
                        }
                    }
                }
                // Placed inside the outer loop, so it runs once per interface and not at all when
                // no interface is reported. If the handler below is attached to this combo box and
                // the assignment changes the selection, the resulting first event is absorbed by
                // netCardSelectFirst.
                comboBox_NetCard.SelectedIndex = 0;
            }
            // Fixed twelve-byte header at the start of every outgoing datagram; the shown code
            // writes no other byte of sendBuffer, so command content placed from index 12 onward
            // leaves the header intact.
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
            sendBuffer[11] = 0x19;
        }

        /// <summary>
        /// Both threads use udpSocket as soon as they start, so this is called only after the
        /// socket is bound and broadcast is enabled. Threads created this way are foreground
        /// threads, which by themselves would keep the process alive after the form closes;
        /// FormClosing ends the process with Environment.Exit.
        /// </summary>
        private void createSendReceiveThread()
        {
            sendThread = new Thread(sendMsg);
            sendThread.Start();
            receiveThread = new Thread(receiveMsg);
            receiveThread.Start();
        }

        /// <summary>
        /// Loops continuously checking sendFlag and sends exactly one datagram each time it finds
        /// the value 1.
        /// </summary>
        private void sendMsg()
        {
            while (true)
            {
                if (sendFlag == 1)
                {
                    // Clearing the flag before SendTo means a new request set while the send is in
                    // progress is seen on the next pass instead of being overwritten.
                    sendFlag = 0;
                    EndPoint ep = new IPEndPoint(IPAddress.Broadcast, SEND_PORT);
                    // Sends sendCount bytes from index 0; for example, the twelve-byte header plus
                    // four command bytes needs sendCount set to 16.
                    udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, ep);
                }
            }
        }

        /// <summary>
        /// Blocks in ReceiveFrom until a datagram arrives from any sender on the bound address and
        /// port, then files it according to receiveFlag.
        /// </summary>
        private void receiveMsg()
        {
            while (true)
            {
                EndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
                // A fresh buffer for each datagram; at 65536 bytes it is larger than any IPv4 UDP
                // payload, so a datagram is never cut short here.
                byte[] rBuff = new byte[65536];
                int receiveLength = udpSocket.ReceiveFrom(rBuff, ref remoteEP);
                if (receiveFlag == 1)
                {
                    // Mode 1 keeps only the latest datagram: the count restarts at 0 and the whole
                    // datagram is copied, which always fits because both buffers are 65536 bytes
                    // long.
                    receiveCount = 0;
                    for (int i = 0; i < receiveLength; i++)
                    {
                        receiveBuffer[receiveCount++] = rBuff[i];
                    }
                }
                else if (receiveFlag == 2)
                {
                    // Mode 2 appends and stops at the end of receiveBuffer, dropping the rest;
                    // e.g. with receiveCount at 65530 and a 10-byte datagram, 6 bytes are kept and
                    // receiveCount becomes 65536, after which datagrams add nothing until
                    // receiveCount is lowered.
                    for (int i = 0; i < receiveLength && receiveCount < receiveBuffer.Length; i++)
                    {
                        receiveBuffer[receiveCount++] = rBuff[i];
                    }
                }
            }
        }

        private void CANET_410FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// sendThread, receiveThread and udpSocket are still null if no card was ever chosen, so the
        /// calls here can throw; that exception is ignored. Environment.Exit then ends the process
        /// whatever state the threads are in.
        /// </summary>
        private void CANET_410FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                sendThread.Abort();
                receiveThread.Abort();
                // All three calls share one try, so a throw from an earlier call skips the later
                // ones; with both threads null, the socket is not closed here and is released when
                // the process exits.
                udpSocket.Close();
            }
            catch (Exception)
            {

            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Rebuilds the UDP link for the newly selected card: stops the earlier threads, closes the
        /// old socket, binds a new socket to the chosen address and restarts both threads, so only
        /// one socket and one pair of threads is active at a time.
        /// </summary>
        private void ComboBox_NetCardSelectedIndexChanged(object sender, EventArgs e)
        {
            if (netCardSelectFirst)
            {
                netCardSelectFirst = false;
                return;
            }
            try
            {
                // The null and IsAlive checks cover the first real selection, when no threads
                // exist yet, and threads left behind by an earlier failed bind; the ?. on the
                // socket serves the same purpose, and any exception from this teardown is ignored.
                if (sendThread != null && sendThread.IsAlive)
                {
                    sendThread.Abort();
                }
                if (receiveThread != null && receiveThread.IsAlive)
                {
                    receiveThread.Abort();
                }
                udpSocket?.Close();
            }
            catch (Exception)
            {
            }
            IPAddress addr = IPAddress.Parse(comboBox_NetCard.Text.Trim().Split('(')[0]);

            // An IPv4 UDP socket, matching the IPv4-only entries in the card list; it is stored in
            // the shared field before binding, but no thread reads it until
            // createSendReceiveThread runs.
            udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Binding to the chosen card's address makes broadcasts leave through that card, and
            // replies sent to port 10007 arrive on this socket. If the address and port are taken
            // (e.g. by a second instance), the socket is closed, the error shown, and no thread
            // starts.
            try
            {
                udpSocket.Bind(new IPEndPoint(addr, RECEIVE_PORT));
            }
            catch (SocketException ex)
            {
                udpSocket.Close();
                MessageBox.Show(ex.Message, "ERROR");
                return;
            }
            // Has to be set before any send: without the Broadcast option, SendTo to the broadcast
            // address in sendMsg is refused with a SocketException.
            udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1); //设置广播
            // Reached only when the bind succeeded and broadcast is enabled, so both new threads
            // start with a fully prepared socket.
            createSendReceiveThread();
        }
    }
}
