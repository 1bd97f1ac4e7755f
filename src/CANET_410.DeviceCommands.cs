/*
 * Filters keys and checks text for the CANET-410 form, and sends search, get, configure, reset and
 * factory-restore commands to devices. Key handlers keep channel 4's CRP box to two-character hex
 * groups separated by single spaces, and keep the timeout box to digits. Leave handlers for the
 * four local port boxes put back a per-channel default (5001 to 5004) when the text does not
 * parse, equals SEND_PORT or repeats an enabled channel's port. Each button handler builds a frame
 * in the shared sendBuffer, with the length at bytes 12–13, the command at 14, the target MAC at
 * 15–20 and any payload after it. It then sets sendCount, sendFlag and receiveFlag, waits one
 * second, clears the flags and reads receiveCount and receiveBuffer. Search fills the list with
 * one line per MAC, and the other four commands read the target MAC back from the start of the
 * first selected line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class CANET_410 :Form
        {
            /// <summary>
            /// Decides by caret position alone: indexes 2, 5, 8 and so on (cursorPos % 3 == 2) are
            /// space slots, and every other index takes a hex digit, giving text such as "AB CD
            /// EF".
            /// </summary>
            private void textBox_CANET410Chan4CRP_KeyPress(object sender, KeyPressEventArgs e)
            {
                // Control keys such as Backspace pass unchecked so that editing still works.
                if (char.IsControl(e.KeyChar)) return;

                // 只允许十六进制字符和空格
                if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                    (e.KeyChar < 'A' || e.KeyChar > 'F') &&
                    (e.KeyChar < 'a' || e.KeyChar > 'f') &&
                    e.KeyChar != ' ')
                {
                    e.Handled = true;
                    return;
                }

                // 获取当前文本和光标位置
                string currentText = textBox_CANET410Chan4CRP.Text;
                // The slot rule below uses only SelectionStart, the caret's index into the text.
                int cursorPos = textBox_CANET410Chan4CRP.SelectionStart;

                // 输入空格时
                if (e.KeyChar == ' ')
                {
                    // 如果已经是空格，则不允许
                    if (cursorPos > 0 && currentText[cursorPos - 1] == ' ')
                    {
                        // A space right after another space is refused, so groups stay one space
                        // apart.
                        e.Handled = true;
                        return;
                    }

                    // 仅在需要时插入空格
                    if (cursorPos > 0 && cursorPos % 3 == 2)
                    {
                        // Example: after "AB" the caret is at 2, and 2 % 3 == 2, so the space is
                        // kept; after "AB CD" it is at 5, also a slot.
                        return; // 允许输入空格
                    }
                    else
                    {
                        // A space anywhere else, such as at index 0 or inside a pair at index 1,
                        // is dropped.
                        e.Handled = true;
                        return;
                    }
                }

                // 输入非空格时，确保下一个字符是十六进制字符
                if (cursorPos > 0 && cursorPos % 3 == 2 && e.KeyChar != ' ')
                {
                    // A hex digit typed in a space slot is dropped, so after "AB" the user must
                    // type the space before "C"; nothing inserts it automatically.
                    e.Handled = true; // 阻止输入非空格字符在应该是空格的位置
                }
            }

            /// <summary>
            /// Lets through only control keys and characters that char.IsDigit accepts, so no sign,
            /// point or separator can be typed.
            /// </summary>
            private void textBox_CANET410ChanTimeout_KeyPress(object sender, KeyPressEventArgs e)
            {
                // 检查输入的字符是否为数字
                if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
                {                  
                    // 阻止非数字字符
                    e.Handled = true; 
                }
            }

            private void TextBox_CANET410Chan1LPortTextChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Runs when channel 1's local port box loses focus. It rejects text that is not a port
            /// from 0 to 65535, the reserved port 10006 and any port equal to another enabled
            /// channel's port, and each rejection puts back the default 5001.
            /// </summary>
            private void TextBox_CANET410Chan1LPortLeave(object sender, EventArgs e)
            {
                UInt16 port1 = 0;
                UInt16 port2 = 0;
                UInt16 port3 = 0;
                UInt16 port4 = 0;

                // All four boxes are parsed, including disabled ones. This box must hold a number
                // from 0 to 65535; an empty box or a larger number puts back the default 5001. Any
                // other box that does not parse counts as 0.
                if (!UInt16.TryParse(textBox_CANET410Chan1LPort.Text.Trim(), out port1))
                {
                    MessageBox.Show("本地端口号必须是0到65535之间的数字！", "ERROR");
                    textBox_CANET410Chan1LPort.Text = "5001";
                    return;
                }
                UInt16.TryParse(textBox_CANET410Chan2LPort.Text.Trim(), out port2);
                UInt16.TryParse(textBox_CANET410Chan3LPort.Text.Trim(), out port3);
                UInt16.TryParse(textBox_CANET410Chan4LPort.Text.Trim(), out port4);

                // The SEND_PORT check comes before the duplicate checks and returns, so a clash
                // with it shows a single message.
                if (port1 == SEND_PORT)
                {
                    MessageBox.Show("端口" + SEND_PORT + "已经被软件配置占用，请输入其他端口", "ERROR");
                    textBox_CANET410Chan1LPort.Text = "5001";
                    return;
                }

                // Duplicates are only checked against enabled boxes, so a disabled channel may
                // hold the same number. Unlike the checks above, a match here does not return, and
                // the later comparisons still use port1 as parsed on entry.
                if (textBox_CANET410Chan2LPort.Enabled)
                {
                    if (port1 == port2)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan1LPort.Text = "5001";
                    }
                }

                if (textBox_CANET410Chan3LPort.Enabled)
                {
                    if (port1 == port3)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan1LPort.Text = "5001";
                    }
                }

                if (textBox_CANET410Chan4LPort.Enabled)
                {
                    if (port1 == port4)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan1LPort.Text = "5001";
                    }
                }
            }

            private void TextBox_CANET410Chan2LPortTextChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Same checks as channel 1's leave handler, with channel 2 as the box under test and
            /// 5002 as its default; the other three boxes count as 0 when their text does not
            /// parse.
            /// </summary>
            private void TextBox_CANET410Chan2LPortLeave(object sender, EventArgs e)
            {
                UInt16 port1 = 0;
                UInt16 port2 = 0;
                UInt16 port3 = 0;
                UInt16 port4 = 0;

                UInt16.TryParse(textBox_CANET410Chan1LPort.Text.Trim(), out port1);
                if (!UInt16.TryParse(textBox_CANET410Chan2LPort.Text.Trim(), out port2))
                {
                    MessageBox.Show("本地端口号必须是0到65535之间的数字！", "ERROR");
                    textBox_CANET410Chan2LPort.Text = "5002";
                    return;
                }
                UInt16.TryParse(textBox_CANET410Chan3LPort.Text.Trim(), out port3);
                UInt16.TryParse(textBox_CANET410Chan4LPort.Text.Trim(), out port4);

                if (port2 == SEND_PORT)
                {
                    MessageBox.Show("端口" + SEND_PORT + "已经被软件配置占用，请输入其他端口", "ERROR");
                    textBox_CANET410Chan2LPort.Text = "5002";
                    return;
                }

                // Each enabled box is compared in turn, and a match resets this box without
                // returning.
                if (textBox_CANET410Chan1LPort.Enabled)
                {
                    if (port2 == port1)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan2LPort.Text = "5002";
                    }
                }

                if (textBox_CANET410Chan3LPort.Enabled)
                {
                    if (port2 == port3)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan2LPort.Text = "5002";
                    }
                }

                if (textBox_CANET410Chan4LPort.Enabled)
                {
                    if (port2 == port4)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan2LPort.Text = "5002";
                    }
                }
            }

            /// <summary>
            /// Same checks for channel 3, with the default 5003.
            /// </summary>
            private void TextBox_CANET410Chan3LPortLeave(object sender, EventArgs e)
            {
                UInt16 port1 = 0;
                UInt16 port2 = 0;
                UInt16 port3 = 0;
                UInt16 port4 = 0;

                UInt16.TryParse(textBox_CANET410Chan1LPort.Text.Trim(), out port1);
                UInt16.TryParse(textBox_CANET410Chan2LPort.Text.Trim(), out port2);
                if (!UInt16.TryParse(textBox_CANET410Chan3LPort.Text.Trim(), out port3))
                {
                    MessageBox.Show("本地端口号必须是0到65535之间的数字！", "ERROR");
                    textBox_CANET410Chan3LPort.Text = "5003";
                    return;
                }
                UInt16.TryParse(textBox_CANET410Chan4LPort.Text.Trim(), out port4);

                if (port3 == SEND_PORT)
                {
                    MessageBox.Show("端口" + SEND_PORT + "已经被软件配置占用，请输入其他端口", "ERROR");
                    textBox_CANET410Chan3LPort.Text = "5003";
                    return;
                }

                if (textBox_CANET410Chan1LPort.Enabled)
                {
                    if (port3 == port1)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan3LPort.Text = "5003";
                    }
                }

                if (textBox_CANET410Chan2LPort.Enabled)
                {
                    if (port3 == port2)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan3LPort.Text = "5003";
                    }
                }

                if (textBox_CANET410Chan4LPort.Enabled)
                {
                    if (port3 == port4)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan3LPort.Text = "5003";
                    }
                }
            }

            /// <summary>
            /// Same checks for channel 4, with the default 5004.
            /// </summary>
            private void TextBox_CANET410Chan4LPortLeave(object sender, EventArgs e)
            {
                UInt16 port1 = 0;
                UInt16 port2 = 0;
                UInt16 port3 = 0;
                UInt16 port4 = 0;

                UInt16.TryParse(textBox_CANET410Chan1LPort.Text.Trim(), out port1);
                UInt16.TryParse(textBox_CANET410Chan2LPort.Text.Trim(), out port2);
                UInt16.TryParse(textBox_CANET410Chan3LPort.Text.Trim(), out port3);
                if (!UInt16.TryParse(textBox_CANET410Chan4LPort.Text.Trim(), out port4))
                {
                    MessageBox.Show("本地端口号必须是0到65535之间的数字！", "ERROR");
                    textBox_CANET410Chan4LPort.Text = "5004";
                    return;
                }

                if (port4 == SEND_PORT)
                {
                    MessageBox.Show("端口" + SEND_PORT + "已经被软件配置占用，请输入其他端口", "ERROR");
                    textBox_CANET410Chan4LPort.Text = "5004";
                    return;
                }

                if (textBox_CANET410Chan1LPort.Enabled)
                {
                    if (port4 == port1)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan4LPort.Text = "5004";
                    }
                }

                if (textBox_CANET410Chan2LPort.Enabled)
                {
                    if (port4 == port2)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan4LPort.Text = "5004";
                    }
                }

                if (textBox_CANET410Chan3LPort.Enabled)
                {
                    if (port4 == port3)
                    {
                        MessageBox.Show("四个本地端口号不能相同！", "ERROR");
                        textBox_CANET410Chan4LPort.Text = "5004";
                    }
                }
            }
            
        /// <summary>
        /// Sends a search command, then lists each device that answered within one second as one
        /// line per distinct MAC.
        /// </summary>
        private void Button_CANET410SearchClick(object sender, EventArgs e)
            {
            int recieveStride;
            // Scratch copy of one 33-byte record, overwritten for each record.
            byte[] strideMessage = new byte[33];
            // MACs already listed in this search, so a device that answers with several packets
            // appears only once.
            HashSet<string> seenMacs = new HashSet<string>();
            HashSet<string> seenIps = new HashSet<string>();

            // Bytes 12–13 hold the big-endian length of what follows, here 1 for the single
            // command byte; this handler does not write bytes 0–11 of sendBuffer.
            sendBuffer[12] = 0;
            sendBuffer[13] = 1;
            sendBuffer[14] = COMMAND_SEARCH;

            // 15 bytes go out: the header up to and including the command, with no target MAC.
            sendCount = 15;
            sendFlag = 1;
            receiveCount = 0;
            // The other command handlers use receiveFlag 1.
            receiveFlag = 2;//要接收同一台设备广播的多个数据包，因此不设置接收spurce
            
            // The handler does no socket work itself. It sets the flags, blocks for 1000 ms in
            // MyTool.delay_ms and then clears them; whatever reached receiveBuffer and
            // receiveCount in that time is what gets parsed.
            MyTool.delay_ms(1000);
            
            sendFlag = 0;
            receiveFlag = 0;
            // Integer division drops a trailing partial record: a receiveCount of 70 gives 2
            // records and 4 ignored bytes.
            recieveStride = receiveCount / 33;//33是广播包的长度，不是命名标准
            
            // Cleared before parsing, so a search with no replies leaves the list empty.
            listBox_CANET410.Items.Clear();
            
            for (int i = 0; i < recieveStride; i++)
            {          
                for (int j = 0; j < 33; j++) //33是广播包的长度，不是命名标准
                {
                    // Record i starts at offset 33 * i, for example 66 for the third record.
                    strideMessage[j] = receiveBuffer[33 * i + j];
                }
                // Record layout as parsed here: byte 0 is not read, bytes 1–6 are the MAC, 7–10
                // the IPv4 address, 11–30 the name, 31 the type and 32 the version.
                string mac1 = strideMessage[1].ToString("X2");
                string mac2 = strideMessage[2].ToString("X2");
                string mac3 = strideMessage[3].ToString("X2");
                string mac4 = strideMessage[4].ToString("X2");
                string mac5 = strideMessage[5].ToString("X2");
                string mac6 = strideMessage[6].ToString("X2");
                // Six uppercase hex pairs joined by colons make 17 characters; the command
                // handlers below read exactly these first 17 characters back from a list line.
                string deviceMac = mac1 + ":" + mac2 + ":" + mac3 + ":" + mac4 + ":" + mac5 + ":" + mac6;

                string ip1 = strideMessage[7].ToString();
                string ip2 = strideMessage[8].ToString();
                string ip3 = strideMessage[9].ToString();
                string ip4 = strideMessage[10].ToString();
                string deviceIP = ip1 + "." + ip2 + "." + ip3 + "." + ip4;

                // The name field is 20 bytes decoded as UTF-8, with the NUL padding removed.
                string deviceName = Encoding.UTF8.GetString(strideMessage, 11, 20).Replace("\0", "");
                // Type and version are shown as decimal byte values.
                string deviceType = strideMessage[31].ToString();
                string deviceVersion = strideMessage[32].ToString();

                // A line is added only for a MAC not yet seen in this search; a later packet with
                // the same MAC but a different IP or name is dropped.
                if(!seenMacs.Contains(deviceMac) &&  !seenMacs.Contains(deviceMac) )
                {
                    // The line must begin with the MAC, because Get, Cfg, Reset and Recover parse
                    // it from the line's first 17 characters.
                    listBox_CANET410.Items.Add(deviceMac + "    " + deviceIP + "    " + deviceName + "     " + deviceType + "      " + deviceVersion);
                    seenMacs.Add(deviceMac);
                    seenIps.Add(deviceIP);
                }
            }
        }
        
                /// <summary>
                /// Asks the first selected device for its parameters, and calls
                /// refreshFormDisplay(7) when a reply carrying that device's MAC arrives within one
                /// second.
                /// </summary>
                private void Button_CANET410GetClick(object sender, EventArgs e)
                    {
            byte[] tempDeviceMac = new byte[17];
            string tempDeviceMac2;
            char[] charSeparators = new char[] { ':' };

            // Items are walked in list order and only the first selected one is handled, after
            // which the method returns; with nothing selected, or an empty list, the loop falls
            // through to the error message.
            for (int i = 0; i < listBox_CANET410.Items.Count; i++)
            {
                if (listBox_CANET410.SelectedItems.Contains(listBox_CANET410.Items[i]))
                {
                    tempDeviceMac2 = listBox_CANET410.Items[i].ToString();

                    // Converting the line to bytes and decoding the first 17 as UTF-8 keeps the
                    // MAC prefix that Search wrote at the start of the line.
                    tempDeviceMac = Encoding.Default.GetBytes(tempDeviceMac2);
                    tempDeviceMac2 = Encoding.UTF8.GetString(tempDeviceMac, 0, 17);

                    string[] macParts;
                    // The split gives six hex parts, macParts[0] to macParts[5], and each is cast
                    // to one byte below.
                    macParts = tempDeviceMac2.Split(charSeparators);

                    sendBuffer[12] = 0;
                    // The length of 7 covers the command byte plus the six MAC bytes.
                    sendBuffer[13] = 7;
                    sendBuffer[14] = COMMAND_GET;
                    sendBuffer[15] = (byte)MyTool.HexStringToUint(macParts[0]);
                    sendBuffer[16] = (byte)MyTool.HexStringToUint(macParts[1]);
                    sendBuffer[17] = (byte)MyTool.HexStringToUint(macParts[2]);
                    sendBuffer[18] = (byte)MyTool.HexStringToUint(macParts[3]);
                    sendBuffer[19] = (byte)MyTool.HexStringToUint(macParts[4]);
                    sendBuffer[20] = (byte)MyTool.HexStringToUint(macParts[5]);
                    // The frame is 21 bytes: the header through offset 14, then the MAC at 15–20.
                    sendCount = 21;
                    sendFlag = 1;
                    receiveCount = 0;
                    receiveFlag = 1;

                    MyTool.delay_ms(1000);

                    sendFlag = 0;
                    receiveFlag = 0;

                    // A reply counts only if its bytes 1–6 echo the MAC just sent, the same
                    // position the search records use; bytes from any other MAC are treated as
                    // failure.
                    if (receiveCount > 0
                        && receiveBuffer[1] == sendBuffer[15]
                        && receiveBuffer[2] == sendBuffer[16]
                        && receiveBuffer[3] == sendBuffer[17]
                        && receiveBuffer[4] == sendBuffer[18]
                        && receiveBuffer[5] == sendBuffer[19]
                        && receiveBuffer[6] == sendBuffer[20])
                    {
                        refreshFormDisplay(7);
                    }
                    else
                    {
                        MessageBox.Show("获取参数失败，请重试", "ERROR");
                    }
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }
        
                /// <summary>
                /// Sends the form's configuration to the first selected device, and reports success
                /// if a reply carrying its MAC arrives within one second.
                /// </summary>
                private void Button_CANET410CfgClick(object sender, EventArgs e)
                    {
            byte[] tempDeviceMac = new byte[17];
            string tempDeviceMac2;
            char[] charSeparators = new char[] { ':' };

            for (int i = 0; i < listBox_CANET410.Items.Count; i++)
            {
                if (listBox_CANET410.SelectedItems.Contains(listBox_CANET410.Items[i]))
                {
                    tempDeviceMac2 = listBox_CANET410.Items[i].ToString();

                    tempDeviceMac = Encoding.Default.GetBytes(tempDeviceMac2);
                    tempDeviceMac2 = Encoding.UTF8.GetString(tempDeviceMac, 0, 17);

                    string[] macParts;
                    macParts = tempDeviceMac2.Split(charSeparators);

                    // Bytes 12–13 are not set yet, because they depend on the payload size that
                    // loadCANET410CfgToBuffer returns.
                    sendBuffer[14] = COMMAND_CFG;
                    sendBuffer[15] = (byte)MyTool.HexStringToUint(macParts[0]);
                    sendBuffer[16] = (byte)MyTool.HexStringToUint(macParts[1]);
                    sendBuffer[17] = (byte)MyTool.HexStringToUint(macParts[2]);
                    sendBuffer[18] = (byte)MyTool.HexStringToUint(macParts[3]);
                    sendBuffer[19] = (byte)MyTool.HexStringToUint(macParts[4]);
                    sendBuffer[20] = (byte)MyTool.HexStringToUint(macParts[5]);

                    // The configuration is written from offset 21, after the MAC. The return value
                    // is used as the total frame size. A field that the record refuses sends nothing.
                    try
                    {
                        sendCount = loadCANET410CfgToBuffer(21);
                    }
                    catch (Exception)
                    {
                        // Returning here leaves sendFlag unset, so nothing is sent, although the
                        // command and MAC bytes have already been written into sendBuffer.
                        MessageBox.Show("配置设备失败，请重试", "ERROR");
                        return;
                    }

                    // The length counts the payload plus the command byte plus the six MAC bytes,
                    // stored big-endian. For example, a sendCount of 121 gives 121 - 21 + 7 = 107,
                    // so byte 12 is 0 and byte 13 is 107; a sendCount of 300 gives 286, split into
                    // 1 and 30.
                    sendBuffer[12] = (byte)((sendCount - 21 + 1 + 6) / 256);
                    sendBuffer[13] = (byte)((sendCount - 21 + 1 + 6) % 256);

                    // Clearing the reply buffer stops bytes from an earlier reply from passing the
                    // MAC check below.
                    Array.Clear(receiveBuffer, 0, receiveBuffer.Length);
                    // sendCount already holds the total frame size returned by
                    // loadCANET410CfgToBuffer.
                    sendFlag = 1;
                    receiveCount = 0;
                    receiveFlag = 1;

                    MyTool.delay_ms(1000);

                    sendFlag = 0;
                    receiveFlag = 0;

                    // The check is the same as in Get: a reply is accepted only when bytes 1–6
                    // match the MAC at sendBuffer 15–20.
                    if (receiveCount > 0
                        && receiveBuffer[1] == sendBuffer[15]
                        && receiveBuffer[2] == sendBuffer[16]
                        && receiveBuffer[3] == sendBuffer[17]
                        && receiveBuffer[4] == sendBuffer[18]
                        && receiveBuffer[5] == sendBuffer[19]
                        && receiveBuffer[6] == sendBuffer[20])
                    {
                        MessageBox.Show("配置设备成功", "SUCCESS");
                    }
                    else
                    {
                        MessageBox.Show("配置设备失败，请重试", "ERROR");
                    }
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }
        
                /// <summary>
                /// Sends a reset command to the first selected device, using the same 21-byte frame
                /// and reply check as Get, and reports the result.
                /// </summary>
                private void Button_CANET410ResetClick(object sender, EventArgs e)
                    {
            byte[] tempDeviceMac = new byte[17];
            string tempDeviceMac2;
            char[] charSeparators = new char[] { ':' };

            for (int i = 0; i < listBox_CANET410.Items.Count; i++)
            {
                if (listBox_CANET410.SelectedItems.Contains(listBox_CANET410.Items[i]))
                {
                    tempDeviceMac2 = listBox_CANET410.Items[i].ToString();

                    tempDeviceMac = Encoding.Default.GetBytes(tempDeviceMac2);
                    tempDeviceMac2 = Encoding.UTF8.GetString(tempDeviceMac, 0, 17);

                    string[] macParts;
                    macParts = tempDeviceMac2.Split(charSeparators);

                    // The length of 7 covers the command byte and the six MAC bytes, as in Get.
                    sendBuffer[12] = 0;
                    sendBuffer[13] = 7;
                    sendBuffer[14] = COMMAND_RESET;
                    sendBuffer[15] = (byte)MyTool.HexStringToUint(macParts[0]);
                    sendBuffer[16] = (byte)MyTool.HexStringToUint(macParts[1]);
                    sendBuffer[17] = (byte)MyTool.HexStringToUint(macParts[2]);
                    sendBuffer[18] = (byte)MyTool.HexStringToUint(macParts[3]);
                    sendBuffer[19] = (byte)MyTool.HexStringToUint(macParts[4]);
                    sendBuffer[20] = (byte)MyTool.HexStringToUint(macParts[5]);
                    sendCount = 21;
                    sendFlag = 1;
                    receiveCount = 0;
                    receiveFlag = 1;

                    MyTool.delay_ms(1000);

                    sendFlag = 0;
                    receiveFlag = 0;

                    // receiveBuffer is not cleared before this command; only the receiveCount > 0
                    // test and the MAC comparison decide success.
                    if (receiveCount > 0
                        && receiveBuffer[1] == sendBuffer[15]
                        && receiveBuffer[2] == sendBuffer[16]
                        && receiveBuffer[3] == sendBuffer[17]
                        && receiveBuffer[4] == sendBuffer[18]
                        && receiveBuffer[5] == sendBuffer[19]
                        && receiveBuffer[6] == sendBuffer[20])
                    {
                        MessageBox.Show("复位设备成功", "SUCCESS");
                    }
                    else
                    {
                        MessageBox.Show("复位设备失败，请重试", "ERROR");
                    }
                    return;
                }
            }
            MessageBox.Show("未选中设备", "ERROR");
        }
        
        
                /// <summary>
                /// Sends COMMAND_RECOVER to the first selected device in the same 21-byte frame as
                /// Reset, and reports whether the factory-settings restore was answered.
                /// </summary>
                private void Button_CANET410RecoverClick(object sender, EventArgs e)
                    {
            byte[] tempDeviceMac = new byte[17];
            string tempDeviceMac2;
            char[] charSeparators = new char[] { ':' };

            for (int i = 0; i < listBox_CANET410.Items.Count; i++)
            {
                if (listBox_CANET410.SelectedItems.Contains(listBox_CANET410.Items[i]))
                {
                    tempDeviceMac2 = listBox_CANET410.Items[i].ToString();

                    tempDeviceMac = Encoding.Default.GetBytes(tempDeviceMac2);
                    tempDeviceMac2 = Encoding.UTF8.GetString(tempDeviceMac, 0, 17);

                    string[] macParts;
                    macParts = tempDeviceMac2.Split(charSeparators);

                    sendBuffer[12] = 0;
                    sendBuffer[13] = 7;
                    sendBuffer[14] = COMMAND_RECOVER;
                    sendBuffer[15] = (byte)MyTool.HexStringToUint(macParts[0]);
                    sendBuffer[16] = (byte)MyTool.HexStringToUint(macParts[1]);
                    sendBuffer[17] = (byte)MyTool.HexStringToUint(macParts[2]);
                    sendBuffer[18] = (byte)MyTool.HexStringToUint(macParts[3]);
                    sendBuffer[19] = (byte)MyTool.HexStringToUint(macParts[4]);
                    sendBuffer[20] = (byte)MyTool.HexStringToUint(macParts[5]);
                    sendCount = 21;
                    sendFlag = 1;
                    receiveCount = 0;
                    receiveFlag = 1;

                    MyTool.delay_ms(1000);

                    sendFlag = 0;
                    receiveFlag = 0;

                    // Success again needs a nonzero receiveCount and the echoed MAC in bytes 1–6.
                    if (receiveCount > 0
                        && receiveBuffer[1] == sendBuffer[15]
                        && receiveBuffer[2] == sendBuffer[16]
                        && receiveBuffer[3] == sendBuffer[17]
                        && receiveBuffer[4] == sendBuffer[18]
                        && receiveBuffer[5] == sendBuffer[19]
                        && receiveBuffer[6] == sendBuffer[20])
                    {
                        MessageBox.Show("恢复出厂设置成功", "SUCCESS");
                    }
                    else
                    {
                        MessageBox.Show("恢复出厂设置失败，请重试", "ERROR");
                    }
                    return;
                }
            }
            // Reached when the list has no selected item, including when it is empty.
            MessageBox.Show("未选中设备", "ERROR");
        }

        }
}
