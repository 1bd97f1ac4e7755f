/*
 * Tests the CANET_410 window: its enabling and visibility rules, its key and port checks, and
 * read, write, restore, save and load against a Stubs Gateway. WithForm opens a bare window.
 * WithDevice also starts a gateway and picks the network card. Both end what they opened in
 * finally, so a failing assertion still closes everything. Round trips compare Fields snapshots
 * taken after Fill gives every field a value that depends on the seed, so a read must undo a
 * second Fill done with another seed.
 */
using System;
using System.Collections.Generic;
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
    /// Holds no fields and no Dispose; every test builds what it needs inside WithForm or
    /// WithDevice.
    /// </summary>
    public class CanetTest
    {
        static T C<T>(CANET_410 form, string name) => Ui.Get<T>(form, name);
        /// <summary>
        /// Box and Combo add the textBox_CANET410 and comboBox_CANET410 prefixes that the tests
        /// leave out of their names.
        /// </summary>
        static TextBox Box(CANET_410 form, string name) => Ui.Get<TextBox>(form, "textBox_CANET410" + name);
        static ComboBox Combo(CANET_410 form, string name) => Ui.Get<ComboBox>(form, "comboBox_CANET410" + name);

        /// <summary>
        /// Ends the window even when the body throws, so a failing test does not leave it open.
        /// </summary>
        static void WithForm(Action<CANET_410> body)
        {
            CANET_410 form = Ui.Open<CANET_410>();
            try { body(form); }
            finally { Ui.End(form); }
        }

        /// <summary>Shows channel c's tab, so Visible tells what the user sees there.</summary>
        static void ShowChannel(CANET_410 form, int c)
        {
            // WinForms reports Visible as false for controls on a tab page that is not shown. The
            // tab is therefore selected, and DoEvents lets it appear before Visible is read.
            C<TabControl>(form, "tabControl_CANET410Chan").SelectedIndex = c - 1;
            Application.DoEvents();
        }

        /// <summary>Starts the stand-in, opens the form and chooses the card 10.10.0.1.</summary>
        static void WithDevice(Action<CANET_410, Gateway> body)
        {
            Gateway gw = new Gateway();
            gw.Start();
            CANET_410 form = Ui.Open<CANET_410>();
            try
            {
                ComboBox card = C<ComboBox>(form, "comboBox_NetCard");
                // FindString matches the start of an item's text. Choosing the card binds the
                // window's UDP socket, as ChoosingTheCardBindsTheSocketAndStartsTheThreads checks.
                card.SelectedIndex = card.FindString("10.10.0.1");
                body(form, gw);
            }
            finally
            {
                Ui.End(form);
                gw.Stop();
            }
        }

        static List<string> Click(CANET_410 form, string button, params string[] answers)
        {
            // Button names are button_CANET410 plus the short name given. Answers feed the file
            // dialogs of SaveCfg and ReadCfg.
            return Ui.Dialogs(() => C<Button>(form, "button_CANET410" + button).PerformClick(), answers);
        }

        static void Search(CANET_410 form)
        {
            Click(form, "Search");
            // Selects the first device found, which Get, Cfg, Reset and Recover need.
            C<ListBox>(form, "listBox_CANET410").SelectedIndex = 0;
        }

        /// <summary>
        /// Walks the control tree depth first in Controls order, so two calls on the same window
        /// list the controls in the same order.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Every field of every tab: text, choice or check.</summary>
        static List<string> Fields(CANET_410 form)
        {
            List<string> fields = new List<string>();
            foreach (Control c in All(form))
            {
                if (c is TextBox) fields.Add(c.Name + "=" + c.Text);
                // The network-card choice is skipped, so snapshots hold only the settings fields.
                if (c is ComboBox && c.Name != "comboBox_NetCard") fields.Add(c.Name + "=" + ((ComboBox)c).SelectedIndex);
                if (c is CheckBox) fields.Add(c.Name + "=" + ((CheckBox)c).Checked);
            }
            return fields;
        }

        /// <summary>Gives every field a valid value of its kind, different for each seed.</summary>
        static void Fill(CANET_410 form, int seed)
        {
            // Only seeds 0 and 1 are used. IpType becomes 2 or 0 and WIFIType 2 or 1, and every
            // combo and check differs between the two seeds.
            Combo(form, "IpType").SelectedIndex = 2 - 2 * seed;
            Combo(form, "WIFIType").SelectedIndex = 2 - seed;
            for (int c = 1; c <= 4; c++)
            {
                C<CheckBox>(form, "checkBox_CANET410Chan" + c + "En").Checked = (c + seed) % 2 == 0;
                Combo(form, "Chan" + c + "Mode").SelectedIndex = (c + seed) % 3;
                Combo(form, "Chan" + c + "CanType").SelectedIndex = (c + seed + 1) % 3;
                for (int g = 1; g <= 6; g++) Combo(form, "Chan" + c + "Group" + g + "Type").SelectedIndex = (c + g + seed) % 4;
            }
            // k counts text boxes from seed * 200 + 1. For example, the first box gets k 1 with
            // seed 0 and k 201 with seed 1.
            int k = seed * 200;
            foreach (Control box in All(form))
            {
                if (!(box is TextBox)) continue;
                string n = box.Name;
                k++;
                box.Text = n.EndsWith("LPort") ? (6000 + k).ToString()
                    : n.EndsWith("Port") ? (7000 + k).ToString()
                    : n.EndsWith("MacAdd") ? "02:00:00:00:00:" + (k % 256).ToString("X2")
                    : n.EndsWith("DomainName") ? "host" + k
                    : n.EndsWith("CRP") ? "A1 B2 " + (k % 256).ToString("X2")
                    : n.EndsWith("Timeout") || n.EndsWith("Baud") ? (100000 + k).ToString()
                    : n.Contains("CanStand") ? k.ToString("X4")
                    : n.Contains("CanExtend") ? k.ToString("X8")
                    : n.EndsWith("SSID") || n.EndsWith("PassWd") ? "wifi" + k
                    : "10.1." + (k / 200) + "." + (k % 200);
            }
        }

        /// <summary>
        /// Sends a key press through OnKeyPress with the caret at the given place. The box's
        /// handler marks a refused key by setting Handled, which is what this returns.
        /// </summary>
        static bool Refused(TextBox box, string text, int cursor, char key)
        {
            box.Text = text;
            box.SelectionStart = cursor;
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Ui.Call(box, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void WiredIpTypeEnablesAndFillsTheAddressBoxes()
        {
            WithForm(form =>
            {
                // IP type 1 locks the address boxes and clears them, and 3 locks them but keeps
                // their text. Type 0 unlocks them and fills in the default address and DNS.
                Combo(form, "IpType").SelectedIndex = 1;
                Assert.False(Box(form, "IpAdd").Enabled);
                Assert.Equal("", Box(form, "GateWay").Text);
                Box(form, "DnsServer1").Text = "1.2.3.4";
                Combo(form, "IpType").SelectedIndex = 3;
                Assert.False(Box(form, "DnsServer1").Enabled);
                Assert.Equal("1.2.3.4", Box(form, "DnsServer1").Text);
                Combo(form, "IpType").SelectedIndex = 0;
                Assert.True(Box(form, "SubMask").Enabled);
                Assert.Equal("192.168.1.37", Box(form, "IpAdd").Text);
                Assert.Equal("8.8.8.8", Box(form, "DnsServer1").Text);
            });
        }

        [Fact]
        public void WifiTypeSetsSsidAndAddressBoxes()
        {
            WithForm(form =>
            {
                Assert.False(Box(form, "WIFISSID").Enabled);
                // At first the SSID is locked. Type 1 fills a default SSID and gateway and locks
                // the IP type. Type 2 unlocks the IP type and password and leaves the address
                // empty. Type 3 locks the SSID and forces IP type 1.
                Combo(form, "WIFIType").SelectedIndex = 1;
                Assert.Equal("CANET-410-XXXX", Box(form, "WIFISSID").Text);
                Assert.Equal("192.168.56.1", Box(form, "WIFIGateWay").Text);
                Assert.False(Combo(form, "WIFIIpType").Enabled);
                Combo(form, "WIFIType").SelectedIndex = 2;
                Assert.True(Combo(form, "WIFIIpType").Enabled);
                Assert.True(Box(form, "WIFIPassWd").Enabled);
                Assert.Equal("", Box(form, "WIFIIpAdd").Text);
                Combo(form, "WIFIType").SelectedIndex = 3;
                Assert.False(Box(form, "WIFISSID").Enabled);
                Assert.Equal(1, Combo(form, "WIFIIpType").SelectedIndex);
                Combo(form, "WIFIType").SelectedIndex = 0;
                Assert.False(Box(form, "WIFIIpAdd").Enabled);
            });
        }

        [Fact]
        public void WifiIpTypeEnablesOrClearsTheAddressBoxes()
        {
            WithForm(form =>
            {
                Combo(form, "WIFIType").SelectedIndex = 2;
                Box(form, "WIFIIpAdd").Text = "10.0.0.9";
                // IP type 1 locks and empties the WIFI address boxes; type 0 unlocks them.
                Combo(form, "WIFIIpType").SelectedIndex = 1;
                Assert.False(Box(form, "WIFIIpAdd").Enabled);
                Assert.Equal("", Box(form, "WIFIIpAdd").Text);
                Combo(form, "WIFIIpType").SelectedIndex = 0;
                Assert.True(Box(form, "WIFIDnsServer1").Enabled);
            });
        }

        [Fact]
        public void ChannelEnableUnlocksModeAndCanFields()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    CheckBox en = C<CheckBox>(form, "checkBox_CANET410Chan" + c + "En");
                    Assert.False(Combo(form, "Chan" + c + "Mode").Enabled);
                    // Checking En unlocks the CAN fields. Unchecking it sets Mode back to 0 and
                    // locks it again.
                    en.Checked = true;
                    Assert.True(Combo(form, "Chan" + c + "CanType").Enabled);
                    Assert.True(Box(form, "Chan" + c + "CanBaud").Enabled);
                    Combo(form, "Chan" + c + "Mode").SelectedIndex = 1;
                    en.Checked = false;
                    Assert.Equal(0, Combo(form, "Chan" + c + "Mode").SelectedIndex);
                    Assert.False(Combo(form, "Chan" + c + "Mode").Enabled);
                }
            });
        }

        [Fact]
        public void ChannelModeSwitchesCrpTimeoutAndGroups()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    ShowChannel(form, c);
                    ComboBox mode = Combo(form, "Chan" + c + "Mode");
                    // Mode 1 locks the local port and shows the CRP box and its label in place of
                    // the timeout. Mode 2 keeps the CRP box shown but locked and unlocks
                    // Group6Type. Mode 0 shows the timeout and its label, and sets Group3Type back
                    // to 0 and locks it.
                    mode.SelectedIndex = 1;
                    Assert.False(Box(form, "Chan" + c + "LPort").Enabled);
                    Assert.True(Box(form, "Chan" + c + "CRP").Visible && Box(form, "Chan" + c + "CRP").Enabled);
                    Assert.True(C<Label>(form, "label" + (87 + c)).Visible);
                    Assert.False(Box(form, "Chan" + c + "Timeout").Visible);
                    Assert.False(C<Label>(form, "label" + (103 + c)).Visible);
                    Combo(form, "Chan" + c + "Group3Type").SelectedIndex = 2;
                    mode.SelectedIndex = 2;
                    Assert.True(Box(form, "Chan" + c + "CRP").Visible);
                    Assert.False(Box(form, "Chan" + c + "CRP").Enabled);
                    Assert.True(Combo(form, "Chan" + c + "Group6Type").Enabled);
                    mode.SelectedIndex = 0;
                    Assert.False(Box(form, "Chan" + c + "CRP").Visible);
                    Assert.True(Box(form, "Chan" + c + "Timeout").Visible && C<Label>(form, "label" + (97 + c)).Visible);
                    Assert.Equal(0, Combo(form, "Chan" + c + "Group3Type").SelectedIndex);
                    Assert.False(Combo(form, "Chan" + c + "Group3Type").Enabled);
                }
            });
        }

        [Fact]
        public void CanFrameTypeEnablesItsIdRanges()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    string p = "Chan" + c + "Can";
                    // Frame type 0 unlocks only the standard id range, 1 only the extended range,
                    // and 2 both.
                    Combo(form, p + "Type").SelectedIndex = 0;
                    Assert.True(Box(form, p + "StandStop").Enabled);
                    Assert.False(Box(form, p + "ExtendStart").Enabled);
                    Combo(form, p + "Type").SelectedIndex = 1;
                    Assert.False(Box(form, p + "StandStart").Enabled);
                    Assert.True(Box(form, p + "ExtendStop").Enabled);
                    Combo(form, p + "Type").SelectedIndex = 2;
                    Assert.True(Box(form, p + "StandStart").Enabled && Box(form, p + "ExtendStart").Enabled);
                }
            });
        }

        [Fact]
        public void GroupTypeShowsItsAddressFields()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    ShowChannel(form, c);
                    for (int g = 1; g <= 6; g++)
                    {
                        string p = "Chan" + c + "Group" + g;
                        ComboBox type = Combo(form, p + "Type");
                        Assert.False(Box(form, p + "Port").Enabled);
                        // Type 0 locks the ports and shows the IP boxes. Type 1 unlocks the stop
                        // IP and Port but not sPort. Type 2 unlocks the start IP and sPort but not
                        // the stop IP. Type 3 hides both IP boxes and shows the domain name.
                        type.SelectedIndex = 1;
                        Assert.True(Box(form, p + "StopIP").Enabled && Box(form, p + "Port").Enabled);
                        Assert.False(Box(form, p + "sPort").Enabled);
                        type.SelectedIndex = 2;
                        Assert.False(Box(form, p + "StopIP").Enabled);
                        Assert.True(Box(form, p + "StartIP").Enabled && Box(form, p + "sPort").Enabled);
                        type.SelectedIndex = 3;
                        Assert.False(Box(form, p + "StartIP").Visible || Box(form, p + "StopIP").Visible);
                        Assert.True(Box(form, p + "DomainName").Visible && Box(form, p + "DomainName").Enabled);
                        type.SelectedIndex = 0;
                        Assert.False(Box(form, p + "DomainName").Visible);
                        Assert.True(Box(form, p + "StartIP").Visible);
                        Assert.False(Box(form, p + "sPort").Enabled);
                    }
                }
            });
        }

        [Fact]
        public void CrpTakesOnlyHexBytesAndSingleSpaces()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    TextBox crp = Box(form, "Chan" + c + "CRP");
                    // A CRP is hex byte pairs split by single spaces. A second digit is taken in
                    // either case, but a third is refused. A space is taken only after a full pair
                    // and never twice in a row, and backspace passes.
                    Assert.False(Refused(crp, "F", 1, 'a'));
                    Assert.True(Refused(crp, "F", 1, 'g'));
                    Assert.True(Refused(crp, "FF", 2, 'A'));
                    Assert.False(Refused(crp, "FF", 2, ' '));
                    Assert.True(Refused(crp, "FF ", 3, ' '));
                    Assert.True(Refused(crp, "F", 1, ' '));
                    Assert.False(Refused(crp, "FF", 2, '\b'));
                }
            });
        }

        [Fact]
        public void TimeoutTakesOnlyDigits()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    TextBox timeout = Box(form, "Chan" + c + "Timeout");
                    // Only digits and backspace pass; a minus sign is refused even at the front.
                    Assert.False(Refused(timeout, "10", 2, '7'));
                    Assert.True(Refused(timeout, "10", 2, 'x'));
                    Assert.True(Refused(timeout, "10", 0, '-'));
                    Assert.False(Refused(timeout, "10", 2, '\b'));
                }
            });
        }

        [Fact]
        public void LocalPortRefusesTheConfigPortAndAnotherEnabledChannelsPort()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    TextBox port = Box(form, "Chan" + c + "LPort");
                    // Calling OnLeave runs the check a user triggers by leaving the box. 10006 is
                    // refused as a port the software uses. The next channel's port is refused too:
                    // c % 4 + 1, so channel 4 checks against 5001. Both cases put back channel c's
                    // default, 5000 + c.
                    port.Text = "10006";
                    Assert.Equal(new[] { "端口10006已经被软件配置占用，请输入其他端口" }, Ui.Dialogs(() => Ui.Call(port, "OnLeave", EventArgs.Empty)));
                    Assert.Equal((5000 + c).ToString(), port.Text);
                    port.Text = (5000 + c % 4 + 1).ToString();
                    Assert.Equal(new[] { "四个本地端口号不能相同！" }, Ui.Dialogs(() => Ui.Call(port, "OnLeave", EventArgs.Empty)));
                    Assert.Equal((5000 + c).ToString(), port.Text);
                }
                // Once channel 3 is enabled in mode 1, where its local port box is locked, its
                // 5003 no longer stops channel 4 from using that port.
                C<CheckBox>(form, "checkBox_CANET410Chan3En").Checked = true;
                Combo(form, "Chan3Mode").SelectedIndex = 1;
                Box(form, "Chan4LPort").Text = "5003";
                Assert.Empty(Ui.Dialogs(() => Ui.Call(Box(form, "Chan4LPort"), "OnLeave", EventArgs.Empty)));
                Assert.Equal("5003", Box(form, "Chan4LPort").Text);
            });
        }
        [Fact]
        public void LocalPortPutsBackItsDefaultWhenEmptyOrAbove65535()
        {
            WithForm(form =>
            {
                for (int c = 1; c <= 4; c++)
                {
                    TextBox port = Box(form, "Chan" + c + "LPort");
                    // Even channels try an empty port and odd ones try 65536, one past the
                    // largest. Either gives the range message and puts back 5000 + c.
                    port.Text = c % 2 == 0 ? "" : "65536";
                    Assert.Equal(new[] { "本地端口号必须是0到65535之间的数字！" }, Ui.Dialogs(() => Ui.Call(port, "OnLeave", EventArgs.Empty)));
                    Assert.Equal((5000 + c).ToString(), port.Text);
                }
                Box(form, "Chan2LPort").Text = "";
                // Leaving channel 1 checks only its own box, so the empty channel 2 box raises no
                // message.
                Assert.Empty(Ui.Dialogs(() => Ui.Call(Box(form, "Chan1LPort"), "OnLeave", EventArgs.Empty)));
                Assert.Equal("5001", Box(form, "Chan1LPort").Text);
            });
        }

        [Fact]
        public void ChoosingTheCardBindsTheSocketAndStartsTheThreads()
        {
            WithDevice((form, gw) =>
            {
                // As soon as the card is chosen, the UDP socket is bound to it on port 10007 and
                // both worker threads are running.
                Assert.Equal(new IPEndPoint(IPAddress.Parse("10.10.0.1"), 10007), form.udpSocket.LocalEndPoint);
                Assert.True(C<Thread>(form, "sendThread").IsAlive && C<Thread>(form, "receiveThread").IsAlive);
            });
        }

        [Fact]
        public void SearchListsTheGateway()
        {
            WithDevice((form, gw) =>
            {
                Click(form, "Search");
                ListBox list = C<ListBox>(form, "listBox_CANET410");
                // Model 4 and version 2 are what the gateway sends in its search reply.
                Assert.Equal(new[] { "00:14:97:0A:0B:0C    192.168.1.37    stub-gw     4      2" }, list.Items.Cast<object>().Select(o => o.ToString()));
            });
        }

        [Fact]
        public void ReadFillsTheFieldsFromTheRecord()
        {
            WithDevice((form, gw) =>
            {
                Assert.Equal(new[] { "未选中设备" }, Click(form, "Get"));
                // Writes straight into the gateway's record, laid out as these offsets show.
                // Channel blocks of 524 bytes start at 180, with six 80-byte groups from offset 4
                // of each block. 20-byte CAN blocks start at 2276.
                byte[] r = gw.Canet410Record;
                // Channel 4's local port is little-endian at +2, so 0x34, 0x12 reads as 0x1234 =
                // 4660.
                r[180 + 3 * 524 + 2] = 0x34; r[180 + 3 * 524 + 3] = 0x12;
                r[180 + 4 + 5 * 80 + 16] = (byte)'h';
                // Channel 2's CRP length, 2, sits at +484 and its bytes start at +488, which gives
                // "AB CD".
                r[180 + 524 + 484] = 2; r[180 + 524 + 488] = 0xAB; r[180 + 524 + 489] = 0xCD;
                // Channel 4's CAN baud is 0x90 0xD0 0x03 little-endian, which is 0x03D090 =
                // 250000.
                r[2276 + 3 * 20 + 4] = 0x90; r[2276 + 3 * 20 + 5] = 0xD0; r[2276 + 3 * 20 + 6] = 0x03;
                // The WIFI MAC starts at byte 158, so 0x02 there and 0x55 at byte 163 give the MAC
                // the test expects.
                r[24] = 2; r[158] = 0x02; r[163] = 0x55;
                Search(form);
                // A successful read shows no dialog, unlike the no-device message shown before
                // Search.
                Assert.Empty(Click(form, "Get"));
                Assert.Equal("192.168.1.37", Box(form, "IpAdd").Text);
                Assert.Equal("4660", Box(form, "Chan4LPort").Text);
                Assert.Equal("h", Box(form, "Chan1Group6DomainName").Text);
                Assert.Equal("AB CD", Box(form, "Chan2CRP").Text);
                Assert.Equal("250000", Box(form, "Chan4CanBaud").Text);
                Assert.Equal("0000", Box(form, "Chan3CanStandStop").Text);
                Assert.Equal("02:00:00:00:00:55", Box(form, "WIFIMacAdd").Text);
            });
        }

        [Fact]
        public void WriteThenReadShowsTheSameOnEveryTab()
        {
            WithDevice((form, gw) =>
            {
                Search(form);
                // Seed 0 is written, then seed 1 overwrites every field, so the read must bring
                // back each seed-0 value.
                Fill(form, 0);
                List<string> written = Fields(form);
                Assert.Equal(new[] { "配置设备成功" }, Click(form, "Cfg"));
                Fill(form, 1);
                Assert.Empty(Click(form, "Get"));
                Assert.Equal(written, Fields(form));
            });
        }

        [Fact]
        public void CrpOver32BytesIsRefusedByWriteAndSave()
        {
            string file = Path.Combine(Path.GetTempPath(), "canet_crp-" + Guid.NewGuid() + ".cfg");
            string full = string.Join(" ", Enumerable.Repeat("5A", 32));
            WithDevice((form, gw) =>
            {
                Search(form);
                Fill(form, 0);
                // All four CRPs first get 32 bytes, the most a write accepts, so each pass below
                // has exactly one channel at 33.
                for (int c = 1; c <= 4; c++) Box(form, "Chan" + c + "CRP").Text = full;
                for (int c = 1; c <= 4; c++)
                {
                    Box(form, "Chan" + c + "CRP").Text = full + " A5";
                    Assert.Equal(new[] { "配置设备失败，请重试" }, Click(form, "Cfg"));
                    Assert.Equal(new[] { "保存配置失败，请重试" }, Click(form, "SaveCfg", file));
                    Box(form, "Chan" + c + "CRP").Text = full;
                }
                // The failed saves create no file.
                Assert.False(File.Exists(file));
                Assert.Equal(new[] { "配置设备成功" }, Click(form, "Cfg"));
                // The length byte of channel 4's CRP, at +484 in its block, holds the 32 bytes
                // written.
                Assert.Equal(32, gw.Canet410Record[180 + 3 * 524 + 484]);
                Assert.Empty(Click(form, "Get"));
                Assert.Equal(full, Box(form, "Chan4CRP").Text);
            });
        }

        [Fact]
        public void ResetAnswers()
        {
            WithDevice((form, gw) =>
            {
                Search(form);
                Assert.Equal(new[] { "复位设备成功" }, Click(form, "Reset"));
            });
        }

        [Fact]
        public void RestoreBringsBackTheFactoryRecord()
        {
            WithDevice((form, gw) =>
            {
                Search(form);
                Fill(form, 0);
                Click(form, "Cfg");
                Assert.Equal(new[] { "恢复出厂设置成功" }, Click(form, "Recover"));
                Click(form, "Get");
                Assert.Equal("192.168.1.37", Box(form, "IpAdd").Text);
                // The factory record holds 0 for channel 1's local port and an empty CRP, not the
                // window's default of 5001.
                Assert.Equal("0", Box(form, "Chan1LPort").Text);
                Assert.Equal("", Box(form, "Chan3CRP").Text);
                Assert.Equal(0, Combo(form, "WIFIType").SelectedIndex);
            });
        }

        [Fact]
        public void SaveWritesTheFileAndSearchStillFindsTheGateway()
        {
            string file = Path.Combine(Path.GetTempPath(), "canet_save-" + Guid.NewGuid() + ".cfg");
            WithDevice((form, gw) =>
            {
                // The only text collected is the chosen path. The file holds 2 bytes more than the
                // 2356-byte record: 180 + 4 × 524 + 4 × 20.
                Assert.Equal(new[] { file }, Click(form, "SaveCfg", file));
                Assert.Equal(2 + 2356, new FileInfo(file).Length);
                // A search after saving still finds the gateway, so saving leaves the socket
                // usable.
                Click(form, "Search");
                Assert.Equal(1, C<ListBox>(form, "listBox_CANET410").Items.Count);
            });
        }

        [Fact]
        public void LoadShowsWhatWasSaved()
        {
            string file = Path.Combine(Path.GetTempPath(), "canet_load-" + Guid.NewGuid() + ".cfg");
            // Save and load need only the window, with no device or card.
            WithForm(form =>
            {
                Fill(form, 0);
                List<string> saved = Fields(form);
                Click(form, "SaveCfg", file);
                Fill(form, 1);
                // Reading the file shows no dialog and brings back every seed-0 field.
                Assert.Empty(Click(form, "ReadCfg", file));
                Assert.Equal(saved, Fields(form));
            });
        }
    }
}
