/*
 * Turns the settings shown on this form into one fixed-width binary record by reading its text
 * boxes, combo boxes and check boxes in a set order. Each value is written into the shared
 * sendBuffer field at a moving cursor, and nothing is ever read back. MAC, IPv4 and CAN ID text
 * goes through MyTool helpers. Decimal numbers and hex data go through Convert, and names go
 * through Encoding.ASCII into zero-padded slots. The caller chooses where in sendBuffer the record
 * starts and resumes writing at the index that comes back. Control runs straight from the network
 * section through four channel blocks to four CAN port blocks, and the only branches are the hex
 * data checks, which throw.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class CANET_410 : Form
    {
        /// <summary>
        /// Packs the whole device setup into sendBuffer starting at offset and returns the index
        /// just past the last byte written. The layout has fixed width, so the return value is
        /// always offset + 2356. That total is 180 bytes of network settings, four 524-byte channel
        /// blocks and four 20-byte CAN port blocks. Multi-byte numbers are written low byte first.
        /// Any field that fails to parse throws partway through, so sendBuffer may already hold
        /// part of this record when that happens.
        /// </summary>
        private int loadCANET410CfgToBuffer(int offset)
        {
            // index is the only write cursor. Every field either post-increments it once per byte
            // or moves it by a fixed width. sendBuffer must have room for offset + 2356 bytes. A
            // direct write past its end throws IndexOutOfRangeException and Array.Copy throws
            // ArgumentException, and in both cases the earlier fields are already in place.
            int index = offset;
            // The leading byte is always 0x01, ahead of every settings field.
            sendBuffer[index++] = 0x01;
            // SelectedIndex is -1 when nothing is chosen, and casting that to byte sends 0xFF. The
            // same applies to every combo box value packed in this method.
            sendBuffer[index++] = (byte)comboBox_CANET410IpType.SelectedIndex;
            // The wired MAC takes offset + 2 to offset + 7, straight after the leading 0x01 byte
            // and the 1-byte IP type.
            MyTool.getMacFromString(sendBuffer, index, textBox_CANET410MacAdd.Text.Trim());
            // The index advances by a fixed 6 for a MAC and 4 for each IPv4 address. This does not
            // depend on what MyTool writes, so the record layout stays fixed even if the text is
            // short.
            index += 6;
            // The wired IPv4 address starts at offset + 8. The mask, gateway and DNS that follow
            // sit at offset + 12, + 16 and + 20.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410IpAdd.Text.Trim());
            index += 4;
            // The mask is read from its own box and packed on its own, and nothing in this method
            // checks it against the address above.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410SubMask.Text.Trim());
            index += 4;
            // The gateway fills offset + 16 to + 19, and the single DNS server comes straight
            // after it.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410GateWay.Text.Trim());
            index += 4;
            // Only one DNS server is packed for the wired side. The wired network settings end at
            // offset + 24.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410DnsServer1.Text.Trim());
            // After this advance, index is offset + 24, the first byte of the Wi-Fi part of the
            // network section.
            index += 4;
            // BitConverter.GetBytes on an int always gives 4 bytes, in the machine's byte order
            // (little-endian on x86). This field is therefore 4 bytes wide. The wired IP type is 1
            // byte and the Wi-Fi IP type is 2 bytes. Changing any of these widths moves every
            // later field.
            byte[] wifiTypeBytes = BitConverter.GetBytes(comboBox_CANET410WIFIType.SelectedIndex);
            // The Wi-Fi type fills offset + 24 to + 27. On a little-endian machine, a
            // SelectedIndex of 2 is copied as 02 00 00 00, and -1 (nothing selected) as FF FF FF
            // FF.
            Array.Copy(wifiTypeBytes, 0, sendBuffer, index, wifiTypeBytes.Length);
            // wifiTypeBytes.Length is 4 for every int, so index lands on offset + 28, where the
            // SSID slot begins.
            index += wifiTypeBytes.Length;
            // Trim strips leading and trailing whitespace, so an SSID that begins or ends with
            // spaces is packed without them. Spaces inside the name are kept.
            string wifiSsid = textBox_CANET410WIFISSID.Text.Trim();
            // SSID, password and domain names each get a fixed 64-byte slot. Shorter text is
            // zero-padded. Longer text is cut at 64 bytes. Text of exactly 64 or more bytes leaves
            // no zero byte at the end of the slot. Encoding.ASCII turns non-ASCII characters into
            // '?', so each character takes exactly one byte.
            byte[] sSIDBytes = new byte[64];
                // An empty box gives a slot of 64 zero bytes.
                byte[] source = Encoding.ASCII.GetBytes(wifiSsid);
                // For the SSID "abc", source.Length is 3 and Math.Min gives 3, so those bytes are
                // copied and the other 61 stay zero from the new array. For 70 characters,
                // Math.Min gives 64 and the last 6 are dropped with no error.
                Array.Copy(source, sSIDBytes, Math.Min(source.Length, sSIDBytes.Length));
            // The full 64-byte slot is copied, padding included, so every byte from offset + 28 to
            // + 91 is overwritten whatever the SSID length.
            Array.Copy(sSIDBytes, 0, sendBuffer, index, sSIDBytes.Length);
            index += sSIDBytes.Length;
            // The password slot starts at offset + 92 and follows the SSID rules exactly,
            // including the trim, so spaces around a password are never sent.
            string wifiPassWd = textBox_CANET410WIFIPassWd.Text.Trim();
            byte[] passwordWIFIBytes = new byte[64];
                byte[] source2 = Encoding.ASCII.GetBytes(wifiPassWd);
                // A 10-character password copies 10 bytes and leaves 54 zero bytes after it inside
                // the slot. A password of 64 or more characters fills the slot completely.
                Array.Copy(source2, passwordWIFIBytes, Math.Min(source2.Length, passwordWIFIBytes.Length));
            Array.Copy(passwordWIFIBytes, 0, sendBuffer, index, passwordWIFIBytes.Length);
            // index is now offset + 156, where the 2-byte Wi-Fi IP type goes.
            index += passwordWIFIBytes.Length;
            // Held as a ushort so both bytes can be written. A missing selection (-1) becomes
            // 0xFFFF here, sent as FF FF.
            ushort wifiIpType = (ushort)comboBox_CANET410WIFIIpType.SelectedIndex;
            // The two bytes go to offset + 156 and + 157, low byte first, so a SelectedIndex of 1
            // is sent as 01 00.
            sendBuffer[index++] = (byte)(wifiIpType & 0xFF);
            // Shifting right by 8 leaves the high byte. It is 00 for every index from 0 to 255 and
            // FF only for the -1 case.
            sendBuffer[index++] = (byte)(wifiIpType >> 8);
            // The Wi-Fi MAC, IP, mask, gateway and DNS use the same 6 + 4×4 byte pattern as the
            // wired side. The network section ends at offset + 180.
            MyTool.getMacFromString(sendBuffer, index, textBox_CANET410WIFIMacAdd.Text.Trim());
            // The Wi-Fi MAC filled offset + 158 to + 163. The IPv4 address, mask, gateway and DNS
            // that follow start at + 164, + 168, + 172 and + 176.
            index += 6;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410WIFIIpAdd.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410WIFISubMask.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410WIFIGateWay.Text.Trim());
            index += 4;
            // Only one DNS server is packed for the wireless side too, at offset + 176 to + 179.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410WIFIDnsServer1.Text.Trim());
            // With this advance, index reaches offset + 180. That is the end of the network
            // section and the start of the channel 1 block.
            index += 4;
            // CheckState is cast as-is: Unchecked gives 0, Checked gives 1, and Indeterminate
            // gives 2.
            sendBuffer[index++] = (byte)(checkBox_CANET410Chan1En.CheckState);
            // The enable byte just written is at offset + 180. This mode byte is at + 181, and the
            // local port that follows takes + 182 and + 183.
            sendBuffer[index++] = ((byte)comboBox_CANET410Chan1Mode.SelectedIndex);
            // Convert.ToUInt16 accepts 0–65535 only. An empty box throws FormatException and a
            // larger number throws OverflowException. Port 502 is sent as F6 01. The text is
            // parsed twice, once for each byte.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1LPort.Text.Trim()) & 0xFF);
            // Convert.ToUInt16 only returns 0 to 65535, so shifting right by 8 yields the whole
            // high byte. Port 8080 (0x1F90) is sent as 90 1F.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1LPort.Text.Trim()) >> 8);
            // Each of the six connection groups is 80 bytes: type 1, filler 3, start IP 4, stop IP
            // 4, two 2-byte ports, and a 64-byte domain name. The six groups take 480 bytes of the
            // channel block.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group1Type.SelectedIndex);
            // Three filler bytes follow the 1-byte group type, so the start IP that comes next
            // sits 4 bytes after the type.
            index += 3;
            // Channel 1 group 1 starts at offset + 184, with its type byte there. The three filler
            // bytes at + 185 to + 187 are skipped, not written, so they keep whatever sendBuffer
            // already held. This start IP goes to + 188.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group1StartIP.Text.Trim());
            index += 4;
            // The stop IP fills offset + 192 to + 195, eight bytes into the group.
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group1StopIP.Text.Trim());
            index += 4;
            // Both group ports use the same 2-byte little-endian encoding as the local port, and
            // the same range and parse rules apply.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group1Port.Text.Trim()) & 0xFF);
            // The text is parsed again for the high byte. An invalid entry throws on the low-byte
            // line above, before either byte of this port is written.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group1Port.Text.Trim()) >> 8);
            // The second port follows at offset + 198 and + 199, fourteen bytes into the group,
            // with the same 0 to 65535 limit.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group1sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group1sPort.Text.Trim()) >> 8);
            // The domain name is the last 64 bytes of the group, offset + 200 to + 263. It uses
            // the same trim, ASCII and cut-at-64 rules as the SSID.
            string temp_bufDomain_ch1_group1 = textBox_CANET410Chan1Group1DomainName.Text.Trim();
            // A new zeroed array is made for each domain name, so padding never carries text over
            // from an earlier group's name.
            byte[] domainNameBytes_ch1_group1 = new byte[64];
                byte[] source4 = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group1);
                Array.Copy(source4, domainNameBytes_ch1_group1, Math.Min(source4.Length, domainNameBytes_ch1_group1.Length));
            // Copying all 64 bytes overwrites the whole domain slot in sendBuffer. The filler
            // bytes after each type byte, by contrast, are skipped.
            Array.Copy(domainNameBytes_ch1_group1, 0, sendBuffer, index, domainNameBytes_ch1_group1.Length);
            // index is now offset + 264, one full 80-byte group on from + 184.
            index += domainNameBytes_ch1_group1.Length;
            // Group 2 follows the same 80-byte group layout. Groups 3 to 6 below repeat it again.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group2Type.SelectedIndex);
            // Group 2 begins at offset + 264, so its type byte is at + 264 and its start IP at +
            // 268. Only the control names differ from group 1.
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group2StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group2StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group2Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group2Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group2sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group2sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch1_group2 = textBox_CANET410Chan1Group2DomainName.Text.Trim();
            byte[] domainNameBytes_ch1_group2 = new byte[64];
                byte[] source6 = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group2);
                Array.Copy(source6, domainNameBytes_ch1_group2, Math.Min(source6.Length, domainNameBytes_ch1_group2.Length));
            Array.Copy(domainNameBytes_ch1_group2, 0, sendBuffer, index, domainNameBytes_ch1_group2.Length);
            index += domainNameBytes_ch1_group2.Length;
            // Channel 1 group 3 starts at offset + 344, 160 bytes into the six-group area.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group3Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group3StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group3StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group3Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group3Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group3sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group3sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch1_group3 = textBox_CANET410Chan1Group3DomainName.Text.Trim();
            byte[] domainNameBytes_ch1_group3 = new byte[64];
                byte[] source8 = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group3);
                Array.Copy(source8, domainNameBytes_ch1_group3, Math.Min(source8.Length, domainNameBytes_ch1_group3.Length));
            Array.Copy(domainNameBytes_ch1_group3, 0, sendBuffer, index, domainNameBytes_ch1_group3.Length);
            index += domainNameBytes_ch1_group3.Length;
            // Channel 1 group 4 starts at offset + 424, with the same 80-byte order of type,
            // filler, two IPs, two ports and domain name.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group4Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group4StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group4StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group4Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group4Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group4sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group4sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch1_group4 = textBox_CANET410Chan1Group4DomainName.Text.Trim();
            byte[] domainNameBytes_ch1_group4 = new byte[64];
                byte[] sourceC = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group4);
                Array.Copy(sourceC, domainNameBytes_ch1_group4, Math.Min(sourceC.Length, domainNameBytes_ch1_group4.Length));
            Array.Copy(domainNameBytes_ch1_group4, 0, sendBuffer, index, domainNameBytes_ch1_group4.Length);
            index += domainNameBytes_ch1_group4.Length;
            // Channel 1 group 5 starts at offset + 504.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group5Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group5StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group5StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group5Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group5Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group5sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group5sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch1_group5 = textBox_CANET410Chan1Group5DomainName.Text.Trim();
            byte[] domainNameBytes_ch1_group5 = new byte[64];
                byte[] sourceE = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group5);
                Array.Copy(sourceE, domainNameBytes_ch1_group5, Math.Min(sourceE.Length, domainNameBytes_ch1_group5.Length));
            Array.Copy(domainNameBytes_ch1_group5, 0, sendBuffer, index, domainNameBytes_ch1_group5.Length);
            index += domainNameBytes_ch1_group5.Length;
            // Group 6, the last group of channel 1, starts at offset + 584 and ends at + 663.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1Group6Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group6StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan1Group6StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group6Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group6Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group6sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan1Group6sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch1_group6 = textBox_CANET410Chan1Group6DomainName.Text.Trim();
            byte[] domainNameBytes_ch1_group6 = new byte[64];
                byte[] source10 = Encoding.ASCII.GetBytes(temp_bufDomain_ch1_group6);
                Array.Copy(source10, domainNameBytes_ch1_group6, Math.Min(source10.Length, domainNameBytes_ch1_group6.Length));
            Array.Copy(domainNameBytes_ch1_group6, 0, sendBuffer, index, domainNameBytes_ch1_group6.Length);
            // After group 6, index is offset + 664, where the 4-byte data length of channel 1
            // begins.
            index += domainNameBytes_ch1_group6.Length;
            // Spaces are removed first, so "0A 1B" and "0A1B" both become the same two bytes, 0x0A
            // and 0x1B. Other separators such as tabs or dashes stay in the string and make
            // Convert.ToByte throw.
            string hexString_ch1_crp = textBox_CANET410Chan1CRP.Text.Trim().Replace(" ", "");
            // An odd count of hex digits, or more than 64 (32 bytes, the slot below), is rejected
            // before anything is written for this field. Every byte before this point has already
            // been written to sendBuffer. An empty box passes these checks and gives a zero-length
            // payload.
            if ((hexString_ch1_crp.Length % 2) != 0)
            {
                // For "0A1" the string has 3 digits, and 3 % 2 is 1, so this throws and nothing is
                // written at offset + 664 or later.
                throw new ArgumentException("Hex string length must be even.");
            }
            // The even check runs first, so 65 digits fail above. 66 digits, which would make 33
            // bytes, pass that check and are stopped here. Exactly 64 digits, which is 32 bytes,
            // are allowed.
            if (hexString_ch1_crp.Length > 64)
            {
                throw new ArgumentException("Hex data must be at most 32 bytes.");
            }
            // Half the digit count gives the byte count. "0A1B2C" has 6 digits and yields a 3-byte
            // array. An empty string yields a 0-byte array, and the loop below never runs.
            byte[] byteData_ch1_crp = new byte[hexString_ch1_crp.Length / 2];
            // Digit pairs are read left to right, so the first pair typed becomes the first data
            // byte. The byte order is kept as typed and is not reversed.
            for (int i = 0; i < byteData_ch1_crp.Length; i++)
            {
                // Each pair of hex digits becomes one byte, and upper or lower case is accepted.
                // Any non-hex character throws FormatException.
                byteData_ch1_crp[i] = Convert.ToByte(hexString_ch1_crp.Substring(i * 2, 2), 16);
            }
            // The length is written as a 4-byte little-endian count ahead of the data. For "0A1B"
            // the bytes are 02 00 00 00, followed by 0A 1B.
            uint dataLength_ch1_crp = (uint)byteData_ch1_crp.Length;
            // The count goes to offset + 664 to + 667. It is at most 32, so the three upper bytes
            // are always 00, and a full 32-byte payload is sent as 20 00 00 00.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(dataLength_ch1_crp) & 0xFF);
            // The shifts by 8, 16 and 24 take the second, third and fourth bytes of the count.
            // Convert.ToUInt32 on a uint returns the same value.
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch1_crp) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch1_crp) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch1_crp) >> 24) & 0xFF);
            // The decoded bytes start at offset + 668. Only byteData_ch1_crp.Length bytes are
            // copied, so with 2 data bytes the other 30 bytes of the slot are not written and keep
            // whatever sendBuffer held.
            Array.Copy(byteData_ch1_crp, 0, sendBuffer, index, byteData_ch1_crp.Length);
            // The payload area is a fixed 32 bytes, however few of them the data fills. The next
            // field always starts 32 bytes after the data start, so the length prefix is what
            // tells the receiver how many of those bytes count.
            index += 32;
            // The timeout is a 4-byte little-endian unsigned value parsed as decimal. For example,
            // 1000 is sent as E8 03 00 00. Negative or empty input throws.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan1Timeout.Text.Trim()) & 0xFF);
            // Each of the four timeout lines parses the box again. An empty, negative or too large
            // entry throws at the first line, before any timeout byte is written. The largest
            // value, 4294967295, is sent as FF FF FF FF. The timeout fills offset + 700 to + 703.
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1Timeout.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1Timeout.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1Timeout.Text.Trim()) >> 24) & 0xFF);
            // Channel 2 repeats the channel 1 layout exactly: 4 bytes of enable, mode and local
            // port, 480 bytes of groups, 36 bytes of length plus data, and a 4-byte timeout, for
            // 524 bytes in all. All four channel blocks must keep this same order.
            sendBuffer[index++] = (byte)(checkBox_CANET410Chan2En.CheckState);
            // Channel 2 begins at offset + 704, which is 180 + 524, and its enable byte was just
            // written there. This mode byte goes to + 705 and the local port to + 706 and + 707.
            sendBuffer[index++] = ((byte)comboBox_CANET410Chan2Mode.SelectedIndex);
            // The channel 2 local port follows the same 0 to 65535 rule as channel 1, so 502 here
            // is also sent as F6 01.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2LPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2LPort.Text.Trim()) >> 8);
            // The first group of channel 2 starts 4 bytes into the channel block, just as in
            // channel 1.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group1Type.SelectedIndex);
            // Channel 2 group 1 spans offset + 708 to + 787. Its filler bytes at + 709 to + 711
            // are skipped without being written.
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group1StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group1StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group1Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group1Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group1sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group1sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group1 = textBox_CANET410Chan2Group1DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group1 = new byte[64];
                byte[] source12 = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group1);
                Array.Copy(source12, domainNameBytes_ch2_group1, Math.Min(source12.Length, domainNameBytes_ch2_group1.Length));
            Array.Copy(domainNameBytes_ch2_group1, 0, sendBuffer, index, domainNameBytes_ch2_group1.Length);
            index += domainNameBytes_ch2_group1.Length;
            // Channel 2 group 2 starts at offset + 788.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group2Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group2StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group2StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group2Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group2Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group2sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group2sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group2 = textBox_CANET410Chan2Group2DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group2 = new byte[64];
                byte[] source14 = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group2);
                Array.Copy(source14, domainNameBytes_ch2_group2, Math.Min(source14.Length, domainNameBytes_ch2_group2.Length));
            Array.Copy(domainNameBytes_ch2_group2, 0, sendBuffer, index, domainNameBytes_ch2_group2.Length);
            index += domainNameBytes_ch2_group2.Length;
            // Channel 2 group 3 starts at offset + 868.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group3Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group3StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group3StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group3Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group3Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group3sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group3sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group3 = textBox_CANET410Chan2Group3DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group3 = new byte[64];
                byte[] source16 = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group3);
                Array.Copy(source16, domainNameBytes_ch2_group3, Math.Min(source16.Length, domainNameBytes_ch2_group3.Length));
            Array.Copy(domainNameBytes_ch2_group3, 0, sendBuffer, index, domainNameBytes_ch2_group3.Length);
            index += domainNameBytes_ch2_group3.Length;
            // Channel 2 group 4 starts at offset + 948.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group4Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group4StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group4StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group4Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group4Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group4sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group4sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group4 = textBox_CANET410Chan2Group4DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group4 = new byte[64];
                byte[] source18 = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group4);
                Array.Copy(source18, domainNameBytes_ch2_group4, Math.Min(source18.Length, domainNameBytes_ch2_group4.Length));
            Array.Copy(domainNameBytes_ch2_group4, 0, sendBuffer, index, domainNameBytes_ch2_group4.Length);
            index += domainNameBytes_ch2_group4.Length;
            // Channel 2 group 5 starts at offset + 1028.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group5Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group5StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group5StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group5Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group5Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group5sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group5sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group5 = textBox_CANET410Chan2Group5DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group5 = new byte[64];
                byte[] source1A = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group5);
                Array.Copy(source1A, domainNameBytes_ch2_group5, Math.Min(source1A.Length, domainNameBytes_ch2_group5.Length));
            Array.Copy(domainNameBytes_ch2_group5, 0, sendBuffer, index, domainNameBytes_ch2_group5.Length);
            index += domainNameBytes_ch2_group5.Length;
            // Channel 2 group 6 starts at offset + 1108 and ends at + 1187.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2Group6Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group6StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan2Group6StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group6Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group6Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group6sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan2Group6sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch2_group6 = textBox_CANET410Chan2Group6DomainName.Text.Trim();
            byte[] domainNameBytes_ch2_group6 = new byte[64];
                byte[] source1C = Encoding.ASCII.GetBytes(temp_bufDomain_ch2_group6);
                Array.Copy(source1C, domainNameBytes_ch2_group6, Math.Min(source1C.Length, domainNameBytes_ch2_group6.Length));
            Array.Copy(domainNameBytes_ch2_group6, 0, sendBuffer, index, domainNameBytes_ch2_group6.Length);
            // index is now offset + 1188, the channel 2 data length field.
            index += domainNameBytes_ch2_group6.Length;
            // Same rules as the channel 1 data: spaces are removed, the length must be even and at
            // most 32 bytes, there is a 4-byte count, and the slot is 32 bytes.
            string hexString_ch2_crp = textBox_CANET410Chan2CRP.Text.Trim().Replace(" ", "");
            if ((hexString_ch2_crp.Length % 2) != 0)
            {
                // A throw here leaves the whole network section, all of channel 1 and the channel
                // 2 groups, offset to offset + 1187, already written in sendBuffer.
                throw new ArgumentException("Hex string length must be even.");
            }
            if (hexString_ch2_crp.Length > 64)
            {
                // As for channel 1, 66 or more digits reach this check and throw, while 64 digits
                // pass.
                throw new ArgumentException("Hex data must be at most 32 bytes.");
            }
            byte[] byteData_ch2_crp = new byte[hexString_ch2_crp.Length / 2];
            for (int i = 0; i < byteData_ch2_crp.Length; i++)
            {
                // A pair such as "ff" or "FF" gives 0xFF. A pair such as "G1" throws
                // FormatException even though the length checks passed.
                byteData_ch2_crp[i] = Convert.ToByte(hexString_ch2_crp.Substring(i * 2, 2), 16);
            }
            uint dataLength_ch2_crp = (uint)byteData_ch2_crp.Length;
            // The count goes to offset + 1188 to + 1191, so 3 data bytes are announced as 03 00 00
            // 00.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(dataLength_ch2_crp) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch2_crp) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch2_crp) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch2_crp) >> 24) & 0xFF);
            // The data starts at offset + 1192. Slot bytes past the data length are not written
            // here.
            Array.Copy(byteData_ch2_crp, 0, sendBuffer, index, byteData_ch2_crp.Length);
            // index jumps to offset + 1224, the channel 2 timeout, whatever the data length was.
            index += 32;
            // Decimal timeout for channel 2, with the same 4-byte encoding as channel 1.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan2Timeout.Text.Trim()) & 0xFF);
            // The channel 2 timeout takes offset + 1224 to + 1227, and channel 3 starts right
            // after it at + 1228.
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2Timeout.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2Timeout.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2Timeout.Text.Trim()) >> 24) & 0xFF);
            // Channel 3 block, with the same 524-byte layout as channel 1.
            sendBuffer[index++] = (byte)(checkBox_CANET410Chan3En.CheckState);
            // Channel 3's enable byte was written at offset + 1228. This mode byte is at + 1229,
            // and the local port is at + 1230 and + 1231.
            sendBuffer[index++] = ((byte)comboBox_CANET410Chan3Mode.SelectedIndex);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3LPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3LPort.Text.Trim()) >> 8);
            // Channel 3 group 1 starts at offset + 1232. The later groups start every 80 bytes, at
            // + 1312, + 1392, + 1472, + 1552 and + 1632.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group1Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group1StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group1StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group1Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group1Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group1sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group1sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group1 = textBox_CANET410Chan3Group1DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group1 = new byte[64];
                byte[] source20 = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group1);
                Array.Copy(source20, domainNameBytes_ch3_group1, Math.Min(source20.Length, domainNameBytes_ch3_group1.Length));
            Array.Copy(domainNameBytes_ch3_group1, 0, sendBuffer, index, domainNameBytes_ch3_group1.Length);
            index += domainNameBytes_ch3_group1.Length;
            // Channel 3 group 2, starting at offset + 1312.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group2Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group2StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group2StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group2Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group2Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group2sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group2sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group2 = textBox_CANET410Chan3Group2DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group2 = new byte[64];
                byte[] source22 = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group2);
                Array.Copy(source22, domainNameBytes_ch3_group2, Math.Min(source22.Length, domainNameBytes_ch3_group2.Length));
            Array.Copy(domainNameBytes_ch3_group2, 0, sendBuffer, index, domainNameBytes_ch3_group2.Length);
            index += domainNameBytes_ch3_group2.Length;
            // Channel 3 group 3, starting at offset + 1392.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group3Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group3StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group3StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group3Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group3Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group3sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group3sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group3 = textBox_CANET410Chan3Group3DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group3 = new byte[64];
                byte[] source24 = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group3);
                Array.Copy(source24, domainNameBytes_ch3_group3, Math.Min(source24.Length, domainNameBytes_ch3_group3.Length));
            Array.Copy(domainNameBytes_ch3_group3, 0, sendBuffer, index, domainNameBytes_ch3_group3.Length);
            index += domainNameBytes_ch3_group3.Length;
            // Channel 3 group 4, starting at offset + 1472.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group4Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group4StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group4StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group4Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group4Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group4sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group4sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group4 = textBox_CANET410Chan3Group4DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group4 = new byte[64];
                byte[] source26 = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group4);
                Array.Copy(source26, domainNameBytes_ch3_group4, Math.Min(source26.Length, domainNameBytes_ch3_group4.Length));
            Array.Copy(domainNameBytes_ch3_group4, 0, sendBuffer, index, domainNameBytes_ch3_group4.Length);
            index += domainNameBytes_ch3_group4.Length;
            // Channel 3 group 5, starting at offset + 1552.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group5Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group5StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group5StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group5Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group5Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group5sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group5sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group5 = textBox_CANET410Chan3Group5DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group5 = new byte[64];
                byte[] source28 = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group5);
                Array.Copy(source28, domainNameBytes_ch3_group5, Math.Min(source28.Length, domainNameBytes_ch3_group5.Length));
            Array.Copy(domainNameBytes_ch3_group5, 0, sendBuffer, index, domainNameBytes_ch3_group5.Length);
            index += domainNameBytes_ch3_group5.Length;
            // Channel 3 group 6, from offset + 1632 to + 1711.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3Group6Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group6StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan3Group6StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group6Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group6Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group6sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan3Group6sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch3_group6 = textBox_CANET410Chan3Group6DomainName.Text.Trim();
            byte[] domainNameBytes_ch3_group6 = new byte[64];
                byte[] source2A = Encoding.ASCII.GetBytes(temp_bufDomain_ch3_group6);
                Array.Copy(source2A, domainNameBytes_ch3_group6, Math.Min(source2A.Length, domainNameBytes_ch3_group6.Length));
            Array.Copy(domainNameBytes_ch3_group6, 0, sendBuffer, index, domainNameBytes_ch3_group6.Length);
            index += domainNameBytes_ch3_group6.Length;
            // Same rules as the channel 1 data field.
            string hexString_ch3_crp = textBox_CANET410Chan3CRP.Text.Trim().Replace(" ", "");
            if ((hexString_ch3_crp.Length % 2) != 0)
            {
                // A throw here leaves everything up to offset + 1711 already written, including
                // channels 1 and 2 in full.
                throw new ArgumentException("Hex string length must be even.");
            }
            if (hexString_ch3_crp.Length > 64)
            {
                throw new ArgumentException("Hex data must be at most 32 bytes.");
            }
            // For an empty channel 3 data box this array is empty. The length field is then 00 00
            // 00 00, and none of the 32 slot bytes is written.
            byte[] byteData_ch3_crp = new byte[hexString_ch3_crp.Length / 2];
            for (int i = 0; i < byteData_ch3_crp.Length; i++)
            {
                byteData_ch3_crp[i] = Convert.ToByte(hexString_ch3_crp.Substring(i * 2, 2), 16);
            }
            uint dataLength_ch3_crp = (uint)byteData_ch3_crp.Length;
            // The channel 3 data length is at offset + 1712 to + 1715, and the data follows at +
            // 1716.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(dataLength_ch3_crp) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch3_crp) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch3_crp) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch3_crp) >> 24) & 0xFF);
            Array.Copy(byteData_ch3_crp, 0, sendBuffer, index, byteData_ch3_crp.Length);
            // index moves to offset + 1748 for the channel 3 timeout, which ends at + 1751.
            index += 32;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan3Timeout.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3Timeout.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3Timeout.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3Timeout.Text.Trim()) >> 24) & 0xFF);
            // Channel 4 block, with the same 524-byte layout. It ends at offset + 2276, where the
            // CAN port blocks begin.
            sendBuffer[index++] = (byte)(checkBox_CANET410Chan4En.CheckState);
            // Channel 4's enable byte was written at offset + 1752. The mode is at + 1753, and the
            // local port is at + 1754 and + 1755.
            sendBuffer[index++] = ((byte)comboBox_CANET410Chan4Mode.SelectedIndex);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4LPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4LPort.Text.Trim()) >> 8);
            // Channel 4 group 1 starts at offset + 1756. The later groups start at + 1836, + 1916,
            // + 1996, + 2076 and + 2156.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group1Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group1StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group1StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group1Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group1Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group1sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group1sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group1 = textBox_CANET410Chan4Group1DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group1 = new byte[64];
                byte[] source2C = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group1);
                Array.Copy(source2C, domainNameBytes_ch4_group1, Math.Min(source2C.Length, domainNameBytes_ch4_group1.Length));
            Array.Copy(domainNameBytes_ch4_group1, 0, sendBuffer, index, domainNameBytes_ch4_group1.Length);
            index += domainNameBytes_ch4_group1.Length;
            // Channel 4 group 2, starting at offset + 1836.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group2Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group2StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group2StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group2Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group2Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group2sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group2sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group2 = textBox_CANET410Chan4Group2DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group2 = new byte[64];
                byte[] source2E = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group2);
                Array.Copy(source2E, domainNameBytes_ch4_group2, Math.Min(source2E.Length, domainNameBytes_ch4_group2.Length));
            Array.Copy(domainNameBytes_ch4_group2, 0, sendBuffer, index, domainNameBytes_ch4_group2.Length);
            index += domainNameBytes_ch4_group2.Length;
            // Channel 4 group 3, starting at offset + 1916.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group3Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group3StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group3StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group3Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group3Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group3sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group3sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group3 = textBox_CANET410Chan4Group3DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group3 = new byte[64];
                byte[] source30 = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group3);
                Array.Copy(source30, domainNameBytes_ch4_group3, Math.Min(source30.Length, domainNameBytes_ch4_group3.Length));
            Array.Copy(domainNameBytes_ch4_group3, 0, sendBuffer, index, domainNameBytes_ch4_group3.Length);
            index += domainNameBytes_ch4_group3.Length;
            // Channel 4 group 4, starting at offset + 1996.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group4Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group4StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group4StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group4Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group4Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group4sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group4sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group4 = textBox_CANET410Chan4Group4DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group4 = new byte[64];
                byte[] source32 = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group4);
                Array.Copy(source32, domainNameBytes_ch4_group4, Math.Min(source32.Length, domainNameBytes_ch4_group4.Length));
            Array.Copy(domainNameBytes_ch4_group4, 0, sendBuffer, index, domainNameBytes_ch4_group4.Length);
            index += domainNameBytes_ch4_group4.Length;
            // Channel 4 group 5, starting at offset + 2076.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group5Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group5StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group5StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group5Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group5Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group5sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group5sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group5 = textBox_CANET410Chan4Group5DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group5 = new byte[64];
                byte[] source34 = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group5);
                Array.Copy(source34, domainNameBytes_ch4_group5, Math.Min(source34.Length, domainNameBytes_ch4_group5.Length));
            Array.Copy(domainNameBytes_ch4_group5, 0, sendBuffer, index, domainNameBytes_ch4_group5.Length);
            index += domainNameBytes_ch4_group5.Length;
            // Channel 4 group 6, from offset + 2156 to + 2235.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4Group6Type.SelectedIndex);
            index += 3;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group6StartIP.Text.Trim());
            index += 4;
            MyTool.getIpFromString(sendBuffer, index, textBox_CANET410Chan4Group6StopIP.Text.Trim());
            index += 4;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group6Port.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group6Port.Text.Trim()) >> 8);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group6sPort.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)(System.Convert.ToUInt16(textBox_CANET410Chan4Group6sPort.Text.Trim()) >> 8);
            string temp_bufDomain_ch4_group6 = textBox_CANET410Chan4Group6DomainName.Text.Trim();
            byte[] domainNameBytes_ch4_group6 = new byte[64];
                byte[] source36 = Encoding.ASCII.GetBytes(temp_bufDomain_ch4_group6);
                Array.Copy(source36, domainNameBytes_ch4_group6, Math.Min(source36.Length, domainNameBytes_ch4_group6.Length));
            Array.Copy(domainNameBytes_ch4_group6, 0, sendBuffer, index, domainNameBytes_ch4_group6.Length);
            // index is now offset + 2236, the channel 4 data length field.
            index += domainNameBytes_ch4_group6.Length;
            // Same rules as the channel 1 data field.
            string hexString_ch4_crp = textBox_CANET410Chan4CRP.Text.Trim().Replace(" ", "");
            if ((hexString_ch4_crp.Length % 2) != 0)
            {
                // A throw here leaves offset to offset + 2235 written, and none of the CAN port
                // blocks has been touched.
                throw new ArgumentException("Hex string length must be even.");
            }
            if (hexString_ch4_crp.Length > 64)
            {
                throw new ArgumentException("Hex data must be at most 32 bytes.");
            }
            byte[] byteData_ch4_crp = new byte[hexString_ch4_crp.Length / 2];
            for (int i = 0; i < byteData_ch4_crp.Length; i++)
            {
                byteData_ch4_crp[i] = Convert.ToByte(hexString_ch4_crp.Substring(i * 2, 2), 16);
            }
            uint dataLength_ch4_crp = (uint)byteData_ch4_crp.Length;
            // The channel 4 length is at offset + 2236 to + 2239, and the data starts at + 2240.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(dataLength_ch4_crp) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch4_crp) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch4_crp) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(dataLength_ch4_crp) >> 24) & 0xFF);
            Array.Copy(byteData_ch4_crp, 0, sendBuffer, index, byteData_ch4_crp.Length);
            // index moves to offset + 2272, the channel 4 timeout, which is the last field of the
            // channel blocks.
            index += 32;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan4Timeout.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4Timeout.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4Timeout.Text.Trim()) >> 16) & 0xFF);
            // This writes offset + 2275, the last byte of channel 4. The CAN port blocks follow
            // with no gap.
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4Timeout.Text.Trim()) >> 24) & 0xFF);
            // Each CAN port block is 20 bytes: type 1, filler 3, baud 4, standard ID start 2,
            // standard ID stop 2, extended ID start 4, and extended ID stop 4.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan1CanType.SelectedIndex);
            // The CAN port 1 type byte is at offset + 2276. The filler at + 2277 to + 2279 is
            // skipped without being written, so the baud rate starts at + 2280.
            index += 3;
            // The baud rate is parsed as a decimal number, not hex. For example, 500000 is sent as
            // 20 A1 07 00.
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan1CanBaud.Text.Trim()) & 0xFF);
            // Each of the four baud lines parses the box again. An empty or non-numeric box throws
            // FormatException on the first line, before any baud byte of this port is written.
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1CanBaud.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1CanBaud.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan1CanBaud.Text.Trim()) >> 24) & 0xFF);
            // The ID range boxes go through HexStringToUint, while the baud rate is parsed in
            // decimal. For standard IDs only the low two bytes are sent. 7FF gives FF 07.
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan1CanStandStart.Text.Trim()) & 0xFF);
            // The standard ID start takes offset + 2284 and + 2285, and the stop takes + 2286 and
            // + 2287, each low byte first.
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanStandStart.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan1CanStandStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanStandStop.Text.Trim()) >> 8));
            // Extended IDs take all four bytes. 1FFFFFFF gives FF FF FF 1F.
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStart.Text.Trim()) & 0xFF);
            // The extended ID start fills offset + 2288 to + 2291, and the stop fills + 2292 to +
            // 2295, each low byte first.
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStart.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStart.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStart.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStop.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStop.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan1CanExtendStop.Text.Trim()) >> 24) & 0xFF);
            // CAN port 2 block, with the same 20-byte layout.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan2CanType.SelectedIndex);
            // CAN port 2 starts at offset + 2296. Its type is at + 2296, the baud at + 2300, the
            // standard IDs at + 2304 to + 2307, and the extended IDs at + 2308 to + 2315.
            index += 3;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan2CanBaud.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2CanBaud.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2CanBaud.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan2CanBaud.Text.Trim()) >> 24) & 0xFF);
            // Port 2's ID boxes go through HexStringToUint just as port 1's do, while its baud
            // stays decimal.
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan2CanStandStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanStandStart.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan2CanStandStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanStandStop.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStart.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStart.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStart.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStop.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStop.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan2CanExtendStop.Text.Trim()) >> 24) & 0xFF);
            // CAN port 3 block, with the same 20-byte layout.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan3CanType.SelectedIndex);
            // CAN port 3 starts at offset + 2316, with the baud at + 2320 and the ID fields from +
            // 2324.
            index += 3;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan3CanBaud.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3CanBaud.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3CanBaud.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan3CanBaud.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan3CanStandStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanStandStart.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan3CanStandStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanStandStop.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStart.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStart.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStart.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStop.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStop.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan3CanExtendStop.Text.Trim()) >> 24) & 0xFF);
            // CAN port 4 block, with the same 20-byte layout. It is the last field of the record.
            sendBuffer[index++] = (byte)(comboBox_CANET410Chan4CanType.SelectedIndex);
            // CAN port 4 starts at offset + 2336, with the baud at + 2340 and the ID fields from +
            // 2344.
            index += 3;
            sendBuffer[index++] = (byte)(System.Convert.ToUInt32(textBox_CANET410Chan4CanBaud.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4CanBaud.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4CanBaud.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((System.Convert.ToUInt32(textBox_CANET410Chan4CanBaud.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan4CanStandStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanStandStart.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan4CanStandStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanStandStop.Text.Trim()) >> 8));
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStart.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStart.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStart.Text.Trim()) >> 16) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStart.Text.Trim()) >> 24) & 0xFF);
            sendBuffer[index++] = (byte)(MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStop.Text.Trim()) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStop.Text.Trim()) >> 8) & 0xFF);
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStop.Text.Trim()) >> 16) & 0xFF);
            // This writes offset + 2355, the final byte of the record, and the increment leaves
            // index at offset + 2356.
            sendBuffer[index++] = (byte)((MyTool.HexStringToUint(textBox_CANET410Chan4CanExtendStop.Text.Trim()) >> 24) & 0xFF);
            // The caller continues writing from here. The value is the input offset plus 2356.
            return index;
        }
    }
}
