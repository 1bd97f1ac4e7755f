/*
 * Builds, writes and reads device configuration files, and keeps each group's address fields on
 * the form in step with that group's selected type. Saving asks loadCANET410CfgToBuffer to lay the
 * form's settings out in the shared sendBuffer. It then stamps the image length into the first two
 * bytes, writes that many bytes to a chosen .cfg file, and puts back the request header the image
 * borrowed. Reading takes the length from a file's first two bytes, copies the remaining bytes
 * into receiveBuffer from index 0, and calls refreshFormDisplay to show them. The type combo
 * handlers for channel 1 groups 1–6 and channel 2 groups 1–4 all apply one table that maps the
 * selected index to which IP, port and domain boxes are enabled and visible.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace IxsaNor
{
	public partial class CANET_410 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Inserts a space before each character at an even index past zero, so characters come out
        /// in pairs: "A1B2C3" becomes "A1 B2 C3", and an odd-length "ABC" becomes "AB C" with the
        /// last character alone. No code shown here calls it.
        /// </summary>
        private string InsertSpacesEveryTwoChars(string input)
        {
            // Null and empty input skip the builder entirely, and null comes back as null rather
            // than as an empty string, so a caller that needs text still has to check for null
            // itself.
            if (string.IsNullOrEmpty(input))
            {
                return input;  // 如果输入字符串为空或null，直接返回
            }

            System.Text.StringBuilder result = new System.Text.StringBuilder();
            for (int i = 0; i < input.Length; i++)
            {
                // The test is true at i = 2, 4, 6 and so on, so a space is placed before each new
                // pair: never at the start and never after the last character. A two-character
                // input therefore gets no space at all.
                if (i > 0 && i % 2 == 0)
                {
                    result.Append(' ');  // 在每2个字符后插入空格
                }
                result.Append(input[i]);
            }

            return result.ToString();  // 将StringBuilder对象转换为string
        }

        /// <summary>
        /// Fills sendBuffer with the file image, writes the length into its first two bytes, lets
        /// the user choose a path, writes the image there, and then copies the saved header bytes
        /// back. The header is restored both when the dialog is cancelled and after a completed
        /// write.
        /// </summary>
        private void Button_CANET410SaveCfgClick(object sender, System.EventArgs e)
        {
            int buffersize;
            // The file image below overwrites the 12-byte request header; it is put back at the end,
            // or when a field that the record refuses ends the save before anything is written.
            byte[] requestHeader = (byte[])sendBuffer.Clone();

            try
            {
                // Fills sendBuffer from the form and returns the image length. The save writes
                // exactly this many bytes starting at sendBuffer[0], so the length counts the two
                // length bytes themselves. The reader relies on this when it subtracts 2.
                buffersize = loadCANET410CfgToBuffer(2);
            }
            catch (Exception)
            {
                // Only the first 12 bytes are copied back from the clone. Anything the failed call
                // wrote past index 11 stays in sendBuffer.
                Array.Copy(requestHeader, sendBuffer, 12);
                MessageBox.Show("保存配置失败，请重试", "ERROR");
                return;
            }

            // The length is stored big-endian across two bytes. For example, 1000 becomes 0x03
            // followed by 0xE8. The byte casts keep only the low eight bits of each part, so only
            // lengths up to 65535 read back unchanged.
            sendBuffer[0] = (byte)(buffersize / 0X100);
            sendBuffer[1] = (byte)(buffersize % 0X100);

            //保存配置文件
            saveFileDialog_CANET410.InitialDirectory = Application.StartupPath;
            // The text before the bar is what the dialog shows, and *.cfg is the pattern, so only
            // .cfg files are listed.
            saveFileDialog_CANET410.Filter = "*配置文件|*.cfg";
            saveFileDialog_CANET410.RestoreDirectory = true;
            saveFileDialog_CANET410.FileName = "config1.cfg";
            // ShowDialog blocks until the user closes the dialog. FileName is read even after a
            // cancel, but it is used only when the result is OK.
            DialogResult result = saveFileDialog_CANET410.ShowDialog();
            string fileName = saveFileDialog_CANET410.FileName;
            // A cancelled dialog or an empty name skips the write but still reaches the header
            // restore at the end of the method.
            if ((result == DialogResult.OK) && (fileName.Length > 0))
            {
                //如果已经存在这个文件，删除它。
                if (File.Exists(saveFileDialog_CANET410.FileName))
                {
                    // The existing file has to go first, because FileMode.CreateNew below throws
                    // an IOException when the target already exists.
                    File.Delete(saveFileDialog_CANET410.FileName);
                }
                BinaryWriter bw = new BinaryWriter(new System.IO.FileStream(fileName, FileMode.CreateNew));

                // Writes sendBuffer[0] through sendBuffer[buffersize - 1] one byte at a time. The
                // file is therefore exactly buffersize bytes long, and its first two bytes repeat
                // that length.
                for (int i = 0; i < buffersize; i++)
                {
                    bw.Write(sendBuffer[i]);
                }
                // Closing the BinaryWriter flushes it and also closes the FileStream it wraps,
                // which releases the file.
                bw.Close();
                // The success box shows the full path as its text and the success message as its
                // title.
                MessageBox.Show(saveFileDialog_CANET410.FileName, "保存配置成功!");


            }
            // Runs after a cancelled dialog and after a finished write alike, so the next request
            // built from sendBuffer starts with its original 12 bytes again.
            Array.Copy(requestHeader, sendBuffer, 12);
        }

        /// <summary>
        /// Loads a .cfg file in the layout the save writes: a two-byte big-endian total length,
        /// then the settings bytes. It copies the settings into receiveBuffer and redraws the form
        /// from them. A cancelled dialog changes nothing.
        /// </summary>
        private void Button_CANET410ReadCfgClick(object sender, System.EventArgs e)
        {
            // The same start folder, filter and RestoreDirectory setting as the save dialog, so
            // both dialogs list the same .cfg files.
            openFileDialog_CANET410.InitialDirectory = Application.StartupPath;
            openFileDialog_CANET410.Filter = "*配置文件|*.cfg";
            openFileDialog_CANET410.RestoreDirectory = true;
            if (this.openFileDialog_CANET410.ShowDialog() == DialogResult.OK)
            {
                // Closing the BinaryReader also closes the FileStream. A file under two bytes has
                // no length header, so it is closed unread and the form keeps what it shows.
                BinaryReader br = new BinaryReader(new System.IO.FileStream(this.openFileDialog_CANET410.FileName, FileMode.Open));
                if (br.BaseStream.Length < 2)
                {
                    br.Close();
                    return;
                }
                byte sizeHigh = br.ReadByte();
                byte sizeLow = br.ReadByte();
                // Rebuilds the big-endian length. For example, 0x01 then 0x2C gives 1 * 256 + 44 =
                // 300, and the loop then reads 298 bytes into receiveBuffer[0] to
                // receiveBuffer[297]. A stored length of 0 or 1 makes size - 2 negative, so
                // nothing is copied.
                int size = sizeHigh * 256 + sizeLow;
                // A file shorter than its header claims throws EndOfStreamException at the first
                // missing byte. The empty catch keeps the bytes already copied and continues to
                // the refresh. The rest of receiveBuffer keeps whatever it held before.
                try
                {
                    for (int i = 0; i < size - 2; i++)
                    {
                        // File byte 2 lands at receiveBuffer[0], so receiveBuffer holds the
                        // settings without the two length bytes, whereas sendBuffer at save time
                        // starts with them.
                        receiveBuffer[i] = br.ReadByte();
                    }
                }
                catch (EndOfStreamException) { }
                // The file is closed before the refresh, so a field that the refresh refuses
                // cannot leave it open.
                br.Close();

                // Runs for truncated files too, once the reader is closed, so the form is redrawn
                // from whatever receiveBuffer now holds.
                refreshFormDisplay(0);  //刷新当前表单的显示
            }
        }
        /// <summary>
        /// Empty handler: editing this stop IP box triggers nothing here.
        /// </summary>
        private void TextBox_CANET410Chan1Group1StopIPTextChanged(object sender, EventArgs e)
		{

		}
        /// <summary>
        /// Empty handler: editing this stop IP box triggers nothing here.
        /// </summary>
        private void TextBox_CANET410Chan1Group4StopIPTextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty handler: changing this selection triggers nothing here.
        /// </summary>
        private void ComboBox6SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty handler: changing this selection triggers nothing here.
        /// </summary>
        private void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Maps the selected type of channel 1 group 1 to its boxes. Index 0 greys out all four IP
        /// and port boxes. Index 1 enables start IP, stop IP and Port. Index 2 enables start IP,
        /// Port and sPort. Index 3 hides both IP boxes and shows an enabled domain box with both
        /// ports enabled. Each branch sets all eight properties, so the outcome depends only on the
        /// current index. Any other index, such as -1 with nothing selected, leaves the boxes as
        /// they were.
        /// </summary>
        private void ComboBox_CANET410Chan1Group1TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the only case that disables the Port box as well.
            if (comboBox_CANET410Chan1Group1Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan1Group1StartIP.Enabled = false;
                textBox_CANET410Chan1Group1StopIP.Enabled = false;
                textBox_CANET410Chan1Group1Port.Enabled = false;
                textBox_CANET410Chan1Group1sPort.Enabled = false;

                // The IP boxes stay visible while disabled, so their contents remain on view but
                // cannot be edited.
                textBox_CANET410Chan1Group1StartIP.Visible = true;
                textBox_CANET410Chan1Group1StopIP.Visible = true;


                // The domain box is hidden and disabled for every index except 3.
                textBox_CANET410Chan1Group1DomainName.Visible = false;
                textBox_CANET410Chan1Group1DomainName.Enabled = false;

            }

            // Index 1 is the only case that enables the stop IP box.
            if (comboBox_CANET410Chan1Group1Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group1StartIP.Enabled = true;
                textBox_CANET410Chan1Group1StopIP.Enabled = true;
                textBox_CANET410Chan1Group1Port.Enabled = true;
                // sPort stays disabled here. It is enabled only for indexes 2 and 3.
                textBox_CANET410Chan1Group1sPort.Enabled = false;

                textBox_CANET410Chan1Group1StartIP.Visible = true;
                textBox_CANET410Chan1Group1StopIP.Visible = true;

                textBox_CANET410Chan1Group1DomainName.Visible = false;
                textBox_CANET410Chan1Group1DomainName.Enabled = false;

            }
            // Index 2 enables the start IP box but greys out the stop IP box, leaving it visible.
            if (comboBox_CANET410Chan1Group1Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group1StartIP.Enabled = true;
                textBox_CANET410Chan1Group1StopIP.Enabled = false;
                textBox_CANET410Chan1Group1Port.Enabled = true;
                textBox_CANET410Chan1Group1sPort.Enabled = true;

                textBox_CANET410Chan1Group1StartIP.Visible = true;
                textBox_CANET410Chan1Group1StopIP.Visible = true;

                textBox_CANET410Chan1Group1DomainName.Visible = false;
                textBox_CANET410Chan1Group1DomainName.Enabled = false;

            }
            // Index 3 swaps the IP boxes for the domain box.
            if (comboBox_CANET410Chan1Group1Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group1StartIP.Enabled = false;
                textBox_CANET410Chan1Group1StopIP.Enabled = false;
                textBox_CANET410Chan1Group1Port.Enabled = true;
                textBox_CANET410Chan1Group1sPort.Enabled = true;

                // The hidden IP boxes are also disabled, so they stay unavailable while the domain
                // box is in use.
                textBox_CANET410Chan1Group1StartIP.Visible = false;
                textBox_CANET410Chan1Group1StopIP.Visible = false;

                textBox_CANET410Chan1Group1DomainName.Visible = true;
                textBox_CANET410Chan1Group1DomainName.Enabled = true;

            }

        }

        /// <summary>
        /// Applies the same index table as the channel 1 group 1 handler to the group 2 boxes.
        /// Index 0 greys out all four boxes, 1 enables both IPs and Port, 2 enables start IP, Port
        /// and sPort, and 3 shows the domain box in place of the IP boxes.
        /// </summary>
        private void ComboBox_CANET410Chan1Group2TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan1Group2Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan1Group2StartIP.Enabled = false;
                textBox_CANET410Chan1Group2StopIP.Enabled = false;
                textBox_CANET410Chan1Group2Port.Enabled = false;
                textBox_CANET410Chan1Group2sPort.Enabled = false;


                textBox_CANET410Chan1Group2StartIP.Visible = true;
                textBox_CANET410Chan1Group2StopIP.Visible = true;
                textBox_CANET410Chan1Group2DomainName.Visible = false;
                textBox_CANET410Chan1Group2DomainName.Enabled = false;
            }

            // As in every group, index 1 enables Port but not sPort.
            if (comboBox_CANET410Chan1Group2Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group2StartIP.Enabled = true;
                textBox_CANET410Chan1Group2StopIP.Enabled = true;
                textBox_CANET410Chan1Group2Port.Enabled = true;
                textBox_CANET410Chan1Group2sPort.Enabled = false;


                textBox_CANET410Chan1Group2StartIP.Visible = true;
                textBox_CANET410Chan1Group2StopIP.Visible = true;
                textBox_CANET410Chan1Group2DomainName.Visible = false;
                textBox_CANET410Chan1Group2DomainName.Enabled = false;
            }

            // The stop IP box is greyed out but stays visible for index 2.
            if (comboBox_CANET410Chan1Group2Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group2StartIP.Enabled = true;
                textBox_CANET410Chan1Group2StopIP.Enabled = false;
                textBox_CANET410Chan1Group2Port.Enabled = true;
                textBox_CANET410Chan1Group2sPort.Enabled = true;


                textBox_CANET410Chan1Group2StartIP.Visible = true;
                textBox_CANET410Chan1Group2StopIP.Visible = true;
                textBox_CANET410Chan1Group2DomainName.Visible = false;
                textBox_CANET410Chan1Group2DomainName.Enabled = false;
            }
            // Only this branch makes the domain box visible and editable.
            if (comboBox_CANET410Chan1Group2Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group2StartIP.Enabled = false;
                textBox_CANET410Chan1Group2StopIP.Enabled = false;
                textBox_CANET410Chan1Group2Port.Enabled = true;
                textBox_CANET410Chan1Group2sPort.Enabled = true;
                textBox_CANET410Chan1Group2StartIP.Visible = false;
                textBox_CANET410Chan1Group2StopIP.Visible = false;
                textBox_CANET410Chan1Group2DomainName.Visible = true;
                textBox_CANET410Chan1Group2DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 1 group 3. Each branch writes all eight Enabled
        /// and Visible properties, so switching between indexes in any order ends in the same state
        /// for a given index.
        /// </summary>
        private void ComboBox_CANET410Chan1Group3TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan1Group3Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan1Group3StartIP.Enabled = false;
                textBox_CANET410Chan1Group3StopIP.Enabled = false;
                textBox_CANET410Chan1Group3Port.Enabled = false;
                textBox_CANET410Chan1Group3sPort.Enabled = false;


                textBox_CANET410Chan1Group3StartIP.Visible = true;
                textBox_CANET410Chan1Group3StopIP.Visible = true;
                textBox_CANET410Chan1Group3DomainName.Visible = false;
                textBox_CANET410Chan1Group3DomainName.Enabled = false;
            }

            // Both IP boxes and Port become editable. sPort stays disabled.
            if (comboBox_CANET410Chan1Group3Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group3StartIP.Enabled = true;
                textBox_CANET410Chan1Group3StopIP.Enabled = true;
                textBox_CANET410Chan1Group3Port.Enabled = true;
                textBox_CANET410Chan1Group3sPort.Enabled = false;


                textBox_CANET410Chan1Group3StartIP.Visible = true;
                textBox_CANET410Chan1Group3StopIP.Visible = true;
                textBox_CANET410Chan1Group3DomainName.Visible = false;
                textBox_CANET410Chan1Group3DomainName.Enabled = false;
            }

            // Start IP, Port and sPort become editable, and the stop IP box is greyed out.
            if (comboBox_CANET410Chan1Group3Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group3StartIP.Enabled = true;
                textBox_CANET410Chan1Group3StopIP.Enabled = false;
                textBox_CANET410Chan1Group3Port.Enabled = true;
                textBox_CANET410Chan1Group3sPort.Enabled = true;


                textBox_CANET410Chan1Group3StartIP.Visible = true;
                textBox_CANET410Chan1Group3StopIP.Visible = true;
                textBox_CANET410Chan1Group3DomainName.Visible = false;
                textBox_CANET410Chan1Group3DomainName.Enabled = false;
            }
            // The IP boxes are hidden and disabled, and the domain box takes their place.
            if (comboBox_CANET410Chan1Group3Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group3StartIP.Enabled = false;
                textBox_CANET410Chan1Group3StopIP.Enabled = false;
                textBox_CANET410Chan1Group3Port.Enabled = true;
                textBox_CANET410Chan1Group3sPort.Enabled = true;
                textBox_CANET410Chan1Group3StartIP.Visible = false;
                textBox_CANET410Chan1Group3StopIP.Visible = false;
                textBox_CANET410Chan1Group3DomainName.Visible = true;
                textBox_CANET410Chan1Group3DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 1 group 4. An index outside 0 to 3 matches no
        /// branch, so the boxes keep their previous state.
        /// </summary>
        private void ComboBox_CANET410Chan1Group4TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan1Group4Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan1Group4StartIP.Enabled = false;
                textBox_CANET410Chan1Group4StopIP.Enabled = false;
                textBox_CANET410Chan1Group4Port.Enabled = false;
                textBox_CANET410Chan1Group4sPort.Enabled = false;


                textBox_CANET410Chan1Group4StartIP.Visible = true;
                textBox_CANET410Chan1Group4StopIP.Visible = true;
                textBox_CANET410Chan1Group4DomainName.Visible = false;
                textBox_CANET410Chan1Group4DomainName.Enabled = false;
            }

            // Enables both IP boxes and Port, keeping sPort disabled.
            if (comboBox_CANET410Chan1Group4Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group4StartIP.Enabled = true;
                textBox_CANET410Chan1Group4StopIP.Enabled = true;
                textBox_CANET410Chan1Group4Port.Enabled = true;
                textBox_CANET410Chan1Group4sPort.Enabled = false;


                textBox_CANET410Chan1Group4StartIP.Visible = true;
                textBox_CANET410Chan1Group4StopIP.Visible = true;
                textBox_CANET410Chan1Group4DomainName.Visible = false;
                textBox_CANET410Chan1Group4DomainName.Enabled = false;
            }

            // Greys out stop IP but enables sPort alongside start IP and Port.
            if (comboBox_CANET410Chan1Group4Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group4StartIP.Enabled = true;
                textBox_CANET410Chan1Group4StopIP.Enabled = false;
                textBox_CANET410Chan1Group4Port.Enabled = true;
                textBox_CANET410Chan1Group4sPort.Enabled = true;


                textBox_CANET410Chan1Group4StartIP.Visible = true;
                textBox_CANET410Chan1Group4StopIP.Visible = true;
                textBox_CANET410Chan1Group4DomainName.Visible = false;
                textBox_CANET410Chan1Group4DomainName.Enabled = false;
            }
            // The domain entry replaces the IP range, and both ports stay editable.
            if (comboBox_CANET410Chan1Group4Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group4StartIP.Enabled = false;
                textBox_CANET410Chan1Group4StopIP.Enabled = false;
                textBox_CANET410Chan1Group4Port.Enabled = true;
                textBox_CANET410Chan1Group4sPort.Enabled = true;
                textBox_CANET410Chan1Group4StartIP.Visible = false;
                textBox_CANET410Chan1Group4StopIP.Visible = false;
                textBox_CANET410Chan1Group4DomainName.Visible = true;
                textBox_CANET410Chan1Group4DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 1 group 5. Port is enabled for indexes 1 to 3,
        /// and sPort only for 2 and 3.
        /// </summary>
        private void ComboBox_CANET410Chan1Group5TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan1Group5Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan1Group5StartIP.Enabled = false;
                textBox_CANET410Chan1Group5StopIP.Enabled = false;
                textBox_CANET410Chan1Group5Port.Enabled = false;
                textBox_CANET410Chan1Group5sPort.Enabled = false;

                textBox_CANET410Chan1Group5StartIP.Visible = true;
                textBox_CANET410Chan1Group5StopIP.Visible = true;
                textBox_CANET410Chan1Group5DomainName.Visible = false;
                textBox_CANET410Chan1Group5DomainName.Enabled = false;
            }

            // Both IP boxes and Port become editable, and the domain box stays hidden.
            if (comboBox_CANET410Chan1Group5Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group5StartIP.Enabled = true;
                textBox_CANET410Chan1Group5StopIP.Enabled = true;
                textBox_CANET410Chan1Group5Port.Enabled = true;
                textBox_CANET410Chan1Group5sPort.Enabled = false;

                textBox_CANET410Chan1Group5StartIP.Visible = true;
                textBox_CANET410Chan1Group5StopIP.Visible = true;
                textBox_CANET410Chan1Group5DomainName.Visible = false;
                textBox_CANET410Chan1Group5DomainName.Enabled = false;
            }

            // The stop IP box stays visible but greyed out.
            if (comboBox_CANET410Chan1Group5Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group5StartIP.Enabled = true;
                textBox_CANET410Chan1Group5StopIP.Enabled = false;
                textBox_CANET410Chan1Group5Port.Enabled = true;
                textBox_CANET410Chan1Group5sPort.Enabled = true;

                textBox_CANET410Chan1Group5StartIP.Visible = true;
                textBox_CANET410Chan1Group5StopIP.Visible = true;
                textBox_CANET410Chan1Group5DomainName.Visible = false;
                textBox_CANET410Chan1Group5DomainName.Enabled = false;
            }
            // Hides and disables both IP boxes and shows an enabled domain box.
            if (comboBox_CANET410Chan1Group5Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group5StartIP.Enabled = false;
                textBox_CANET410Chan1Group5StopIP.Enabled = false;
                textBox_CANET410Chan1Group5Port.Enabled = true;
                textBox_CANET410Chan1Group5sPort.Enabled = true;

                textBox_CANET410Chan1Group5StartIP.Visible = false;
                textBox_CANET410Chan1Group5StopIP.Visible = false;
                textBox_CANET410Chan1Group5DomainName.Visible = true;
                textBox_CANET410Chan1Group5DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 1 group 6, the last channel 1 group handled
        /// here.
        /// </summary>
        private void ComboBox_CANET410Chan1Group6TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan1Group6Type.SelectedIndex == 0)
            {

                textBox_CANET410Chan1Group6StartIP.Enabled = false;
                textBox_CANET410Chan1Group6StopIP.Enabled = false;
                textBox_CANET410Chan1Group6Port.Enabled = false;
                textBox_CANET410Chan1Group6sPort.Enabled = false;

                textBox_CANET410Chan1Group6StartIP.Visible = true;
                textBox_CANET410Chan1Group6StopIP.Visible = true;
                textBox_CANET410Chan1Group6DomainName.Visible = false;
                textBox_CANET410Chan1Group6DomainName.Enabled = false;
            }

            // Index 1: both IPs and Port become editable, and sPort is disabled.
            if (comboBox_CANET410Chan1Group6Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan1Group6StartIP.Enabled = true;
                textBox_CANET410Chan1Group6StopIP.Enabled = true;
                textBox_CANET410Chan1Group6Port.Enabled = true;
                textBox_CANET410Chan1Group6sPort.Enabled = false;

                textBox_CANET410Chan1Group6StartIP.Visible = true;
                textBox_CANET410Chan1Group6StopIP.Visible = true;
                textBox_CANET410Chan1Group6DomainName.Visible = false;
                textBox_CANET410Chan1Group6DomainName.Enabled = false;
            }

            // Index 2: start IP, Port and sPort become editable, and stop IP is greyed out.
            if (comboBox_CANET410Chan1Group6Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan1Group6StartIP.Enabled = true;
                textBox_CANET410Chan1Group6StopIP.Enabled = false;
                textBox_CANET410Chan1Group6Port.Enabled = true;
                textBox_CANET410Chan1Group6sPort.Enabled = true;

                textBox_CANET410Chan1Group6StartIP.Visible = true;
                textBox_CANET410Chan1Group6StopIP.Visible = true;
                textBox_CANET410Chan1Group6DomainName.Visible = false;
                textBox_CANET410Chan1Group6DomainName.Enabled = false;
            }
            // Index 3: domain box in place of the IP boxes, with both ports editable.
            if (comboBox_CANET410Chan1Group6Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan1Group6StartIP.Enabled = false;
                textBox_CANET410Chan1Group6StopIP.Enabled = false;
                textBox_CANET410Chan1Group6Port.Enabled = true;
                textBox_CANET410Chan1Group6sPort.Enabled = true;
                textBox_CANET410Chan1Group6StartIP.Visible = false;
                textBox_CANET410Chan1Group6StopIP.Visible = false;
                textBox_CANET410Chan1Group6DomainName.Visible = true;
                textBox_CANET410Chan1Group6DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 2 group 1. These boxes and this combo are
        /// separate from channel 1's, so each channel's groups change independently.
        /// </summary>
        private void ComboBox_CANET410Chan2Group1TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan2Group1Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan2Group1StartIP.Enabled = false;
                textBox_CANET410Chan2Group1StopIP.Enabled = false;
                textBox_CANET410Chan2Group1Port.Enabled = false;
                textBox_CANET410Chan2Group1sPort.Enabled = false;

                textBox_CANET410Chan2Group1StartIP.Visible = true;
                textBox_CANET410Chan2Group1StopIP.Visible = true;
                textBox_CANET410Chan2Group1DomainName.Visible = false;
                textBox_CANET410Chan2Group1DomainName.Enabled = false;
            }

            // Index 1 enables both IP boxes and Port.
            if (comboBox_CANET410Chan2Group1Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan2Group1StartIP.Enabled = true;
                textBox_CANET410Chan2Group1StopIP.Enabled = true;
                textBox_CANET410Chan2Group1Port.Enabled = true;
                textBox_CANET410Chan2Group1sPort.Enabled = false;

                textBox_CANET410Chan2Group1StartIP.Visible = true;
                textBox_CANET410Chan2Group1StopIP.Visible = true;
                textBox_CANET410Chan2Group1DomainName.Visible = false;
                textBox_CANET410Chan2Group1DomainName.Enabled = false;
            }

            // Index 2 leaves stop IP visible but disabled.
            if (comboBox_CANET410Chan2Group1Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan2Group1StartIP.Enabled = true;
                textBox_CANET410Chan2Group1StopIP.Enabled = false;
                textBox_CANET410Chan2Group1Port.Enabled = true;
                textBox_CANET410Chan2Group1sPort.Enabled = true;

                textBox_CANET410Chan2Group1StartIP.Visible = true;
                textBox_CANET410Chan2Group1StopIP.Visible = true;
                textBox_CANET410Chan2Group1DomainName.Visible = false;
                textBox_CANET410Chan2Group1DomainName.Enabled = false;
            }
            // Index 3 shows the domain box and hides the IP boxes.
            if (comboBox_CANET410Chan2Group1Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan2Group1StartIP.Enabled = false;
                textBox_CANET410Chan2Group1StopIP.Enabled = false;
                textBox_CANET410Chan2Group1Port.Enabled = true;
                textBox_CANET410Chan2Group1sPort.Enabled = true;
                textBox_CANET410Chan2Group1StartIP.Visible = false;
                textBox_CANET410Chan2Group1StopIP.Visible = false;
                textBox_CANET410Chan2Group1DomainName.Visible = true;
                textBox_CANET410Chan2Group1DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 2 group 2, with no blank lines between the
        /// Enabled and Visible settings.
        /// </summary>
        private void ComboBox_CANET410Chan2Group2TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan2Group2Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan2Group2StartIP.Enabled = false;
                textBox_CANET410Chan2Group2StopIP.Enabled = false;
                textBox_CANET410Chan2Group2Port.Enabled = false;
                textBox_CANET410Chan2Group2sPort.Enabled = false;
                textBox_CANET410Chan2Group2StartIP.Visible = true;
                textBox_CANET410Chan2Group2StopIP.Visible = true;
                textBox_CANET410Chan2Group2DomainName.Visible = false;
                textBox_CANET410Chan2Group2DomainName.Enabled = false;
            }

            // Both IP boxes and Port are editable, sPort is not, and the domain box is hidden.
            if (comboBox_CANET410Chan2Group2Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan2Group2StartIP.Enabled = true;
                textBox_CANET410Chan2Group2StopIP.Enabled = true;
                textBox_CANET410Chan2Group2Port.Enabled = true;
                textBox_CANET410Chan2Group2sPort.Enabled = false;
                textBox_CANET410Chan2Group2StartIP.Visible = true;
                textBox_CANET410Chan2Group2StopIP.Visible = true;
                textBox_CANET410Chan2Group2DomainName.Visible = false;
                textBox_CANET410Chan2Group2DomainName.Enabled = false;
            }

            // Start IP, Port and sPort are editable, and stop IP is greyed out.
            if (comboBox_CANET410Chan2Group2Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan2Group2StartIP.Enabled = true;
                textBox_CANET410Chan2Group2StopIP.Enabled = false;
                textBox_CANET410Chan2Group2Port.Enabled = true;
                textBox_CANET410Chan2Group2sPort.Enabled = true;
                textBox_CANET410Chan2Group2StartIP.Visible = true;
                textBox_CANET410Chan2Group2StopIP.Visible = true;
                textBox_CANET410Chan2Group2DomainName.Visible = false;
                textBox_CANET410Chan2Group2DomainName.Enabled = false;
            }
            // Domain entry in place of the IP range, with both ports editable.
            if (comboBox_CANET410Chan2Group2Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan2Group2StartIP.Enabled = false;
                textBox_CANET410Chan2Group2StopIP.Enabled = false;
                textBox_CANET410Chan2Group2Port.Enabled = true;
                textBox_CANET410Chan2Group2sPort.Enabled = true;
                textBox_CANET410Chan2Group2StartIP.Visible = false;
                textBox_CANET410Chan2Group2StopIP.Visible = false;
                textBox_CANET410Chan2Group2DomainName.Visible = true;
                textBox_CANET410Chan2Group2DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 2 group 3.
        /// </summary>
        private void ComboBox_CANET410Chan2Group3TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan2Group3Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan2Group3StartIP.Enabled = false;
                textBox_CANET410Chan2Group3StopIP.Enabled = false;
                textBox_CANET410Chan2Group3Port.Enabled = false;
                textBox_CANET410Chan2Group3sPort.Enabled = false;


                textBox_CANET410Chan2Group3StartIP.Visible = true;
                textBox_CANET410Chan2Group3StopIP.Visible = true;
                textBox_CANET410Chan2Group3DomainName.Visible = false;
                textBox_CANET410Chan2Group3DomainName.Enabled = false;
            }

            // Index 1 is the only case where the stop IP box is editable.
            if (comboBox_CANET410Chan2Group3Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan2Group3StartIP.Enabled = true;
                textBox_CANET410Chan2Group3StopIP.Enabled = true;
                textBox_CANET410Chan2Group3Port.Enabled = true;
                textBox_CANET410Chan2Group3sPort.Enabled = false;


                textBox_CANET410Chan2Group3StartIP.Visible = true;
                textBox_CANET410Chan2Group3StopIP.Visible = true;
                textBox_CANET410Chan2Group3DomainName.Visible = false;
                textBox_CANET410Chan2Group3DomainName.Enabled = false;
            }

            // Index 2 enables sPort and disables stop IP.
            if (comboBox_CANET410Chan2Group3Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan2Group3StartIP.Enabled = true;
                textBox_CANET410Chan2Group3StopIP.Enabled = false;
                textBox_CANET410Chan2Group3Port.Enabled = true;
                textBox_CANET410Chan2Group3sPort.Enabled = true;


                textBox_CANET410Chan2Group3StartIP.Visible = true;
                textBox_CANET410Chan2Group3StopIP.Visible = true;
                textBox_CANET410Chan2Group3DomainName.Visible = false;
                textBox_CANET410Chan2Group3DomainName.Enabled = false;
            }
            // Index 3 is the only case where the domain box is shown and editable.
            if (comboBox_CANET410Chan2Group3Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan2Group3StartIP.Enabled = false;
                textBox_CANET410Chan2Group3StopIP.Enabled = false;
                textBox_CANET410Chan2Group3Port.Enabled = true;
                textBox_CANET410Chan2Group3sPort.Enabled = true;
                textBox_CANET410Chan2Group3StartIP.Visible = false;
                textBox_CANET410Chan2Group3StopIP.Visible = false;
                textBox_CANET410Chan2Group3DomainName.Visible = true;
                textBox_CANET410Chan2Group3DomainName.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same index table to channel 2 group 4, the last handler in this file. Any
        /// index outside 0 to 3 leaves these boxes untouched.
        /// </summary>
        private void ComboBox_CANET410Chan2Group4TypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CANET410Chan2Group4Type.SelectedIndex == 0)
            {
                textBox_CANET410Chan2Group4StartIP.Enabled = false;
                textBox_CANET410Chan2Group4StopIP.Enabled = false;
                textBox_CANET410Chan2Group4Port.Enabled = false;
                textBox_CANET410Chan2Group4sPort.Enabled = false;


                textBox_CANET410Chan2Group4StartIP.Visible = true;
                textBox_CANET410Chan2Group4StopIP.Visible = true;
                textBox_CANET410Chan2Group4DomainName.Visible = false;
                textBox_CANET410Chan2Group4DomainName.Enabled = false;
            }

            // Enables start IP, stop IP and Port, and keeps sPort disabled.
            if (comboBox_CANET410Chan2Group4Type.SelectedIndex == 1)
            {
                textBox_CANET410Chan2Group4StartIP.Enabled = true;
                textBox_CANET410Chan2Group4StopIP.Enabled = true;
                textBox_CANET410Chan2Group4Port.Enabled = true;
                textBox_CANET410Chan2Group4sPort.Enabled = false;


                textBox_CANET410Chan2Group4StartIP.Visible = true;
                textBox_CANET410Chan2Group4StopIP.Visible = true;
                textBox_CANET410Chan2Group4DomainName.Visible = false;
                textBox_CANET410Chan2Group4DomainName.Enabled = false;
            }

            // Enables start IP, Port and sPort, and greys out stop IP.
            if (comboBox_CANET410Chan2Group4Type.SelectedIndex == 2)
            {
                textBox_CANET410Chan2Group4StartIP.Enabled = true;
                textBox_CANET410Chan2Group4StopIP.Enabled = false;
                textBox_CANET410Chan2Group4Port.Enabled = true;
                textBox_CANET410Chan2Group4sPort.Enabled = true;


                textBox_CANET410Chan2Group4StartIP.Visible = true;
                textBox_CANET410Chan2Group4StopIP.Visible = true;
                textBox_CANET410Chan2Group4DomainName.Visible = false;
                textBox_CANET410Chan2Group4DomainName.Enabled = false;
            }
            // Hides and disables both IP boxes, and shows and enables the domain box with both
            // ports.
            if (comboBox_CANET410Chan2Group4Type.SelectedIndex == 3)
            {
                textBox_CANET410Chan2Group4StartIP.Enabled = false;
                textBox_CANET410Chan2Group4StopIP.Enabled = false;
                textBox_CANET410Chan2Group4Port.Enabled = true;
                textBox_CANET410Chan2Group4sPort.Enabled = true;
                textBox_CANET410Chan2Group4StartIP.Visible = false;
                textBox_CANET410Chan2Group4StopIP.Visible = false;
                textBox_CANET410Chan2Group4DomainName.Visible = true;
                textBox_CANET410Chan2Group4DomainName.Enabled = true;
            }
        }

    }
}
