/*
 * Keeps the CANET_410 settings form consistent by enabling, disabling, showing, hiding and
 * pre-filling controls whenever a selector changes, and filters keystrokes typed into the CRP hex
 * fields. The handlers fall into three groups: the wired-LAN and WiFi addressing selectors, the
 * per-channel CAN controls for channels 1 to 4, and KeyPress filters for the CRP boxes of channels
 * 1 to 3. Several handlers assign SelectedIndex on another combo box, which raises that box's
 * SelectedIndexChanged event, so one change can cascade into another handler when one is attached.
 * No handler here validates or stores the entered values; each one only shapes what the user can
 * edit.
 */
using System;
using System.Windows.Forms;

namespace IxsaNor
{
    public partial class CANET_410 : Form
    {
        //1.CANET_410 ip地址, 子网掩码, 网关地址和DNS地址选择框的处理函数
        private void ComboBox_CANET410IpTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            // Index 0 is the only branch that makes the four address boxes editable. It also
            // overwrites whatever the user typed with fixed defaults, so re-selecting index 0
            // discards earlier edits. An index outside 0 to 4, such as -1 when nothing is
            // selected, matches no branch and leaves every box as it was.
            if (this.comboBox_CANET410IpType.SelectedIndex == 0)
            {
                this.textBox_CANET410IpAdd.Enabled = true;
                this.textBox_CANET410SubMask.Enabled = true;
                this.textBox_CANET410GateWay.Enabled = true;
                this.textBox_CANET410DnsServer1.Enabled = true;

                // The defaults are written after the boxes are unlocked, so the user starts from a
                // filled address, mask, gateway and DNS server rather than the blanks that index 1
                // leaves behind.
                this.textBox_CANET410IpAdd.Text = "192.168.1.37";
                this.textBox_CANET410SubMask.Text = "255.255.255.0";
                this.textBox_CANET410GateWay.Text = "192.168.1.1";
                this.textBox_CANET410DnsServer1.Text = "8.8.8.8";
            }
            else if (this.comboBox_CANET410IpType.SelectedIndex == 1)
            {
                // Index 1 locks the boxes and blanks them, so switching from 0 to 1 loses both the
                // defaults and any edits.
                this.textBox_CANET410IpAdd.Enabled = false;
                this.textBox_CANET410SubMask.Enabled = false;
                this.textBox_CANET410GateWay.Enabled = false;
                this.textBox_CANET410DnsServer1.Enabled = false;

                this.textBox_CANET410IpAdd.Text = "";
                this.textBox_CANET410SubMask.Text = "";
                this.textBox_CANET410GateWay.Text = "";
                this.textBox_CANET410DnsServer1.Text = "";
            }
            else if (this.comboBox_CANET410IpType.SelectedIndex == 2)
            {
                // Indexes 2, 3 and 4 only lock the boxes and keep their current text. For example,
                // going from 0 to 2 leaves the index-0 defaults visible but read-only, while going
                // from 1 to 2 leaves them blank.
                this.textBox_CANET410IpAdd.Enabled = false; 
                this.textBox_CANET410SubMask.Enabled = false;
                this.textBox_CANET410GateWay.Enabled = false;
                this.textBox_CANET410DnsServer1.Enabled = false;
            }
            else if (this.comboBox_CANET410IpType.SelectedIndex == 3)
            {
                // Same effect as index 2: the boxes are locked and their text is untouched.
                this.textBox_CANET410IpAdd.Enabled = false; 
                this.textBox_CANET410SubMask.Enabled = false;
                this.textBox_CANET410GateWay.Enabled = false;
                this.textBox_CANET410DnsServer1.Enabled = false;
            }
            else if (this.comboBox_CANET410IpType.SelectedIndex == 4)
            {
                // Same effect as indexes 2 and 3.
                this.textBox_CANET410IpAdd.Enabled = false;
                this.textBox_CANET410SubMask.Enabled = false;
                this.textBox_CANET410GateWay.Enabled = false;
                this.textBox_CANET410DnsServer1.Enabled = false;
            }

        }

        #region 1.CANET_410 WIFI相关选择框的处理函数
        /// <summary>
        /// Handles the WiFi address-mode selector. It reads comboBox_CANET410WIFIType's current
        /// index, so the WiFi type must already be set when this runs, which is why the WiFi type
        /// handler below assigns the type first and the address mode afterwards.
        /// </summary>
        private void ComboBox_CANET410WIFIIpTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            // Index 0 unlocks the four WiFi address boxes, and the WiFi type then decides what
            // they are filled with.
            if (this.comboBox_CANET410WIFIIpType.SelectedIndex == 0)
            {
                this.textBox_CANET410WIFIIpAdd.Enabled = true;
                this.textBox_CANET410WIFISubMask.Enabled = true;
                this.textBox_CANET410WIFIGateWay.Enabled = true;
                this.textBox_CANET410WIFIDnsServer1.Enabled = true;

                //添加的软件热点有特殊的IP地址,因此需要添加特殊的初始化处理
                if (this.comboBox_CANET410WIFIType.SelectedIndex == 1)
                {
                    // WiFi type index 1 gets a fixed 192.168.56.x set in which the address and the
                    // gateway hold the same value. Every other type gets blank boxes for the user
                    // to fill.
                    this.textBox_CANET410WIFIIpAdd.Text = "192.168.56.1";
                    this.textBox_CANET410WIFISubMask.Text = "255.255.255.0";
                    this.textBox_CANET410WIFIGateWay.Text = "192.168.56.1";
                    this.textBox_CANET410WIFIDnsServer1.Text = "8.8.8.8";
                }
                else
                {
                    // Clearing here also wipes values typed earlier, so re-selecting index 0 under
                    // any type other than 1 starts with empty boxes.
                    this.textBox_CANET410WIFIIpAdd.Text = "";
                    this.textBox_CANET410WIFISubMask.Text = "";
                    this.textBox_CANET410WIFIGateWay.Text = "";
                    this.textBox_CANET410WIFIDnsServer1.Text = "";
                }

            }
            else if (this.comboBox_CANET410WIFIIpType.SelectedIndex == 1)
            {
                // Index 1 locks all four boxes and blanks them. No other index is handled, so -1
                // leaves the boxes unchanged.
                this.textBox_CANET410WIFIIpAdd.Enabled = false;
                this.textBox_CANET410WIFISubMask.Enabled = false;
                this.textBox_CANET410WIFIGateWay.Enabled = false;
                this.textBox_CANET410WIFIDnsServer1.Enabled = false;

                this.textBox_CANET410WIFIIpAdd.Text = "";
                this.textBox_CANET410WIFISubMask.Text = "";
                this.textBox_CANET410WIFIGateWay.Text = "";
                this.textBox_CANET410WIFIDnsServer1.Text = "";
            }

        }

        /// <summary>
        /// Drives the whole WiFi panel from the WiFi type. Index 0 and index 3 lock the SSID,
        /// password and addressing. Index 1 pre-fills a fixed SSID, password and address set. Index
        /// 2 opens everything blank for the user to enter. Branches 1, 2 and 3 assign
        /// comboBox_CANET410WIFIIpType.SelectedIndex, which can run the address-mode handler above
        /// if it is attached. The text assignments that follow in each branch decide the final
        /// contents either way.
        /// </summary>
        private void ComboBox_CANET410WIFITypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            //关闭WIFI时,WIFI相关的文本控件/选择框设为false,
            if (this.comboBox_CANET410WIFIType.SelectedIndex == 0)
            {
                //选择框---不显示
                this.textBox_CANET410WIFISSID.Enabled = false;
                this.textBox_CANET410WIFIPassWd.Enabled = false;
                //清空文本内容
                this.textBox_CANET410WIFISSID.Text = "";
                // Both credential boxes are blanked as well as locked, so no earlier SSID or
                // password stays on screen while WiFi is in this state.
                this.textBox_CANET410WIFIPassWd.Text = "";

                //CANET-410的局域网IP地址类型、IP地址、子网掩码、网关地址和首选DNS地址为false
                this.comboBox_CANET410WIFIIpType.Enabled = false;
                // The address-mode combo was locked just above, and its four boxes follow here, so
                // no part of WiFi addressing can be edited in this state.
                this.textBox_CANET410WIFIIpAdd.Enabled = false;
                this.textBox_CANET410WIFISubMask.Enabled = false;
                this.textBox_CANET410WIFIGateWay.Enabled = false;
                this.textBox_CANET410WIFIDnsServer1.Enabled = false;
                // The combo stays visible though disabled, so the user can still see the address
                // mode without being able to change it. Branches 1 and 2 also set it visible, and
                // branch 3 leaves Visible as it is.
                this.comboBox_CANET410WIFIIpType.Visible = true;
                //清空文本
                this.textBox_CANET410WIFIIpAdd.Text = "";
                // The address text is emptied after locking, so a later switch to another type
                // starts from blank boxes unless that branch writes values.
                this.textBox_CANET410WIFISubMask.Text = "";
                this.textBox_CANET410WIFIGateWay.Text = "";
                this.textBox_CANET410WIFIDnsServer1.Text = "";

            }
            else if (this.comboBox_CANET410WIFIType.SelectedIndex == 1)
            {
                //选择框---显示
                this.textBox_CANET410WIFISSID.Enabled = true;
                // Unlocking both credential boxes lets the user edit the pre-filled name and
                // password written below.
                this.textBox_CANET410WIFIPassWd.Enabled = true;

                // These values replace anything already in the boxes each time index 1 is chosen.
                this.textBox_CANET410WIFISSID.Text = "CANET-410-XXXX";
                this.textBox_CANET410WIFIPassWd.Text = "12345678";
                // A PasswordChar of '\0' turns masking off, so the default password is readable.
                // Branch 2 sets '*' to mask it again, and branches 0 and 3 keep whatever setting
                // is current.
                this.textBox_CANET410WIFIPassWd.PasswordChar = '\0';

                // The address mode is locked at index 0, which makes addressing static. With this
                // WiFi type the user can edit the address values but cannot switch to dynamic
                // addressing.
                this.comboBox_CANET410WIFIIpType.Enabled = false;
                // This assignment comes before the fixed texts below, so anything the address-mode
                // handler writes in response is then replaced by those values.
                this.comboBox_CANET410WIFIIpType.SelectedIndex = 0;
                // The boxes are enabled directly here, so this branch gives the right result even
                // when no SelectedIndexChanged handler runs for the assignment above.
                this.textBox_CANET410WIFIIpAdd.Enabled = true;
                this.textBox_CANET410WIFISubMask.Enabled = true;
                this.textBox_CANET410WIFIGateWay.Enabled = true;
                this.textBox_CANET410WIFIDnsServer1.Enabled = true;
                this.comboBox_CANET410WIFIIpType.Visible = true;

                //与软件热点相关有特殊的IP地址,因此须添加特殊的初始化处理
                this.textBox_CANET410WIFIIpAdd.Text = "192.168.56.1";
                // These are the same values the address-mode handler writes for WiFi type 1, so
                // both paths leave identical contents.
                this.textBox_CANET410WIFISubMask.Text = "255.255.255.0";
                this.textBox_CANET410WIFIGateWay.Text = "192.168.56.1";
                this.textBox_CANET410WIFIDnsServer1.Text = "8.8.8.8";

                //选择框---要放在这切换到静态
                this.comboBox_CANET410WIFIIpType.SelectedIndex = 0;
            }
            else if (this.comboBox_CANET410WIFIType.SelectedIndex == 2)
            {
                //选择框---显示
                this.textBox_CANET410WIFISSID.Enabled = true;
                // Index 2 unlocks the credentials but starts them empty, so the user must supply
                // both the SSID and the password.
                this.textBox_CANET410WIFIPassWd.Enabled = true;

                //清空内容
                this.textBox_CANET410WIFISSID.Text = "";
                this.textBox_CANET410WIFIPassWd.Text = "";
                // '*' masks the password typed for this type and undoes the unmasked display set
                // by index 1.
                this.textBox_CANET410WIFIPassWd.PasswordChar = '*';

                // This is the only WiFi type that enables the address-mode combo, so only here can
                // the user choose between static and dynamic addressing. It starts at index 0.
                this.comboBox_CANET410WIFIIpType.Enabled = true;
                this.comboBox_CANET410WIFIIpType.SelectedIndex = 0;
                // With the mode at 0, the boxes are opened and then cleared below, which matches
                // what the address-mode handler does for index 0 under any WiFi type other than 1.
                this.textBox_CANET410WIFIIpAdd.Enabled = true;
                this.textBox_CANET410WIFISubMask.Enabled = true;
                this.textBox_CANET410WIFIGateWay.Enabled = true;
                this.textBox_CANET410WIFIDnsServer1.Enabled = true;
                this.comboBox_CANET410WIFIIpType.Visible = true;

                //清空文本内容
                this.textBox_CANET410WIFIIpAdd.Text = "";
                this.textBox_CANET410WIFISubMask.Text = "";
                this.textBox_CANET410WIFIGateWay.Text = "";
                this.textBox_CANET410WIFIDnsServer1.Text = "";
            }
            else if (this.comboBox_CANET410WIFIType.SelectedIndex == 3)
            {
                // Index 3 treats credentials and addressing like index 0. It differs by finally
                // moving the address mode to 1, and it touches neither PasswordChar nor the
                // combo's visibility.
                this.textBox_CANET410WIFISSID.Enabled = false;
                this.textBox_CANET410WIFIPassWd.Enabled = false;

                this.textBox_CANET410WIFISSID.Text = "";
                this.textBox_CANET410WIFIPassWd.Text = "";

                //CANET-410的局域网IP地址类型、IP地址、子网掩码、网关地址和首选DNS地址为false
                this.comboBox_CANET410WIFIIpType.Enabled = false;

                // The boxes are locked and emptied before the mode switch below, so they end up
                // locked and blank whether or not the address-mode handler runs for index 1.
                this.textBox_CANET410WIFIIpAdd.Enabled = false;
                this.textBox_CANET410WIFISubMask.Enabled = false;
                this.textBox_CANET410WIFIGateWay.Enabled = false;
                this.textBox_CANET410WIFIDnsServer1.Enabled = false;
                //动态配置文本控件不可用,清空它的内容
                this.textBox_CANET410WIFIIpAdd.Text = "";
                this.textBox_CANET410WIFISubMask.Text = "";
                this.textBox_CANET410WIFIGateWay.Text = "";
                this.textBox_CANET410WIFIDnsServer1.Text = "";

                //选择框---要放在这切换到"动态"
                this.comboBox_CANET410WIFIIpType.SelectedIndex = 1;
            

            }
         }

        #endregion

        #region 1.CANET_410 4个CAN通道相关控制的处理函数
        /// <summary>
        /// Turning channel 1 on only unlocks its mode, CAN type and baud controls. It picks no
        /// values, so whatever was selected before stays in place.
        /// </summary>
        private void CheckBox_CANET410Chan1EnCheckedChanged(Object sender, EventArgs e)
        {
            // Only Checked counts as on. Unchecked and Indeterminate both take the disable branch.
            if (this.checkBox_CANET410Chan1En.CheckState == CheckState.Checked)
            {
                this.comboBox_CANET410Chan1Mode.Enabled = true;
                //CAN类型默认启用
                this.comboBox_CANET410Chan1CanType.Enabled = true;
                // The baud box is unlocked together with the two combos, and its text is left as
                // it was.
                this.textBox_CANET410Chan1CanBaud.Enabled = true;
            }
            else
            {
                // The mode is reset to 0 before the controls are locked, so a disabled channel
                // shows mode 0. If the mode handler is attached, this also resets and locks the
                // channel's six group-type combos.
                this.comboBox_CANET410Chan1Mode.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Mode.Enabled = false;
                this.comboBox_CANET410Chan1CanType.Enabled = false;
                this.textBox_CANET410Chan1CanBaud.Enabled = false;
            }
        }

        /// <summary>
        /// Switches channel 1's network fields between three layouts keyed on the mode index: 0 is
        /// TCP client, 1 is UDP and 2 is TCP server. Index 0 is the only layout that forces the
        /// group-type combos back to 0 and shows the timeout field. Indexes 1 and 2 both show the
        /// CRP field and hide the timeout, and differ only in which of the local port and CRP can
        /// be edited.
        /// </summary>
        private void ComboBox_CANET410Chan1ModeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan1Mode.SelectedIndex == 0)
            {
                // In this layout the local port stays editable while CRP is locked.
                this.textBox_CANET410Chan1LPort.Enabled = true;

                this.textBox_CANET410Chan1CRP.Enabled = false;
                // The group types are reset before they are locked, so none is left on a non-zero
                // choice that the user could no longer change. Modes 1 and 2 enable the groups but
                // do not reset them.
                this.comboBox_CANET410Chan1Group1Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Group2Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Group3Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Group4Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Group5Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan1Group6Type.SelectedIndex = 0;
                
                this.comboBox_CANET410Chan1Group1Type.Enabled = false;
                this.comboBox_CANET410Chan1Group2Type.Enabled = false;
                this.comboBox_CANET410Chan1Group3Type.Enabled = false;
                this.comboBox_CANET410Chan1Group4Type.Enabled = false;
                this.comboBox_CANET410Chan1Group5Type.Enabled = false;
                this.comboBox_CANET410Chan1Group6Type.Enabled = false;

                //设置不可见（TCP CLIENT模式）
                this.textBox_CANET410Chan1CRP.Visible = false;
                // In every branch label88 is toggled with the CRP box, and label98 and label104
                // with the timeout box, so these pairings have to stay in step if the layout
                // changes.
                this.label88.Visible = false;
                // The timeout field and its labels appear only in this mode and are hidden by both
                // other branches.
                this.textBox_CANET410Chan1Timeout.Visible = true;
                this.label98.Visible = true;
                this.label104.Visible = true;
            }

            else if (this.comboBox_CANET410Chan1Mode.SelectedIndex == 1)
            {
                // UDP locks the local port and makes CRP both visible and editable.
                this.textBox_CANET410Chan1LPort.Enabled = false;
                this.textBox_CANET410Chan1CRP.Enabled = true;
                this.comboBox_CANET410Chan1Group1Type.Enabled = true;
                this.comboBox_CANET410Chan1Group2Type.Enabled = true;
                this.comboBox_CANET410Chan1Group3Type.Enabled = true;
                this.comboBox_CANET410Chan1Group4Type.Enabled = true;
                this.comboBox_CANET410Chan1Group5Type.Enabled = true;
                this.comboBox_CANET410Chan1Group6Type.Enabled = true;

                //设置可见（UDP模式）
                this.textBox_CANET410Chan1CRP.Visible = true;
                this.label88.Visible = true;
                // Hiding the timeout field does not clear it, so a value typed in TCP client mode
                // is still there when the user switches back.
                this.textBox_CANET410Chan1Timeout.Visible = false;
                this.label98.Visible = false;
                this.label104.Visible = false;
            }

            else if (this.comboBox_CANET410Chan1Mode.SelectedIndex == 2)
            {
                // TCP server shows the CRP box but keeps it disabled while the local port is
                // editable, the reverse of UDP.
                this.textBox_CANET410Chan1LPort.Enabled = true;
                this.textBox_CANET410Chan1CRP.Enabled = false;
                this.comboBox_CANET410Chan1Group1Type.Enabled = true;
                this.comboBox_CANET410Chan1Group2Type.Enabled = true;
                this.comboBox_CANET410Chan1Group3Type.Enabled = true;
                this.comboBox_CANET410Chan1Group4Type.Enabled = true;
                this.comboBox_CANET410Chan1Group5Type.Enabled = true;
                this.comboBox_CANET410Chan1Group6Type.Enabled = true;

                //TCP SERVER模式
                this.textBox_CANET410Chan1CRP.Visible = true;
                this.label88.Visible = true;
                this.textBox_CANET410Chan1Timeout.Visible= false;
                this.label98.Visible = false;
                this.label104.Visible= false;
    
            }
        }

        /// <summary>
        /// Chooses which of channel 1's CAN ID range boxes are editable: index 0 allows standard
        /// only, 1 allows extended only, and 2 allows both. Only Enabled changes and the text is
        /// kept, so values typed under another type remain in the locked boxes. Index -1 matches no
        /// branch and changes nothing.
        /// </summary>
        private void ComboBox_CANET410Chan1CanTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan1CanType.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan1CanStandStart.Enabled = true;
                this.textBox_CANET410Chan1CanStandStop.Enabled = true;

                this.textBox_CANET410Chan1CanExtendStart.Enabled = false;
                this.textBox_CANET410Chan1CanExtendStop.Enabled = false;
            }
            else if (this.comboBox_CANET410Chan1CanType.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan1CanStandStart.Enabled = false;
                this.textBox_CANET410Chan1CanStandStop.Enabled = false;

                this.textBox_CANET410Chan1CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan1CanExtendStop.Enabled = true;
            }
            else if (this.comboBox_CANET410Chan1CanType.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan1CanStandStart.Enabled = true;
                this.textBox_CANET410Chan1CanStandStop.Enabled = true;

                this.textBox_CANET410Chan1CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan1CanExtendStop.Enabled = true;
            }
        }


        /// <summary>
        /// Channel 2 repeats the channel 1 enable logic on its own controls. Unchecking resets its
        /// mode to 0 first, so an attached mode handler also resets its group types.
        /// </summary>
        private void CheckBox_CANET410Chan2EnCheckedChanged(Object sender, EventArgs e)
        {
            if (this.checkBox_CANET410Chan2En.CheckState == CheckState.Checked)
            {
                this.comboBox_CANET410Chan2Mode.Enabled = true;
                this.comboBox_CANET410Chan2CanType.Enabled = true;
                this.textBox_CANET410Chan2CanBaud.Enabled = true;
            }
            else
            {
                this.comboBox_CANET410Chan2Mode.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Mode.Enabled = false;
                this.comboBox_CANET410Chan2CanType.Enabled = false;
                this.textBox_CANET410Chan2CanBaud.Enabled = false;
            }
        }

        /// <summary>
        /// Same three layouts as channel 1 (0 TCP client, 1 UDP, 2 TCP server), with label89 paired
        /// with the CRP box and label99 and label105 paired with the timeout box.
        /// </summary>
        private void ComboBox_CANET410Chan2ModeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan2Mode.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan2LPort.Enabled = true;
                this.textBox_CANET410Chan2CRP.Enabled = false;
                this.comboBox_CANET410Chan2Group1Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Group2Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Group3Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Group4Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Group5Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan2Group6Type.SelectedIndex = 0;

                this.comboBox_CANET410Chan2Group1Type.Enabled = false;
                this.comboBox_CANET410Chan2Group2Type.Enabled = false;
                this.comboBox_CANET410Chan2Group3Type.Enabled = false;
                this.comboBox_CANET410Chan2Group4Type.Enabled = false;
                this.comboBox_CANET410Chan2Group5Type.Enabled = false;
                this.comboBox_CANET410Chan2Group6Type.Enabled = false;

                //设置不可见（TCP CLIENT模式）
                this.textBox_CANET410Chan2CRP.Visible = false;
                this.label89.Visible = false;
                this.textBox_CANET410Chan2Timeout.Visible = true;
                this.label99.Visible = true;
                this.label105.Visible = true;
            }
            else if (this.comboBox_CANET410Chan2Mode.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan2LPort.Enabled = false;
                this.textBox_CANET410Chan2CRP.Enabled = true;
                this.comboBox_CANET410Chan2Group1Type.Enabled = true;
                this.comboBox_CANET410Chan2Group2Type.Enabled = true;
                this.comboBox_CANET410Chan2Group3Type.Enabled = true;
                this.comboBox_CANET410Chan2Group4Type.Enabled = true;
                this.comboBox_CANET410Chan2Group5Type.Enabled = true;
                this.comboBox_CANET410Chan2Group6Type.Enabled = true;

                //设置可见（UDP模式）
                this.textBox_CANET410Chan2CRP.Visible = true;
                this.label89.Visible = true;
                this.textBox_CANET410Chan2Timeout.Visible = false;
                this.label99.Visible = false;
                this.label105.Visible = false;
            }
            else if (this.comboBox_CANET410Chan2Mode.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan2LPort.Enabled = true;
                this.textBox_CANET410Chan2CRP.Enabled = false;
                this.comboBox_CANET410Chan2Group1Type.Enabled = true;
                this.comboBox_CANET410Chan2Group2Type.Enabled = true;
                this.comboBox_CANET410Chan2Group3Type.Enabled = true;
                this.comboBox_CANET410Chan2Group4Type.Enabled = true;
                this.comboBox_CANET410Chan2Group5Type.Enabled = true;
                this.comboBox_CANET410Chan2Group6Type.Enabled = true;

                //TCP SERVER模式
                this.textBox_CANET410Chan2CRP.Visible = true;
                this.label89.Visible = true;
                this.textBox_CANET410Chan2Timeout.Visible= false;
                this.label99.Visible= false;
                this.label105.Visible= false;
            }
        }


        /// <summary>
        /// Applies channel 1's standard, extended or both rule to channel 2's range boxes.
        /// </summary>
        private void ComboBox_CANET410Chan2CanTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan2CanType.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan2CanStandStart.Enabled = true;
                this.textBox_CANET410Chan2CanStandStop.Enabled = true;

                this.textBox_CANET410Chan2CanExtendStart.Enabled = false;
                this.textBox_CANET410Chan2CanExtendStop.Enabled = false;
            }
            else if (this.comboBox_CANET410Chan2CanType.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan2CanStandStart.Enabled = false;
                this.textBox_CANET410Chan2CanStandStop.Enabled = false;

                this.textBox_CANET410Chan2CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan2CanExtendStop.Enabled = true;
            }
            else if (this.comboBox_CANET410Chan2CanType.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan2CanStandStart.Enabled = true;
                this.textBox_CANET410Chan2CanStandStop.Enabled = true;

                this.textBox_CANET410Chan2CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan2CanExtendStop.Enabled = true;
            }
        }

        /// <summary>
        /// Channel 3's enable logic, in the same order as channel 1's: the mode is reset to 0
        /// before the controls are locked.
        /// </summary>
        private void CheckBox_CANET410Chan3EnCheckedChanged(Object sender, EventArgs e)
        {
            if (this.checkBox_CANET410Chan3En.CheckState == CheckState.Checked)
            {
                this.comboBox_CANET410Chan3Mode.Enabled = true;
                this.comboBox_CANET410Chan3CanType.Enabled = true;
                this.textBox_CANET410Chan3CanBaud.Enabled = true;
            }
            else
            {
                this.comboBox_CANET410Chan3Mode.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Mode.Enabled = false;
                this.comboBox_CANET410Chan3CanType.Enabled = false;
                this.textBox_CANET410Chan3CanBaud.Enabled = false;
            }
        }

        /// <summary>
        /// Channel 3's layouts, where label90 follows the CRP box and label100 and label106 follow
        /// the timeout box.
        /// </summary>
        private void ComboBox_CANET410Chan3ModeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan3Mode.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan3LPort.Enabled = true;
                this.textBox_CANET410Chan3CRP.Enabled = false;
                this.comboBox_CANET410Chan3Group1Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Group2Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Group3Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Group4Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Group5Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan3Group6Type.SelectedIndex = 0;

                this.comboBox_CANET410Chan3Group1Type.Enabled = false;
                this.comboBox_CANET410Chan3Group2Type.Enabled = false;
                this.comboBox_CANET410Chan3Group3Type.Enabled = false;
                this.comboBox_CANET410Chan3Group4Type.Enabled = false;
                this.comboBox_CANET410Chan3Group5Type.Enabled = false;
                this.comboBox_CANET410Chan3Group6Type.Enabled = false;

                //设置不可见（TCP CLIENT模式）
                this.textBox_CANET410Chan3CRP.Visible = false;
                this.label90.Visible = false;
                this.textBox_CANET410Chan3Timeout.Visible = true;                
                this.label100.Visible=true;
                this.label106.Visible=true;
            }
            else if (this.comboBox_CANET410Chan3Mode.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan3LPort.Enabled = false;
                this.textBox_CANET410Chan3CRP.Enabled = true;
                this.comboBox_CANET410Chan3Group1Type.Enabled = true;
                this.comboBox_CANET410Chan3Group2Type.Enabled = true;
                this.comboBox_CANET410Chan3Group3Type.Enabled = true;
                this.comboBox_CANET410Chan3Group4Type.Enabled = true;
                this.comboBox_CANET410Chan3Group5Type.Enabled = true;
                this.comboBox_CANET410Chan3Group6Type.Enabled = true;

                //设置可见（UDP模式）
                this.textBox_CANET410Chan3CRP.Visible = true;
                this.label90.Visible = true;
                this.textBox_CANET410Chan3Timeout.Visible = false;
                this.label100.Visible = false;
                this.label106.Visible = false;
            }
            else if (this.comboBox_CANET410Chan3Mode.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan3LPort.Enabled = true;
                this.textBox_CANET410Chan3CRP.Enabled = false;
                this.comboBox_CANET410Chan3Group1Type.Enabled = true;
                this.comboBox_CANET410Chan3Group2Type.Enabled = true;
                this.comboBox_CANET410Chan3Group3Type.Enabled = true;
                this.comboBox_CANET410Chan3Group4Type.Enabled = true;
                this.comboBox_CANET410Chan3Group5Type.Enabled = true;
                this.comboBox_CANET410Chan3Group6Type.Enabled = true;

                //TCP SERVER模式
                this.textBox_CANET410Chan3CRP.Visible = true;
                this.label90.Visible = true;
                this.textBox_CANET410Chan3Timeout.Visible= false;
                this.label100.Visible= false;
                this.label106.Visible= false;
            }
        }


        /// <summary>
        /// Channel 3's range boxes follow the same 0, 1, 2 rule as the other channels.
        /// </summary>
        private void ComboBox_CANET410Chan3CanTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan3CanType.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan3CanStandStart.Enabled = true;
                this.textBox_CANET410Chan3CanStandStop.Enabled = true;

                this.textBox_CANET410Chan3CanExtendStart.Enabled = false;
                this.textBox_CANET410Chan3CanExtendStop.Enabled = false;
            }
            else if (this.comboBox_CANET410Chan3CanType.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan3CanStandStart.Enabled = false;
                this.textBox_CANET410Chan3CanStandStop.Enabled = false;

                this.textBox_CANET410Chan3CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan3CanExtendStop.Enabled = true;
            }
            else if (this.comboBox_CANET410Chan3CanType.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan3CanStandStart.Enabled = true;
                this.textBox_CANET410Chan3CanStandStop.Enabled = true;

                this.textBox_CANET410Chan3CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan3CanExtendStop.Enabled = true;
            }
        }

        /// <summary>
        /// Channel 4's enable logic, in the same order as the other channels.
        /// </summary>
        private void CheckBox_CANET410Chan4EnCheckedChanged(Object sender, EventArgs e)
        {
            if (this.checkBox_CANET410Chan4En.CheckState == CheckState.Checked)
            {
                this.comboBox_CANET410Chan4Mode.Enabled = true;
                this.comboBox_CANET410Chan4CanType.Enabled = true;
                this.textBox_CANET410Chan4CanBaud.Enabled = true;
            }
            else
            {
                this.comboBox_CANET410Chan4Mode.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Mode.Enabled = false;
                this.comboBox_CANET410Chan4CanType.Enabled = false;
                this.textBox_CANET410Chan4CanBaud.Enabled = false;

            }
        }

        /// <summary>
        /// Channel 4's layouts, where label91 follows the CRP box and label101 and label107 follow
        /// the timeout box.
        /// </summary>
        private void ComboBox_CANET410Chan4ModeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan4Mode.SelectedIndex == 0)
            {

                this.textBox_CANET410Chan4LPort.Enabled = true;
                this.textBox_CANET410Chan4CRP.Enabled = false;
                this.comboBox_CANET410Chan4Group1Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Group2Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Group3Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Group4Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Group5Type.SelectedIndex = 0;
                this.comboBox_CANET410Chan4Group6Type.SelectedIndex = 0;

                this.comboBox_CANET410Chan4Group1Type.Enabled = false;
                this.comboBox_CANET410Chan4Group2Type.Enabled = false;
                this.comboBox_CANET410Chan4Group3Type.Enabled = false;
                this.comboBox_CANET410Chan4Group4Type.Enabled = false;
                this.comboBox_CANET410Chan4Group5Type.Enabled = false;
                this.comboBox_CANET410Chan4Group6Type.Enabled = false;

                //设置不可见（TCP CLIENT模式）
                this.textBox_CANET410Chan4CRP.Visible = false;
                this.label91.Visible = false;
                this.textBox_CANET410Chan4Timeout.Visible = true;
                this.label101.Visible = true;
                this.label107.Visible = true;
            }
            else if (this.comboBox_CANET410Chan4Mode.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan4LPort.Enabled = false;
                this.textBox_CANET410Chan4CRP.Enabled = true;
                this.comboBox_CANET410Chan4Group1Type.Enabled = true;
                this.comboBox_CANET410Chan4Group2Type.Enabled = true;
                this.comboBox_CANET410Chan4Group3Type.Enabled = true;
                this.comboBox_CANET410Chan4Group4Type.Enabled = true;
                this.comboBox_CANET410Chan4Group5Type.Enabled = true;
                this.comboBox_CANET410Chan4Group6Type.Enabled = true;

                //设置可见（UDP模式）
                this.textBox_CANET410Chan4CRP.Visible = true;
                this.label91.Visible = true;
                this.textBox_CANET410Chan4Timeout.Visible = false;
                this.label101.Visible = false;
                this.label107.Visible = false;
            }
            else if (this.comboBox_CANET410Chan4Mode.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan4LPort.Enabled = true;
                this.textBox_CANET410Chan4CRP.Enabled = false;
                this.comboBox_CANET410Chan4Group1Type.Enabled = true;
                this.comboBox_CANET410Chan4Group2Type.Enabled = true;
                this.comboBox_CANET410Chan4Group3Type.Enabled = true;
                this.comboBox_CANET410Chan4Group4Type.Enabled = true;
                this.comboBox_CANET410Chan4Group5Type.Enabled = true;
                this.comboBox_CANET410Chan4Group6Type.Enabled = true;

                //TCP SERVER模式
                this.textBox_CANET410Chan4CRP.Visible = true;
                this.label91.Visible = true;
                this.textBox_CANET410Chan4Timeout.Visible= false;
                this.label101.Visible= false;
                this.label107.Visible= false;
            }
        }


        /// <summary>
        /// Channel 4's range boxes follow the same 0, 1, 2 rule.
        /// </summary>
        private void ComboBox_CANET410Chan4CanTypeSelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.comboBox_CANET410Chan4CanType.SelectedIndex == 0)
            {
                this.textBox_CANET410Chan4CanStandStart.Enabled = true;
                this.textBox_CANET410Chan4CanStandStop.Enabled = true;

                this.textBox_CANET410Chan4CanExtendStart.Enabled = false;
                this.textBox_CANET410Chan4CanExtendStop.Enabled = false;
            }
            else if (this.comboBox_CANET410Chan4CanType.SelectedIndex == 1)
            {
                this.textBox_CANET410Chan4CanStandStart.Enabled = false;
                this.textBox_CANET410Chan4CanStandStop.Enabled = false;

                this.textBox_CANET410Chan4CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan4CanExtendStop.Enabled = true;
            }
            else if (this.comboBox_CANET410Chan4CanType.SelectedIndex == 2)
            {
                this.textBox_CANET410Chan4CanStandStart.Enabled = true;
                this.textBox_CANET410Chan4CanStandStop.Enabled = true;

                this.textBox_CANET410Chan4CanExtendStart.Enabled = true;
                this.textBox_CANET410Chan4CanExtendStop.Enabled = true;
            }
        }
        #endregion

        #region 1.CANET_410 4个CAN通道相关输入控制的处理函数
        /// <summary>
        /// 此部分详细控制16进制（CRP）数据段输入,定义如下：
        /// 1.CRP：长度为3个字节,如"FF FF FF",通过textbox控制
        /// 2.输入分类："0~9","a~f","A~F"和空格键," ",其他不能输入
        /// 3.输入控制：在输入index为"2,5"的bit后，只能输入空格键," ",其他输入拦截
        /// 4.空格控制：在输入index为"2,5"的bit后，只能输入空格键," ",空格外其他拦截
        /// </summary>
        private void textBox_CANET410Chan1CRP_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through untouched, so ordinary editing
            // keys keep working in the box.
            if(char.IsControl(e.KeyChar)) return;

            //输入分类判断："0~9","a~f","A~F"和空格键," "
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') &&
                (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != ' ')
            {
                // Handled is set here without returning. Later code only sets Handled to true or
                // returns, so a rejected character stays rejected. For example, 'G' at position 0
                // is blocked even though no later check fires for it.
                e.Handled = true;
            }

            //输入控制："0~9","a~f","A~F"和空格键," "
            //输入的文本内容
            string text = textBox_CANET410Chan1CRP.Text;
            //当前所处的光标index
            int cursorPosition = textBox_CANET410Chan1CRP.SelectionStart;

            //处理连续空格的情况
            if (e.KeyChar == ' ')
            {
                //空格键的情况1--前一个Key也为空格,拦截
                if (cursorPosition > 0 && text[cursorPosition-1] == ' ')
                {
                    // A space right after another space is refused, so groups are separated by a
                    // single space. SelectionStart is never greater than Text.Length, so
                    // cursorPosition - 1 is a valid index whenever cursorPosition is above 0.
                    e.Handled = true;
                    return;
                }

                //空格键的情况2--前一个Key索引为index为2,5,允许输入
                if (cursorPosition > 0 && cursorPosition % 3 == 2)
                {
                    // A space is accepted only where cursorPosition % 3 == 2, which is right after
                    // two hex digits. With the text "FF" the cursor is at 2, and with "FF FF" it
                    // is at 5, both leaving remainder 2. The same holds at 8, 11 and so on.
                    // Returning leaves Handled false, so the space is inserted.
                    return;
                }

                //空格键的情况3--在一组字符中间添加空格,拦截
                e.Handled = true;
                // A space anywhere else is refused, such as at 1 after a single digit or at 0 at
                // the start.
                return;
            }

            //空格输入控制："0~9","a~f","A~F"
            if (cursorPosition > 0 && cursorPosition % 3 == 2 && e.KeyChar != ' ')
            {
                // At a remainder-2 position only a space may follow, so a third hex digit in a
                // group is blocked: with "FF" and the cursor at 2, typing 'A' is refused. The
                // check uses only the cursor index, not the characters around it, so it relies on
                // the text before the cursor already following the "XX XX" pattern.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Channel 2's CRP filter applies the same rules to its own box: hex digits and spaces
        /// only, one space after every two digits and none elsewhere.
        /// </summary>
        private void textBox_CANET410Chan2CRP_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') &&
                (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != ' ')
            {
                e.Handled = true;
            }

            string text = textBox_CANET410Chan2CRP.Text;
            // The cursor index is read from channel 2's box itself, not from sender, so the result
            // is correct only for keystrokes in that box.
            int cursorPosition = textBox_CANET410Chan2CRP.SelectionStart;

            if (e.KeyChar == ' ')
            {
                if (cursorPosition > 0 && text[cursorPosition - 1] == ' ')
                {
                    e.Handled = true;
                    return;
                }
                if (cursorPosition > 0 && cursorPosition % 3 == 2)
                {
                    return;
                }
                e.Handled = true;
                return;
            }

            // Reached only for accepted hex digits, because every space has already returned
            // above. Position 2 in "12" blocks a third digit.
            if (cursorPosition > 0 && cursorPosition % 3 == 2 && e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

		/// <summary>
		/// Channel 3's CRP filter, with the same rules. It reads channel 3's box directly rather
		/// than using sender, so it gives correct results only for that box.
		/// </summary>
		private void textBox_CANET410Chan3CRP_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (char.IsControl(e.KeyChar)) return;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') &&
                (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != ' ')
            {
                e.Handled = true;
            }

            string text = textBox_CANET410Chan3CRP.Text;
            int cursorPosition = textBox_CANET410Chan3CRP.SelectionStart;

            if (e.KeyChar == ' ')
            {
                if (cursorPosition > 0 && text[cursorPosition - 1] == ' ')
                {
                    e.Handled = true;
                    return;
                }
                if (cursorPosition > 0 && cursorPosition % 3 == 2)
                {
                    return;
                }
                e.Handled = true;
                return;
            }

            // As in the other filters, a hex digit at index 2, 5 or 8 is refused so that each
            // group keeps exactly two digits.
            if (cursorPosition > 0 && cursorPosition % 3 == 2 && e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
