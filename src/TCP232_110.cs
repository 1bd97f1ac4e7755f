/*
 * Runs a Windows Forms tool that finds and configures network devices by UDP broadcast: frames
 * built in sendBuffer go to the broadcast address on port 10006, and replies arrive on port 10007.
 * Two background threads poll shared flags. The sender sends sendBuffer once whenever sendFlag is
 * 1, and the receiver copies datagrams into receiveBuffer as receiveFlag directs. Each button
 * handler fills sendBuffer from byte 12 on, zeroes receiveCount, sets the flags, waits, clears the
 * flags and then reads receiveBuffer. Search fills the device list, and every other command
 * targets the MAC taken from the selected list line.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;


namespace IxsaNor
{
	/// <summary>
	/// Keeps all protocol state in fields, so the frame header the constructor writes into
	/// sendBuffer stays in place for every command that follows.
	/// </summary>
	public class TCP232_110 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Outgoing frame. The constructor writes bytes 0 to 11 once, and handlers rewrite only
		/// byte 12 onward.
		/// </summary>
		public byte[] sendBuffer = new byte[65536];
		/// <summary>
		/// Reply bytes copied in by receiveMsg. A reply is matched to its request by comparing
		/// bytes 1 to 6 with the target MAC in sendBuffer[14..19].
		/// </summary>
		public byte[] receiveBuffer = new byte[65536];
		/// <summary>
		/// Requests go by broadcast to this port, while replies are read on RECEIVE_PORT, the port
		/// the socket is bound to.
		/// </summary>
		const ushort SEND_PORT = 10006;
		const ushort RECEIVE_PORT = 10007;
		/// <summary>
		/// Command codes are written to sendBuffer[13]. COMMAND_SEARCH is also the fixed value of
		/// byte 11.
		/// </summary>
		const byte COMMAND_SEARCH = 0x01;
		const byte COMMAND_CFG = 0x02;
		const byte COMMAND_RESET = 0x03;
		const byte COMMAND_RECOVER = 0x04;
		const byte COMMAND_GET = 0x05;
		const byte COMMAND_ERASE = 0x06;
		const byte COMMAND_UPDATE = 0x07;
		Thread sendThread;
		Thread receiveThread;
		public Socket udpSocket;
		/// <summary>
		/// A handler sets this to 1 to have sendMsg send the first sendCount bytes of sendBuffer
		/// once. sendMsg resets it to 0 before sending.
		/// </summary>
		public int sendFlag = 0;
		public int sendCount = 0;
		/// <summary>
		/// Tells receiveMsg what to do with each datagram: 1 replaces receiveBuffer with it, 2
		/// appends it after receiveCount bytes, and any other value drops it.
		/// </summary>
		public int receiveFlag = 0;
		/// <summary>
		/// Number of valid bytes in receiveBuffer. Handlers set it to 0 before each request.
		/// </summary>
		public int receiveCount = 0;
		
		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBox1;
		private TextBox textBox_Mac;
		private Label label5;
		private TextBox textBox_SubMask;
		private TextBox textBox_Gw;
		private TextBox textBox_LIp;
		private Label label7;
		private Label label6;
		private Label label4;
		private Label label3;
		private ComboBox comboBox_DHCP;
		private Label label2;
		private TextBox textBox_RIp;
		private Label label10;
		private TextBox textBox_LPort;
		private Label label9;
		private ComboBox comboBox_Mode;
		private Label label8;
		private Label label62;
		private TextBox textBox_DevId;
		private Label label61;
		private TextBox textBox_DNS1;
		private Label label11;
		private GroupBox groupBox5;
		private Label label60;
		private Label label56;
		private ListBox listBox_TCP232_110;
		private Label label57;
		private Label label58;
		private Button button_DeviceGet;
		private Label label59;
		private Button button_DeviceRecover;
		private Button button_DeviceSearch;
		private Button button_DeviceReset;
		private Button button_DeviceCfg;
		private TextBox textBox_Passwd;
		private Label label21;
		private TextBox textBox_Admin;
		private Label label20;
		private TextBox textBox_HTime;
		private Label label19;
		private TextBox textBox_HContent;
		private Label label18;
		private ComboBox comboBox_UData;
		private Label label17;
		private ComboBox comboBox_UBaud;
		private Label label15;
		private ComboBox comboBox_UPort;
		private Label label14;
		private TextBox textBox_RPort;
		private Label label13;
		private TextBox textBox_DNS2;
		private Label label12;
		private Label label24;
		private Label label23;
		private Label label22;
		private TextBox textBox_RDomain;
		private Label label16;
		private ComboBox comboBox_RType;
		private ComboBox comboBox_UParity;
		private ComboBox comboBox_UStop;
		private Button button_Get;
		private Button button_Recover;
		private Button button_Search;
		private Button button_Reset;
		private Button button_Cfg;
		private Button button_Update;
		private OpenFileDialog openFileDialog_NewBin;
		private ProgressBar progressBar_TCP110Update;
		
		public TCP232_110()
		{
			InitializeComponent();
			// Setting these indexes raises SelectedIndexChanged on the mode, DHCP and target-type
			// boxes, so comboxIndexChange sets the enabled fields before the form is shown. UBaud
			// index 3 is "9600" and UStop index 1 is "1" in the item lists.
			comboBox_Mode.SelectedIndex = 0;
			comboBox_DHCP.SelectedIndex = 0;
			comboBox_RType.SelectedIndex = 0;
			comboBox_UPort.SelectedIndex = 0;
			comboBox_UBaud.SelectedIndex = 3;
			comboBox_UData.SelectedIndex = 0;
			comboBox_UParity.SelectedIndex = 0;
			comboBox_UStop.SelectedIndex = 1;
			// The progress bar is shown only while a firmware update runs.
			progressBar_TCP110Update.Visible = false;
			
			udpSocket = new Socket(
				AddressFamily.InterNetwork,
				SocketType.Dgram,
				ProtocolType.Udp);
			// The socket is bound to every local address on RECEIVE_PORT before the threads start,
			// because receiveMsg calls ReceiveFrom right away and needs a bound socket.
			udpSocket.Bind(new IPEndPoint(IPAddress.Any,RECEIVE_PORT));
        	// The Broadcast option must be on, or SendTo to the broadcast address is refused by
        	// the socket.
        	udpSocket.SetSocketOption(SocketOptionLevel.Socket,SocketOptionName.Broadcast,1);
			createSendReceiveThread();
			
			// Bytes 0 to 10 form a fixed prefix and byte 11 is COMMAND_SEARCH. Nothing else writes
			// bytes 0 to 11, so every frame this form sends starts with these twelve bytes.
			sendBuffer[0] = (byte)'t';
			sendBuffer[1] = (byte)'j';
			sendBuffer[2] = (byte)'-';
			sendBuffer[3] = (byte)'s';
			sendBuffer[4] = (byte)'a';
			sendBuffer[5] = (byte)'n';
			sendBuffer[6] = (byte)'g';
			sendBuffer[7] = (byte)'e';
			sendBuffer[8] = (byte)'9';
			sendBuffer[9] = (byte)'9';
			sendBuffer[10] = (byte)'9';
			sendBuffer[11] = COMMAND_SEARCH;
		}
		
		/// <summary>
		/// Both threads are foreground threads whose loops never return, so closing the form has to
		/// end the process explicitly.
		/// </summary>
		void createSendReceiveThread()
		{
			sendThread = new Thread(new ThreadStart(sendMsg));    //使用Thread类创建线程
            sendThread.Start();                                   //开启线程
			receiveThread = new Thread(new ThreadStart(receiveMsg));    //使用Thread类创建线程
			receiveThread.Start();                                   //开启线程
		}
		/// <summary>
		/// Spins without sleeping until sendFlag is 1. Clearing the flag before SendTo makes each
		/// request go out once, so a handler must set the frame and sendCount before raising the
		/// flag.
		/// </summary>
		void sendMsg()
		{
			while(true)
			{
				if(sendFlag == 1) 
				{
                    sendFlag = 0;
						IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast,SEND_PORT);
						udpSocket.SendTo(sendBuffer,sendCount,SocketFlags.None,remoteEP);
				}
			}
		}
		void receiveMsg()
		{
			while(true)
			{
				// A fresh 64 KB array is used per datagram. ReceiveFrom blocks, so the flag is
				// examined only after a datagram arrives, and a datagram taken while the flag is 0
				// is lost.
				EndPoint remoteEP = new IPEndPoint(IPAddress.Any,0);
				byte[] recByte = new byte[65536];	
				int receiveLength = udpSocket.ReceiveFrom(recByte,ref remoteEP);
				if(receiveFlag == 1)
				{
					// Mode 1 keeps only the newest datagram. For example, replies of 11 and then
					// 40 bytes leave receiveCount at 40 with the second reply at the start of the
					// buffer.
					receiveCount = 0;
					for(int i=0;i<receiveLength;i++)
					{
                        receiveBuffer[receiveCount++] = recByte[i];
					}
				}
				else if(receiveFlag == 2)
				{
					// Mode 2 appends and stops once receiveBuffer is full, so search replies from
					// several devices lie end to end.
					for(int i=0;i<receiveLength && receiveCount<receiveBuffer.Length;i++)
					{
                        receiveBuffer[receiveCount++] = recByte[i];
					}
				}
			}
		}
		void Label61Click(object sender, EventArgs e)
		{

		}
		void Label11Click(object sender, EventArgs e)
		{

		}
		void TCP232_110FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}
		/// <summary>
		/// Stops both loops, closes the socket and then ends the whole process with exit code 0.
		/// </summary>
		void TCP232_110FormClosing(object sender,FormClosingEventArgs e)
		{
			sendThread.Abort();
			receiveThread.Abort();
			udpSocket.Close();
			Environment.Exit(0);
		}
		/// <summary>
		/// Enables only the fields that matter for the chosen IP type, work mode and target type.
		/// Mode indexes follow comboBox_Mode's item order, from 0 TCP Server to 5 Modbus TCP
		/// Client.
		/// </summary>
		void comboxIndexChange()
		{
			//DHCP
			if(comboBox_DHCP.SelectedIndex == 0)
			{
				// Index 0 is static IP, so address, mask and gateway are editable. With dynamic IP
				// they are greyed out.
				textBox_LIp.Enabled = true;
				textBox_SubMask.Enabled = true;
				textBox_Gw.Enabled = true;
			}
			else 
			{
				textBox_LIp.Enabled = false;
				textBox_SubMask.Enabled = false;
				textBox_Gw.Enabled = false;
			}	
			
			//工作方式
			if(comboBox_Mode.SelectedIndex == 0 || comboBox_Mode.SelectedIndex == 2 || comboBox_Mode.SelectedIndex == 4)
			{
				// Server modes 0, 2 and 4 listen on the local port and use no remote target, so
				// every target field is disabled.
				textBox_LPort.Enabled = true;
				comboBox_RType.Enabled = false;
				textBox_RIp.Enabled = false;
				textBox_RDomain.Enabled = false;
				textBox_DNS1.Enabled = false;
				textBox_DNS2.Enabled = false;
				textBox_RPort.Enabled = false;
			}	
			else
			{
				// Among the client modes, only UDP Client (3) keeps a local port.
				if(comboBox_Mode.SelectedIndex == 3)
				{
					textBox_LPort.Enabled = true;
				}
				else
				{
					textBox_LPort.Enabled = false;
				}
				comboBox_RType.Enabled = true;
				
				//目标类型
				if(comboBox_RType.SelectedIndex == 0)
				{
					textBox_RIp.Enabled = true;
					textBox_RDomain.Enabled = false;
					textBox_DNS1.Enabled = false;
					textBox_DNS2.Enabled = false;
				}
				else
				{
					textBox_RIp.Enabled = false;
					textBox_RDomain.Enabled = true;
					// DNS servers are editable only with a domain target and a static IP.
					if(comboBox_DHCP.SelectedIndex == 0)
					{
						textBox_DNS1.Enabled = true;
						textBox_DNS2.Enabled = true;
					}
					else
					{
						textBox_DNS1.Enabled = false;
						textBox_DNS2.Enabled = false;
					}
				}
				textBox_RPort.Enabled = true;
			}	
			// Heartbeat time applies to the TCP and Modbus TCP modes (0, 1, 4, 5), and heartbeat
			// content only to their client modes 1 and 5.
			if(comboBox_Mode.SelectedIndex == 0 || comboBox_Mode.SelectedIndex == 1 || comboBox_Mode.SelectedIndex == 4||comboBox_Mode.SelectedIndex == 5)
			{
				textBox_HTime.Enabled = true;
				if(comboBox_Mode.SelectedIndex == 1 ||comboBox_Mode.SelectedIndex == 5)
				{
					textBox_HContent.Enabled = true;
				}
				else
				{
					textBox_HContent.Enabled = false;
				}
			}
			else
			{
				textBox_HTime.Enabled = false;
				textBox_HContent.Enabled = false;
			}
		}
		/// <summary>
		/// All three selection handlers recompute the whole enabled state rather than just the part
		/// their box affects.
		/// </summary>
		void ComboBox_TCP110ModeSelectedIndexChanged(object sender, EventArgs e)
		{
			comboxIndexChange();
		}
		void ComboBox_TCP110IpTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			comboxIndexChange();
		}
		void ComboBox_TCP110RemoteTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			comboxIndexChange();
		}
		void Button_TCP110SearchClick(object sender, EventArgs e)
		{
			// Byte 12 is 1, the count of bytes from byte 13 to the end of the 14-byte frame. The
			// same sendCount minus 13 rule gives 7 for the 20-byte MAC commands.
			sendBuffer[12] = 0x01;
			sendBuffer[13] = COMMAND_SEARCH;
			sendCount = 14;
            sendFlag = 1;
            receiveCount = 0;
            // Mode 2 collects every reply that arrives during the 1000 ms wait, since several
            // devices may answer one broadcast. Replies arriving after the flags are cleared are
            // dropped.
            receiveFlag = 2;
            MyTool.delay_ms(1000);
            sendFlag = 0;
            receiveFlag = 0;
			
			// Each reply is a 33-byte record and a partial tail is ignored: 70 bytes give 2
			// devices and 4 leftover bytes.
			int deviceCnt = receiveCount/33;
			listBox_TCP232_110.Items.Clear();
			// Record layout: byte 0 is not read here, bytes 1-6 are the MAC, 7-10 the IPv4
			// address, 11-30 the name, 31 the device id and 32 the firmware version.
			byte[] responseDevice = new byte[33];
			for(int i=0;i<deviceCnt;i++)
			{
				for(int j=0;j<33;j++)
				{
					responseDevice[j] = receiveBuffer[33*i + j];
				}
				
				string responseMAC1 = responseDevice[1].ToString("X2");
				string responseMAC2 = responseDevice[2].ToString("X2");
				string responseMAC3 = responseDevice[3].ToString("X2");
				string responseMAC4 = responseDevice[4].ToString("X2");
				string responseMAC5 = responseDevice[5].ToString("X2");
				string responseMAC6 = responseDevice[6].ToString("X2");
				string responseMAC = responseMAC1 + ":" + responseMAC2 + ":" + responseMAC3 + ":" + responseMAC4 + ":" + responseMAC5 + ":" + responseMAC6;
				
				
				string responseIp1 = responseDevice[7].ToString();
				string responseIp2 = responseDevice[8].ToString();
				string responseIp3 = responseDevice[9].ToString();
				string responseIp4 = responseDevice[10].ToString();
				string responseIp = responseIp1 + "." + responseIp2 + "." + responseIp3 + "." + responseIp4;
				
				// The 20-byte name is decoded as UTF-8 with every NUL removed, not just trailing
				// ones.
				string responseName = System.Text.Encoding.UTF8.GetString(responseDevice,11,20).Replace("\0","");
				
				string responseDevId = responseDevice[31].ToString();
				string responseVersion = responseDevice[32].ToString();
				
				// Each line starts with the 17-character MAC, which the other handlers read back
				// from the first 17 bytes of the selected line.
				listBox_TCP232_110.Items.Add(responseMAC + "    " + responseIp + "    " + responseName + "     " + responseDevId + "      "  + responseVersion);
			}
		}
		void Button_TCP110GetClick(object sender, EventArgs e)
		{
			// Only the first selected line is used, because the handler returns after it. With
			// nothing selected, the loop ends and an error box is shown.
			for(int i=0;i<listBox_TCP232_110.Items.Count;i++)
			{	
				if(listBox_TCP232_110.SelectedItems.Contains(listBox_TCP232_110.Items[i]))
				{
					string macStr = listBox_TCP232_110.Items[i].ToString();
					// The first 17 bytes are the "XX:XX:XX:XX:XX:XX" MAC in hex digits. Splitting
					// on ':' yields six parts, each passed through MyTool.HexStringToUint and cast
					// to a byte.
					byte[] b = System.Text.Encoding.Default.GetBytes(macStr);
					string tarStr = System.Text.Encoding.UTF8.GetString(b,0,17);
					string[] macStr1 = tarStr.Split(':');
					
					// Frame layout: byte 12 = 7 (command plus MAC), byte 13 = command, bytes 14-19
					// = target MAC, 20 bytes in all.
					sendBuffer[12] = 0x07;
					sendBuffer[13] = COMMAND_GET;   
					sendBuffer[14] = (byte)MyTool.HexStringToUint(macStr1[0]);
					sendBuffer[15] = (byte)MyTool.HexStringToUint(macStr1[1]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(macStr1[2]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(macStr1[3]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(macStr1[4]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(macStr1[5]);
					
					sendCount = 20;
					sendFlag = 1;
		            receiveCount = 0;
		            // Mode 1 keeps the latest datagram, so the check below sees only the last
		            // reply received within the wait.
		            receiveFlag = 1;
		            MyTool.delay_ms(1000);
		            sendFlag = 0;
		            receiveFlag = 0;
		            // A reply counts only if it echoes the target MAC in bytes 1-6. No reply, or
		            // another device's reply, gives the error box.
		            if((receiveCount>0) && (receiveBuffer[1] == sendBuffer[14]) && (receiveBuffer[2] == sendBuffer[15]) && 
		                   (receiveBuffer[3] == sendBuffer[16]) && (receiveBuffer[4] == sendBuffer[17]) && 
		                   (receiveBuffer[5] == sendBuffer[18]) && (receiveBuffer[6] == sendBuffer[19]))
					{
						// The configuration record in the reply starts at byte 7, right after the
						// echoed MAC.
						refreshFormDisplay(7);
					}
					else
					{
            			MessageBox.Show("获取参数失败，请重试","ERROR");
					}
					return;
            	}
			}
            MessageBox.Show("未选中设备","ERROR");
		}
		void Button_TCP110CfgClick(object sender, EventArgs e)
		{
			for(int i=0;i<listBox_TCP232_110.Items.Count;i++)
			{	
				if(listBox_TCP232_110.SelectedItems.Contains(listBox_TCP232_110.Items[i]))
				{
					string macStr = listBox_TCP232_110.Items[i].ToString();
					byte[] b = System.Text.Encoding.Default.GetBytes(macStr);
					string tarStr = System.Text.Encoding.UTF8.GetString(b,0,17);
					string[] macStr1 = tarStr.Split(':');
					
					// Byte 12 is written only after the record is built, since its value depends
					// on where the record ends.
					sendBuffer[13] = COMMAND_CFG;   
					sendBuffer[14] = (byte)MyTool.HexStringToUint(macStr1[0]);
					sendBuffer[15] = (byte)MyTool.HexStringToUint(macStr1[1]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(macStr1[2]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(macStr1[3]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(macStr1[4]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(macStr1[5]);
					
					try		//an empty or too large port, heartbeat or device id gives no configuration
					{
						sendCount = loadTCP110CfgToBuffer(20);
					}
					catch (Exception)
					{
						MessageBox.Show("配置设备失败，请重试","ERROR");
						return;
					}
					// The record built from offset 20 ends at 176, so byte 12 becomes 163.
					sendBuffer[12] = (byte)(sendCount-13);
					sendFlag = 1;
		            receiveCount = 0;
		            receiveFlag = 1;
		            MyTool.delay_ms(1000);
		            sendFlag = 0;
		            receiveFlag = 0;
		            if((receiveCount>0) && (receiveBuffer[1] == sendBuffer[14]) && (receiveBuffer[2] == sendBuffer[15]) && 
		                   (receiveBuffer[3] == sendBuffer[16]) && (receiveBuffer[4] == sendBuffer[17]) && 
		                   (receiveBuffer[5] == sendBuffer[18]) && (receiveBuffer[6] == sendBuffer[19]))
					{
						MessageBox.Show("配置设备成功","SUCCESS");
					}
					else
					{
            			MessageBox.Show("配置设备失败，请重试","ERROR");
					}
					return;
            	}
			}
            MessageBox.Show("未选中设备","ERROR");
		}
		/// <summary>
		/// Same exchange as the Get handler but with COMMAND_RESET. Success needs only the MAC
		/// echo, and no reply data is read.
		/// </summary>
		void Button_TCP110ResetClick(object sender, EventArgs e)
		{
			for(int i=0;i<listBox_TCP232_110.Items.Count;i++)
			{	
				if(listBox_TCP232_110.SelectedItems.Contains(listBox_TCP232_110.Items[i]))
				{
					string macStr = listBox_TCP232_110.Items[i].ToString();
					byte[] b = System.Text.Encoding.Default.GetBytes(macStr);
					string tarStr = System.Text.Encoding.UTF8.GetString(b,0,17);
					string[] macStr1 = tarStr.Split(':');
					
					sendBuffer[12] = 0x07;
					sendBuffer[13] = COMMAND_RESET;   
					sendBuffer[14] = (byte)MyTool.HexStringToUint(macStr1[0]);
					sendBuffer[15] = (byte)MyTool.HexStringToUint(macStr1[1]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(macStr1[2]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(macStr1[3]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(macStr1[4]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(macStr1[5]);
					
					sendCount = 20;
					sendFlag = 1;
		            receiveCount = 0;
		            receiveFlag = 1;
		            MyTool.delay_ms(1000);
		            sendFlag = 0;
		            receiveFlag = 0;
		            if((receiveCount>0) && (receiveBuffer[1] == sendBuffer[14]) && (receiveBuffer[2] == sendBuffer[15]) && 
		                   (receiveBuffer[3] == sendBuffer[16]) && (receiveBuffer[4] == sendBuffer[17]) && 
		                   (receiveBuffer[5] == sendBuffer[18]) && (receiveBuffer[6] == sendBuffer[19]))
					{
						MessageBox.Show("复位设备成功","SUCCESS");
					}
					else
					{
            			MessageBox.Show("复位设备失败，请重试","ERROR");
					}
					return;
            	}
			}
            MessageBox.Show("未选中设备","ERROR");
		}
		/// <summary>
		/// Same exchange as the Get handler but with COMMAND_RECOVER. Only the MAC echo decides
		/// success.
		/// </summary>
		void Button_TCP110RecoverClick(object sender, EventArgs e)
		{
			for(int i=0;i<listBox_TCP232_110.Items.Count;i++)
			{	
				if(listBox_TCP232_110.SelectedItems.Contains(listBox_TCP232_110.Items[i]))
				{
					string macStr = listBox_TCP232_110.Items[i].ToString();
					byte[] b = System.Text.Encoding.Default.GetBytes(macStr);
					string tarStr = System.Text.Encoding.UTF8.GetString(b,0,17);
					string[] macStr1 = tarStr.Split(':');
					
					sendBuffer[12] = 0x07;
					sendBuffer[13] = COMMAND_RECOVER;   
					sendBuffer[14] = (byte)MyTool.HexStringToUint(macStr1[0]);
					sendBuffer[15] = (byte)MyTool.HexStringToUint(macStr1[1]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(macStr1[2]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(macStr1[3]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(macStr1[4]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(macStr1[5]);
					
					sendCount = 20;
					sendFlag = 1;
		            receiveCount = 0;
		            receiveFlag = 1;
		            MyTool.delay_ms(1000);
		            sendFlag = 0;
		            receiveFlag = 0;
		            if((receiveCount>0) && (receiveBuffer[1] == sendBuffer[14]) && (receiveBuffer[2] == sendBuffer[15]) && 
		                   (receiveBuffer[3] == sendBuffer[16]) && (receiveBuffer[4] == sendBuffer[17]) && 
		                   (receiveBuffer[5] == sendBuffer[18]) && (receiveBuffer[6] == sendBuffer[19]))
					{
						MessageBox.Show("恢复出厂设置成功","SUCCESS");
					}
					else
					{
            			MessageBox.Show("恢复出厂设置失败，请重试","ERROR");
					}
					return;
            	}
			}
            MessageBox.Show("未选中设备","ERROR");
		}
		
		//****************************************************************************
		//加载CFG参数
		//****************************************************************************
		int loadTCP110CfgToBuffer(int offset)
		{
			int cfgBufferCnt = offset;
			
			sendBuffer[cfgBufferCnt++] = 0x08;
			// Combo boxes are sent as raw item indexes, so the item order in InitializeComponent
			// is part of the format.
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_DHCP.SelectedIndex;
			MyTool.getMacFromString(sendBuffer,cfgBufferCnt,textBox_Mac.Text.Trim());			//mac
			cfgBufferCnt+=6;
			// Eight bytes are skipped after the MAC. refreshFormDisplay skips the same eight, so
			// both methods stay aligned.
			cfgBufferCnt+=8;
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_LIp.Text.Trim());		//ip
			cfgBufferCnt+=4;
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_SubMask.Text.Trim());		//mask
			cfgBufferCnt+=4;
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_Gw.Text.Trim());		//gw
			cfgBufferCnt+=4;
			cfgBufferCnt += 2;
			cfgBufferCnt += 2;
            
            sendBuffer[cfgBufferCnt++] = (byte)comboBox_Mode.SelectedIndex;
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_RType.SelectedIndex;
			// Ports are little-endian: 5000 is 0x1388, written as 0x88 then 0x13. Convert.ToUInt16
			// throws on empty text or on values over 65535.
			sendBuffer[cfgBufferCnt++] = (byte)(Convert.ToUInt16(textBox_LPort.Text.Trim())&0xFF);
			sendBuffer[cfgBufferCnt++] = (byte)((Convert.ToUInt16(textBox_LPort.Text.Trim())>>8)&0xFF);
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_RIp.Text.Trim());			//rip	
			cfgBufferCnt += 4;
			// The domain fills a 24-byte slot: its bytes, a NUL, then a skip of 23 minus its
			// length. For example, "abc" gives 3 bytes, a NUL and 20 skipped bytes.
			if(textBox_RDomain.Text.Trim()=="")
			{
				sendBuffer[cfgBufferCnt++] = 0;
				cfgBufferCnt += 23;
			}
			else
			{
			    string rname = textBox_RDomain.Text.Trim();
			    byte[] r = System.Text.Encoding.Default.GetBytes(rname);
			    for(int rnameCnt=0;rnameCnt<r.Length;rnameCnt++)
			    {
					sendBuffer[cfgBufferCnt++] = r[rnameCnt];		
			    }
			    sendBuffer[cfgBufferCnt++] = 0;
			    cfgBufferCnt += (23-r.Length);
			}
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_DNS1.Text.Trim());		//dns1
			cfgBufferCnt+=4;
			MyTool.getIpFromString(sendBuffer,cfgBufferCnt,textBox_DNS2.Text.Trim());		//dns2
			cfgBufferCnt+=4;
			// Twelve bytes are skipped between the second DNS server and the target port.
			cfgBufferCnt+=4;
			cfgBufferCnt+=4;
			cfgBufferCnt+=4;
			sendBuffer[cfgBufferCnt++] = (byte)(Convert.ToUInt16(textBox_RPort.Text.Trim())&0xFF);	//rport
			sendBuffer[cfgBufferCnt++] = (byte)((Convert.ToUInt16(textBox_RPort.Text.Trim())>>8)&0xFF);
			// Two zero bytes follow the target port, and refreshFormDisplay skips them.
			sendBuffer[cfgBufferCnt++] = 0;
			sendBuffer[cfgBufferCnt++] = 0;
			
			sendBuffer[cfgBufferCnt++] = (byte)(Convert.ToUInt16(textBox_HTime.Text.Trim())&0xFF);	//htime
			sendBuffer[cfgBufferCnt++] = (byte)((Convert.ToUInt16(textBox_HTime.Text.Trim())>>8)&0xFF);
			
			// Heartbeat content uses an 18-byte slot the same way: text, a NUL, then padding up to
			// 17 bytes of text.
			if(textBox_HContent.Text.Trim()=="")
			{
				sendBuffer[cfgBufferCnt++] = 0;
				cfgBufferCnt += 17;
			}
			else
			{
			    string hname = textBox_HContent.Text.Trim();	//hname
			    byte[] h = System.Text.Encoding.Default.GetBytes(hname);
			    for(int hnameCnt=0;hnameCnt<h.Length;hnameCnt++)
			    {
					sendBuffer[cfgBufferCnt++] = h[hnameCnt];		
			    }
			    sendBuffer[cfgBufferCnt++] = 0;
			    cfgBufferCnt += (17-h.Length);
			}
			// Convert.ToByte throws for an empty id or for one above 255.
			sendBuffer[cfgBufferCnt++] = Convert.ToByte(textBox_DevId.Text.Trim());	//device id
			
			// Admin and password each fill an 11-byte slot: up to 10 text bytes, a NUL and
			// padding.
			if(textBox_Admin.Text.Trim()=="")
			{
				sendBuffer[cfgBufferCnt++] = 0;
				cfgBufferCnt += 10;
			}
			else
			{
			    string admin = textBox_Admin.Text.Trim();		//admin
			    byte[] a = System.Text.Encoding.Default.GetBytes(admin);
			    for(int adminCnt=0;adminCnt<a.Length;adminCnt++)
			    {
					sendBuffer[cfgBufferCnt++] = a[adminCnt];		
			    }
			    sendBuffer[cfgBufferCnt++] = 0;
			    cfgBufferCnt += (10-a.Length);
			}
			if(textBox_Passwd.Text.Trim()=="")
			{
				sendBuffer[cfgBufferCnt++] = 0;
				cfgBufferCnt += 10;
			}
			else
			{
			    string passwd = textBox_Passwd.Text.Trim();		//passwd
			    byte[] p = System.Text.Encoding.Default.GetBytes(passwd);
			    for(int passwdCnt=0;passwdCnt<p.Length;passwdCnt++)
			    {
					sendBuffer[cfgBufferCnt++] = p[passwdCnt];		
			    }
			    sendBuffer[cfgBufferCnt++] = 0;
			    cfgBufferCnt += (10-p.Length);
			}
			

			// Eleven bytes are skipped, then the serial block starts with 0x50 0x00, followed by
			// the port, baud, data-bit, parity and stop-bit indexes.
			cfgBufferCnt += 11;
			sendBuffer[cfgBufferCnt++] = 0x50;			//COM_INIT
			sendBuffer[cfgBufferCnt++] = 0x00;			
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_UPort.SelectedIndex;
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_UBaud.SelectedIndex;
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_UData.SelectedIndex;
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_UParity.SelectedIndex;
			sendBuffer[cfgBufferCnt++] = (byte)comboBox_UStop.SelectedIndex;
			cfgBufferCnt += 3;

			// The last skips end the record 7 bytes after the stop-bit index.
			cfgBufferCnt += 4;			
            return cfgBufferCnt;
		}
		
		//****************************************************************************
		//从缓冲区加载刷新数据
		//****************************************************************************
		void refreshFormDisplay(int offset)
		{
			uint value=0;
			string text="";
			int readIndex = offset;
			readIndex++;
			comboBox_DHCP.SelectedIndex = receiveBuffer[readIndex++];			//dhcp
			textBox_Mac.Text = MyTool.transMacToString(receiveBuffer,readIndex);		//mac
			readIndex+=6;
			readIndex+=8;
			textBox_LIp.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//ip
			readIndex+=4;
			textBox_SubMask.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//mask
			readIndex+=4;
			textBox_Gw.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//gw
			readIndex+=4;
			readIndex += 2;
			readIndex += 2;
			
            comboBox_Mode.SelectedIndex = receiveBuffer[readIndex++];			//mode
            comboBox_RType.SelectedIndex = receiveBuffer[readIndex++];		//rip type
            value = receiveBuffer[readIndex++];		
            // Little-endian port: bytes 0x88 and 0x13 give 0x1388, which is 5000.
            value |= (uint)(receiveBuffer[readIndex++]<<8);	
            textBox_LPort.Text = value.ToString();		//lport
			textBox_RIp.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//rip
			readIndex+=4;
			text = "";			//each text ends at its first NUL
			// text.Length == i holds only while no NUL has been seen, so "ab\0c" yields "ab". The
			// loop still consumes the full 24-byte slot to keep readIndex aligned.
			for(int i=0;i<24;i++)
			{
				if(receiveBuffer[readIndex++] != 0x00 && text.Length == i)
				{
					byte[] b = new byte[1];
    				b[0] = receiveBuffer[readIndex-1];
					text += System.Text.Encoding.Default.GetString(b);
				}
			}
			textBox_RDomain.Text = text;	//rname
			textBox_DNS1.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//DNS1
			readIndex+=4;
			textBox_DNS2.Text = MyTool.transIpToString(receiveBuffer,readIndex);		//DNS2
			readIndex+=4;
			readIndex+=4;
			readIndex+=4;
			readIndex+=4;

			value = receiveBuffer[readIndex++];	
			value |= (uint)(receiveBuffer[readIndex++]<<8);
			textBox_RPort.Text = value.ToString();
			// Skips the two zero bytes that the write side puts after the target port.
			readIndex+=2;

			value = receiveBuffer[readIndex++];	
			value |= (uint)(receiveBuffer[readIndex++]<<8);
			textBox_HTime.Text = value.ToString();	//HTIME
			
			text = "";
			for(int i=0;i<18;i++)
			{
				if(receiveBuffer[readIndex++] != 0x00 && text.Length == i)
				{
					byte[] b = new byte[1];
    				b[0] = receiveBuffer[readIndex-1];
					text += System.Text.Encoding.Default.GetString(b);
				}
			}
			textBox_HContent.Text = text;//HNAME
			
			textBox_DevId.Text = receiveBuffer[readIndex++].ToString();		//DEVICTID
			
			text = "";
			for(int i=0;i<11;i++)
			{
				if(receiveBuffer[readIndex++] != 0x00 && text.Length == i)
				{
					byte[] b = new byte[1];
    				b[0] = receiveBuffer[readIndex-1];
					text += System.Text.Encoding.Default.GetString(b);
				}
			}
			textBox_Admin.Text = text;	//web_admin
			
			text = "";
			for(int i=0;i<11;i++)
			{
				if(receiveBuffer[readIndex++] != 0x00 && text.Length == i)
				{
					byte[] b = new byte[1];
    				b[0] = receiveBuffer[readIndex-1];
					text += System.Text.Encoding.Default.GetString(b);
				}
			}
			textBox_Passwd.Text = text;	//web_passwd
			// Skips the 11 reserved bytes, then the next line skips the 0x50 0x00 serial marker.
			readIndex+=11;
			
			readIndex+=2;
			comboBox_UPort.SelectedIndex = receiveBuffer[readIndex++];				//UPort
			comboBox_UBaud.SelectedIndex = receiveBuffer[readIndex++];				//UBaud
			comboBox_UData.SelectedIndex = receiveBuffer[readIndex++];				//UData
			comboBox_UParity.SelectedIndex = receiveBuffer[readIndex++];			//UParity
			comboBox_UStop.SelectedIndex = receiveBuffer[readIndex++];				//UStop
			readIndex += 3;
			readIndex+=4;
		}

		void TextBox_TCP110IpAddTextChanged(object sender, EventArgs e)
		{
            
		}
		void GroupBox5Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sends a firmware file to the selected device in 256-byte blocks, each in a 280-byte
		/// frame: the 20-byte MAC header, a big-endian block index in bytes 20-23, and data in
		/// bytes 24-279. Byte 12 is 0 for this command.
		/// </summary>
		void Button_TCP110UpdateClick(object sender, EventArgs e)
		{   
			for(int i=0;i<listBox_TCP232_110.Items.Count;i++)
			{
				if(listBox_TCP232_110.SelectedItems.Contains(listBox_TCP232_110.Items[i]))
				{
					string macStr = listBox_TCP232_110.Items[i].ToString();
					byte[] b = System.Text.Encoding.Default.GetBytes(macStr);
					string tarStr = System.Text.Encoding.UTF8.GetString(b,0,17);
					string[] macStr1 = tarStr.Split(':');
					
					sendBuffer[12] = 0x00;
					sendBuffer[13] = COMMAND_UPDATE;
					sendBuffer[14] = (byte)MyTool.HexStringToUint(macStr1[0]);
					sendBuffer[15] = (byte)MyTool.HexStringToUint(macStr1[1]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(macStr1[2]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(macStr1[3]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(macStr1[4]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(macStr1[5]);
					
					openFileDialog_NewBin.InitialDirectory = Application.StartupPath;
					openFileDialog_NewBin.Filter = "*SG固件|*.SgEle";
					openFileDialog_NewBin.RestoreDirectory = true;
					if (openFileDialog_NewBin.ShowDialog()==System.Windows.Forms.DialogResult.OK)
					{ 	
						BinaryReader br = new BinaryReader(new FileStream(openFileDialog_NewBin.FileName,FileMode.Open));  
					    long endAddr = br.BaseStream.Length;
					    // The image is padded up to a multiple of 256 with 0xFF. For example, 1000
					    // bytes become 1024, with 24 bytes of 0xFF.
					    if((endAddr%256) != 0)
					    {
					    	endAddr = (endAddr/256 + 1)*256;
					    }
						byte[] tempBuffer = new byte[endAddr]; 
					    for(long readIndex = 0; readIndex < br.BaseStream.Length; readIndex++)
					    {
					    	tempBuffer[readIndex] = br.ReadByte();
					    }
					    for(long fillIndex = br.BaseStream.Length; fillIndex < endAddr; fillIndex++)
					    {
					        tempBuffer[fillIndex] = 0xFF;
					    }
					    br.Close();
						
						progressBar_TCP110Update.Visible = true;
	                    progressBar_TCP110Update.Minimum = 0;
	                    // The bar takes one step per block, so Maximum is the block count minus
	                    // one.
	                    progressBar_TCP110Update.Maximum = (int)(endAddr/256 - 1);
	                    progressBar_TCP110Update.Value = 0;
	                    progressBar_TCP110Update.Step = 1;
                    
					    for(uint blockIndex = 0; blockIndex < endAddr/256; blockIndex++)
					    {
		                    progressBar_TCP110Update.PerformStep();
					    	
					    	for(int byteIndex=0;byteIndex<256;byteIndex++)
					    	{
								sendBuffer[24+byteIndex] = tempBuffer[blockIndex*256 + byteIndex];
					    	}
							// The last block is sent with index 0xFFFFFFFF instead of its number.
							// A confirmed reply for it ends the update with success, so the loop
							// never increments past it.
							if(blockIndex == (endAddr/256-1))
							{
								blockIndex = 0xFFFFFFFF;
							}
							sendBuffer[20] = Convert.ToByte((blockIndex>>24)&0xFF);
							sendBuffer[21] = Convert.ToByte((blockIndex>>16)&0xFF);
							sendBuffer[22] = Convert.ToByte((blockIndex>>8)&0xFF);
							sendBuffer[23] = Convert.ToByte((blockIndex)&0xFF);
							int retry;
					    	// Each block gets up to four attempts. Each attempt waits at most 150
					    	// rounds of Thread.Sleep(1) for at least 11 reply bytes.
					    	for(retry=0;retry<=3;retry++)
					    	{
						    	sendCount = 280;
						    	sendFlag = 1;
								receiveCount = 0;
								receiveFlag = 1;
								uint timeOut = 0;
								while(receiveCount<11)
								{
									Thread.Sleep(1);
									timeOut++;
									if(timeOut >= 150)
										break;
								}
						    	sendFlag = 0;
						    	receiveFlag = 0;
						    	bool checkResult = false;
					            // A reply is accepted only when it is exactly 11 bytes long and
					            // echoes the target MAC.
					            if((receiveCount==11) && (receiveBuffer[1] == sendBuffer[14]) && (receiveBuffer[2] == sendBuffer[15]) 
					               && (receiveBuffer[3] == sendBuffer[16]) && (receiveBuffer[4] == sendBuffer[17]) 
					               && (receiveBuffer[5] == sendBuffer[18]) && (receiveBuffer[6] == sendBuffer[19]))
					            {
					                checkResult = true;                
					            }
					            if(checkResult == true)
					            {
					            	break;
					            }
					    	}
					    	// retry reaches 4 only when all four attempts failed, and that stops
					    	// the whole update.
					    	if(retry > 3)
					    	{
	                            progressBar_TCP110Update.Visible = false;
                                MessageBox.Show("固件升级失败","FAILED");
                                return;
					    	}
					    	if(blockIndex == 0xFFFFFFFF)
					    	{
	                            progressBar_TCP110Update.Visible = false;
                                MessageBox.Show("固件升级成功","SUCCERR");
                                return;
					    	} 
					    }
					}
            		// Reached when the file dialog does not return OK.
            		MessageBox.Show("固件异常","ERROR");
            		return;
				}
			}
            MessageBox.Show("未选中设备","ERROR");
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the controls. Combo item order defines the index bytes the record methods send
		/// and read, and the MaxLength values bound the text slots.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox5 = new GroupBox();
			this.progressBar_TCP110Update = new ProgressBar();
			this.button_Get = new Button();
			this.button_Recover = new Button();
			this.button_Search = new Button();
			this.button_Reset = new Button();
			this.button_Cfg = new Button();
			this.label60 = new Label();
			this.label56 = new Label();
			this.listBox_TCP232_110 = new ListBox();
			this.label57 = new Label();
			this.label58 = new Label();
			this.button_DeviceGet = new Button();
			this.label59 = new Label();
			this.button_DeviceRecover = new Button();
			this.button_DeviceSearch = new Button();
			this.button_DeviceReset = new Button();
			this.button_DeviceCfg = new Button();
			this.groupBox1 = new GroupBox();
			this.comboBox_UParity = new ComboBox();
			this.comboBox_UStop = new ComboBox();
			this.comboBox_RType = new ComboBox();
			this.label24 = new Label();
			this.label23 = new Label();
			this.label22 = new Label();
			this.textBox_RDomain = new TextBox();
			this.label16 = new Label();
			this.textBox_Passwd = new TextBox();
			this.label21 = new Label();
			this.textBox_RIp = new TextBox();
			this.comboBox_DHCP = new ComboBox();
			this.label10 = new Label();
			this.textBox_LPort = new TextBox();
			this.label20 = new Label();
			this.label9 = new Label();
			this.textBox_Admin = new TextBox();
			this.label19 = new Label();
			this.comboBox_Mode = new ComboBox();
			this.label18 = new Label();
			this.label12 = new Label();
			this.label17 = new Label();
			this.label13 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.label8 = new Label();
			this.label62 = new Label();
			this.textBox_DevId = new TextBox();
			this.textBox_HTime = new TextBox();
			this.textBox_HContent = new TextBox();
			this.label61 = new Label();
			this.label11 = new Label();
			this.textBox_DNS1 = new TextBox();
			this.textBox_Mac = new TextBox();
			this.label5 = new Label();
			this.comboBox_UData = new ComboBox();
			this.textBox_DNS2 = new TextBox();
			this.textBox_SubMask = new TextBox();
			this.comboBox_UBaud = new ComboBox();
			this.textBox_RPort = new TextBox();
			this.textBox_Gw = new TextBox();
			this.textBox_LIp = new TextBox();
			this.comboBox_UPort = new ComboBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.button_Update = new Button();
			this.openFileDialog_NewBin = new OpenFileDialog();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.progressBar_TCP110Update);
			this.groupBox5.Controls.Add(this.button_Get);
			this.groupBox5.Controls.Add(this.button_Recover);
			this.groupBox5.Controls.Add(this.button_Search);
			this.groupBox5.Controls.Add(this.button_Reset);
			this.groupBox5.Controls.Add(this.button_Cfg);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.label56);
			this.groupBox5.Controls.Add(this.listBox_TCP232_110);
			this.groupBox5.Controls.Add(this.label57);
			this.groupBox5.Controls.Add(this.label58);
			this.groupBox5.Controls.Add(this.button_DeviceGet);
			this.groupBox5.Controls.Add(this.label59);
			this.groupBox5.Controls.Add(this.button_DeviceRecover);
			this.groupBox5.Controls.Add(this.button_DeviceSearch);
			this.groupBox5.Controls.Add(this.button_DeviceReset);
			this.groupBox5.Controls.Add(this.button_DeviceCfg);
			this.groupBox5.Location = new Point(12, 345);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(515, 220);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "设备列表";
			this.groupBox5.Enter += new EventHandler(this.GroupBox5Enter);
			// 
			// progressBar_TCP110Update
			// 
			this.progressBar_TCP110Update.Location = new Point(27, 96);
			this.progressBar_TCP110Update.Name = "progressBar_TCP110Update";
			this.progressBar_TCP110Update.Size = new Size(463, 23);
			this.progressBar_TCP110Update.TabIndex = 18;
			// 
			// button_Get
			// 
			this.button_Get.AutoSize = true;
			this.button_Get.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Get.Location = new Point(97, 186);
			this.button_Get.Name = "button_Get";
			this.button_Get.Size = new Size(114, 26);
			this.button_Get.TabIndex = 17;
			this.button_Get.Text = "获取设备参数";
			this.button_Get.UseVisualStyleBackColor = true;
			this.button_Get.Click += new EventHandler(this.Button_TCP110GetClick);
			// 
			// button_Recover
			// 
			this.button_Recover.AutoSize = true;
			this.button_Recover.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Recover.Location = new Point(393, 186);
			this.button_Recover.Name = "button_Recover";
			this.button_Recover.Size = new Size(114, 26);
			this.button_Recover.TabIndex = 16;
			this.button_Recover.Text = "恢复出厂设置";
			this.button_Recover.UseVisualStyleBackColor = true;
			this.button_Recover.Click += new EventHandler(this.Button_TCP110RecoverClick);
			// 
			// button_Search
			// 
			this.button_Search.AutoSize = true;
			this.button_Search.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Search.Location = new Point(9, 185);
			this.button_Search.Name = "button_Search";
			this.button_Search.Size = new Size(82, 26);
			this.button_Search.TabIndex = 13;
			this.button_Search.Text = "搜索设备";
			this.button_Search.UseVisualStyleBackColor = true;
			this.button_Search.Click += new EventHandler(this.Button_TCP110SearchClick);
			// 
			// button_Reset
			// 
			this.button_Reset.AutoSize = true;
			this.button_Reset.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Reset.Location = new Point(305, 186);
			this.button_Reset.Name = "button_Reset";
			this.button_Reset.Size = new Size(82, 26);
			this.button_Reset.TabIndex = 15;
			this.button_Reset.Text = "重启设备";
			this.button_Reset.UseVisualStyleBackColor = true;
			this.button_Reset.Click += new EventHandler(this.Button_TCP110ResetClick);
			// 
			// button_Cfg
			// 
			this.button_Cfg.AutoSize = true;
			this.button_Cfg.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Cfg.Location = new Point(217, 186);
			this.button_Cfg.Name = "button_Cfg";
			this.button_Cfg.Size = new Size(82, 26);
			this.button_Cfg.TabIndex = 14;
			this.button_Cfg.Text = "配置设备";
			this.button_Cfg.UseVisualStyleBackColor = true;
			this.button_Cfg.Click += new EventHandler(this.Button_TCP110CfgClick);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label60.Location = new Point(374, 17);
			this.label60.Name = "label60";
			this.label60.Size = new Size(53, 12);
			this.label60.TabIndex = 12;
			this.label60.Text = "固件版本";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label56.Location = new Point(306, 17);
			this.label56.Name = "label56";
			this.label56.Size = new Size(53, 12);
			this.label56.TabIndex = 10;
			this.label56.Text = "设备名称";
			// 
			// listBox_TCP232_110
			// 
			this.listBox_TCP232_110.Font = new Font("黑体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.listBox_TCP232_110.FormattingEnabled = true;
			this.listBox_TCP232_110.ItemHeight = 14;
			this.listBox_TCP232_110.Location = new Point(9, 35);
			this.listBox_TCP232_110.Name = "listBox_TCP232_110";
			this.listBox_TCP232_110.ScrollAlwaysVisible = true;
			this.listBox_TCP232_110.Size = new Size(498, 144);
			this.listBox_TCP232_110.TabIndex = 9;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label57.Location = new Point(434, 17);
			this.label57.Name = "label57";
			this.label57.Size = new Size(41, 12);
			this.label57.TabIndex = 8;
			this.label57.Text = "设备ID";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label58.Location = new Point(192, 17);
			this.label58.Name = "label58";
			this.label58.Size = new Size(41, 12);
			this.label58.TabIndex = 7;
			this.label58.Text = "IP地址";
			// 
			// button_DeviceGet
			// 
			this.button_DeviceGet.AutoSize = true;
			this.button_DeviceGet.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceGet.Location = new Point(97, 489);
			this.button_DeviceGet.Name = "button_DeviceGet";
			this.button_DeviceGet.Size = new Size(114, 26);
			this.button_DeviceGet.TabIndex = 11;
			this.button_DeviceGet.Text = "获取设备参数";
			this.button_DeviceGet.UseVisualStyleBackColor = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label59.Location = new Point(57, 17);
			this.label59.Name = "label59";
			this.label59.Size = new Size(47, 12);
			this.label59.TabIndex = 6;
			this.label59.Text = "MAC地址";
			// 
			// button_DeviceRecover
			// 
			this.button_DeviceRecover.AutoSize = true;
			this.button_DeviceRecover.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceRecover.Location = new Point(393, 489);
			this.button_DeviceRecover.Name = "button_DeviceRecover";
			this.button_DeviceRecover.Size = new Size(114, 26);
			this.button_DeviceRecover.TabIndex = 10;
			this.button_DeviceRecover.Text = "恢复出厂设置";
			this.button_DeviceRecover.UseVisualStyleBackColor = true;
			// 
			// button_DeviceSearch
			// 
			this.button_DeviceSearch.AutoSize = true;
			this.button_DeviceSearch.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceSearch.Location = new Point(9, 488);
			this.button_DeviceSearch.Name = "button_DeviceSearch";
			this.button_DeviceSearch.Size = new Size(82, 26);
			this.button_DeviceSearch.TabIndex = 7;
			this.button_DeviceSearch.Text = "搜索设备";
			this.button_DeviceSearch.UseVisualStyleBackColor = true;
			// 
			// button_DeviceReset
			// 
			this.button_DeviceReset.AutoSize = true;
			this.button_DeviceReset.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceReset.Location = new Point(305, 489);
			this.button_DeviceReset.Name = "button_DeviceReset";
			this.button_DeviceReset.Size = new Size(82, 26);
			this.button_DeviceReset.TabIndex = 9;
			this.button_DeviceReset.Text = "重启设备";
			this.button_DeviceReset.UseVisualStyleBackColor = true;
			// 
			// button_DeviceCfg
			// 
			this.button_DeviceCfg.AutoSize = true;
			this.button_DeviceCfg.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceCfg.Location = new Point(217, 489);
			this.button_DeviceCfg.Name = "button_DeviceCfg";
			this.button_DeviceCfg.Size = new Size(82, 26);
			this.button_DeviceCfg.TabIndex = 8;
			this.button_DeviceCfg.Text = "配置设备";
			this.button_DeviceCfg.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBox_UParity);
			this.groupBox1.Controls.Add(this.comboBox_UStop);
			this.groupBox1.Controls.Add(this.comboBox_RType);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.textBox_RDomain);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.textBox_Passwd);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.textBox_RIp);
			this.groupBox1.Controls.Add(this.comboBox_DHCP);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textBox_LPort);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBox_Admin);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.comboBox_Mode);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label62);
			this.groupBox1.Controls.Add(this.textBox_DevId);
			this.groupBox1.Controls.Add(this.textBox_HTime);
			this.groupBox1.Controls.Add(this.textBox_HContent);
			this.groupBox1.Controls.Add(this.label61);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.textBox_DNS1);
			this.groupBox1.Controls.Add(this.textBox_Mac);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.comboBox_UData);
			this.groupBox1.Controls.Add(this.textBox_DNS2);
			this.groupBox1.Controls.Add(this.textBox_SubMask);
			this.groupBox1.Controls.Add(this.comboBox_UBaud);
			this.groupBox1.Controls.Add(this.textBox_RPort);
			this.groupBox1.Controls.Add(this.textBox_Gw);
			this.groupBox1.Controls.Add(this.textBox_LIp);
			this.groupBox1.Controls.Add(this.comboBox_UPort);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(515, 327);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "参数设置";
			// 
			// comboBox_UParity
			// 
			this.comboBox_UParity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_UParity.FormattingEnabled = true;
			this.comboBox_UParity.Items.AddRange(new object[] {
				"None",
				"Odd",
				"Even"});
			this.comboBox_UParity.Location = new Point(379, 155);
			this.comboBox_UParity.Name = "comboBox_UParity";
			this.comboBox_UParity.Size = new Size(48, 20);
			this.comboBox_UParity.TabIndex = 58;
			// 
			// comboBox_UStop
			// 
			this.comboBox_UStop.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_UStop.FormattingEnabled = true;
			this.comboBox_UStop.Items.AddRange(new object[] {
				"0.5",
				"1",
				"1.5",
				"2"});
			this.comboBox_UStop.Location = new Point(433, 155);
			this.comboBox_UStop.Name = "comboBox_UStop";
			this.comboBox_UStop.Size = new Size(42, 20);
			this.comboBox_UStop.TabIndex = 57;
			// 
			// comboBox_RType
			// 
			this.comboBox_RType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_RType.Enabled = false;
			this.comboBox_RType.FormattingEnabled = true;
			this.comboBox_RType.Items.AddRange(new object[] {
				"IP地址",
				"域名地址"});
			this.comboBox_RType.Location = new Point(89, 236);
			this.comboBox_RType.Name = "comboBox_RType";
			this.comboBox_RType.Size = new Size(121, 20);
			this.comboBox_RType.TabIndex = 56;
			this.comboBox_RType.SelectedIndexChanged += new EventHandler(this.ComboBox_TCP110RemoteTypeSelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new Point(397, 186);
			this.label24.Name = "label24";
			this.label24.Size = new Size(59, 12);
			this.label24.TabIndex = 55;
			this.label24.Text = "(0-7200)S";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new Point(391, 78);
			this.label23.Name = "label23";
			this.label23.Size = new Size(59, 12);
			this.label23.TabIndex = 54;
			this.label23.Text = "(0-65535)";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new Point(156, 213);
			this.label22.Name = "label22";
			this.label22.Size = new Size(59, 12);
			this.label22.TabIndex = 53;
			this.label22.Text = "(0-65535)";
			// 
			// textBox_RDomain
			// 
			this.textBox_RDomain.Enabled = false;
			this.textBox_RDomain.Location = new Point(89, 290);
			this.textBox_RDomain.MaxLength = 23;
			this.textBox_RDomain.Name = "textBox_RDomain";
			this.textBox_RDomain.Size = new Size(121, 21);
			this.textBox_RDomain.TabIndex = 52;
			this.textBox_RDomain.Text = "tj-quavedor.example";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new Point(6, 293);
			this.label16.Name = "label16";
			this.label16.Size = new Size(77, 12);
			this.label16.TabIndex = 51;
			this.label16.Text = "目标域名地址";
			// 
			// textBox_Passwd
			// 
			this.textBox_Passwd.Enabled = false;
			this.textBox_Passwd.Location = new Point(330, 263);
			this.textBox_Passwd.MaxLength = 10;
			this.textBox_Passwd.Name = "textBox_Passwd";
			this.textBox_Passwd.Size = new Size(121, 21);
			this.textBox_Passwd.TabIndex = 50;
			this.textBox_Passwd.Text = "admin";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new Point(235, 266);
			this.label21.Name = "label21";
			this.label21.Size = new Size(89, 12);
			this.label21.TabIndex = 49;
			this.label21.Text = "网  页  密  码";
			// 
			// textBox_RIp
			// 
			this.textBox_RIp.Enabled = false;
			this.textBox_RIp.Location = new Point(89, 263);
			this.textBox_RIp.MaxLength = 15;
			this.textBox_RIp.Name = "textBox_RIp";
			this.textBox_RIp.Size = new Size(121, 21);
			this.textBox_RIp.TabIndex = 29;
			this.textBox_RIp.Text = "192.168.1.3";
			// 
			// comboBox_DHCP
			// 
			this.comboBox_DHCP.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_DHCP.FormattingEnabled = true;
			this.comboBox_DHCP.Items.AddRange(new object[] {
				"静态IP",
				"动态获取IP"});
			this.comboBox_DHCP.Location = new Point(89, 75);
			this.comboBox_DHCP.Name = "comboBox_DHCP";
			this.comboBox_DHCP.Size = new Size(121, 20);
			this.comboBox_DHCP.TabIndex = 1;
			this.comboBox_DHCP.SelectedIndexChanged += new EventHandler(this.ComboBox_TCP110IpTypeSelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(6, 266);
			this.label10.Name = "label10";
			this.label10.Size = new Size(77, 12);
			this.label10.TabIndex = 28;
			this.label10.Text = "目标 IP 地址";
			// 
			// textBox_LPort
			// 
			this.textBox_LPort.Location = new Point(89, 209);
			this.textBox_LPort.MaxLength = 5;
			this.textBox_LPort.Name = "textBox_LPort";
			this.textBox_LPort.Size = new Size(61, 21);
			this.textBox_LPort.TabIndex = 27;
			this.textBox_LPort.Text = "5000";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new Point(235, 239);
			this.label20.Name = "label20";
			this.label20.Size = new Size(89, 12);
			this.label20.TabIndex = 47;
			this.label20.Text = "网  页  账  号";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(6, 186);
			this.label9.Name = "label9";
			this.label9.Size = new Size(59, 12);
			this.label9.TabIndex = 26;
			this.label9.Text = "MAC 地 址";
			// 
			// textBox_Admin
			// 
			this.textBox_Admin.Enabled = false;
			this.textBox_Admin.Location = new Point(329, 236);
			this.textBox_Admin.MaxLength = 10;
			this.textBox_Admin.Name = "textBox_Admin";
			this.textBox_Admin.Size = new Size(122, 21);
			this.textBox_Admin.TabIndex = 48;
			this.textBox_Admin.Text = "admin";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new Point(235, 213);
			this.label19.Name = "label19";
			this.label19.Size = new Size(53, 12);
			this.label19.TabIndex = 45;
			this.label19.Text = "心跳内容";
			// 
			// comboBox_Mode
			// 
			this.comboBox_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_Mode.FormattingEnabled = true;
			this.comboBox_Mode.Items.AddRange(new object[] {
				"TCP Server",
				"TCP Client",
				"UDP Server",
				"UDP Client",
				"Modbus TCP Server",
				"Modbus TCP Client"});
			this.comboBox_Mode.Location = new Point(89, 49);
			this.comboBox_Mode.Name = "comboBox_Mode";
			this.comboBox_Mode.Size = new Size(121, 20);
			this.comboBox_Mode.TabIndex = 25;
			this.comboBox_Mode.SelectedIndexChanged += new EventHandler(this.ComboBox_TCP110ModeSelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new Point(235, 186);
			this.label18.Name = "label18";
			this.label18.Size = new Size(83, 12);
			this.label18.TabIndex = 43;
			this.label18.Text = "超时/心跳时间";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new Point(235, 52);
			this.label12.Name = "label12";
			this.label12.Size = new Size(83, 12);
			this.label12.TabIndex = 32;
			this.label12.Text = "备选DNS服务器";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new Point(235, 159);
			this.label17.Name = "label17";
			this.label17.Size = new Size(89, 12);
			this.label17.TabIndex = 41;
			this.label17.Text = "数据/校验/停止";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new Point(235, 78);
			this.label13.Name = "label13";
			this.label13.Size = new Size(89, 12);
			this.label13.TabIndex = 34;
			this.label13.Text = "目  标  端  口";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new Point(235, 132);
			this.label15.Name = "label15";
			this.label15.Size = new Size(89, 12);
			this.label15.TabIndex = 38;
			this.label15.Text = "串  口  速  率";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new Point(235, 105);
			this.label14.Name = "label14";
			this.label14.Size = new Size(89, 12);
			this.label14.TabIndex = 36;
			this.label14.Text = "串  口  选  择";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(6, 52);
			this.label8.Name = "label8";
			this.label8.Size = new Size(71, 12);
			this.label8.TabIndex = 24;
			this.label8.Text = "工 作 方 式";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new Point(156, 25);
			this.label62.Name = "label62";
			this.label62.Size = new Size(47, 12);
			this.label62.TabIndex = 23;
			this.label62.Text = "(0-255)";
			// 
			// textBox_DevId
			// 
			this.textBox_DevId.Location = new Point(89, 22);
			this.textBox_DevId.MaxLength = 3;
			this.textBox_DevId.Name = "textBox_DevId";
			this.textBox_DevId.Size = new Size(61, 21);
			this.textBox_DevId.TabIndex = 22;
			this.textBox_DevId.Text = "1";
			// 
			// textBox_HTime
			// 
			this.textBox_HTime.Location = new Point(329, 183);
			this.textBox_HTime.MaxLength = 4;
			this.textBox_HTime.Name = "textBox_HTime";
			this.textBox_HTime.Size = new Size(62, 21);
			this.textBox_HTime.TabIndex = 46;
			this.textBox_HTime.Text = "0";
			// 
			// textBox_HContent
			// 
			this.textBox_HContent.Enabled = false;
			this.textBox_HContent.Location = new Point(330, 210);
			this.textBox_HContent.MaxLength = 17;
			this.textBox_HContent.Name = "textBox_HContent";
			this.textBox_HContent.Size = new Size(121, 21);
			this.textBox_HContent.TabIndex = 44;
			this.textBox_HContent.Text = "tj-quavedor";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new Point(6, 25);
			this.label61.Name = "label61";
			this.label61.Size = new Size(53, 12);
			this.label61.TabIndex = 21;
			this.label61.Text = "设 备 ID";
			this.label61.Click += new EventHandler(this.Label61Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new Point(235, 25);
			this.label11.Name = "label11";
			this.label11.Size = new Size(83, 12);
			this.label11.TabIndex = 30;
			this.label11.Text = "首选DNS服务器";
			this.label11.Click += new EventHandler(this.Label11Click);
			// 
			// textBox_DNS1
			// 
			this.textBox_DNS1.Enabled = false;
			this.textBox_DNS1.Location = new Point(330, 22);
			this.textBox_DNS1.MaxLength = 15;
			this.textBox_DNS1.Name = "textBox_DNS1";
			this.textBox_DNS1.Size = new Size(121, 21);
			this.textBox_DNS1.TabIndex = 31;
			this.textBox_DNS1.Text = "192.168.1.1";
			// 
			// textBox_Mac
			// 
			this.textBox_Mac.ForeColor = Color.Red;
			this.textBox_Mac.Location = new Point(89, 182);
			this.textBox_Mac.MaxLength = 17;
			this.textBox_Mac.Name = "textBox_Mac";
			this.textBox_Mac.Size = new Size(121, 21);
			this.textBox_Mac.TabIndex = 10;
			this.textBox_Mac.Text = "80:01:01:02:03:04";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(6, 159);
			this.label5.Name = "label5";
			this.label5.Size = new Size(71, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "网 关 地 址";
			// 
			// comboBox_UData
			// 
			this.comboBox_UData.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_UData.FormattingEnabled = true;
			this.comboBox_UData.Items.AddRange(new object[] {
				"8"});
			this.comboBox_UData.Location = new Point(330, 155);
			this.comboBox_UData.Name = "comboBox_UData";
			this.comboBox_UData.Size = new Size(43, 20);
			this.comboBox_UData.TabIndex = 42;
			// 
			// textBox_DNS2
			// 
			this.textBox_DNS2.Enabled = false;
			this.textBox_DNS2.Location = new Point(330, 49);
			this.textBox_DNS2.MaxLength = 15;
			this.textBox_DNS2.Name = "textBox_DNS2";
			this.textBox_DNS2.Size = new Size(121, 21);
			this.textBox_DNS2.TabIndex = 33;
			this.textBox_DNS2.Text = "8.8.8.8";
			// 
			// textBox_SubMask
			// 
			this.textBox_SubMask.Location = new Point(89, 128);
			this.textBox_SubMask.MaxLength = 15;
			this.textBox_SubMask.Name = "textBox_SubMask";
			this.textBox_SubMask.Size = new Size(121, 21);
			this.textBox_SubMask.TabIndex = 10;
			this.textBox_SubMask.Text = "255.255.255.0";
			// 
			// comboBox_UBaud
			// 
			this.comboBox_UBaud.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_UBaud.FormattingEnabled = true;
			this.comboBox_UBaud.Items.AddRange(new object[] {
				"1200",
				"2400",
				"4800",
				"9600",
				"14400",
				"19200",
				"38400",
				"56000",
				"57600",
				"115200"});
			this.comboBox_UBaud.Location = new Point(330, 129);
			this.comboBox_UBaud.Name = "comboBox_UBaud";
			this.comboBox_UBaud.Size = new Size(121, 20);
			this.comboBox_UBaud.TabIndex = 39;
			// 
			// textBox_RPort
			// 
			this.textBox_RPort.Enabled = false;
			this.textBox_RPort.Location = new Point(330, 75);
			this.textBox_RPort.MaxLength = 5;
			this.textBox_RPort.Name = "textBox_RPort";
			this.textBox_RPort.Size = new Size(61, 21);
			this.textBox_RPort.TabIndex = 35;
			this.textBox_RPort.Text = "6000";
			// 
			// textBox_Gw
			// 
			this.textBox_Gw.Location = new Point(89, 155);
			this.textBox_Gw.MaxLength = 15;
			this.textBox_Gw.Name = "textBox_Gw";
			this.textBox_Gw.Size = new Size(121, 21);
			this.textBox_Gw.TabIndex = 8;
			this.textBox_Gw.Text = "192.168.1.1";
			// 
			// textBox_LIp
			// 
			this.textBox_LIp.Location = new Point(89, 101);
			this.textBox_LIp.MaxLength = 15;
			this.textBox_LIp.Name = "textBox_LIp";
			this.textBox_LIp.Size = new Size(121, 21);
			this.textBox_LIp.TabIndex = 7;
			this.textBox_LIp.Text = "192.168.1.37";
			this.textBox_LIp.TextChanged += new EventHandler(this.TextBox_TCP110IpAddTextChanged);
			// 
			// comboBox_UPort
			// 
			this.comboBox_UPort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_UPort.FormattingEnabled = true;
			this.comboBox_UPort.Items.AddRange(new object[] {
				"232口",
				"485口"});
			this.comboBox_UPort.Location = new Point(330, 102);
			this.comboBox_UPort.Name = "comboBox_UPort";
			this.comboBox_UPort.Size = new Size(121, 20);
			this.comboBox_UPort.TabIndex = 37;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(6, 78);
			this.label7.Name = "label7";
			this.label7.Size = new Size(71, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "动态/静态IP";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 132);
			this.label6.Name = "label6";
			this.label6.Size = new Size(71, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "子 网 掩 码";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 213);
			this.label4.Name = "label4";
			this.label4.Size = new Size(71, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "设 备 端 口";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 105);
			this.label3.Name = "label3";
			this.label3.Size = new Size(71, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "设 备 地 址";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 239);
			this.label2.Name = "label2";
			this.label2.Size = new Size(77, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "目标地址类型";
			// 
			// button_Update
			// 
			this.button_Update.AutoSize = true;
			this.button_Update.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.button_Update.Location = new Point(533, 531);
			this.button_Update.Name = "button_Update";
			this.button_Update.Size = new Size(82, 26);
			this.button_Update.TabIndex = 17;
			this.button_Update.Text = "固件升级";
			this.button_Update.UseVisualStyleBackColor = true;
			this.button_Update.Click += new EventHandler(this.Button_TCP110UpdateClick);
			// 
			// openFileDialog_NewBin
			// 
			this.openFileDialog_NewBin.FileName = "openFileDialog_NewBin";
			// 
			// TCP232_110
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(623, 576);
			this.Controls.Add(this.button_Update);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "TCP232_110";
			this.Text = "TCP232-110 v3.0";
			this.FormClosing += new FormClosingEventHandler(this.TCP232_110FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.TCP232_110FormClosed);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
