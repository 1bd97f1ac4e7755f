/*
 * Tests TCP232_110 against the Gateway from Stubs. The constructor starts the gateway, opens the
 * form and clicks Search, so every test begins with the gateway listed but not selected. Dispose
 * closes the form and stops the gateway. Click presses a button through Ui.Dialogs and returns the
 * texts of the dialogs raised, answering them with the given answers such as a file path. Select
 * picks the first listed device, which every device command requires.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace IxsaNor.Tests
{
    /// <summary>TCP232_110 against the gateway stand-in: each test starts both and searches.</summary>
    public class Tcp232Test : IDisposable
    {
        readonly Gateway gw = new Gateway();
        readonly TCP232_110 form;

        public Tcp232Test()
        {
            gw.Start();
            form = Ui.Open<TCP232_110>();
            Click("button_Search");
        }

        public void Dispose()
        {
            Ui.End(form);
            gw.Stop();
        }

        System.Collections.Generic.List<string> Click(string button, params string[] answers)
        {
            // Answers are handed to the dialogs that the click raises, such as the file dialog in
            // the update test.
            return Ui.Dialogs(() => Ui.Get<Button>(form, button).PerformClick(), answers);
        }

        string Text(string box)
        {
            return Ui.Get<Control>(form, box).Text;
        }

        void Select()
        {
            Ui.Get<ListBox>(form, "listBox_TCP232_110").SelectedIndex = 0;
        }

        [Fact]
        public void SearchListsTheGateway()
        {
            ListBox list = Ui.Get<ListBox>(form, "listBox_TCP232_110");
            Assert.Equal(1, list.Items.Count);
            Assert.Equal("00:14:97:0A:0B:0C    192.168.1.37    stub-gw     1      1", list.Items[0].ToString());
        }

        [Fact]
        public void EveryDeviceCommandNeedsASelectedDevice()
        {
            foreach (string button in new[] { "button_Get", "button_Cfg", "button_Reset", "button_Recover", "button_Update" })
                Assert.Equal(new[] { "未选中设备" }, Click(button));
        }

        [Fact]
        public void GetFillsTheFieldsFromTheDevice()
        {
            // The port box is set to 1 first, so the read must overwrite it to give 5000.
            Ui.Get<TextBox>(form, "textBox_LPort").Text = "1";
            Select();
            Assert.Empty(Click("button_Get"));
            Assert.Equal("00:14:97:0A:0B:0C", Text("textBox_Mac"));
            Assert.Equal("192.168.1.37", Text("textBox_LIp"));
            Assert.Equal("5000", Text("textBox_LPort"));
            Assert.Equal("6000", Text("textBox_RPort"));
            Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBox_UBaud").SelectedIndex);
        }

        [Fact]
        public void CfgIsReadBackByGet()
        {
            Select();
            string[] boxes = { "textBox_LPort", "textBox_RPort", "textBox_HTime", "textBox_RDomain", "textBox_HContent", "textBox_Admin" };
            // Long texts are written first and shorter ones after, so the later read shows the
            // shorter values with nothing left over from the longer ones.
            Ui.Get<TextBox>(form, "textBox_RDomain").Text = "a-much-longer-domain.example";
            Ui.Get<TextBox>(form, "textBox_HContent").Text = "long-heartbeat-text";
            Assert.Equal(new[] { "配置设备成功" }, Click("button_Cfg"));
            string[] values = { "4660", "6001", "300", "short.example", "beat", "root" };
            for (int i = 0; i < boxes.Length; i++) Ui.Get<TextBox>(form, boxes[i]).Text = values[i];
            Ui.Get<ComboBox>(form, "comboBox_Mode").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "comboBox_UPort").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "comboBox_UBaud").SelectedIndex = 5;
            Ui.Get<ComboBox>(form, "comboBox_UParity").SelectedIndex = 2;
            Assert.Equal(new[] { "配置设备成功" }, Click("button_Cfg"));
            // Every box is zeroed and the baud reset, so only the read can restore the written
            // values.
            foreach (string box in boxes) Ui.Get<TextBox>(form, box).Text = "0";
            Ui.Get<ComboBox>(form, "comboBox_UBaud").SelectedIndex = 0;

            Assert.Empty(Click("button_Get"));
            for (int i = 0; i < boxes.Length; i++) Assert.Equal(values[i], Text(boxes[i]));
            Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBox_Mode").SelectedIndex);
            Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBox_UPort").SelectedIndex);
            Assert.Equal(5, Ui.Get<ComboBox>(form, "comboBox_UBaud").SelectedIndex);
            Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBox_UParity").SelectedIndex);
        }

        [Fact]
        public void ResetAnswersAndRecoverBringsBackTheFactoryConfig()
        {
            Select();
            Ui.Get<TextBox>(form, "textBox_LPort").Text = "1234";
            Assert.Equal(new[] { "配置设备成功" }, Click("button_Cfg"));
            Assert.Equal(new[] { "复位设备成功" }, Click("button_Reset"));
            Assert.Equal(new[] { "恢复出厂设置成功" }, Click("button_Recover"));
            // The dialogs of this read are not checked; only the port box is, showing the factory
            // value 5000 instead of 1234.
            Click("button_Get");
            Assert.Equal("5000", Text("textBox_LPort"));
        }

        [Fact]
        public void UpdateSendsTheFileBlockByBlock()
        {
            string file = Path.Combine(Path.GetTempPath(), "fw.SgEle");
            // A 300-byte file with byte i equal to i. The gateway ends up with 512 bytes: these
            // 300 followed by 0xFF.
            byte[] image = new byte[300];
            for (int i = 0; i < image.Length; i++) image[i] = (byte)i;
            File.WriteAllBytes(file, image);
            Select();
            Assert.Equal(new[] { "固件升级成功" }, Click("button_Update", file));
            Assert.Equal(512, gw.Image.Length);
            for (int i = 0; i < 512; i++) Assert.Equal(i < 300 ? (byte)i : (byte)0xFF, gw.Image[i]);
        }

        [Fact]
        public void ModeDhcpAndRemoteTypeEnableTheirFields()
        {
            ComboBox mode = Ui.Get<ComboBox>(form, "comboBox_Mode");
            ComboBox dhcp = Ui.Get<ComboBox>(form, "comboBox_DHCP");
            ComboBox rtype = Ui.Get<ComboBox>(form, "comboBox_RType");
            Func<string, bool> on = box => Ui.Get<Control>(form, box).Enabled;

            // DHCP index 1 disables the local IP, subnet mask and gateway boxes.
            dhcp.SelectedIndex = 1;
            Assert.False(on("textBox_LIp") || on("textBox_SubMask") || on("textBox_Gw"));
            // Mode 0 enables the local port and heartbeat time, and disables every remote field.
            mode.SelectedIndex = 0;
            Assert.True(on("textBox_LPort") && on("textBox_HTime"));
            Assert.False(on("comboBox_RType") || on("textBox_RIp") || on("textBox_RPort") || on("textBox_HContent"));

            // Mode 1 with remote type 1 enables the domain, remote port and heartbeat content, and
            // disables the local port and remote IP. DNS stays off until DHCP is set back to 0.
            mode.SelectedIndex = 1;
            rtype.SelectedIndex = 1;
            Assert.True(on("textBox_RDomain") && on("textBox_RPort") && on("textBox_HContent"));
            Assert.False(on("textBox_LPort") || on("textBox_RIp") || on("textBox_DNS1"));
            dhcp.SelectedIndex = 0;
            Assert.True(on("textBox_LIp") && on("textBox_DNS1") && on("textBox_DNS2"));

            // Mode 3 with remote type 0 uses a remote IP instead of a domain and enables the local
            // port, but not the heartbeat time.
            mode.SelectedIndex = 3;
            rtype.SelectedIndex = 0;
            Assert.True(on("textBox_LPort") && on("textBox_RIp"));
            Assert.False(on("textBox_RDomain") || on("textBox_HTime"));
        }
    }
}
