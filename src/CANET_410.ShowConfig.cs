/*
 * Reads a device configuration reply from receiveBuffer and copies each decoded field into the
 * CANET_410 form's controls. One cursor walks forward through a fixed little-endian layout. Page 0
 * holds the wired and Wi-Fi network settings. Page 1 holds four channel blocks of six address
 * groups each, and page 2 holds four CAN parameter blocks. Every field width is hard-coded, so the
 * reads must stay in the sender's exact order; adding or dropping one advance shifts every later
 * field. Nothing checks the buffer length, so the whole 2356-byte span starting at offset must be
 * present before the call.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class CANET_410 : Form
    {
        /// <summary>
        /// The byte at offset is stepped over; fields run from offset+1 to offset+2355, so
        /// receiveBuffer needs at least offset+2356 bytes. If the buffer is short, an indexer read
        /// or Array.Copy throws partway through. Controls filled before that point then show new
        /// values and the rest keep their old ones. Each SelectedIndex assignment raises the combo
        /// box's change event. It throws ArgumentOutOfRangeException when the byte is not below
        /// that box's item count, which also stops the method at that point.
        /// </summary>
        private void refreshFormDisplay(int offset)
        {
            // uiTemp is scratch for every 16- and 32-bit little-endian field below. Each use
            // starts with a plain assignment of the low byte, so no bits from an earlier field
            // carry into the next.
            uint uiTemp = 0;
            // Pos is the only read cursor in the method and only moves forward; the Pos++ below
            // skips the byte at offset without reading it, so the first field is at offset+1.
            int Pos = offset;
            Pos++;

            //////////////Page 0///////////////Page 0///////////////Page 0//////////////////////////////
            comboBox_CANET410IpType.SelectedIndex = receiveBuffer[Pos++];
            // The helper gets Pos by value and cannot move the cursor, so each call is followed by
            // an explicit advance of that field's width: 6 for a MAC, 4 for an IPv4 address. The
            // wired MAC spans offset+2 to offset+7.
            textBox_CANET410MacAdd.Text = MyTool.transMacToString(receiveBuffer, Pos);
            Pos += 6;
            // Wired IP, subnet mask, gateway and DNS are four bytes each, from offset+8 to
            // offset+23. Each is decoded at Pos before the cursor moves past it.
            textBox_CANET410IpAdd.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410SubMask.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410GateWay.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410DnsServer1.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            ////////////////////
            byte[] bytes = new byte[4];
            // These four bytes are converted with BitConverter, which follows the host's byte
            // order. On a little-endian host this matches the byte-by-byte decoding used elsewhere
            // in the method. Example: 01 00 00 00 selects index 1. The field spans offset+24 to
            // offset+27.
            Array.Copy(receiveBuffer, Pos, bytes, 0, bytes.Length);
            comboBox_CANET410WIFIType.SelectedIndex = BitConverter.ToInt32(bytes, 0); Pos += bytes.Length;
            //////////////////
            byte[] bytes1 = new byte[64];
            // The SSID is a fixed 64-byte field. Trim('\0') removes NUL padding from both ends
            // only, so a NUL inside the text stays. ASCII decoding turns any byte above 0x7F into
            // '?'. The cursor always moves the full 64 bytes, whatever the text length, ending at
            // offset+92.
            Array.Copy(receiveBuffer, Pos, bytes1, 0, 64);
            textBox_CANET410WIFISSID.Text = Encoding.ASCII.GetString(bytes1).Trim('\0'); Pos += 64;
            ////////////////////
            byte[] bytes2 = new byte[64];
            // The password uses the same fixed 64-byte, NUL-padded layout as the SSID and the same
            // Trim and ASCII rules. The cursor then stands at offset+156.
            Array.Copy(receiveBuffer, Pos, bytes2, 0, 64);
            textBox_CANET410WIFIPassWd.Text = Encoding.ASCII.GetString(bytes2).Trim('\0'); Pos += 64;


            // This is a two-byte little-endian index. C# evaluates operands left to right, so the
            // first Pos++ reads the low byte and the second reads the high byte. Example: bytes 01
            // 00 give 1 | (0 << 8) = 1. An index at or above the item count throws here.
            comboBox_CANET410WIFIIpType.SelectedIndex = receiveBuffer[Pos++] | (receiveBuffer[Pos++] << 8);

            // When the Wi-Fi IP type index is exactly 1, the Wi-Fi MAC box is not written and
            // keeps whatever text it already had. Any other valid index shows the six bytes at
            // offset+158.
            if (comboBox_CANET410WIFIIpType.SelectedIndex != 1)
            {
                textBox_CANET410WIFIMacAdd.Text = MyTool.transMacToString(receiveBuffer, Pos);
            }

            // This advance sits outside the if, so it runs in both cases. Moving it inside would
            // shift every later read by six bytes whenever the index is 1.
            Pos += 6;
            // Wi-Fi IP, mask, gateway and DNS follow, four bytes each, from offset+164 to
            // offset+179. Page 0 ends at offset+180, where channel 1's enable byte starts.
            textBox_CANET410WIFIIpAdd.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410WIFISubMask.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410WIFIGateWay.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410WIFIDnsServer1.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            //////////////Page 1///////////////Page 1///////////////Page 1//////////////////////////////
            if (receiveBuffer[Pos++] == 1)
                checkBox_CANET410Chan1En.Checked = true;
            else
                checkBox_CANET410Chan1En.Checked = false;


            // The enable byte just tested checks the box only for exactly 1; 0, 2 or 0xFF all
            // leave it unchecked. Each channel block is 524 bytes: a 4-byte header, six 80-byte
            // groups, a 4-byte count, a 32-byte data area and a 4-byte timeout. Channel 1
            // therefore spans offset+180 to offset+703.
            comboBox_CANET410Chan1Mode.SelectedIndex = receiveBuffer[Pos++];


            // The local port is two little-endian bytes: the low byte first, then the next byte
            // shifted into bits 8 to 15. Example: 50 1F gives 0x50 | 0x1F00 = 8016, shown in
            // decimal, so the range is 0 to 65535.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1LPort.Text = uiTemp.ToString();
            ////////////////////


            comboBox_CANET410Chan1Group1Type.SelectedIndex = receiveBuffer[Pos++];
            // After the one-byte group type, three bytes are skipped unread, so the IPs start four
            // bytes into the group. Each group is 80 bytes: type 1, skipped 3, start IP 4, stop IP
            // 4, Port 2, sPort 2, domain name 64. Channel 1 group 1 starts at offset+184.
            Pos += 3;
            // The start and stop IPs use the same call-then-advance pattern as page 0, and the
            // helper never moves Pos itself.
            textBox_CANET410Chan1Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            // Port and sPort are each two little-endian bytes rebuilt in uiTemp and shown in
            // decimal. Example: 90 1F gives 0x1F90 = 8080.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group1Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group1sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_1 = new byte[64];
            // The 64-byte domain name closes the group; Trim removes only the NULs at its ends.
            // After this advance Pos is exactly 80 bytes past the group's type byte.
            Array.Copy(receiveBuffer, Pos, bytes_1, 0, 64);
            textBox_CANET410Chan1Group1DomainName.Text = Encoding.ASCII.GetString(bytes_1).Trim('\0'); Pos += 64;

            /////////////////////////////////////////////1组过后

            comboBox_CANET410Chan1Group2Type.SelectedIndex = receiveBuffer[Pos++];
            // Group 2 repeats group 1's 80-byte layout right after it and starts at offset+264.
            // The six groups in each of the four channels differ only in their target controls, so
            // a layout change must be made in all 24 copies.
            Pos += 3;
            textBox_CANET410Chan1Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group2Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group2sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_2 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes_2, 0, 64);
            // This domain name ends channel 1 group 2 at offset+344, where group 3's type byte
            // starts.
            textBox_CANET410Chan1Group2DomainName.Text = Encoding.ASCII.GetString(bytes_2).Trim('\0'); Pos += 64;


            /////////////////////////////////////////////2组过后
            comboBox_CANET410Chan1Group3Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 1 group 3 starts at offset+344 and uses the same 3-byte skip after the type
            // byte.
            Pos += 3;
            textBox_CANET410Chan1Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group3Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group3sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_3 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes_3, 0, 64);
            // Channel 1 group 3 ends at offset+424.
            textBox_CANET410Chan1Group3DomainName.Text = Encoding.ASCII.GetString(bytes_3).Trim('\0'); Pos += 64;

            /////////////////////////////////////////////3组过后
            comboBox_CANET410Chan1Group4Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 1 group 4 starts at offset+424, with the same field order: type, skip, two
            // IPs, two ports, name.
            Pos += 3;
            textBox_CANET410Chan1Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group4Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group4sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_4 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes_4, 0, 64);
            textBox_CANET410Chan1Group4DomainName.Text = Encoding.ASCII.GetString(bytes_4).Trim('\0'); Pos += 64;



            /////////////////////////////////////////////4组过后
            comboBox_CANET410Chan1Group5Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 1 group 5 starts at offset+504.
            Pos += 3;
            textBox_CANET410Chan1Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group5Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group5sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_5 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes_5, 0, 64);
            textBox_CANET410Chan1Group5DomainName.Text = Encoding.ASCII.GetString(bytes_5).Trim('\0'); Pos += 64;


            /////////////////////////////////////////////5组过后
            comboBox_CANET410Chan1Group6Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 1 group 6 starts at offset+584 and ends at offset+664, where the four-byte
            // count is read.
            Pos += 3;
            textBox_CANET410Chan1Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan1Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group6Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1Group6sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes_6 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes_6, 0, 64);
            textBox_CANET410Chan1Group6DomainName.Text = Encoding.ASCII.GetString(bytes_6).Trim('\0'); Pos += 64;
            /////////////////////////////////////////////6组过后
            uint length = (uint)(receiveBuffer[Pos++] | (receiveBuffer[Pos++] << 8) | (receiveBuffer[Pos++] << 16) | (receiveBuffer[Pos++] << 24));
            // The count is four little-endian bytes read just before a fixed 32-byte data area.
            // Clamping it to 32 keeps the copy inside that area. Example: a count of 40 becomes 32
            // and a count of 5 stays 5. A count of 0 gives an empty array and an empty text box.
            length = Math.Min(length, 32u);

            byte[] crp = new byte[length];
            // Pos still points at the start of the data area, so only the first length bytes are
            // copied and shown; the rest of the area is ignored.
            Array.Copy(receiveBuffer, Pos, crp, 0, length);

            // The cursor skips the whole 32-byte area whatever the count is, so the timeout is
            // always found 36 bytes after the count's first byte, at offset+700 for channel 1.
            Pos += 32;
            // Each copied byte becomes two upper-case hex digits plus a space, and TrimEnd drops
            // the final space. Example: bytes 0A FF 03 show as "0A FF 03".
            StringBuilder hexString = new StringBuilder();
            foreach (byte b in crp)
            {
                string hex = b.ToString("X2");
                hexString.Append(hex + " ");
            }
            textBox_CANET410Chan1CRP.Text = hexString.ToString().TrimEnd();



            // The timeout is four little-endian bytes shown in decimal. Example: E8 03 00 00 gives
            // 1000. This ends channel 1 at offset+704, where channel 2's enable byte starts.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan1Timeout.Text = uiTemp.ToString();
            ////////////////////
            if (receiveBuffer[Pos++] == 1)
                checkBox_CANET410Chan2En.Checked = true;
            else
                checkBox_CANET410Chan2En.Checked = false;


            // The channel 2 header matches channel 1's: an enable byte that checks the box only
            // when it is exactly 1, a mode index, then a two-byte local port. Channel 2 spans
            // offset+704 to offset+1227.
            comboBox_CANET410Chan2Mode.SelectedIndex = receiveBuffer[Pos++];


            // Channel 2's local port uses the same low-byte-first rebuild into uiTemp, so 50 1F
            // again shows as 8016.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2LPort.Text = uiTemp.ToString();





            ////////////////////
            comboBox_CANET410Chan2Group1Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 1 starts at offset+708 and follows the 80-byte group layout,
            // including the three skipped bytes after the type.
            Pos += 3;
            textBox_CANET410Chan2Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group1Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group1sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes1_1 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes1_1, 0, 64);
            // This ends channel 2 group 1 at offset+788.
            textBox_CANET410Chan2Group1DomainName.Text = Encoding.ASCII.GetString(bytes1_1).Trim('\0'); Pos += 64;

            /////////////////////////////////////////////1组过后

            comboBox_CANET410Chan2Group2Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 2 starts at offset+788.
            Pos += 3;
            textBox_CANET410Chan2Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group2Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group2sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes2_2 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes2_2, 0, 64);
            textBox_CANET410Chan2Group2DomainName.Text = Encoding.ASCII.GetString(bytes2_2).Trim('\0'); Pos += 64;

            /////////////////////////////////////////////2组过后
            comboBox_CANET410Chan2Group3Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 3 starts at offset+868.
            Pos += 3;
            textBox_CANET410Chan2Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group3Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group3sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes3_3 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes3_3, 0, 64);
            textBox_CANET410Chan2Group3DomainName.Text = Encoding.ASCII.GetString(bytes3_3).Trim('\0'); Pos += 64;

            /////////////////////////////////////////3组过后
            comboBox_CANET410Chan2Group4Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 4 starts at offset+948.
            Pos += 3;
            textBox_CANET410Chan2Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group4Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group4sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes4_4 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes4_4, 0, 64);
            textBox_CANET410Chan2Group4DomainName.Text = Encoding.ASCII.GetString(bytes4_4).Trim('\0'); Pos += 64;



            /////////////////////////////////////////4组过后
            comboBox_CANET410Chan2Group5Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 5 starts at offset+1028.
            Pos += 3;
            textBox_CANET410Chan2Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group5Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group5sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes5_5 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes5_5, 0, 64);
            textBox_CANET410Chan2Group5DomainName.Text = Encoding.ASCII.GetString(bytes5_5).Trim('\0'); Pos += 64;

            /////////////////////////////////////////5组过后
            comboBox_CANET410Chan2Group6Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2 group 6 starts at offset+1108 and ends at offset+1188.
            Pos += 3;
            textBox_CANET410Chan2Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan2Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group6Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2Group6sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes6_6 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes6_6, 0, 64);
            textBox_CANET410Chan2Group6DomainName.Text = Encoding.ASCII.GetString(bytes6_6).Trim('\0'); Pos += 64;
            /////////////////////////////////////////6组过后
            uint length2 = (uint)(receiveBuffer[Pos++] | (receiveBuffer[Pos++] << 8) | (receiveBuffer[Pos++] << 16) | (receiveBuffer[Pos++] << 24));
            // Channel 2's count at offset+1188 is clamped to 32, as in channel 1, so the copy
            // never leaves the 32-byte area that starts at offset+1192.
            length2 = Math.Min(length2, 32u);

            byte[] crp2 = new byte[length2];
            Array.Copy(receiveBuffer, Pos, crp2, 0, length2);

            // The fixed 32-byte skip puts the timeout at offset+1224 whatever count was read.
            Pos += 32;
            StringBuilder hexString2 = new StringBuilder();
            foreach (byte b in crp2)
            {
                string hex = b.ToString("X2");
                hexString2.Append(hex + " ");
            }
            // If the count was 0, the loop adds nothing and the box is set to an empty string.
            textBox_CANET410Chan2CRP.Text = hexString2.ToString().TrimEnd();

            // Channel 2's four-byte timeout ends the block at offset+1228, where channel 3 begins.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan2Timeout.Text = uiTemp.ToString();
            ////////////////////
            if (receiveBuffer[Pos++] == 1)
                checkBox_CANET410Chan3En.Checked = true;
            else
                checkBox_CANET410Chan3En.Checked = false;


            // The channel 3 header has the same enable, mode and two-byte port layout. Channel 3
            // spans offset+1228 to offset+1751.
            comboBox_CANET410Chan3Mode.SelectedIndex = receiveBuffer[Pos++];


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3LPort.Text = uiTemp.ToString();
            ////////////////////
            comboBox_CANET410Chan3Group1Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 1 starts at offset+1232; groups then follow every 80 bytes, at
            // offset+1312, 1392, 1472, 1552 and 1632.
            Pos += 3;
            textBox_CANET410Chan3Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group1Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group1sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes1_2 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes1_2, 0, 64);
            textBox_CANET410Chan3Group1DomainName.Text = Encoding.ASCII.GetString(bytes1_2).Trim('\0'); Pos += 64;

            /////////////////////////////////////////1组过后
            comboBox_CANET410Chan3Group2Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 2 starts at offset+1312.
            Pos += 3;
            textBox_CANET410Chan3Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group2Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group2sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes2_3 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes2_3, 0, 64);
            textBox_CANET410Chan3Group2DomainName.Text = Encoding.ASCII.GetString(bytes2_3).Trim('\0'); Pos += 64;

            /////////////////////////////////////////2组过后
            comboBox_CANET410Chan3Group3Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 3 starts at offset+1392.
            Pos += 3;
            textBox_CANET410Chan3Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group3Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group3sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes3_4 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes3_4, 0, 64);
            textBox_CANET410Chan3Group3DomainName.Text = Encoding.ASCII.GetString(bytes3_4).Trim('\0'); Pos += 64;

            /////////////////////////////////////////3组过后
            comboBox_CANET410Chan3Group4Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 4 starts at offset+1472.
            Pos += 3;
            textBox_CANET410Chan3Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group4Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group4sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes4_5 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes4_5, 0, 64);
            textBox_CANET410Chan3Group4DomainName.Text = Encoding.ASCII.GetString(bytes4_5).Trim('\0'); Pos += 64;

            /////////////////////////////////////////4组过后
            comboBox_CANET410Chan3Group5Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 5 starts at offset+1552.
            Pos += 3;
            textBox_CANET410Chan3Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group5Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group5sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes5_6 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes5_6, 0, 64);
            textBox_CANET410Chan3Group5DomainName.Text = Encoding.ASCII.GetString(bytes5_6).Trim('\0'); Pos += 64;

            /////////////////////////////////////////5组过后
            comboBox_CANET410Chan3Group6Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3 group 6 starts at offset+1632 and ends at offset+1712.
            Pos += 3;
            textBox_CANET410Chan3Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan3Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group6Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3Group6sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes6_7 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes6_7, 0, 64);
            textBox_CANET410Chan3Group6DomainName.Text = Encoding.ASCII.GetString(bytes6_7).Trim('\0'); Pos += 64;
            /////////////////////////////////////////6组过后
            uint length3 = (uint)(receiveBuffer[Pos++] | (receiveBuffer[Pos++] << 8) | (receiveBuffer[Pos++] << 16) | (receiveBuffer[Pos++] << 24));
            // Channel 3's count at offset+1712 is clamped to 32 before it sizes the array.
            length3 = Math.Min(length3, 32u);

            byte[] crp3 = new byte[length3];
            Array.Copy(receiveBuffer, Pos, crp3, 0, length3);

            // The fixed 32-byte skip puts the timeout at offset+1748.
            Pos += 32;
            StringBuilder hexString3 = new StringBuilder();
            foreach (byte b in crp3)
            {
                string hex = b.ToString("X2");
                hexString3.Append(hex + " ");
            }
            textBox_CANET410Chan3CRP.Text = hexString3.ToString().TrimEnd();

            // Channel 3's timeout ends the block at offset+1752, where channel 4 begins.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan3Timeout.Text = uiTemp.ToString();
            ////////////////////
            if (receiveBuffer[Pos++] == 1)
                checkBox_CANET410Chan4En.Checked = true;
            else
                checkBox_CANET410Chan4En.Checked = false;


            // The channel 4 header uses the same layout and spans offset+1752 to offset+2275.
            comboBox_CANET410Chan4Mode.SelectedIndex = receiveBuffer[Pos++];


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4LPort.Text = uiTemp.ToString();
            ////////////////////
            comboBox_CANET410Chan4Group1Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 1 starts at offset+1756; groups then follow every 80 bytes, at
            // offset+1836, 1916, 1996, 2076 and 2156.
            Pos += 3;
            textBox_CANET410Chan4Group1StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group1StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group1Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group1sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes1_3 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes1_3, 0, 64);
            textBox_CANET410Chan4Group1DomainName.Text = Encoding.ASCII.GetString(bytes1_3).Trim('\0'); Pos += 64;

            /////////////////////////////////////////1组过后
            comboBox_CANET410Chan4Group2Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 2 starts at offset+1836.
            Pos += 3;
            textBox_CANET410Chan4Group2StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group2StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group2Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group2sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes2_4 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes2_4, 0, 64);
            textBox_CANET410Chan4Group2DomainName.Text = Encoding.ASCII.GetString(bytes2_4).Trim('\0'); Pos += 64;

            /////////////////////////////////////////2组过后
            comboBox_CANET410Chan4Group3Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 3 starts at offset+1916.
            Pos += 3;
            textBox_CANET410Chan4Group3StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group3StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group3Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group3sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes3_5 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes3_5, 0, 64);
            textBox_CANET410Chan4Group3DomainName.Text = Encoding.ASCII.GetString(bytes3_5).Trim('\0'); Pos += 64;

            /////////////////////////////////////////3组过后
            comboBox_CANET410Chan4Group4Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 4 starts at offset+1996.
            Pos += 3;
            textBox_CANET410Chan4Group4StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group4StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group4Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group4sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes4_6 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes4_6, 0, 64);
            textBox_CANET410Chan4Group4DomainName.Text = Encoding.ASCII.GetString(bytes4_6).Trim('\0'); Pos += 64;

            /////////////////////////////////////////4组过后
            comboBox_CANET410Chan4Group5Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 5 starts at offset+2076.
            Pos += 3;
            textBox_CANET410Chan4Group5StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group5StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group5Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group5sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes5_7 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes5_7, 0, 64);
            textBox_CANET410Chan4Group5DomainName.Text = Encoding.ASCII.GetString(bytes5_7).Trim('\0'); Pos += 64;

            /////////////////////////////////////////5组过后
            comboBox_CANET410Chan4Group6Type.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4 group 6 starts at offset+2156 and ends at offset+2236.
            Pos += 3;
            textBox_CANET410Chan4Group6StartIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;
            textBox_CANET410Chan4Group6StopIP.Text = MyTool.transIpToString(receiveBuffer, Pos);
            Pos += 4;


            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group6Port.Text = uiTemp.ToString();
            ////////////////////
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4Group6sPort.Text = uiTemp.ToString();
            ////////////////////
            byte[] bytes6_8 = new byte[64];
            Array.Copy(receiveBuffer, Pos, bytes6_8, 0, 64);
            textBox_CANET410Chan4Group6DomainName.Text = Encoding.ASCII.GetString(bytes6_8).Trim('\0'); Pos += 64;
            /////////////////////////////////////////6组过后 

            uint length4 = (uint)(receiveBuffer[Pos++] | (receiveBuffer[Pos++] << 8) | (receiveBuffer[Pos++] << 16) | (receiveBuffer[Pos++] << 24));
            // Channel 4's count at offset+2236 is clamped to 32, like the other three.
            length4 = Math.Min(length4, 32u);


            byte[] crp4 = new byte[length4];
            Array.Copy(receiveBuffer, Pos, crp4, 0, length4);

            // The fixed 32-byte skip puts the last timeout at offset+2272.
            Pos += 32;
            StringBuilder hexString4 = new StringBuilder();
            foreach (byte b in crp4)
            {
                string hex = b.ToString("X2");
                hexString4.Append(hex + " ");
            }
            textBox_CANET410Chan4CRP.Text = hexString4.ToString().TrimEnd();


            // Channel 4's timeout ends page 1 at offset+2276, where page 2's first CAN block
            // begins.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan4Timeout.Text = uiTemp.ToString();

            //////////////Page 2///////////////Page 2///////////////Page 2//////////////////////////////
            comboBox_CANET410Chan1CanType.SelectedIndex = receiveBuffer[Pos++];
            // Page 2 holds four 20-byte CAN blocks: type index 1, skipped 3, baud 4, standard
            // start 2, standard stop 2, extended start 4, extended stop 4. The three bytes after
            // the type are stepped over unread, so the baud starts four bytes into the block.
            Pos += 3;
            // The baud is four little-endian bytes shown in decimal. Example: 20 A1 07 00 gives
            // 0x0007A120 = 500000.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan1CanBaud.Text = uiTemp.ToString();

            // Standard start and stop are two bytes each, shown as four upper-case hex digits with
            // leading zeros. Example: 23 01 gives 0x0123, shown as "0123".
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1CanStandStart.Text = uiTemp.ToString("X4");
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan1CanStandStop.Text = uiTemp.ToString("X4");

            // Extended start and stop are four bytes each, shown as eight upper-case hex digits.
            // Example: 78 56 34 12 gives "12345678".
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan1CanExtendStart.Text = uiTemp.ToString("X8");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan1CanExtendStop.Text = uiTemp.ToString("X8");
            //////////////////////////////
            comboBox_CANET410Chan2CanType.SelectedIndex = receiveBuffer[Pos++];
            // Channel 2's CAN block starts at offset+2296, right after channel 1's 20 bytes, with
            // the same 3-byte skip after the type.
            Pos += 3;
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan2CanBaud.Text = uiTemp.ToString();

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2CanStandStart.Text = uiTemp.ToString("X4");
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan2CanStandStop.Text = uiTemp.ToString("X4");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan2CanExtendStart.Text = uiTemp.ToString("X8");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan2CanExtendStop.Text = uiTemp.ToString("X8");
            //////////////////////////////
            comboBox_CANET410Chan3CanType.SelectedIndex = receiveBuffer[Pos++];
            // Channel 3's CAN block starts at offset+2316.
            Pos += 3;
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan3CanBaud.Text = uiTemp.ToString();

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3CanStandStart.Text = uiTemp.ToString("X4");
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan3CanStandStop.Text = uiTemp.ToString("X4");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan3CanExtendStart.Text = uiTemp.ToString("X8");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan3CanExtendStop.Text = uiTemp.ToString("X8");
            //////////////////////////////
            comboBox_CANET410Chan4CanType.SelectedIndex = receiveBuffer[Pos++];
            // Channel 4's CAN block starts at offset+2336.
            Pos += 3;
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan4CanBaud.Text = uiTemp.ToString();

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4CanStandStart.Text = uiTemp.ToString("X4");
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            textBox_CANET410Chan4CanStandStop.Text = uiTemp.ToString("X4");

            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan4CanExtendStart.Text = uiTemp.ToString("X8");

            // This extended stop value occupies offset+2352 to offset+2355, the last bytes the
            // method reads. The cursor is not returned or stored afterwards.
            uiTemp = receiveBuffer[Pos++];
            uiTemp |= (uint)(receiveBuffer[Pos++] << 8);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 16);
            uiTemp |= (uint)(receiveBuffer[Pos++] << 24);
            textBox_CANET410Chan4CanExtendStop.Text = uiTemp.ToString("X8");
        }

    }



}
