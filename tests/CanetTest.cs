using System;
using System.Windows.Forms;
using Xunit;

namespace IxsaNor.Tests
{
    public class CanetTest
    {
        static T C<T>(CANET_410 form, string name) => Ui.Get<T>(form, name);
        static TextBox Box(CANET_410 form, string name) => Ui.Get<TextBox>(form, "textBox_CANET410" + name);
        static ComboBox Combo(CANET_410 form, string name) => Ui.Get<ComboBox>(form, "comboBox_CANET410" + name);

        static void WithForm(Action<CANET_410> body)
        {
            CANET_410 form = Ui.Open<CANET_410>();
            try { body(form); }
            finally { Ui.End(form); }
        }

        /// <summary>Shows channel c's tab, so Visible tells what the user sees there.</summary>
        static void ShowChannel(CANET_410 form, int c)
        {
            C<TabControl>(form, "label").SelectedIndex = c - 1;
            Application.DoEvents();
        }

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
                    port.Text = "10006";
                    Assert.Equal(new[] { "端口10006已经被软件配置占用，请输入其他端口" }, Ui.Dialogs(() => Ui.Call(port, "OnLeave", EventArgs.Empty)));
                    Assert.Equal((5000 + c).ToString(), port.Text);
                    port.Text = (5000 + c % 4 + 1).ToString();
                    Assert.Equal(new[] { "四个本地端口号不能相同！" }, Ui.Dialogs(() => Ui.Call(port, "OnLeave", EventArgs.Empty)));
                    Assert.Equal((5000 + c).ToString(), port.Text);
                }
                C<CheckBox>(form, "checkBox_CANET410Chan3En").Checked = true;
                Combo(form, "Chan3Mode").SelectedIndex = 1;
                Box(form, "Chan4LPort").Text = "5003";
                Assert.Empty(Ui.Dialogs(() => Ui.Call(Box(form, "Chan4LPort"), "OnLeave", EventArgs.Empty)));
                Assert.Equal("5003", Box(form, "Chan4LPort").Text);
            });
        }
    }
}
