/*
 * Drives the ADIO_I_TCP window against a Stubs Gateway through its buttons, text boxes and slot
 * grid, and checks dialog texts, field values and the gateway's stored blocks. xUnit builds a new
 * instance for each test, so every test starts its own gateway and window and Dispose ends both.
 * Grid rows are compared as pipe-joined strings. Dialogs go through Ui.Dialogs, which also
 * supplies answers such as a file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace IxsaNor.Tests
{
    /// <summary>The ADIO_I_TCP window against the stand-in; each test opens both and ends them.</summary>
    public class AdioTest : IDisposable
    {
        readonly Gateway gw = new Gateway();
        readonly ADIO_I_TCP form;
        readonly DataGridView grid;

        /// <summary>
        /// The gateway starts before the window opens, and Dispose ends them in the reverse order.
        /// </summary>
        public AdioTest()
        {
            gw.Start();
            form = Ui.Open<ADIO_I_TCP>();
            grid = Ui.Get<DataGridView>(form, "dataGridView_Slot");
        }

        public void Dispose()
        {
            Ui.End(form);
            gw.Stop();
        }

        /// <summary>
        /// Presses the button and returns the list Ui.Dialogs collects. Answers go to dialogs that
        /// ask for one, such as the firmware file for Update.
        /// </summary>
        List<string> Click(string button, params string[] answers)
        {
            return Ui.Dialogs(() => Ui.Get<Button>(form, button).PerformClick(), answers);
        }

        void SearchAndSelect()
        {
            Click("button_Search");
            Ui.Get<ListBox>(form, "listBox_IO_I_TCP").SelectedIndex = 0;
        }

        string Text(string box)
        {
            return Ui.Get<TextBox>(form, box).Text;
        }

        /// <summary>
        /// The grid follows the board count only when the box loses focus. Focus therefore moves to
        /// the device list, and DoEvents lets the focus events run.
        /// </summary>
        void SetBoardNum(string count)
        {
            TextBox box = Ui.Get<TextBox>(form, "textBox_BoardNum");
            box.Focus();
            box.Text = count;
            Ui.Get<ListBox>(form, "listBox_IO_I_TCP").Focus();
            Application.DoEvents();
        }

        /// <summary>Each row as "type|parameter|input|holding|DI|coil".</summary>
        string[] Rows()
        {
            // Column 0, the row number, and column 3 are left out. An empty cell gives "" through
            // Convert.ToString, hence the "||" in the expected rows.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { 1, 2, 4, 5, 6, 7 }.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        [Fact]
        public void SearchListsTheGateway()
        {
            Click("button_Search");
            ListBox list = Ui.Get<ListBox>(form, "listBox_IO_I_TCP");
            // Model 7 and version 11 are the bytes 0x07 and 0x0B that the gateway sends in its
            // search reply.
            Assert.Equal(new object[] { "00:14:97:0A:0B:0C    192.168.1.37    stub-gw     7      11" }, list.Items.Cast<object>());
        }

        [Fact]
        public void NothingSelectedIsRefused()
        {
            // With no device selected, each device button shows only the no-device-selected
            // message.
            foreach (string button in new[] { "button_Get", "button_Cfg", "button_Reset", "button_Recover", "button_Update" })
                Assert.Equal(new[] { "未选中设备" }, Click(button));
        }

        [Fact]
        public void GetShowsTheConfig()
        {
            // The grid starts with one row. Get reads a board count of 3 and grows the grid to
            // three rows.
            SetBoardNum("1");
            grid.Rows[0].Cells[1].Value = "SG-IO_I-4I_TC"; // its parameter must not stay on the 8I_D read into row 1
            SearchAndSelect();
            Assert.Equal(new[] { "获取参数成功" }, Click("button_Get"));
            Assert.Equal(new[] { "00:14:97:0A:0B:0C", "192.168.1.37", "255.255.255.0", "192.168.1.1", "60", "10", "admin", "admin", "3" },
                new[] { "textBox_Mac", "textBox_LIp", "textBox_SubMask", "textBox_Gw", "textBox_OffTime", "textBox_HTime", "textBox_Admin", "textBox_Passwd", "textBox_BoardNum" }.Select(Text));
            // Addresses show as start...end, or "..." where a slot has none. The 4I_TC inputs
            // start at 16, right after the 8I_D's 0...15.
            Assert.Equal(new[] { "SG-IO_I-8I_D||0...15|...|0...7|...", "SG-IO_I-4I_TC|K型热电偶|16...20|...|...|...", "SG-IO_I-8O_NPN|保持输出|...|...|...|8...15" },
                Rows());
        }

        [Fact]
        public void CfgWritesWhatGetReadsBack()
        {
            SearchAndSelect();
            Click("button_Get");
            Ui.Get<TextBox>(form, "textBox_LIp").Text = "192.168.1.50";
            Ui.Get<TextBox>(form, "textBox_OffTime").Text = "120";
            Ui.Get<TextBox>(form, "textBox_Admin").Text = "root";
            SetBoardNum("4");
            grid.Rows[3].Cells[1].Value = "SG-IO_I-8O_V";
            grid.Rows[1].Cells[2].Value = "J型热电偶";
            grid.Rows[2].Cells[2].Value = "停止输出";
            string[] rows = Rows();
            Assert.Equal(new[] { "配置成功" }, Click("button_Cfg"));
            // Clearing the IP and every row before the second Get shows that the values come back
            // from the device, not from the window.
            Ui.Get<TextBox>(form, "textBox_LIp").Text = "";
            SetBoardNum("0");
            Assert.Equal(new[] { "获取参数成功" }, Click("button_Get"));
            Assert.Equal(new[] { "192.168.1.50", "120", "root", "4" }, new[] { "textBox_LIp", "textBox_OffTime", "textBox_Admin", "textBox_BoardNum" }.Select(Text));
            Assert.Equal(rows, Rows());
            // A newly typed 8O_V row gets the hold-output parameter and holding registers
            // 1024...1031.
            Assert.Equal("SG-IO_I-8O_V|保持输出|...|1024...1031|...|...", rows[3]);
        }

        [Fact]
        public void ResetIsAnswered()
        {
            SearchAndSelect();
            Assert.Equal(new[] { "复位设备成功" }, Click("button_Reset"));
        }

        [Fact]
        public void RecoverRestoresTheFactoryConfig()
        {
            SearchAndSelect();
            // Spoils an IP byte and slot 1's type byte directly in the gateway, so Recover must
            // put the factory values back.
            gw.AdioBase[11] = 99;
            gw.AdioSlots[3] = 0x05;
            Assert.Equal(new[] { "恢复出厂设置成功" }, Click("button_Recover"));
            Click("button_Get");
            Assert.Equal("192.168.1.37", Text("textBox_LIp"));
            Assert.Equal("SG-IO_I-8I_D||0...15|...|0...7|...", Rows()[0]);
        }

        [Fact]
        public void UpdateSendsTheFilePadded()
        {
            string file = Path.Combine(Path.GetTempPath(), "adio.SgEle");
            byte[] image = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, image);
            SearchAndSelect();
            Assert.Equal(new[] { "固件升级成功" }, Click("button_Update", file));
            // The 300-byte file is padded with 0xFF up to two 256-byte chunks: 300 + 212 = 512.
            Assert.Equal(image.Concat(Enumerable.Repeat((byte)0xFF, 212)), gw.Image);
        }

        [Fact]
        public void BoardTypesFillParametersAndAddresses()
        {
            SetBoardNum("4");
            string[] types = { "SG-IO_I-8I_D", "SG-IO_I-4I_TC", "SG-IO_I-8O_NPN", "SG-IO_I-8I_Mon" };
            for (int i = 0; i < types.Length; i++) grid.Rows[i].Cells[1].Value = types[i];
            Assert.Equal(new[] { "SG-IO_I-8I_D||0...15|...|0...7|...", "SG-IO_I-4I_TC|K型热电偶|16...20|...|...|...",
                "SG-IO_I-8O_NPN|保持输出|...|...|...|8...15", "SG-IO_I-8I_Mon|槽_1|...|...|8...15|..." }, Rows());
            // Parameter choices per type: none for 8I_D, nine for 4I_TC, two for 8O_NPN and eight
            // for 8I_Mon.
            Assert.Equal(new[] { 0, 9, 2, 8 }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataGridViewComboBoxCell)r.Cells[2]).Items.Count));
            grid.Rows[1].Cells[1].Value = "SG-IO_I-8I_D";
            // As an 8I_D, row 1 takes the input and DI ranges that follow row 0's: 16...31 and
            // 8...15.
            Assert.Equal("SG-IO_I-8I_D||16...31|...|8...15|...", Rows()[1]);
            grid.Rows[1].Cells[1].Value = "SG-IO_I-4I_TC";
            // The count is still nine after switching back, so the choice list is refilled rather
            // than appended to.
            Assert.Equal(9, ((DataGridViewComboBoxCell)grid.Rows[1].Cells[2]).Items.Count);
        }

        [Fact]
        public void BoardCountSetsTheRows()
        {
            SetBoardNum("70");
            // 70 is cut down to 64 slots, and the box is rewritten to show 64.
            Assert.Equal(64, grid.RowCount);
            Assert.Equal("64", Text("textBox_BoardNum"));
            SetBoardNum("2");
            Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
            // Rows are numbered from 1 and start as type None with no addresses.
            Assert.Equal(new[] { "None||...|...|...|...", "None||...|...|...|..." }, Rows());
        }

        [Fact]
        public void BoardCountNotACountKeepsTheRows()
        {
            SetBoardNum("2");
            foreach (string count in new[] { "", "x", "-1" })
            {
                // An empty, non-numeric or negative count shows no dialog. The box returns to 2
                // and the rows stay as they were.
                Assert.Empty(Ui.Dialogs(() => SetBoardNum(count)));
                Assert.Equal("2", Text("textBox_BoardNum"));
                Assert.Equal(2, grid.RowCount);
            }
        }
    }
}
