/*
 * Tests TCP_PROFIBUS_M_ against the Gateway from Stubs. xUnit builds a new instance for each test,
 * so the constructor and Dispose bracket every test. The constructor creates a temporary directory
 * with a GSD folder holding a copy of tests/data/STUB0A1B.gsd, makes that directory current,
 * starts the gateway and opens the form. Dispose closes the form, stops the gateway, restores the
 * directory and deletes the folder. Helpers act through right clicks on tree nodes, menu items,
 * buttons and typed text. Text, Shown and Device flatten a slave, the shown fields or the device
 * settings into "|"-joined strings that tests compare whole.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace IxsaNor.Tests
{
    /// <summary>
    /// TCP_PROFIBUS_M_ with the stand-in, started like a user does in a directory holding a GSD
    /// folder with tests/data/STUB0A1B.gsd.
    /// </summary>
    public class ProfibusTest : IDisposable
    {
        /// <summary>
        /// Expected flattened slave after adding the first model, in the field order of Text and
        /// Shown: vendor, model, ident in hex, address 0, cfg bytes, prm bytes, input length 2,
        /// output length 4.
        /// </summary>
        const string SLAVE = "Stub Vendor|Stub IO|0A1B|0|11,61|00,0A,00|2|4";
        readonly string startDir = Directory.GetCurrentDirectory();
        readonly string dir = Path.Combine(Path.GetTempPath(), "profibus-" + Guid.NewGuid().ToString("N"));
        readonly Gateway gw = new Gateway();
        readonly TCP_PROFIBUS_M_ form;

        public ProfibusTest()
        {
            Directory.CreateDirectory(Path.Combine(dir, "GSD"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "STUB0A1B.gsd"), Path.Combine(dir, "GSD", "STUB0A1B.gsd"));
            // The working directory is process-wide, so Dispose must restore it before it deletes
            // the folder.
            Directory.SetCurrentDirectory(dir);
            gw.Start();
            form = Ui.Open<TCP_PROFIBUS_M_>();
        }

        public void Dispose()
        {
            Ui.End(form);
            gw.Stop();
            Directory.SetCurrentDirectory(startDir);
            Directory.Delete(dir, true);
        }

        T Get<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        void RightClick(string tree, TreeNode node, string handler)
        {
            // EnsureVisible scrolls the node into view so Bounds is meaningful. The click point is
            // 2 pixels in and halfway down the node, and it goes straight to the named handler
            // through Ui.Call rather than as a real mouse message.
            node.EnsureVisible();
            Rectangle b = node.Bounds;
            Ui.Call(form, handler, Get<TreeView>(tree), new MouseEventArgs(MouseButtons.Right, 1, b.X + 2, b.Y + b.Height / 2, 0));
        }

        /// <summary>Right click on the first model of vendor v (or on v itself) in the GSD tree, then "添加从站".</summary>
        void AddSlave(string vendor = "Stub Vendor", bool onVendor = false)
        {
            TreeNode v = Get<TreeView>("treeView_GSD").Nodes.Cast<TreeNode>().First(n => n.Text == vendor);
            RightClick("treeView_GSD", onVendor ? v : v.Nodes[0], "TreeView_GSDMouseUp");
            Get<ToolStripMenuItem>("ToolStripMenuItem_AddSlave").PerformClick();
            // The menu is closed after the item's click, so the next right click starts with no
            // menu open.
            Get<ContextMenuStrip>("contextMenuStrip_AddSlave").Close();
        }

        /// <summary>Right click on slave i, then "删除从站".</summary>
        void DeleteSlave(int i)
        {
            RightClick("treeView_Slave", Get<TreeView>("treeView_Slave").Nodes[i], "TreeView_SlaveMouseUp");
            Get<ToolStripMenuItem>("ToolStripMenuItem_DeleteSlave").PerformClick();
            Get<ContextMenuStrip>("contextMenuStrip_DeleteSlave").Close();
        }

        /// <summary>Types text into the box and leaves it.</summary>
        void Type(string box, string text)
        {
            TextBox t = Get<TextBox>(box);
            t.Focus();
            t.Text = text;
            // Focus moves to another box so this one is left, which is when the form takes the new
            // text. textBox_IpAddr cannot be left for itself, so it is left for textBox_SubMsk
            // instead.
            Get<TextBox>(box == "textBox_IpAddr" ? "textBox_SubMsk" : "textBox_IpAddr").Focus();
            Application.DoEvents();
        }

        GSD_File Slave(int i)
        {
            // Each slave node carries its GSD_File in Tag. Node 0 is a fixed top entry (the tree
            // has one node before any slave is added), so slaves start at index 1.
            return (GSD_File)Get<TreeView>("treeView_Slave").Nodes[i].Tag;
        }

        static string Text(GSD_File s)
        {
            // Only the first cfgLen and prmLen bytes count, written as comma-separated hex pairs
            // such as "11,61".
            return string.Join("|", s.vendor, s.modle, s.ident.ToString("X4"), s.addr,
                BitConverter.ToString(s.cfgData, 0, s.cfgLen).Replace('-', ','), BitConverter.ToString(s.prmData, 0, s.prmLen).Replace('-', ','), s.inLen, s.outLen);
        }

        string Shown()
        {
            return string.Join("|", new[] { "textBox_Vendor", "textBox_Model", "textBox_Ident", "textBox_SlvAddr", "textBox_CfgData", "textBox_PrmData", "textBox_Inlen", "textBox_OutLen" }
                .Select(b => Get<TextBox>(b).Text));
        }

        string Device()
        {
            // The last field is the baud combo box's selected index, not its text.
            return string.Join("|", new[] { "textBox_IpAddr", "textBox_SubMsk", "textBox_GwAddr", "textBox_TcpTimoMs" }
                .Select(b => Get<TextBox>(b).Text)) + "|" + Get<ComboBox>("comboBox_Baud").SelectedIndex;
        }

        /// <summary>Chooses 10.10.0.1, searches and selects the stand-in's line.</summary>
        void Connect()
        {
            ComboBox card = Get<ComboBox>("comboBox_NetCard");
            // FindString matches from the start of an item, so this picks the card whose entry
            // begins with that address and "(". Choosing it binds the UDP socket, as
            // ChoosingTheCardBindsIt checks.
            card.SelectedIndex = card.FindString("10.10.0.1(");
            Get<Button>("button_SearchGw").PerformClick();
            // A selected device is needed by both the read and the write buttons.
            Get<ListBox>("listBox_Device").SelectedIndex = 0;
        }

        [Fact]
        public void GsdFolderFillsTheGsdTree()
        {
            TreeNodeCollection nodes = Get<TreeView>("treeView_GSD").Nodes;
            // One fixed top node plus one node per vendor, each vendor with its models below.
            Assert.Equal(new[] { "设备列表", "Stub Vendor" }, nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Stub IO", nodes[1].Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void RefreshReloadsTheGsdFolder()
        {
            string gsd = File.ReadAllText(Path.Combine("GSD", "STUB0A1B.gsd"));
            // A second GSD file with another vendor and ident proves Refresh re-reads the folder.
            // Node order is not part of the check, so names are sorted ordinally before comparing.
            File.WriteAllText(Path.Combine("GSD", "OTHER.GSD"), gsd.Replace("Stub Vendor", "Other Vendor").Replace("0x0A1B", "0x0C2D"));
            Get<Button>("button_RefreshGSD").PerformClick();
            TreeNodeCollection nodes = Get<TreeView>("treeView_GSD").Nodes;
            Assert.Equal(new[] { "Other Vendor", "Stub Vendor", "设备列表" }, nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
            AddSlave("Other Vendor");
            Assert.Equal("0C2D", Get<TextBox>("textBox_Ident").Text);
        }

        [Fact]
        public void AddSlaveShowsTheModel()
        {
            AddSlave();
            Assert.Equal("Stub IO", Get<TreeView>("treeView_Slave").Nodes[1].Text);
            Assert.Equal(SLAVE, Shown());
            // 2 and 3 are the byte counts of the cfg data "11,61" and the prm data "00,0A,00".
            Assert.Equal("2|3", Get<TextBox>("textBox_CfgLen").Text + "|" + Get<TextBox>("textBox_PrmLen").Text);
        }

        [Fact]
        public void AddSlaveOnAVendorAddsNoSlave()
        {
            // A vendor node is not a model, so the slave tree keeps only its top node.
            AddSlave(onVendor: true);
            Assert.Equal(1, Get<TreeView>("treeView_Slave").Nodes.Count);
        }

        [Fact]
        public void DeleteSlaveRemovesIt()
        {
            AddSlave();
            AddSlave();
            // Two slaves are added and the first is deleted, leaving the top node and one slave.
            DeleteSlave(1);
            Assert.Equal(2, Get<TreeView>("treeView_Slave").Nodes.Count);
        }

        [Fact]
        public void EditingAddressCfgAndPrmUpdatesTheSlave()
        {
            AddSlave();
            Type("textBox_SlvAddr", "5");
            // Spaces, a full-width comma and a trailing comma are all accepted, and the stored cfg
            // bytes are 21,13. With these bytes the input and output lengths become 4 and 2.
            Type("textBox_CfgData", "21, 13，");
            Type("textBox_PrmData", "01,02,");
            Assert.Equal("Stub Vendor|Stub IO|0A1B|5|21,13|01,02|4|2", Text(Slave(1)));
            Assert.Equal("2|2|4|2", string.Join("|", new[] { "textBox_CfgLen", "textBox_PrmLen", "textBox_Inlen", "textBox_OutLen" }.Select(b => Get<TextBox>(b).Text)));
        }

        [Fact]
        public void AnAddressThatIsNoByteIsRefused()
        {
            AddSlave();
            Type("textBox_SlvAddr", "5");
            foreach (string bad in new[] { "x", "256" })
            {
                // Ui.Dialogs returns the texts of the dialogs raised during the action. A
                // non-number and 256 are both refused, and the slave and the box keep address 5.
                Assert.Equal(new[] { "从站地址错误" }, Ui.Dialogs(() => Type("textBox_SlvAddr", bad)));
                Assert.Equal("5|5", Slave(1).addr + "|" + Get<TextBox>("textBox_SlvAddr").Text);
            }
        }

        [Fact]
        public void CfgOrPrmDataThatIsNoHexIsRefused()
        {
            AddSlave();
            // "80" is refused as cfg data although it is valid hex. After each refusal the slave
            // and the shown fields still equal SLAVE.
            foreach (string[] bad in new[] { new[] { "textBox_CfgData", "13,zz", "CfgData错误" }, new[] { "textBox_CfgData", "13,80", "CfgData错误" }, new[] { "textBox_PrmData", "01,zz", "PrmData错误" } })
            {
                Assert.Equal(new[] { bad[2] }, Ui.Dialogs(() => Type(bad[0], bad[1])));
                Assert.Equal(SLAVE + "/" + SLAVE, Text(Slave(1)) + "/" + Shown());
            }
        }

        [Fact]
        public void ChoosingTheCardBindsIt()
        {
            ComboBox card = Get<ComboBox>("comboBox_NetCard");
            card.SelectedIndex = card.FindString("10.10.0.1(");
            // Choosing the card binds the form's UDP socket to port 10007 on that address and
            // starts its receive thread.
            Assert.Equal(new IPEndPoint(IPAddress.Parse("10.10.0.1"), 10007), Get<System.Net.Sockets.Socket>("udpSocket").LocalEndPoint);
            Assert.True(Get<Thread>("receiveThread").IsAlive);
        }

        [Fact]
        public void SearchListsTheGateway()
        {
            Connect();
            Assert.Equal(new[] { "00:14:97:0A:0B:0C     192.168.1.38      stub-gw                  v2         v3" }, Get<ListBox>("listBox_Device").Items.Cast<string>());
        }

        [Fact]
        public void ReadFillsTheTreeAndTheFields()
        {
            Connect();
            // Reading the gateway replaces the slave list with the one slave the gateway holds.
            Assert.Equal(new[] { "获取网关参数成功" }, Ui.Dialogs(() => Get<Button>("button_GetGw").PerformClick()));
            Assert.Equal(2, Get<TreeView>("treeView_Slave").Nodes.Count);
            Assert.Equal("Stub|DP-IO|1234|3|13|00|4|0", Text(Slave(1)));
            Assert.Equal("192.168.1.38|255.255.255.0|192.168.1.1|1000|6", Device());
        }

        [Fact]
        public void ReadAndWriteNeedASelectedDevice()
        {
            // Connect is not called here, so no device is selected.
            Assert.Equal(new[] { "未选中设备" }, Ui.Dialogs(() => Get<Button>("button_GetGw").PerformClick()));
            Assert.Equal(new[] { "未选中设备" }, Ui.Dialogs(() => Get<Button>("button_CfgGw").PerformClick()));
        }

        [Fact]
        public void WriteThenReadGivesTheSameConfig()
        {
            Connect();
            AddSlave();
            AddSlave();
            Type("textBox_SlvAddr", "7");
            Type("textBox_IpAddr", "10.1.2.3");
            Type("textBox_TcpTimoMs", "500");
            Get<ComboBox>("comboBox_Baud").SelectedIndex = 2;
            // The slaves are captured before the write. The IP box is then changed, and the read
            // must bring back the written value from the gateway.
            string written = Text(Slave(1)) + "/" + Text(Slave(2));
            Assert.Equal(new[] { "网关配置成功" }, Ui.Dialogs(() => Get<Button>("button_CfgGw").PerformClick()));
            Type("textBox_IpAddr", "1.1.1.1");
            Assert.Equal(new[] { "获取网关参数成功" }, Ui.Dialogs(() => Get<Button>("button_GetGw").PerformClick()));
            Assert.Equal(3, Get<TreeView>("treeView_Slave").Nodes.Count);
            Assert.Equal(written, Text(Slave(1)) + "/" + Text(Slave(2)));
            Assert.Equal("10.1.2.3|255.255.255.0|192.168.1.1|500|2", Device());
        }

        [Fact]
        public void ATimeoutThatIsNoUInt16IsRefusedBeforeWriteOrSave()
        {
            Connect();
            AddSlave();
            Type("textBox_TcpTimoMs", "65536");
            // 65536 is one past UInt16.MaxValue, and both writing and saving must refuse it.
            Assert.Equal(new[] { "TCP接收超时错误" }, Ui.Dialogs(() => Get<Button>("button_CfgGw").PerformClick()));
            Assert.Equal(new[] { "TCP接收超时错误" }, Ui.Dialogs(() => Get<Button>("button_SaveCfg").PerformClick()));
        }

        [Fact]
        public void MapGivesStatusAndDataRegisters()
        {
            AddSlave();
            AddSlave();
            Type("textBox_SlvAddr", "9");
            Get<Button>("button_PnMap").PerformClick();
            DataGridView map = Get<DataGridView>("dataGridView_PnMap");
            string[] rows = Enumerable.Range(0, 4).Select(r => string.Join("|", Enumerable.Range(0, 4).Select(c => map.Rows[r].Cells[c].Value))).ToArray();
            // Status takes one byte per slave, so slave 0 gets Reg0_H and slave 9 gets Reg0_L.
            // Data follows: slave 0's 2 input bytes start at Reg1_H, and its 4 output bytes at
            // Reg0_H. Slave 9's input starts at Reg2_H after those, and its output at Reg2_H after
            // the 4 bytes (two registers) before it.
            Assert.Equal(new[]
            {
                "Stub IO|Profibus 从站0状态|Reg0_H / 1|",
                "Stub IO|Profibus 从站9状态|Reg0_L / 1|",
                "Stub IO|Profibus 从站0数据|Reg1_H / 2|Reg0_H / 4",
                "Stub IO|Profibus 从站9数据|Reg2_H / 2|Reg2_H / 4",
            }, rows);
        }

        [Fact]
        public void SaveWritesTheDeviceAndTheSlaves()
        {
            AddSlave();
            Type("textBox_IpAddr", "10.1.2.3");
            string file = Path.Combine(dir, "p.cfg");
            // The second argument answers the save dialog with the file path, which is also the
            // text the dialog reports.
            Assert.Equal(new[] { file }, Ui.Dialogs(() => Get<Button>("button_SaveCfg").PerformClick(), file));
            byte[] cfg = File.ReadAllBytes(file);
            // The first two bytes hold, little-endian, the length of the rest of the file.
            Assert.Equal(cfg.Length - 2, cfg[0] | cfg[1] << 8);
            // The next five bytes are 5 followed by the four bytes of the typed IP address.
            Assert.Equal(new byte[] { 5, 10, 1, 2, 3 }, cfg.Skip(2).Take(5));
            // From byte 19 on, the file holds the serialized slave, which MyTool.ByteArrayToObject
            // turns back into a GSD_File.
            Assert.Equal(SLAVE, Text((GSD_File)MyTool.ByteArrayToObject(cfg.Skip(19).ToArray())));
        }

        [Fact]
        public void LoadGivesBackTheSavedProject()
        {
            AddSlave();
            AddSlave();
            Type("textBox_SlvAddr", "4");
            Type("textBox_GwAddr", "10.1.2.254");
            string file = Path.Combine(dir, "p.cfg");
            string saved = Device() + "/" + Text(Slave(1)) + "/" + Text(Slave(2));
            Ui.Dialogs(() => Get<Button>("button_SaveCfg").PerformClick(), file);
            Type("textBox_GwAddr", "1.1.1.1");
            DeleteSlave(1);
            // Loading brings back both slaves and the gateway address, undoing the edit and the
            // deletion made after saving.
            Ui.Dialogs(() => Get<Button>("button_ReadCfg").PerformClick(), file);
            Assert.Equal(3, Get<TreeView>("treeView_Slave").Nodes.Count);
            Assert.Equal(saved, Device() + "/" + Text(Slave(1)) + "/" + Text(Slave(2)));
        }
    }
}
