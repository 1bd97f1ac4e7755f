/*
 * Discovers I/O controller devices on the local network by UDP broadcast, then reads, edits and
 * writes their network settings and per-slot I/O board layout, restarts or resets them, and
 * streams firmware to them. All traffic goes through one socket bound to RECEIVE_PORT. A UI
 * handler fills the shared sendBuffer, sets sendCount, zeroes receiveCount, picks a receiveFlag
 * mode and finally raises sendFlag; the send thread then broadcasts the packet and the receive
 * thread copies replies into receiveBuffer. The handler polls receiveCount until the expected
 * reply length arrives or a timeout passes, and accepts the reply only if bytes 1..6 echo the
 * target MAC placed at sendBuffer 15..20. Settings travel as a fixed 60-byte block plus 20-byte
 * slot records sent in chunks of at most 16, and the slot grid recomputes its address ranges on
 * every cell change unless dataGridViewChangeFlag is set.
 */
using System;
using System.Collections.Generic;  //List类型
using System.IO;  //File类型
using System.Net;  //IP类型
using System.Net.Sockets;  //UDP类型
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IxsaNor
{
	/// <summary>
	/// Owns the socket, both worker threads and the shared send and receive buffers, so only one
	/// request can be in flight at a time; every command handler reuses the same buffers and waits
	/// for its reply on the UI thread before returning.
	/// </summary>
	public class ADIO_I_TCP : System.Windows.Forms.Form
	{
		/// <summary>
		/// Destination port of every broadcast request.
		/// </summary>
		private const ushort SEND_PORT = 10006;
		/// <summary>
		/// Local port the socket binds to on all addresses; every device reply must arrive here.
		/// </summary>
		private const ushort RECEIVE_PORT = 10008;

		/// <summary>
		/// Command codes written to byte 14 of a request, right after the two-byte length field.
		/// </summary>
		private const byte COMMAND_SEARCH = 1;//搜索
		private const byte COMMAND_CFG = 2;//配置
		private const byte COMMAND_RESET = 3;//重启
		private const byte COMMAND_RECOVER = 4;//恢复出厂
		private const byte COMMAND_GET = 5;//参数获取
		private const byte COMMAND_ERASE = 6;//擦除---不启用
		private const byte COMMAND_UPDATE = 7;//升级

		/// <summary>
		/// Nonzero while code is rewriting grid cells itself; DataGridView_SlotCellValueChanged
		/// returns at once when it is set, so programmatic edits neither re-enter it nor trigger a
		/// fresh address layout.
		/// </summary>
		public int dataGridViewChangeFlag = 0;

		//UDP通讯
		private System.Threading.Thread sendThread;//后台发送线程
		private System.Threading.Thread receiveThread;//后台接收线程
		/// <summary>
		/// Request packet built in place: bytes 0..11 are a fixed header written once in the
		/// constructor, 12..13 the big-endian length (sendCount - 14), 14 the command, 15..20 the
		/// target MAC and 21 onward the payload. Only the first sendCount bytes are sent.
		/// </summary>
		public byte[] sendBuffer = new byte[65536];
		/// <summary>
		/// Filled by the receive thread, with receiveCount giving the number of valid bytes; device
		/// replies echo the target MAC in bytes 1..6.
		/// </summary>
		public byte[] receiveBuffer = new byte[65536];
		/// <summary>
		/// Single UDP socket shared by both threads: requests go out from it and replies come in on
		/// it.
		/// </summary>
		public Socket udpSocket;
		
		/// <summary>
		/// Set to 1 by a handler once sendBuffer and sendCount are ready; the send thread clears it
		/// before sending, so one set normally yields one datagram.
		/// </summary>
		public int sendFlag;
		/// <summary>
		/// Number of leading sendBuffer bytes to transmit.
		/// </summary>
		public int sendCount = 0;
		
		/// <summary>
		/// Receive mode: 0 drops incoming datagrams, 1 keeps only the latest datagram copied from
		/// index 0, 2 appends each datagram after the previous ones so a search can collect several
		/// device replies.
		/// </summary>
		public int receiveFlag;
		/// <summary>
		/// Bytes currently valid in receiveBuffer; handlers zero it before sending and poll it to
		/// detect that a reply arrived.
		/// </summary>
		public int receiveCount = 0;

		/// <summary>
		/// Disposed in Dispose when set; InitializeComponent never assigns it, so it stays null in
		/// this form.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Lets the firmware upgrade pick the image file to send.
		/// </summary>
		private OpenFileDialog openFileDialog_NewBin;
		private GroupBox groupBox1;
		private Label label2;
		private Label label4;
		private Label label24;
		private Label label18;
		private TextBox textBox_Passwd;
		private Label label21;
		private Label label20;
		private TextBox textBox_OffTime;
		private Label label9;
		private TextBox textBox_Admin;
		private TextBox textBox_HTime;
		private TextBox textBox_Mac;
		private Label label5;
		private TextBox textBox_SubMask;
		private TextBox textBox_Gw;
		private TextBox textBox_LIp;
		private Label label6;
		private Label label3;
		private GroupBox groupBox5;
		private ProgressBar progressBar_Update;
		private Button button_Get;
		private Button button_Recover;
		private Button button_Search;
		private Button button_Reset;
		private Button button_Cfg;
		private Label label60;
		private Label label56;
		/// <summary>
		/// Each entry is the text built by the search handler; the command handlers take its first
		/// 17 characters as the colon-separated MAC of the target device.
		/// </summary>
		private ListBox listBox_IO_I_TCP;
		private Label label57;
		private Label label58;
		private Button button_DeviceGet;
		private Label label59;
		private Button button_DeviceRecover;
		private Button button_DeviceSearch;
		private Button button_DeviceReset;
		private Button button_DeviceCfg;
		/// <summary>
		/// One row per slot: cell 0 slot number, 1 board type, 2 board parameter, and 4..7 the
		/// input-register, holding-register, discrete-input and coil address ranges, shown as
		/// start...end.
		/// </summary>
		private DataGridView dataGridView_Slot;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewComboBoxColumn Column8;
		private DataGridViewComboBoxColumn Column6;
		private DataGridViewComboBoxColumn Column7;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private Button button_Update;
		private Label label7;
		/// <summary>
		/// Board count that sizes the slot grid and sets how many slot records are read or written.
		/// </summary>
		private TextBox textBox_BoardNum;
		private Label label8;

		public ADIO_I_TCP()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// The progress bar is shown only while a firmware upgrade runs.
			progressBar_Update.Visible = false;

			//UDP通讯	
			udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			// Binding to RECEIVE_PORT on every local address lets replies from any device reach
			// receiveMsg; Bind throws if the port is already taken, which stops the form from
			// being created.
			IPEndPoint point = new IPEndPoint(IPAddress.Any, RECEIVE_PORT);
			udpSocket.Bind(point);
			// Broadcast must be enabled on the socket, or SendTo the broadcast address in sendMsg
			// fails.
			udpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
			// The threads start before the header below is written, which does no harm because
			// nothing is sent until a handler sets sendFlag.
			createSendReceiveThread();

			// Fixed 12-byte header shared by every request; handlers only ever overwrite bytes
			// from index 12 on.
			sendBuffer[0] = 0x74;
			sendBuffer[1] = 0x6a;
			sendBuffer[2] = 0x2d;
			sendBuffer[3] = 0x73;
			sendBuffer[4] = 0x61;
			sendBuffer[5] = 0x6e;
			sendBuffer[6] = 0x67;
			sendBuffer[7] = 0x65;
			sendBuffer[8] = 0x39;
			sendBuffer[9] = 0x39;
			sendBuffer[10] = 0x39;
			sendBuffer[11] = 0x07;
		}

		#region "UDP通讯"

		/// <summary>
		/// Starts the two endless loops; it runs once from the constructor after the socket is
		/// bound, since the receive loop uses udpSocket straight away.
		/// </summary>
		private void createSendReceiveThread()
		{
			//创建发送线程
			sendThread = new Thread(sendMsg);
			sendThread.Start();

			//创建接受线程
			receiveThread = new Thread(receiveMsg);
			receiveThread.Start();
		}

		//发送线程
		private void sendMsg()
		{
			// Polls sendFlag without sleeping. The destination is always the broadcast address, so
			// each request reaches every device on the local segment, and the MAC check on the
			// reply picks out the right one.
			while (true)
			{
				if (sendFlag == 1)
				{
					// Cleared before sending so the packet goes out once even while the handler
					// still has the flag set and is waiting.
					sendFlag = 0;
					//指定远程终端的通信地址
					EndPoint point = new IPEndPoint(IPAddress.Broadcast, SEND_PORT);

					// Sends sendCount bytes, for example 15 for a search or 282 for a firmware
					// block.
					udpSocket.SendTo(sendBuffer, sendCount, SocketFlags.None, point);
				}
			}
		}

		//接收线程
		private void receiveMsg()
		{
			// Blocks in ReceiveFrom, so every datagram is read even when no handler is waiting;
			// receiveFlag only decides whether it is kept.
			while (true)
			{
				EndPoint point = new IPEndPoint(IPAddress.Any, 0);

				// A fresh 64 KB scratch buffer per datagram is larger than any UDP payload, so no
				// reply is cut short.
				byte[] buffer = new byte[65536];
				int length = udpSocket.ReceiveFrom(buffer, ref point);//接收数据报

				// Mode 1: each datagram replaces the previous contents, so a handler sees only the
				// latest reply.
				if (receiveFlag == 1)
				{
					receiveCount = 0;
					for (int i = 0; i < length; i++)
					{
						receiveBuffer[receiveCount++] = buffer[i];
					}
				}
				else if (receiveFlag == 2)
				{
					// Mode 2: bytes are appended until receiveBuffer is full; anything past 65536
					// bytes is dropped instead of overflowing.
					for (int i = 0; i < length && receiveCount < receiveBuffer.Length; i++)
					{
						receiveBuffer[receiveCount++] = buffer[i];
					}
				}
			}
		}
		#endregion "UDP通讯"

		//窗体关闭
		private void ADIO_I_TCPFormClosed(object sender, FormClosedEventArgs e)
		{

		}

		//窗体关闭
		private void ADIO_I_TCPFormClosing(object sender, FormClosingEventArgs e)
		{
			// Both loops never return and are foreground threads, so they are aborted, the socket
			// closed and the process ended outright to make closing the window end the program.
			sendThread.Abort();
			receiveThread.Abort();
			udpSocket.Close();
			Environment.Exit(0);
		}

		
		/*** ADIO-I_TCP API Function ***/

		//搜索TCP-IO设备
		private void Button_SearchClick(object sender, EventArgs e)
		{
			// Scratch copy of one 33-byte device reply.
			byte[] buffer = new byte[33];

			// Length field 0x0001: only the command byte follows (sendCount 15 minus 14).
			sendBuffer[12] = 0x00;
			sendBuffer[13] = 0x01;
			sendBuffer[14] = COMMAND_SEARCH;

			sendCount = 15;

			receiveCount = 0;
			// Append mode collects replies from every device that answers within the one-second
			// window below.
			receiveFlag = 2;//多次接收
			sendFlag = 1;
			// The UI thread is blocked for the whole collection window.
			Thread.Sleep(1000);
			sendFlag = 0;
			receiveFlag = 0;

			// Each reply is 33 bytes, so three replies give receiveCount 99 and three entries; a
			// trailing partial reply is dropped by the integer division.
			int deviceNum = receiveCount / 33;
			listBox_IO_I_TCP.Items.Clear();
			for (int i = 0; i < deviceNum; i++)
			{
				for(int j = 0; j < 33; j++)
				{
					buffer[j] = receiveBuffer[33*i+j];
				}

				// Reply layout: bytes 1..6 MAC, 7..10 IPv4 address, 11..30 device name, 31 model,
				// 32 firmware version.
				string s1 = buffer[1].ToString("X2");
				string s2 = buffer[2].ToString("X2");
				string s3 = buffer[3].ToString("X2");
				string s4 = buffer[4].ToString("X2");
				string s5 = buffer[5].ToString("X2");
				string s6 = buffer[6].ToString("X2");
				// The MAC is built as two-digit uppercase hex joined by colons, always 17
				// characters, which is what the other handlers cut back out of the list entry.
				string mac = s1 + ":" + s2 + ":" + s3 + ":" + s4 + ":" + s5 + ":" + s6;//MAC
				
				s1 = buffer[7].ToString();
				s2 = buffer[8].ToString();
				s3 = buffer[9].ToString();
				s4 = buffer[10].ToString();
				string ip = s1 + "." + s2 + "." + s3 + "." + s4;//IP

				// The 20-byte name is decoded as UTF-8 with all NUL bytes removed, so names padded
				// with zeros display without them.
				string devname = System.Text.Encoding.UTF8.GetString(buffer, 11, 20).Replace("\0", "");//设备名称 0x00结束
				string devmodel = buffer[31].ToString();//设备型号
				string verno = buffer[32].ToString();//固件版本
				
				// The MAC must stay at the start of this text for the command handlers to find
				// their target.
				listBox_IO_I_TCP.Items.Add(mac + "    " + ip + "    " + devname + "     " + devmodel+ "      " + verno);//添加设备到列表
			}
		}

		//参数获取
		private void Button_GetClick(object sender, EventArgs e)
		{
			// Only the first selected entry is handled; the handler returns after it, whether the
			// read succeeds or fails.
			for (int i = 0; i < listBox_IO_I_TCP.Items.Count; i++)
			{
				if (listBox_IO_I_TCP.SelectedItems.Contains(listBox_IO_I_TCP.Items[i]))
				{
					string item = listBox_IO_I_TCP.Items[i].ToString();

					// The list text is turned into bytes and back and cut to 17 bytes, leaving
					// just the MAC; splitting on ':' yields its six hex parts.
					byte[] bytes = System.Text.Encoding.Default.GetBytes(item);
					string str1 = System.Text.Encoding.UTF8.GetString(bytes, 0, 17);
					char[] ch = { ':' };
					string[] str2 = str1.Split(ch);

					// Length 0x0008 = sendCount 22 minus 14: command, six MAC bytes and the
					// start-slot byte.
					sendBuffer[12] = 0x00;
					sendBuffer[13] = 0x08;
					sendBuffer[14] = COMMAND_GET;

					// These six bytes address the request and are what the reply must echo in
					// receiveBuffer[1..6].
					sendBuffer[15] = (byte)MyTool.HexStringToUint(str2[0]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(str2[1]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(str2[2]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(str2[3]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(str2[4]);
					sendBuffer[20] = (byte)MyTool.HexStringToUint(str2[5]);

					// Start slot 0 asks for the 60-byte device block rather than slot records.
					sendBuffer[21] = 0x00;//bit16-bit31 (255-16):16  有效字节：(255-offset - 17) ，最多接收256-1-32=223

					sendCount = 22;

					// Order matters: the count is cleared and receiving armed before sendFlag is
					// raised, so a fast reply is neither dropped nor mixed with stale bytes.
					receiveCount = 0;
					receiveFlag = 1;//一次接收
					sendFlag = 1;

					uint cnt = 0;
					// Waits for the 67-byte reply (7 echo bytes plus the 60-byte block), giving up
					// after 300 one-millisecond sleeps, so at least 300 ms.
					while(receiveCount < 17 + 50)
					{
						Thread.Sleep(1);
						if(++cnt >= 300)
						{
							break;
						}
					}
					sendFlag = 0;
					receiveFlag = 0;

					// Any length other than exactly 67, or a MAC that does not match, rejects the
					// reply and ends the whole read.
					if (receiveCount != 17 + 50 || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
					{
						MessageBox.Show("获取参数失败，请重试", "ERROR");
						return;
					}

					// Settings start at offset 7, after the echo bytes; this also resizes the grid
					// to the received board count, which the loop below reads back from the text
					// box.
					refreshFormDisplay0(7);

					int k = 1;
					// The text box was just rewritten by the grid resize, so it holds a count of
					// at most 64.
					int boardNum = Convert.ToInt32(textBox_BoardNum.Text);
					// Slot records are fetched in chunks of up to 16; 40 boards, for example, give
					// requests for slots 1-16, 17-32 and 33-40.
					while(k <= boardNum)
					{
						// Byte 21 is the first slot (1-based) and byte 22 the count, capped at 16.
						sendBuffer[21] = (byte)k;
						sendBuffer[22] = (byte)(boardNum-k+1);
						if(sendBuffer[22] > 16)
						{
							sendBuffer[22] = 16;
						}

						// Length becomes 0x09 now that the count byte is included (sendCount 23
						// minus 14).
						sendBuffer[13] = 0x09;

						sendCount = 23;

						receiveCount = 0;
						receiveFlag = 1;//一次接收
						sendFlag = 1;

						cnt = 0;
						// Each slot record is 20 bytes after the 7 echo bytes, so 16 slots need
						// 327 bytes.
						while(receiveCount < 7 + 20 * sendBuffer[22])
						{
							Thread.Sleep(1);
							if(++cnt >= 300)
							{
								break;
							}
						}
						sendFlag = 0;
						receiveFlag = 0;

						if (receiveCount != 7 + 20 * sendBuffer[22] || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
						{
							MessageBox.Show("获取参数失败，请重试", "ERROR");
							return;
						}

						// Fills grid rows k..k+count-1 from the records starting at offset 7.
						refreshFormDisplay1_64(7, k, sendBuffer[22]);
						k += sendBuffer[22];
					}

					MessageBox.Show("获取参数成功", "SUCCESS");
					return;
				}
			}
			// Reached only when no entry in the list is selected.
			MessageBox.Show("未选中设备", "ERROR");
		}

		//参数配置
		private void Button_CfgClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_IO_I_TCP.Items.Count; i++)
			{
				if (listBox_IO_I_TCP.SelectedItems.Contains(listBox_IO_I_TCP.Items[i]))
				{
					string item = listBox_IO_I_TCP.Items[i].ToString();

					byte[] bytes = System.Text.Encoding.Default.GetBytes(item);
					string str1 = System.Text.Encoding.UTF8.GetString(bytes, 0, 17);
					char[] ch = { ':' };
					string[] str2 = str1.Split(ch);


					// The length bytes 12..13 are set later, since they depend on how many bytes
					// the payload builder writes.
					sendBuffer[14] = COMMAND_CFG;

					sendBuffer[15] = (byte)MyTool.HexStringToUint(str2[0]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(str2[1]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(str2[2]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(str2[3]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(str2[4]);
					sendBuffer[20] = (byte)MyTool.HexStringToUint(str2[5]);

					sendBuffer[21] = 0x00;//bit16-bit31 (255-16):16

					// The 60-byte settings block is written from offset 22, so sendCount becomes
					// 82 and the length field (sendCount - 14) is 68.
					sendCount = loadCfg0ToBuffer(22);
					// The length is split high byte first; 68 gives 0x00 then 0x44.
					sendBuffer[12] = (byte)((sendCount - 14) / 256);
					sendBuffer[13] = (byte)((sendCount - 14) % 256);

					receiveCount = 0;
					receiveFlag = 1;//一次接收
					sendFlag = 1;

					uint cnt = 0;
					// The device acknowledges with a 7-byte reply holding only the echo bytes,
					// checked against the MAC like every other reply.
					while(receiveCount < 7)
					{
						Thread.Sleep(1);
						if(++cnt >= 300)
						{
							break;
						}
					}
					sendFlag = 0;
					receiveFlag = 0;

					if (receiveCount != 7 || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
					{
						MessageBox.Show("配置设备失败，请重试", "ERROR");
						return;
					}

					// The grid is sent in the same chunks of at most 16 slots as the read path
					// uses.
					int k = 1;
					int boardNum = Convert.ToInt32(textBox_BoardNum.Text.Trim());
					while(k <= boardNum)
					{
						sendBuffer[21] = (byte)k;
						sendBuffer[22] = (byte)(boardNum - k + 1);
						if(sendBuffer[22] > 16)
						{
							sendBuffer[22] = 16;
						}

						// Slot records follow the start and count bytes at offset 23; 16 slots end
						// at 23 + 320 = 343, giving a length field of 329 (0x01, 0x49).
						sendCount = loadCfg1_64ToBuffer(23, k, sendBuffer[22]);

						sendBuffer[12] = (byte)((sendCount - 14) / 256);
						sendBuffer[13] = (byte)((sendCount - 14) % 256);

						receiveCount = 0;
						receiveFlag = 1;//一次接收
						sendFlag = 1;

						cnt = 0;
						while(receiveCount < 7)
						{
							Thread.Sleep(1);
							if(++cnt >= 300)
							{
								break;
							}
						}
						sendFlag = 0;
						receiveFlag = 0;

						if (receiveCount != 7 || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
						{
							MessageBox.Show("配置设备失败，请重试", "ERROR");
							return;
						}

						// Advances by the chunk just acknowledged; a failed acknowledgement
						// returns before this, so later chunks are not sent.
						k += sendBuffer[22];
					}

					MessageBox.Show("配置成功", "SUCCESS");
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		//设备重启
		private void Button_ResetClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_IO_I_TCP.Items.Count; i++)
			{
				if (listBox_IO_I_TCP.SelectedItems.Contains(listBox_IO_I_TCP.Items[i]))
				{
					string item = listBox_IO_I_TCP.Items[i].ToString();

					byte[] bytes = System.Text.Encoding.Default.GetBytes(item);
					string str1 = System.Text.Encoding.UTF8.GetString(bytes, 0, 17);
					char[] ch = { ':' };
					string[] str2 = str1.Split(ch);

					// Length 0x0007: command plus six MAC bytes, sendCount 21.
					sendBuffer[12] = 0x00;
					sendBuffer[13] = 0x07;
					sendBuffer[14] = COMMAND_RESET;

					sendBuffer[15] = (byte)MyTool.HexStringToUint(str2[0]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(str2[1]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(str2[2]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(str2[3]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(str2[4]);
					sendBuffer[20] = (byte)MyTool.HexStringToUint(str2[5]);

					sendCount = 21;

					receiveCount = 0;
					receiveFlag = 1;//一次接收
					sendFlag = 1;
					// A fixed one-second wait is used here instead of polling for a length.
					Thread.Sleep(1000);
					sendFlag = 0;
					receiveFlag = 0;

					// Only the MAC echo is checked, so any non-empty reply from the right device
					// counts as success.
					if (receiveCount <= 0 || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
					{
						MessageBox.Show("复位设备失败，请重试", "ERROR");
					}
					else 
					{
						MessageBox.Show("复位设备成功", "SUCCESS");
					}
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		//恢复出厂设置
		private void Button_RecoverClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_IO_I_TCP.Items.Count; i++)
			{
				if (listBox_IO_I_TCP.SelectedItems.Contains(listBox_IO_I_TCP.Items[i]))
				{
					string item = listBox_IO_I_TCP.Items[i].ToString();

					byte[] bytes = System.Text.Encoding.Default.GetBytes(item);
					string str1 = System.Text.Encoding.UTF8.GetString(bytes, 0, 17);
					char[] ch = { ':' };
					string[] str2 = str1.Split(ch);

					// Same request shape as restart, differing only in the command code.
					sendBuffer[12] = 0x00;
					sendBuffer[13] = 0x07;
					sendBuffer[14] = COMMAND_RECOVER;

					sendBuffer[15] = (byte)MyTool.HexStringToUint(str2[0]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(str2[1]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(str2[2]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(str2[3]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(str2[4]);
					sendBuffer[20] = (byte)MyTool.HexStringToUint(str2[5]);

					sendCount = 21;

					receiveCount = 0;
					receiveFlag = 1;//一次接收
					sendFlag = 1;
					// A fixed one-second wait, after which any reply echoing the MAC counts as
					// success.
					Thread.Sleep(1000);
					sendFlag = 0;
					receiveFlag = 0;

					if (receiveCount <= 0 || receiveBuffer[1] != sendBuffer[15] || receiveBuffer[2] != sendBuffer[16] || receiveBuffer[3] != sendBuffer[17] || receiveBuffer[4] != sendBuffer[18] || receiveBuffer[5] != sendBuffer[19] || receiveBuffer[6] != sendBuffer[20])
					{
						MessageBox.Show("恢复出厂设置失败，请重试", "ERROR");
					}
					else 
					{
						MessageBox.Show("恢复出厂设置成功", "SUCCESS");
					}
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
		}

		//设备配置---------------0
		private int loadCfg0ToBuffer(int offset)
		{
			// Writes the 60-byte device block in the order refreshFormDisplay0 reads it and
			// returns the offset just past it, so 22 in gives 82 out.
			int off = offset;

			// The first byte is written as 0; refreshFormDisplay0 skips it when reading.
			sendBuffer[off++] = 0x00;//使用
			// The board count must parse as 0..255; Convert.ToByte throws on any other text,
			// ending the configuration with an exception.
			sendBuffer[off++] = Convert.ToByte(textBox_BoardNum.Text.Trim());//IO底板数量

			// The offset moves by 6 and then by 4 after each MyTool call, so MAC, IP, subnet mask
			// and gateway always occupy 18 bytes.
			MyTool.getMacFromString(sendBuffer, off, textBox_Mac.Text.Trim());
			off += 6;
			MyTool.getIpFromString(sendBuffer, off, textBox_LIp.Text.Trim());
			off += 4;
			MyTool.getIpFromString(sendBuffer, off, textBox_SubMask.Text.Trim());
			off += 4;
			MyTool.getIpFromString(sendBuffer, off, textBox_Gw.Text.Trim());
			off += 4;
			
			// Each timeout is a 16-bit value sent high byte first, so 7200 becomes 0x1C, 0x20;
			// text outside 0..65535 throws from Convert.ToUInt16.
			sendBuffer[off++] = (byte)((Convert.ToUInt16(textBox_OffTime.Text.Trim()) >> 8) & 0xff);
			sendBuffer[off++] = (byte)(Convert.ToUInt16(textBox_OffTime.Text.Trim()) & 0xff);
			sendBuffer[off++] = (byte)((Convert.ToUInt16(textBox_HTime.Text.Trim()) >> 8) & 0xff);
			sendBuffer[off++] = (byte)(Convert.ToUInt16(textBox_HTime.Text.Trim()) & 0xff);

			// Account and password each take a fixed 12 bytes: up to 11 text bytes, a zero
			// terminator, then skipped padding; an empty field writes only the terminator.
			if (textBox_Admin.Text.Trim() == string.Empty)
			{
				sendBuffer[off++] = 0;
				off += 11;
			}
			else
			{
				string str1 = textBox_Admin.Text.Trim();
				while (System.Text.Encoding.Default.GetByteCount(str1) > 11) str1 = str1.Substring(0, str1.Length - 1);//字段11字节+0x00
				// Whole characters were removed from the end until the Default-encoding byte count
				// fits 11, so a multibyte character is never cut in half.
				byte[] bytes = System.Text.Encoding.Default.GetBytes(str1);
				for (int i = 0; i < bytes.Length; i++)
				{
					sendBuffer[off++] = bytes[i];
				}
				sendBuffer[off++] = 0;
				// Skips the rest of the field: text bytes plus terminator plus skip always total
				// 12, for example 5 + 1 + 6.
				off += (11 - bytes.Length);
			}

			if (textBox_Passwd.Text.Trim() == string.Empty)
			{
				sendBuffer[off++] = 0;
				off += 11;
			}
			else
			{
				string str1 = textBox_Passwd.Text.Trim();
				while (System.Text.Encoding.Default.GetByteCount(str1) > 11) str1 = str1.Substring(0, str1.Length - 1);//字段11字节+0x00
				byte[] bytes = System.Text.Encoding.Default.GetBytes(str1);
				for (int i = 0; i < bytes.Length; i++)
				{
					sendBuffer[off++] = bytes[i];
				}
				sendBuffer[off++] = 0;
				off += 11-bytes.Length;
			}

			// Twelve reserved bytes are skipped, ending the block at offset + 60.
			off += 12;//Reserve[12]
			
			return off;
		}


		//设备配置---------------1--64
		private int loadCfg1_64ToBuffer(int offset, int slotStart, int slotNum)
		{
			// Writes one 20-byte record per grid row from slotStart (1-based) for slotNum rows and
			// returns the offset after the last one; each record is a 4-byte big-endian type code
			// followed by 16 bytes laid out per type, mirroring refreshFormDisplay1_64.
			ushort addr = 0;
			int off = offset;

			// Row index is slot minus one, so slotStart 17 with slotNum 16 covers rows 16..31.
			for (int i = slotStart-1; i < slotStart + slotNum-1; i++)
			{
				// A slot with no board gets a zero type code and 16 skipped bytes.
				if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "None")
				{
					sendBuffer[off++] = 0x00;//类型 4byte
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x00;

					off += 8;//存储区域

					off += 8;//Reserve[8]
				} 
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_D")
				{
					sendBuffer[off++] = 0x00;   //类型 4byte
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x10;
					sendBuffer[off++] = 0x01;

					off += 8;   //存储区域

					// The address is the text before "..." in the range cell, so "16...31" gives
					// 16; it is stored high byte first and the end of the range is not sent.
					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[4].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);
					// Two gap bytes separate the input-register start from the discrete-input
					// start, keeping the record at 20 bytes.
					off += 2;

					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[6].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);
					off += 2;
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_NPN" || dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_PNP")
				{
					if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_NPN")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x02;
					}
					else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_PNP")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x03;
					}

					// Output mode byte: 0 for the first list choice, 1 for the second.
					if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "保持输出")
					{
						sendBuffer[off++] = 0x00;//存储区域
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "停止输出")
					{
						sendBuffer[off++] = 0x01;//存储区域
					}

					off += 7;//存储区域

					off += 6;//存储区域

					// Only the coil range start is sent for this board, in the last two bytes of
					// the record.
					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[7].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_V" || dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_mA")
				{
					if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_mA")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x04;
					}
					else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_V")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x05;
					}

					off += 8;//存储区域

					// Input-register start at bytes 12..13 of the 16-byte body, followed by 6
					// skipped bytes.
					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[4].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 6;//存储区域
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_V" || dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_mA")
				{
					if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_mA")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x06;
					}
					else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8O_V")
					{
						sendBuffer[off++] = 0x00;   //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x07;
					}

					if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "保持输出") //Mode_Run_Output_State
					{
						sendBuffer[off++] = 0x00;//存储区域
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "停止输出") //Mode_Stop_Output_State
					{
						sendBuffer[off++] = 0x01;//存储区域
					}

					off += 7;//存储区域

					off += 2;//存储区域

					// Holding-register start after the 8 mode bytes and 2 gap bytes, with 4
					// skipped bytes to finish the record.
					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[5].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 4;//存储区域
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-4I_mA")
				{
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x10;
					sendBuffer[off++] = 0x08;

					off += 8;//存储区域

					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[4].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 6;//存储区域
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-3I_PT100" || dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-3I_PT1000")
				{
					if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-3I_PT100")
					{
						sendBuffer[off++] = 0x00;    //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x09;
					}
					else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-3I_PT1000")
					{
						sendBuffer[off++] = 0x00;    //类型 4byte
						sendBuffer[off++] = 0x00;
						sendBuffer[off++] = 0x10;
						sendBuffer[off++] = 0x10;
					}

					off += 8;//存储区域

					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[4].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 6;//存储区域
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-4I_TC")
				{
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x10;
					sendBuffer[off++] = 0x11;

					// The chosen thermocouple code 1..9 is repeated in all four bytes; a blank or
					// unknown choice sends code 1, the same as the first list entry.
					if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "K型热电偶")
					{
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "J型热电偶")
					{
						sendBuffer[off++] = 2;
						sendBuffer[off++] = 2;
						sendBuffer[off++] = 2;
						sendBuffer[off++] = 2;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "E型热电偶")
					{
						sendBuffer[off++] = 3;
						sendBuffer[off++] = 3;
						sendBuffer[off++] = 3;
						sendBuffer[off++] = 3;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "T型热电偶")
					{
						sendBuffer[off++] = 4;
						sendBuffer[off++] = 4;
						sendBuffer[off++] = 4;
						sendBuffer[off++] = 4;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "S型热电偶")
					{
						sendBuffer[off++] = 5;
						sendBuffer[off++] = 5;
						sendBuffer[off++] = 5;
						sendBuffer[off++] = 5;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "R型热电偶")
					{
						sendBuffer[off++] = 6;
						sendBuffer[off++] = 6;
						sendBuffer[off++] = 6;
						sendBuffer[off++] = 6;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "B型热电偶")
					{
						sendBuffer[off++] = 7;
						sendBuffer[off++] = 7;
						sendBuffer[off++] = 7;
						sendBuffer[off++] = 7;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "N型热电偶")
					{
						sendBuffer[off++] = 8;
						sendBuffer[off++] = 8;
						sendBuffer[off++] = 8;
						sendBuffer[off++] = 8;
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "C型热电偶")
					{
						sendBuffer[off++] = 9;
						sendBuffer[off++] = 9;
						sendBuffer[off++] = 9;
						sendBuffer[off++] = 9;
					}
					else//相容
					{
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
						sendBuffer[off++] = 1;
					}

					off += 4;//存储区域

					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[4].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 6;//存储区域
				}
				else if (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim() == "SG-IO_I-8I_Mon")
				{	
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x00;
					sendBuffer[off++] = 0x19;
					sendBuffer[off++] = 0x99;

					// The selected slot number (1, 9, ..., 57) goes in one byte; any other choice
					// sends 1.
					if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_1")
					{
						sendBuffer[off++] = 1;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_9")
					{
						sendBuffer[off++] = 9;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_17")
					{
						sendBuffer[off++] = 17;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_25")
					{
						sendBuffer[off++] = 25;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_33")
					{
						sendBuffer[off++] = 33;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_41")
					{
						sendBuffer[off++] = 41;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_49")
					{
						sendBuffer[off++] = 49;//待测槽位
					}
					else if (Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value) == "槽_57")
					{
						sendBuffer[off++] = 57;//待测槽位
					}
					else //相容
					{
						sendBuffer[off++] = 1;//其他槽位配置成1代替
					}

					off += 7;//保留

					off += 4;//存储区域

					// Discrete-input start at bytes 12..13 of the body, then 2 skipped bytes.
					addr = Convert.ToUInt16(dataGridView_Slot.Rows[i].Cells[6].Value.ToString().Trim().Split(new string[] { "..." }, StringSplitOptions.None)[0]);
					sendBuffer[off++] = (byte)((addr >> 8) & 0xff);
					sendBuffer[off++] = (byte)(addr & 0xff);

					off += 2;
				}
			}
			
			// A row whose type matches none of the branches writes nothing and leaves the offset
			// unchanged.
			return off;
		}

		//设备参数界面刷新--------------------0
		private void refreshFormDisplay0(int offset)
		{
			// Reads the 60-byte block into the text boxes in the order loadCfg0ToBuffer writes it,
			// starting at offset, which is 7 for a reply.
			ushort temp = 0;
			string stemp = null;
			int off = offset;
			// The first byte is not shown and is skipped.
			off++;//使用
			
			textBox_BoardNum.Text = Convert.ToString(receiveBuffer[off++]);//IO底板数量

			textBox_Mac.Text = MyTool.transMacToString(receiveBuffer, off);
			off += 6;
			textBox_LIp.Text = MyTool.transIpToString(receiveBuffer, off);
			off += 4;
			textBox_SubMask.Text = MyTool.transIpToString(receiveBuffer, off);
			off += 4;
			textBox_Gw.Text = MyTool.transIpToString(receiveBuffer, off);
			off += 4;
			
			// 16-bit values arrive high byte first; 0x1C, 0x20 shows as 7200.
			temp = (ushort)(receiveBuffer[off++] << 8);//bit0-bit7  bit8-bit15
			temp |= receiveBuffer[off++];
			textBox_OffTime.Text = Convert.ToString(temp);

			temp = (ushort)(receiveBuffer[off++] << 8);//bit0-bit7  bit8-bit15
			temp |= receiveBuffer[off++];
			textBox_HTime.Text = Convert.ToString(temp);

			stemp = "";
			// Reads the 12-byte account field until a zero byte; on a zero at index i the offset
			// has moved i+1, so adding 11-i lands exactly 12 bytes on, and a field with no zero
			// uses all 12.
			for(int i = 0; i < 12; i++)
			{
				if(receiveBuffer[off++] != 0x00)
				{
					byte[] bytes = new byte[1];
					bytes[0] = receiveBuffer[off - 1];
					// Each non-zero byte is decoded on its own with the Default encoding.
					stemp += System.Text.Encoding.Default.GetString(bytes);
				}
				else
				{
					off += (11-i);
					break;
				}	
			}
			textBox_Admin.Text = stemp;

			stemp = "";
			for(int i = 0; i < 12; i++)
			{
				if(receiveBuffer[off++] != 0x00)
				{
					byte[] bytes = new byte[1];
					bytes[0] = receiveBuffer[off - 1];
					stemp += System.Text.Encoding.Default.GetString(bytes);
				}
				else
				{
					off += (11-i);
					break;
				}	
			}
			textBox_Passwd.Text = stemp;

			// The reserved bytes close the block at offset + 60.
			off += 12;//Reserve[12]

			// Resizes the grid to the board count just shown, so the rows refreshFormDisplay1_64
			// fills exist.
			dataGridView_Slot_addOrRemoveRows();
		}

		//设备参数界面刷新---------------------1--64
		private void refreshFormDisplay1_64(int offset, int startSlot, int slotNum)
		{
			// Decodes slotNum 20-byte records into grid rows startSlot..startSlot+slotNum-1; every
			// branch consumes exactly 16 bytes after the type, so the next record starts at the
			// right offset.
			uint type = 0;
			uint startAddr = 0;
			uint endAddr = 0;
			int off = offset;
			// Keeps the cell-change handler out, so addresses read from the device are shown as
			// stored instead of being recomputed.
			dataGridViewChangeFlag = 1;
			for (int i = startSlot-1; i < startSlot + slotNum-1; i++)
			{
				// Cell 2 is emptied first so a stale value does not linger when its item list
				// changes.
				dataGridView_Slot.Rows[i].Cells[2].Value = null;
				// The type code is 4 bytes big-endian; 00 00 10 01 gives 0x1001.
				type = (uint)receiveBuffer[off++] << 24;
				type |= (uint)receiveBuffer[off++] << 16;
				type |= (uint)receiveBuffer[off++] << 8;
				type |= (uint)receiveBuffer[off++];

				switch (type)
				{
					//------------------------------------------
					case 0x00000000:  //00 00 00 00
						dataGridView_Slot.Rows[i].Cells[1].Value = "None";
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();

						dataGridView_Slot.Rows[i].Cells[4].Value = "...";
						dataGridView_Slot.Rows[i].Cells[5].Value = "...";
						dataGridView_Slot.Rows[i].Cells[6].Value = "...";
						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						off += 8;//存储区域

						off += 8;//Reserve[8]
						break;
					//------------------------------------------
					case 0x00001001:  //00 00 10 01
						dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8I_D";
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();

						off += 8;//存储区域

						startAddr = (uint)receiveBuffer[off++] << 8;//InputRegister_Address
						startAddr |= receiveBuffer[off++];
						// The shown range runs from start to start plus the board width minus one,
						// so start 16 with width 16 shows 16...31.
						endAddr = startAddr + 16 - 1;
						dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 2;

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						startAddr = (uint)receiveBuffer[off++] << 8;//AI_Status_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 8 - 1;
						dataGridView_Slot.Rows[i].Cells[6].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 2;

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001002:  //00 00 10 02
					case 0x00001003:  //00 00 10 03
						if (type == 0x00001002)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8O_NPN";
						}
						else if (type == 0x00001003)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8O_PNP";
						}
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("保持输出");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("停止输出");

						// Mode byte 0 or 1 selects the shown item; any other value leaves the cell
						// empty.
						switch (receiveBuffer[off++])
						{
							case 0:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "保持输出";//Run_Output_State
								break;
							case 1:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "停止输出";//Stop_Output_State
								break;
						}

						off += 7;//Reserve[7]

						off += 6;//存储区域

						dataGridView_Slot.Rows[i].Cells[4].Value = "...";

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						startAddr = (uint)receiveBuffer[off++] << 8;//DO_Status_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 8 - 1;
						dataGridView_Slot.Rows[i].Cells[7].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						break;
					//------------------------------------------
					case 0x00001004:  //00 00 10 04
					case 0x00001005:  //00 00 10 05
						if (type == 0x00001004)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8I_mA";
						}
						else if (type == 0x00001005)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8I_V";
						}
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();

						off += 8;//存储区域

						startAddr = (uint)receiveBuffer[off++] << 8;//AI_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 8 - 1;
						dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 6;

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001006:  //00 00 10 06
					case 0x00001007:  //00 00 10 07
						if (type == 0x00001006)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8O_mA";
						}
						else if (type == 0x00001007)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8O_V";
						}
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("保持输出");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("停止输出");

						switch (receiveBuffer[off++])
						{
							case 0:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "保持输出";//Hold_Output_State
								break;
							case 1:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "停止输出";//Stop_Output_State
								break;
						}

						off += 7;//Reserve[7]

						off += 2;//存储区域

						dataGridView_Slot.Rows[i].Cells[4].Value = "...";

						startAddr = (uint)receiveBuffer[off++] << 8;//AO_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 8 - 1;
						dataGridView_Slot.Rows[i].Cells[5].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 4;

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001008:  //00 00 10 08
						dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-4I_mA";
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();

						off += 8;//存储区域

						startAddr = (uint)receiveBuffer[off++] << 8;//AI_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 4 - 1;
						dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 6;

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001009:  //00 00 10 09
					case 0x00001010:  //00 00 10 10
						if (type == 0x00001009)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-3I_PT100";
						}
						else if (type == 0x00001010)
						{
							dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-3I_PT1000";
						}
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();

						off += 8;//存储区域

						startAddr = (uint)receiveBuffer[off++] << 8;//RTD_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 3 - 1;
						dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 6;

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001011:  //00 00 10 11
						dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-4I_TC";
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("K型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("J型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("E型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("T型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("S型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("R型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("B型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("N型热电偶");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("C型热电偶");

						// Only the first of the four code bytes is read and the other three are
						// skipped; unknown codes show as the first choice.
						switch (receiveBuffer[off++])
						{
							case 1:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "K型热电偶";
								break;
							case 2:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "J型热电偶";
								break;
							case 3:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "E型热电偶";
								break;
							case 4:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "T型热电偶";
								break;
							case 5:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "S型热电偶";
								break;
							case 6:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "R型热电偶";
								break;
							case 7:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "B型热电偶";
								break;
							case 8:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "N型热电偶";
								break;
							case 9:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "C型热电偶";
								break;
							default:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "K型热电偶";
								break;
						}
						off += 3;

						off += 4;//存储区域

						startAddr = (uint)receiveBuffer[off++] << 8;//AI_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 5 - 1;
						dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 6;

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						dataGridView_Slot.Rows[i].Cells[6].Value = "...";

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					case 0x00001999:  //00 00 19 99
						dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8I_Mon";
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_1");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_9");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_17");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_25");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_33");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_41");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_49");
						((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_57");

						// Slot numbers other than the eight listed show as the first choice.
						switch (receiveBuffer[off++])
						{
							case 1:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_1";
								break;
							case 9:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_9";
								break;
							case 17:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_17";
								break;
							case 25:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_25";
								break;
							case 33:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_33";
								break;
							case 41:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_41";
								break;
							case 49:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_49";
								break;
							case 57:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_57";
								break;
							default:
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_1";
								break;
						}
						off += 7;

						off += 4;//存储区域

						dataGridView_Slot.Rows[i].Cells[4].Value = "...";

						dataGridView_Slot.Rows[i].Cells[5].Value = "...";

						startAddr = (uint)receiveBuffer[off++] << 8;//Monitor_Status_Address
						startAddr |= receiveBuffer[off++];
						endAddr = startAddr + 8 - 1;
						dataGridView_Slot.Rows[i].Cells[6].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
						off += 2;

						dataGridView_Slot.Rows[i].Cells[7].Value = "...";
						break;
					//------------------------------------------
					default:
						// An unknown type code is shown with the type name used for code 0x1001,
						// its other cells are left as they were, and its 16 bytes are skipped.
						dataGridView_Slot.Rows[i].Cells[1].Value = "SG-IO_I-8I_D";
						off += 16;//类型后的16字节
						break;
				}
			}
			// Re-enables address recomputation once every row is written.
			dataGridViewChangeFlag = 0;
		}

		//设备固件升级
		private void Button_UpdateClick(object sender, EventArgs e)
		{
			for (int i = 0; i < listBox_IO_I_TCP.Items.Count; i++)
			{
				if (listBox_IO_I_TCP.SelectedItems.Contains(listBox_IO_I_TCP.Items[i]))
				{
					string item = listBox_IO_I_TCP.Items[i].ToString();

					byte[] bytes = System.Text.Encoding.Default.GetBytes(item);
					string str1 = System.Text.Encoding.UTF8.GetString(bytes, 0, 17);
					char[] ch = { ':' };
					string[] str2 = str1.Split(ch);

					// Length 0x010C = 268, which is sendCount 282 minus 14: command, MAC, 4-byte
					// block index, checksum byte and 256 data bytes.
					sendBuffer[12] = 0x01;
					sendBuffer[13] = 0x0c;
					sendBuffer[14] = COMMAND_UPDATE;

					sendBuffer[15] = (byte)MyTool.HexStringToUint(str2[0]);
					sendBuffer[16] = (byte)MyTool.HexStringToUint(str2[1]);
					sendBuffer[17] = (byte)MyTool.HexStringToUint(str2[2]);
					sendBuffer[18] = (byte)MyTool.HexStringToUint(str2[3]);
					sendBuffer[19] = (byte)MyTool.HexStringToUint(str2[4]);
					sendBuffer[20] = (byte)MyTool.HexStringToUint(str2[5]);

					//file---------------------------------------------
					openFileDialog_NewBin.InitialDirectory = Application.StartupPath;
					openFileDialog_NewBin.Filter = "*SG固件|*.SgEle";//筛选固件文件
					openFileDialog_NewBin.RestoreDirectory = true;
					// Cancelling the dialog falls through to the error message below.
					if (openFileDialog_NewBin.ShowDialog() == DialogResult.OK)
					{
						BinaryReader br = new BinaryReader(new FileStream(openFileDialog_NewBin.FileName, FileMode.Open));//创建文件读取流
						long fileLength = br.BaseStream.Length;//获取fw文件长度
						// The image is padded up to whole 256-byte blocks with 0xFF, so a
						// 1000-byte file becomes 1024 bytes, or 4 blocks.
						if (fileLength % 256 != 0)
						{
							fileLength = (fileLength / 256 + 1) * 256;
						}
						byte[] fwBin = new byte[fileLength];//声明与fw大小相同的数组
						for (long l = 0; l < br.BaseStream.Length; l++)
						{
							fwBin[l] = br.ReadByte();
						}
						for (long l = br.BaseStream.Length; l < fileLength; l++)
						{
							fwBin[l] = 0xff;//补齐256字节
						}
						br.Close();

						progressBar_Update.Visible = true;
						progressBar_Update.Minimum = 0;
						// One step per block, so the bar reaches its maximum as the last block is
						// sent.
						progressBar_Update.Maximum = (int)(fileLength / 256 - 1);
						progressBar_Update.Value = 0;
						progressBar_Update.Step = 1;
						
						uint dataCnt;//另外加一行发送升级结束指令
						for (dataCnt = 0; dataCnt < (fileLength / 256); dataCnt++)
						{
							progressBar_Update.PerformStep();
							for (int j = 0; j < 256; j++)
							{
								// Block data always goes at offset 26.
								sendBuffer[26 + j] = fwBin[256 * dataCnt + j];
							}
							// The last block is sent with index 0xFFFFFFFF instead of its number
							// to mark the end of the image; with 4 blocks the indices are 0, 1, 2,
							// then 0xFFFFFFFF, and this value also ends the for loop.
							if (dataCnt == (fileLength / 256 - 1))
							{
								dataCnt = 0xffffffff;//升级结束
							}

							// The block index is sent high byte first.
							sendBuffer[21] = Convert.ToByte((dataCnt >> 24) & 0xff);//data[0]
							sendBuffer[22] = Convert.ToByte((dataCnt >> 16) & 0xff);//data[1]
							sendBuffer[23] = Convert.ToByte((dataCnt >> 8) & 0xff);//data[2]
							sendBuffer[24] = Convert.ToByte(dataCnt & 0xff);//data[3]
							// The checksum byte is always sent as 0.
							sendBuffer[25] = 0x00;//checksum

							//编写UDP
							int k;
							// Each block is tried up to four times.
							for (k = 0; k <= 3; k++)
							{
								sendCount = 26 + 256;

								receiveCount = 0;
								receiveFlag = 1;//一次接收
								sendFlag = 1;

								uint cnt = 0;
								// The acknowledgement is 11 bytes; each attempt waits at least 150
								// ms for it.
								while(receiveCount < 11)//11
								{
									Thread.Sleep(1);
									if(++cnt >= 150)
									{
										break;
									}
								}
								sendFlag = 0;
								receiveFlag = 0;
								
								// A reply of the right length echoing the MAC ends the retries for
								// this block.
								if (receiveCount == 11 && receiveBuffer[1] == sendBuffer[15] && receiveBuffer[2] == sendBuffer[16] && receiveBuffer[3] == sendBuffer[17] && receiveBuffer[4] == sendBuffer[18] && receiveBuffer[5] == sendBuffer[19] && receiveBuffer[6] == sendBuffer[20])
								{
									break;
								}
							}
							// k reaches 4 only when all four attempts failed, which aborts the
							// upgrade.
							if (k > 3)
							{
								progressBar_Update.Visible = false;
								MessageBox.Show("固件升级失败", "FAILED");
								return;
							}
							// Success is declared only after the end-marked block is acknowledged.
							if (dataCnt == 0xffffffff)
							{
								progressBar_Update.Visible = false;
								MessageBox.Show("固件升级成功", "SUCCERR");
								return;
							}
						}
					}
					// Shown when the file dialog is cancelled.
					MessageBox.Show("固件异常", "ERROR");
					//----------------------------------------------
					return;
				}
			}
			MessageBox.Show("未选中设备", "ERROR");
			return;
		}

		//界面IO板类型配置
		private void DataGridView_SlotCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			//防止用户数据乱输
			if (dataGridViewChangeFlag != 0)
			{
				// Ignores changes made while code is filling the grid, including the writes this
				// handler makes itself.
				return;
			}
			// Held for the whole pass so the cell writes below do not re-enter this handler.
			dataGridViewChangeFlag = 1;

			// Each address space is handed out in row order from its own counter: input registers
			// from 0, holding registers from 0x0400 (1024), discrete inputs from 0 and coils from
			// 8.
			uint aiStart = 0x0000;
			uint aoStart = 0x0400;
			uint diStart = 0x0000;
			uint doStart = 0x0008;

			int rowCount = dataGridView_Slot.RowCount;
			// Every row is recomputed on any change, so changing one row's type shifts all later
			// ranges; rows holding a 16-wide input board, an 8-wide analog input and a digital
			// output get input registers 0...15 and 16...23 and coils 8...15.
			for (int i = 0; i < rowCount; i++)
			{
				// An error in one row, such as an empty type cell, is swallowed and the loop
				// carries on with the next row.
				try
				{
					uint startAddr = 0;
					uint endAddr = 0;
					string typeStr = null;
					switch (dataGridView_Slot.Rows[i].Cells[1].Value.ToString().Trim())
					{
						//不配置，清空
						case "None":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							dataGridView_Slot.Rows[i].Cells[4].Value = "...";
							dataGridView_Slot.Rows[i].Cells[5].Value = "...";
							dataGridView_Slot.Rows[i].Cells[6].Value = "...";
							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-8I_D":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							startAddr = aiStart;
							endAddr = startAddr + 16 - 1;
							aiStart += 16;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
							startAddr = diStart;
							endAddr = startAddr + 8 - 1;
							diStart += 8;
							dataGridView_Slot.Rows[i].Cells[6].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-8O_NPN":
						case "SG-IO_I-8O_PNP":
							// A valid mode already chosen is kept; otherwise the list is rebuilt
							// and the first item selected.
							typeStr = Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value);
							if (typeStr != "保持输出" && typeStr != "停止输出")
							{
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("保持输出");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("停止输出");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "保持输出";
							}

							startAddr = doStart;
							endAddr = startAddr + 8 - 1;
							doStart += 8;
							dataGridView_Slot.Rows[i].Cells[7].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[4].Value = "...";

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-8I_V":
						case "SG-IO_I-8I_mA":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							startAddr = aiStart;
							endAddr = startAddr + 8 - 1;
							aiStart += 8;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
							
							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-8O_V":
						case "SG-IO_I-8O_mA":
							typeStr = Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value);
							if (typeStr != "保持输出" && typeStr != "停止输出")
							{
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("保持输出");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("停止输出");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "保持输出";
							}

							startAddr = aoStart;
							endAddr = startAddr + 8 - 1;
							aoStart += 8;
							dataGridView_Slot.Rows[i].Cells[5].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能
							
							dataGridView_Slot.Rows[i].Cells[4].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-4I_mA":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							startAddr = aiStart;
							endAddr = startAddr + 4 - 1;
							aiStart += 4;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-3I_PT100":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							startAddr = aiStart;
							endAddr = startAddr + 3 - 1;
							aiStart += 3;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-3I_PT1000":
							((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
							dataGridView_Slot.Rows[i].Cells[2].Value = null;
							startAddr = aiStart;
							endAddr = startAddr + 3 - 1;
							aiStart += 3;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-4I_TC":
							// A valid thermocouple choice is kept; otherwise the nine items are
							// rebuilt and the first one selected.
							typeStr = Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value);
							if (typeStr != "K型热电偶" && typeStr != "J型热电偶" && typeStr != "E型热电偶"
								&& typeStr != "T型热电偶" && typeStr != "S型热电偶" && typeStr != "R型热电偶"
								&& typeStr != "B型热电偶" && typeStr != "N型热电偶" && typeStr != "C型热电偶")
							{
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("K型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("J型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("E型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("T型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("S型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("R型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("B型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("N型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("C型热电偶");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "K型热电偶";
							}

							startAddr = aiStart;
							endAddr = startAddr + 5 - 1;
							aiStart += 5;
							dataGridView_Slot.Rows[i].Cells[4].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[6].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
						//------------------------------------------
						case "SG-IO_I-8I_Mon":
							// A valid slot choice is kept; otherwise the eight items are rebuilt
							// and the first one selected.
							typeStr = Convert.ToString(dataGridView_Slot.Rows[i].Cells[2].Value);
							if (typeStr != "槽_1" && typeStr != "槽_9" && typeStr != "槽_17" && typeStr != "槽_25"
								&& typeStr != "槽_33" && typeStr != "槽_41" && typeStr != "槽_49" && typeStr != "槽_57")
							{
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Clear();
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_1");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_9");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_17");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_25");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_33");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_41");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_49");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Items.Add("槽_57");
								((DataGridViewComboBoxCell)dataGridView_Slot.Rows[i].Cells[2]).Value = "槽_1";
							}
							startAddr = diStart;
							endAddr = startAddr + 8 - 1;
							diStart += 8;
							dataGridView_Slot.Rows[i].Cells[6].Value = startAddr.ToString() + "..." + endAddr.ToString();//显示addr下的功能

							dataGridView_Slot.Rows[i].Cells[4].Value = "...";

							dataGridView_Slot.Rows[i].Cells[5].Value = "...";

							dataGridView_Slot.Rows[i].Cells[7].Value = "...";
							break;
					}
				}
				catch (Exception)
				{
					
				}				
			}		
			// Releases the guard so the next user edit triggers a new layout.
			dataGridViewChangeFlag = 0;
		}

		//DataGridView  rows number add or remove
		private void dataGridView_Slot_addOrRemoveRows()
		{
			// Sets the grid to the board count in the text box: text that is not a non-negative
			// integer is replaced by the current row count, and values above 64 are clamped to 64.
			int boardNum;
			if (!int.TryParse(textBox_BoardNum.Text.Trim(), out boardNum) || boardNum < 0)
			{
				boardNum = dataGridView_Slot.RowCount;//不是数量：保留当前行数
				textBox_BoardNum.Text = boardNum.ToString();
			}
			if (boardNum > 64)
			{
				textBox_BoardNum.Text = "64";
				boardNum = 64;
			}

			int rowCount = dataGridView_Slot.RowCount;
			if (boardNum > rowCount)
			{
				for (int i = rowCount; i < boardNum; i++)
				{
					// New rows get their 1-based slot number and the type None; setting the type
					// raises the cell-change handler, which recomputes addresses unless the flag
					// is set.
					dataGridView_Slot.Rows.Add();
					dataGridView_Slot.Rows[i].Cells[0].Value = i + 1;//槽位号
					dataGridView_Slot.Rows[i].Cells[1].Value = "None";
				}
			}
			else if (rowCount > boardNum)
			{
				// Surplus rows are removed from the end, so the remaining slots keep their
				// numbers.
				for (int i = rowCount; i > boardNum; i--)
				{
					dataGridView_Slot.Rows.Remove(dataGridView_Slot.Rows[i-1]);//槽位号
				}
			}
		}

		//DataGridView 行数添加删除
		private void TextBox_BoardNumLeave(object sender, EventArgs e)
		{
			// Runs when focus leaves the board-count box, so a typed count takes effect only then.
			dataGridView_Slot_addOrRemoveRows();
		}

		//DataGridView error 防止控制台报异常错误
		private void DataGridView_SlotDataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer components when any exist, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers used above: button clicks, the grid's
		/// cell-change and data-error events, the board-count box's Leave event and the form's
		/// closing events; the grid does not allow user-added rows, so RowCount always equals the
		/// number of slots.
		/// </summary>
		private void InitializeComponent()
		{
			this.openFileDialog_NewBin = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_Passwd = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox_OffTime = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_Admin = new System.Windows.Forms.TextBox();
			this.textBox_HTime = new System.Windows.Forms.TextBox();
			this.textBox_Mac = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_SubMask = new System.Windows.Forms.TextBox();
			this.textBox_Gw = new System.Windows.Forms.TextBox();
			this.textBox_LIp = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.progressBar_Update = new System.Windows.Forms.ProgressBar();
			this.button_Get = new System.Windows.Forms.Button();
			this.button_Recover = new System.Windows.Forms.Button();
			this.button_Search = new System.Windows.Forms.Button();
			this.button_Reset = new System.Windows.Forms.Button();
			this.button_Cfg = new System.Windows.Forms.Button();
			this.label60 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.listBox_IO_I_TCP = new System.Windows.Forms.ListBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.button_DeviceGet = new System.Windows.Forms.Button();
			this.label59 = new System.Windows.Forms.Label();
			this.button_DeviceRecover = new System.Windows.Forms.Button();
			this.button_DeviceSearch = new System.Windows.Forms.Button();
			this.button_DeviceReset = new System.Windows.Forms.Button();
			this.button_DeviceCfg = new System.Windows.Forms.Button();
			this.button_Update = new System.Windows.Forms.Button();
			this.dataGridView_Slot = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_BoardNum = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Slot)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog_NewBin
			// 
			this.openFileDialog_NewBin.FileName = "openFileDialog_NewBin";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.textBox_Passwd);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.textBox_OffTime);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBox_Admin);
			this.groupBox1.Controls.Add(this.textBox_HTime);
			this.groupBox1.Controls.Add(this.textBox_Mac);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox_SubMask);
			this.groupBox1.Controls.Add(this.textBox_Gw);
			this.groupBox1.Controls.Add(this.textBox_LIp);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(427, 136);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "网络参数";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(362, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 58;
			this.label2.Text = "(0-7200)S";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(217, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 12);
			this.label4.TabIndex = 56;
			this.label4.Text = "超 时 离 线";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(362, 23);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(59, 12);
			this.label24.TabIndex = 55;
			this.label24.Text = "(0-7200)S";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(217, 50);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(71, 12);
			this.label18.TabIndex = 43;
			this.label18.Text = "心 跳 超 时";
			// 
			// textBox_Passwd
			// 
			this.textBox_Passwd.Location = new System.Drawing.Point(294, 101);
			this.textBox_Passwd.MaxLength = 10;
			this.textBox_Passwd.Name = "textBox_Passwd";
			this.textBox_Passwd.Size = new System.Drawing.Size(121, 21);
			this.textBox_Passwd.TabIndex = 50;
			this.textBox_Passwd.Text = "admin";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(217, 104);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(71, 12);
			this.label21.TabIndex = 49;
			this.label21.Text = "网 页 密 码";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(217, 77);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(71, 12);
			this.label20.TabIndex = 47;
			this.label20.Text = "网 页 账 号";
			// 
			// textBox_OffTime
			// 
			this.textBox_OffTime.Location = new System.Drawing.Point(294, 20);
			this.textBox_OffTime.MaxLength = 4;
			this.textBox_OffTime.Name = "textBox_OffTime";
			this.textBox_OffTime.Size = new System.Drawing.Size(62, 21);
			this.textBox_OffTime.TabIndex = 57;
			this.textBox_OffTime.Text = "0";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 12);
			this.label9.TabIndex = 26;
			this.label9.Text = "MAC 地 址";
			// 
			// textBox_Admin
			// 
			this.textBox_Admin.Location = new System.Drawing.Point(294, 74);
			this.textBox_Admin.MaxLength = 10;
			this.textBox_Admin.Name = "textBox_Admin";
			this.textBox_Admin.Size = new System.Drawing.Size(122, 21);
			this.textBox_Admin.TabIndex = 48;
			this.textBox_Admin.Text = "admin";
			// 
			// textBox_HTime
			// 
			this.textBox_HTime.Location = new System.Drawing.Point(294, 47);
			this.textBox_HTime.MaxLength = 4;
			this.textBox_HTime.Name = "textBox_HTime";
			this.textBox_HTime.Size = new System.Drawing.Size(62, 21);
			this.textBox_HTime.TabIndex = 46;
			this.textBox_HTime.Text = "0";
			// 
			// textBox_Mac
			// 
			this.textBox_Mac.ForeColor = System.Drawing.Color.Red;
			this.textBox_Mac.Location = new System.Drawing.Point(89, 101);
			this.textBox_Mac.MaxLength = 17;
			this.textBox_Mac.Name = "textBox_Mac";
			this.textBox_Mac.Size = new System.Drawing.Size(121, 21);
			this.textBox_Mac.TabIndex = 10;
			this.textBox_Mac.Text = "00:50:43:74:18:51";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 77);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "网 关 地 址";
			// 
			// textBox_SubMask
			// 
			this.textBox_SubMask.Location = new System.Drawing.Point(89, 47);
			this.textBox_SubMask.MaxLength = 15;
			this.textBox_SubMask.Name = "textBox_SubMask";
			this.textBox_SubMask.Size = new System.Drawing.Size(121, 21);
			this.textBox_SubMask.TabIndex = 10;
			this.textBox_SubMask.Text = "255.255.255.0";
			// 
			// textBox_Gw
			// 
			this.textBox_Gw.Location = new System.Drawing.Point(89, 74);
			this.textBox_Gw.MaxLength = 15;
			this.textBox_Gw.Name = "textBox_Gw";
			this.textBox_Gw.Size = new System.Drawing.Size(121, 21);
			this.textBox_Gw.TabIndex = 8;
			this.textBox_Gw.Text = "192.168.1.1";
			// 
			// textBox_LIp
			// 
			this.textBox_LIp.Location = new System.Drawing.Point(89, 20);
			this.textBox_LIp.MaxLength = 15;
			this.textBox_LIp.Name = "textBox_LIp";
			this.textBox_LIp.Size = new System.Drawing.Size(121, 21);
			this.textBox_LIp.TabIndex = 7;
			this.textBox_LIp.Text = "192.168.1.37";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(71, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "子 网 掩 码";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "设 备 地 址";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.progressBar_Update);
			this.groupBox5.Controls.Add(this.button_Get);
			this.groupBox5.Controls.Add(this.button_Recover);
			this.groupBox5.Controls.Add(this.button_Search);
			this.groupBox5.Controls.Add(this.button_Reset);
			this.groupBox5.Controls.Add(this.button_Cfg);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.label56);
			this.groupBox5.Controls.Add(this.listBox_IO_I_TCP);
			this.groupBox5.Controls.Add(this.label57);
			this.groupBox5.Controls.Add(this.label58);
			this.groupBox5.Controls.Add(this.button_DeviceGet);
			this.groupBox5.Controls.Add(this.label59);
			this.groupBox5.Controls.Add(this.button_DeviceRecover);
			this.groupBox5.Controls.Add(this.button_DeviceSearch);
			this.groupBox5.Controls.Add(this.button_DeviceReset);
			this.groupBox5.Controls.Add(this.button_DeviceCfg);
			this.groupBox5.Location = new System.Drawing.Point(445, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(515, 220);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "设备列表";
			// 
			// progressBar_Update
			// 
			this.progressBar_Update.Location = new System.Drawing.Point(27, 96);
			this.progressBar_Update.Name = "progressBar_Update";
			this.progressBar_Update.Size = new System.Drawing.Size(463, 23);
			this.progressBar_Update.TabIndex = 18;
			// 
			// button_Get
			// 
			this.button_Get.AutoSize = true;
			this.button_Get.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Get.Location = new System.Drawing.Point(97, 186);
			this.button_Get.Name = "button_Get";
			this.button_Get.Size = new System.Drawing.Size(114, 26);
			this.button_Get.TabIndex = 17;
			this.button_Get.Text = "获取设备参数";
			this.button_Get.UseVisualStyleBackColor = true;
			this.button_Get.Click += new System.EventHandler(this.Button_GetClick);
			// 
			// button_Recover
			// 
			this.button_Recover.AutoSize = true;
			this.button_Recover.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Recover.Location = new System.Drawing.Point(393, 186);
			this.button_Recover.Name = "button_Recover";
			this.button_Recover.Size = new System.Drawing.Size(114, 26);
			this.button_Recover.TabIndex = 16;
			this.button_Recover.Text = "恢复出厂设置";
			this.button_Recover.UseVisualStyleBackColor = true;
			this.button_Recover.Click += new System.EventHandler(this.Button_RecoverClick);
			// 
			// button_Search
			// 
			this.button_Search.AutoSize = true;
			this.button_Search.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Search.Location = new System.Drawing.Point(9, 185);
			this.button_Search.Name = "button_Search";
			this.button_Search.Size = new System.Drawing.Size(82, 26);
			this.button_Search.TabIndex = 13;
			this.button_Search.Text = "搜索设备";
			this.button_Search.UseVisualStyleBackColor = true;
			this.button_Search.Click += new System.EventHandler(this.Button_SearchClick);
			// 
			// button_Reset
			// 
			this.button_Reset.AutoSize = true;
			this.button_Reset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Reset.Location = new System.Drawing.Point(305, 186);
			this.button_Reset.Name = "button_Reset";
			this.button_Reset.Size = new System.Drawing.Size(82, 26);
			this.button_Reset.TabIndex = 15;
			this.button_Reset.Text = "重启设备";
			this.button_Reset.UseVisualStyleBackColor = true;
			this.button_Reset.Click += new System.EventHandler(this.Button_ResetClick);
			// 
			// button_Cfg
			// 
			this.button_Cfg.AutoSize = true;
			this.button_Cfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Cfg.Location = new System.Drawing.Point(217, 186);
			this.button_Cfg.Name = "button_Cfg";
			this.button_Cfg.Size = new System.Drawing.Size(82, 26);
			this.button_Cfg.TabIndex = 14;
			this.button_Cfg.Text = "配置设备";
			this.button_Cfg.UseVisualStyleBackColor = true;
			this.button_Cfg.Click += new System.EventHandler(this.Button_CfgClick);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label60.Location = new System.Drawing.Point(375, 17);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(53, 12);
			this.label60.TabIndex = 12;
			this.label60.Text = "固件版本";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label56.Location = new System.Drawing.Point(291, 17);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(53, 12);
			this.label56.TabIndex = 10;
			this.label56.Text = "设备名称";
			// 
			// listBox_IO_I_TCP
			// 
			this.listBox_IO_I_TCP.Font = new System.Drawing.Font("黑体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listBox_IO_I_TCP.FormattingEnabled = true;
			this.listBox_IO_I_TCP.ItemHeight = 14;
			this.listBox_IO_I_TCP.Location = new System.Drawing.Point(9, 35);
			this.listBox_IO_I_TCP.Name = "listBox_IO_I_TCP";
			this.listBox_IO_I_TCP.ScrollAlwaysVisible = true;
			this.listBox_IO_I_TCP.Size = new System.Drawing.Size(498, 144);
			this.listBox_IO_I_TCP.TabIndex = 9;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label57.Location = new System.Drawing.Point(432, 17);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(53, 12);
			this.label57.TabIndex = 8;
			this.label57.Text = "设备型号";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label58.Location = new System.Drawing.Point(192, 17);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(41, 12);
			this.label58.TabIndex = 7;
			this.label58.Text = "IP地址";
			// 
			// button_DeviceGet
			// 
			this.button_DeviceGet.AutoSize = true;
			this.button_DeviceGet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceGet.Location = new System.Drawing.Point(97, 489);
			this.button_DeviceGet.Name = "button_DeviceGet";
			this.button_DeviceGet.Size = new System.Drawing.Size(114, 26);
			this.button_DeviceGet.TabIndex = 11;
			this.button_DeviceGet.Text = "获取设备参数";
			this.button_DeviceGet.UseVisualStyleBackColor = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label59.Location = new System.Drawing.Point(57, 17);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(47, 12);
			this.label59.TabIndex = 6;
			this.label59.Text = "MAC地址";
			// 
			// button_DeviceRecover
			// 
			this.button_DeviceRecover.AutoSize = true;
			this.button_DeviceRecover.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceRecover.Location = new System.Drawing.Point(393, 489);
			this.button_DeviceRecover.Name = "button_DeviceRecover";
			this.button_DeviceRecover.Size = new System.Drawing.Size(114, 26);
			this.button_DeviceRecover.TabIndex = 10;
			this.button_DeviceRecover.Text = "恢复出厂设置";
			this.button_DeviceRecover.UseVisualStyleBackColor = true;
			// 
			// button_DeviceSearch
			// 
			this.button_DeviceSearch.AutoSize = true;
			this.button_DeviceSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceSearch.Location = new System.Drawing.Point(9, 488);
			this.button_DeviceSearch.Name = "button_DeviceSearch";
			this.button_DeviceSearch.Size = new System.Drawing.Size(82, 26);
			this.button_DeviceSearch.TabIndex = 7;
			this.button_DeviceSearch.Text = "搜索设备";
			this.button_DeviceSearch.UseVisualStyleBackColor = true;
			// 
			// button_DeviceReset
			// 
			this.button_DeviceReset.AutoSize = true;
			this.button_DeviceReset.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceReset.Location = new System.Drawing.Point(305, 489);
			this.button_DeviceReset.Name = "button_DeviceReset";
			this.button_DeviceReset.Size = new System.Drawing.Size(82, 26);
			this.button_DeviceReset.TabIndex = 9;
			this.button_DeviceReset.Text = "重启设备";
			this.button_DeviceReset.UseVisualStyleBackColor = true;
			// 
			// button_DeviceCfg
			// 
			this.button_DeviceCfg.AutoSize = true;
			this.button_DeviceCfg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_DeviceCfg.Location = new System.Drawing.Point(217, 489);
			this.button_DeviceCfg.Name = "button_DeviceCfg";
			this.button_DeviceCfg.Size = new System.Drawing.Size(82, 26);
			this.button_DeviceCfg.TabIndex = 8;
			this.button_DeviceCfg.Text = "配置设备";
			this.button_DeviceCfg.UseVisualStyleBackColor = true;
			// 
			// button_Update
			// 
			this.button_Update.AutoSize = true;
			this.button_Update.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button_Update.Location = new System.Drawing.Point(357, 197);
			this.button_Update.Name = "button_Update";
			this.button_Update.Size = new System.Drawing.Size(82, 26);
			this.button_Update.TabIndex = 17;
			this.button_Update.Text = "固件升级";
			this.button_Update.UseVisualStyleBackColor = true;
			this.button_Update.Click += new System.EventHandler(this.Button_UpdateClick);
			// 
			// dataGridView_Slot
			// 
			this.dataGridView_Slot.AllowUserToAddRows = false;
			this.dataGridView_Slot.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView_Slot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column8,
			this.Column6,
			this.Column7,
			this.Column2,
			this.Column3,
			this.Column4,
			this.Column5});
			this.dataGridView_Slot.GridColor = System.Drawing.SystemColors.Control;
			this.dataGridView_Slot.Location = new System.Drawing.Point(12, 238);
			this.dataGridView_Slot.Name = "dataGridView_Slot";
			this.dataGridView_Slot.RowTemplate.Height = 23;
			this.dataGridView_Slot.Size = new System.Drawing.Size(948, 330);
			this.dataGridView_Slot.TabIndex = 18;
			this.dataGridView_Slot.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_SlotCellValueChanged);
			this.dataGridView_Slot.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView_SlotDataError);
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column1.HeaderText = "槽位";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 54;
			// 
			// Column8
			// 
			this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column8.HeaderText = "IO板类型";
			this.Column8.Items.AddRange(new object[] {
			"None",
			"SG-IO_I-8I_D",
			"SG-IO_I-8O_NPN",
			"SG-IO_I-8O_PNP",
			"SG-IO_I-8I_mA",
			"SG-IO_I-8I_V",
			"SG-IO_I-8O_mA",
			"SG-IO_I-8O_V",
			"SG-IO_I-4I_mA",
			"SG-IO_I-3I_PT100",
			"SG-IO_I-3I_PT1000",
			"SG-IO_I-4I_TC",
			"SG-IO_I-8I_Mon"});
			this.Column8.Name = "Column8";
			this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column8.Width = 78;
			// 
			// Column6
			// 
			this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column6.HeaderText = "IO板参数1";
			this.Column6.Name = "Column6";
			this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column6.Width = 84;
			// 
			// Column7
			// 
			this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column7.HeaderText = "IO板参数2";
			this.Column7.Name = "Column7";
			this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column7.Width = 84;
			// 
			// Column2
			// 
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column2.HeaderText = "输入寄存器地址";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 114;
			// 
			// Column3
			// 
			this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column3.HeaderText = "保持寄存器地址";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 114;
			// 
			// Column4
			// 
			this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column4.HeaderText = "离散输入地址";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Width = 102;
			// 
			// Column5
			// 
			this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column5.HeaderText = "线圈地址";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Width = 78;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(24, 207);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 51;
			this.label7.Text = "IO底板数量";
			// 
			// textBox_BoardNum
			// 
			this.textBox_BoardNum.Location = new System.Drawing.Point(101, 204);
			this.textBox_BoardNum.MaxLength = 2;
			this.textBox_BoardNum.Name = "textBox_BoardNum";
			this.textBox_BoardNum.Size = new System.Drawing.Size(55, 21);
			this.textBox_BoardNum.TabIndex = 52;
			this.textBox_BoardNum.Text = "0";
			this.textBox_BoardNum.Leave += new System.EventHandler(this.TextBox_BoardNumLeave);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(162, 207);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 12);
			this.label8.TabIndex = 59;
			this.label8.Text = "(0-64)";
			// 
			// ADIO_I_TCP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(972, 580);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBox_BoardNum);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.dataGridView_Slot);
			this.Controls.Add(this.button_Update);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ADIO_I_TCP";
			this.Text = "ADIO-I_TCP v1.1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADIO_I_TCPFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ADIO_I_TCPFormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Slot)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
