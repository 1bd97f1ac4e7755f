/*
 * Computes where each Modbus command's data sits in the input and output areas for up to four
 * command tables, and writes the result back into the grids and into cfgParm. Tables whose mode
 * combo is at index 1 have their command count zeroed and dataGridView_CmdList_addOrRemoveRows
 * called for them. Only tables whose mode is at index 0 are laid out, in order 1 to 4, in two
 * passes. The first pass optionally gives each command one status bit in the input area. The
 * second packs each command's data into the input area for reads or the output area for writes.
 * The input and output counters run across all four tables.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;

namespace IxsaNor
{
    public partial class PN_ECAT_MODBUS_4 : Form
    {
        #region
        /// <summary>
        /// Column 2 of each row is read as a Modbus function code string and column 4 as a
        /// quantity. The method writes a monitor-bit label to column 5 and a data-range label to
        /// column 6. It stores the start byte in cfgParm.list[n].cmdList[i].datOffset, where n is
        /// the table index 0 to 3 and i is the grid row, so grid row i must correspond to command
        /// i. A null cell makes ToString throw, and a non-numeric quantity makes Convert.ToInt32
        /// throw; either way the rows already processed keep their new labels.
        /// </summary>
        private void calcuteDataMapAddr()
        {
            // Mode index 1 tables take no part in the layout below: their count is reset to 0
            // here, and neither pass touches their grid columns or their datOffset values.
            if (comboBox_Mode_1.SelectedIndex == 1)
            { textBox_CmdNum_1.Text = "0"; dataGridView_CmdList_addOrRemoveRows(1); }
            if (comboBox_Mode_2.SelectedIndex == 1)
            { textBox_CmdNum_2.Text = "0";  dataGridView_CmdList_addOrRemoveRows(2); }
            if (comboBox_Mode_3.SelectedIndex == 1)
            { textBox_CmdNum_3.Text = "0";  dataGridView_CmdList_addOrRemoveRows(3); }
            if (comboBox_Mode_4.SelectedIndex == 1)
            { textBox_CmdNum_4.Text = "0";  dataGridView_CmdList_addOrRemoveRows(4); }

            // inAddr first counts monitor bits and is later turned into a byte offset; outAddr
            // counts output bytes. Both start at 0 and are shared by all four tables, so each
            // table's ranges continue where the previous table's ended.
            int inAddr = 0;
            int outAddr = 0;
            // With monitoring at index 0, every command whose code is not "None" gets one bit,
            // numbered in row order across the tables. For example, the 10th such command is bit
            // 9, shown as Input[1.1], since 9 / 8 = 1 and 9 % 8 = 1.
            if (comboBox_CmdMonitor.SelectedIndex == 0)
            {
                if (comboBox_Mode_1.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_1.RowCount;
                    for (i = 0; i < RowCount; i++)
                    {
                        // Rows coded "None" get an empty label and do not advance inAddr, so the
                        // bit numbering stays contiguous.
                        if (dataGridView_CmdList_1.Rows[i].Cells[2].Value.ToString() != "None")
                        { dataGridView_CmdList_1.Rows[i].Cells[5].Value = "Input[" + Convert.ToString(inAddr / 8) + "." + Convert.ToString(inAddr % 8) + "]"; inAddr++; }
                        else
                        { dataGridView_CmdList_1.Rows[i].Cells[5].Value = ""; }
                    }
                }
                // Table 2 continues from the bit after the last one used by table 1; tables 3 and
                // 4 follow the same way.
                if (comboBox_Mode_2.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_2.RowCount;
                    for (i = 0; i < RowCount; i++)
                    {
                        if (dataGridView_CmdList_2.Rows[i].Cells[2].Value.ToString() != "None")
                        { dataGridView_CmdList_2.Rows[i].Cells[5].Value = "Input[" + Convert.ToString(inAddr / 8) + "." + Convert.ToString(inAddr % 8) + "]"; inAddr++; }
                        else
                        { dataGridView_CmdList_2.Rows[i].Cells[5].Value = ""; }
                    }
                }
                if (comboBox_Mode_3.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_3.RowCount;
                    for (i = 0; i < RowCount; i++)
                    {
                        if (dataGridView_CmdList_3.Rows[i].Cells[2].Value.ToString() != "None")
                        { dataGridView_CmdList_3.Rows[i].Cells[5].Value = "Input[" + Convert.ToString(inAddr / 8) + "." + Convert.ToString(inAddr % 8) + "]"; inAddr++; }
                        else
                        { dataGridView_CmdList_3.Rows[i].Cells[5].Value = ""; }
                    }
                }
                if (comboBox_Mode_4.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_4.RowCount;
                    for (i = 0; i < RowCount; i++)
                    {
                        if (dataGridView_CmdList_4.Rows[i].Cells[2].Value.ToString() != "None")
                        { dataGridView_CmdList_4.Rows[i].Cells[5].Value = "Input[" + Convert.ToString(inAddr / 8) + "." + Convert.ToString(inAddr % 8) + "]"; inAddr++; }
                        else
                        { dataGridView_CmdList_4.Rows[i].Cells[5].Value = ""; }
                    }
                }
            }
            else//comboBox_CmdMonitor.SelectedIndex==1
            {
                // Any monitor index other than 0 lands here. The monitor column is cleared and no
                // bits are reserved, so inAddr stays 0 and input data starts at byte 0.
                if (comboBox_Mode_1.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_1.RowCount;
                    for (i = 0; i < RowCount; i++)
                    { dataGridView_CmdList_1.Rows[i].Cells[5].Value = ""; }
                }
                if (comboBox_Mode_2.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_2.RowCount;
                    for (i = 0; i < RowCount; i++)
                    { dataGridView_CmdList_2.Rows[i].Cells[5].Value = ""; }
                }
                if (comboBox_Mode_3.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_3.RowCount;
                    for (i = 0; i < RowCount; i++)
                    { dataGridView_CmdList_3.Rows[i].Cells[5].Value = ""; }
                }
                if (comboBox_Mode_4.SelectedIndex == 0)
                {
                    int i, RowCount = dataGridView_CmdList_4.RowCount;
                    for (i = 0; i < RowCount; i++)
                    { dataGridView_CmdList_4.Rows[i].Cells[5].Value = ""; }
                }
            }
            // Rounds the bit count up to whole bytes so input data starts on a byte boundary after
            // the monitor bits. 10 bits give (10 + 7) >> 3 = 2, so data begins at Input[2]; 8 bits
            // give exactly 1.
            inAddr = (inAddr + 7) >> 3;

            // Second pass: each command's data block is appended in row order. Read codes 01H to
            // 04H go to the input area; write codes 05H, 06H, 0FH and 10H go to the output area.
            if (comboBox_Mode_1.SelectedIndex == 0)
            {
                int i, RowCount = dataGridView_CmdList_1.RowCount;
                int valCount = 0;
                int inCount = 0;
                string valStr;
                for (i = 0; i < RowCount; i++)
                {
                    valCount = 0;
                    inCount = 0;
                    // The switch compares exact strings, so a code must match the spelling and H
                    // suffix used in the cases; anything else falls to default.
                    valStr = dataGridView_CmdList_1.Rows[i].Cells[2].Value.ToString();
                    switch (valStr)
                    {
                        //解析为输入值
                        case "01H": case "02H":
                            // Coil and discrete-input reads carry one bit per item, so the byte
                            // span is the quantity rounded up to whole bytes: 10 items give
                            // inCount = 2.
                            valCount = Convert.ToInt32(dataGridView_CmdList_1.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            // The label runs from start byte bit 0 to the last byte and last bit.
                            // Starting at inAddr 2 with 10 items it reads Input[2.0-3.1]. The last
                            // item is bit (10 - 1) % 8 = 1 of byte 2 + 2 - 1 = 3.
                            dataGridView_CmdList_1.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + ".0-" + Convert.ToString(inAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            // Convert.ToUInt16 throws OverflowException if the running offset goes
                            // past 65535.
                            cfgParm.list[0].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            // Advancing by whole bytes means the next block never shares a byte
                            // with this one, even when the bit count is not a multiple of 8.
                            inAddr += inCount;
                            break;
                        case "03H": case "04H":
                            // Register reads take two bytes per register. With 3 registers,
                            // inCount = 6; starting at inAddr 4 the label is Input[4-9], and the
                            // next block starts at 10.
                            inCount = Convert.ToInt32(dataGridView_CmdList_1.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_1.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + "-" + Convert.ToString(inAddr + inCount - 1) + "]";
                            cfgParm.list[0].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        //解析为输出值
                        case "05H": case "0FH":
                            // Write Single Coil moves one item, so the quantity cell is
                            // overwritten with 1 before it is read. The grid then shows the value
                            // that was used.
                            if (dataGridView_CmdList_1.Rows[i].Cells[2].Value.ToString() == "05H") { dataGridView_CmdList_1.Rows[i].Cells[4].Value = "1"; }
                            valCount = Convert.ToInt32(dataGridView_CmdList_1.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_1.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + ".0-" + Convert.ToString(outAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            // Output offsets come from outAddr, which is separate from the input
                            // counter. The first output block of the whole layout starts at 0,
                            // however many monitor bits or input bytes exist.
                            cfgParm.list[0].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        case "06H": case "10H":
                            // Write Single Register likewise forces the quantity to 1, giving a
                            // two-byte block.
                            if (dataGridView_CmdList_1.Rows[i].Cells[2].Value.ToString() == "06H") { dataGridView_CmdList_1.Rows[i].Cells[4].Value = "1"; }
                            inCount = Convert.ToInt32(dataGridView_CmdList_1.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_1.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + "-" + Convert.ToString(outAddr + inCount - 1) + "]";
                            cfgParm.list[0].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        // Codes not listed, including "None", get an empty range label and leave
                        // both counters and that command's datOffset unchanged.
                        default:
                            dataGridView_CmdList_1.Rows[i].Cells[6].Value = "";
                            break;
                    }
                }
            }
            // Table 2 starts from whatever input and output offsets table 1 left. Adding a command
            // or changing a quantity in table 1 therefore shifts every offset in the later tables.
            if (comboBox_Mode_2.SelectedIndex == 0)
            {
                int i, RowCount = dataGridView_CmdList_2.RowCount;
                int valCount = 0;
                int inCount = 0;
                string valStr;
                for (i = 0; i < RowCount; i++)
                {
                    valCount = 0;
                    inCount = 0;
                    valStr = dataGridView_CmdList_2.Rows[i].Cells[2].Value.ToString();
                    switch (valStr)
                    {
                        //解析为输入值
                        case "01H": case "02H":
                            valCount = Convert.ToInt32(dataGridView_CmdList_2.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_2.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + ".0-" + Convert.ToString(inAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[1].cmdList[i].datOffset = Convert.ToUInt16(inAddr); 
                            inAddr += inCount;
                            break;
                        case "03H": case "04H":
                            inCount = Convert.ToInt32(dataGridView_CmdList_2.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_2.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + "-" + Convert.ToString(inAddr + inCount - 1) + "]";
                            cfgParm.list[1].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        //解析为输出值
                        case "05H": case "0FH":
                            if (dataGridView_CmdList_2.Rows[i].Cells[2].Value.ToString() == "05H") { dataGridView_CmdList_2.Rows[i].Cells[4].Value = "1"; }
                            valCount = Convert.ToInt32(dataGridView_CmdList_2.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_2.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + ".0-" + Convert.ToString(outAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[1].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        case "06H": case "10H":
                            if (dataGridView_CmdList_2.Rows[i].Cells[2].Value.ToString() == "06H") { dataGridView_CmdList_2.Rows[i].Cells[4].Value = "1"; }
                            inCount = Convert.ToInt32(dataGridView_CmdList_2.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_2.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + "-" + Convert.ToString(outAddr + inCount - 1) + "]";
                            cfgParm.list[1].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        default:
                            dataGridView_CmdList_2.Rows[i].Cells[6].Value = "";
                            break;
                    }
                }
            }
            // Same packing for table 3, with offsets stored in cfgParm.list[2].
            if (comboBox_Mode_3.SelectedIndex == 0)
            {
                int i, RowCount = dataGridView_CmdList_3.RowCount;
                int valCount = 0;
                int inCount = 0;
                string valStr;
                for (i = 0; i < RowCount; i++)
                {
                    valCount = 0;
                    inCount = 0;
                    valStr = dataGridView_CmdList_3.Rows[i].Cells[2].Value.ToString();
                    switch (valStr)
                    {
                        //解析为输入值
                        case "01H": case "02H":
                            valCount = Convert.ToInt32(dataGridView_CmdList_3.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_3.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + ".0-" + Convert.ToString(inAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[2].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        case "03H": case "04H":
                            inCount = Convert.ToInt32(dataGridView_CmdList_3.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_3.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + "-" + Convert.ToString(inAddr + inCount - 1) + "]";
                            cfgParm.list[2].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        //解析为输出值
                        case "05H": case "0FH":
                            if (dataGridView_CmdList_3.Rows[i].Cells[2].Value.ToString() == "05H") { dataGridView_CmdList_3.Rows[i].Cells[4].Value = "1"; }
                            valCount = Convert.ToInt32(dataGridView_CmdList_3.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_3.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + ".0-" + Convert.ToString(outAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[2].cmdList[i].datOffset = Convert.ToUInt16(outAddr); 
                            outAddr += inCount;
                            break;
                        case "06H": case "10H":
                            if (dataGridView_CmdList_3.Rows[i].Cells[2].Value.ToString() == "06H") { dataGridView_CmdList_3.Rows[i].Cells[4].Value = "1"; }
                            inCount = Convert.ToInt32(dataGridView_CmdList_3.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_3.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + "-" + Convert.ToString(outAddr + inCount - 1) + "]";
                            cfgParm.list[2].cmdList[i].datOffset = Convert.ToUInt16(outAddr); 
                            outAddr += inCount;
                            break;
                        default:
                            dataGridView_CmdList_3.Rows[i].Cells[6].Value = "";
                            break;
                    }
                }
            }
            // Table 4 finishes the layout. The final inAddr and outAddr totals are locals and are
            // not kept after the method returns.
            if (comboBox_Mode_4.SelectedIndex == 0)
            {
                int i, RowCount = dataGridView_CmdList_4.RowCount;
                int valCount = 0;
                int inCount = 0;
                string valStr;
                for (i = 0; i < RowCount; i++)
                {
                    valCount = 0;
                    inCount = 0;
                    valStr = dataGridView_CmdList_4.Rows[i].Cells[2].Value.ToString();
                    switch (valStr)
                    {
                        //解析为输入值
                        case "01H": case "02H":
                            valCount = Convert.ToInt32(dataGridView_CmdList_4.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_4.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + ".0-" + Convert.ToString(inAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[3].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        case "03H": case "04H":
                            inCount = Convert.ToInt32(dataGridView_CmdList_4.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_4.Rows[i].Cells[6].Value = "Input[" + Convert.ToString(inAddr) + "-" + Convert.ToString(inAddr + inCount - 1) + "]";
                            cfgParm.list[3].cmdList[i].datOffset = Convert.ToUInt16(inAddr);
                            inAddr += inCount;
                            break;
                        //解析为输出值
                        case "05H": case "0FH":
                            if (dataGridView_CmdList_4.Rows[i].Cells[2].Value.ToString() == "05H") { dataGridView_CmdList_4.Rows[i].Cells[4].Value = "1"; }
                            valCount = Convert.ToInt32(dataGridView_CmdList_4.Rows[i].Cells[4].Value.ToString()); inCount = (valCount + 7) >> 3;
                            dataGridView_CmdList_4.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + ".0-" + Convert.ToString(outAddr + inCount - 1) + "." + Convert.ToString((valCount - 1) % 8) + "]";
                            cfgParm.list[3].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        case "06H": case "10H":
                            if (dataGridView_CmdList_4.Rows[i].Cells[2].Value.ToString() == "06H") { dataGridView_CmdList_4.Rows[i].Cells[4].Value = "1"; }
                            inCount = Convert.ToInt32(dataGridView_CmdList_4.Rows[i].Cells[4].Value.ToString()) * 2;
                            dataGridView_CmdList_4.Rows[i].Cells[6].Value = "Output[" + Convert.ToString(outAddr) + "-" + Convert.ToString(outAddr + inCount - 1) + "]";
                            cfgParm.list[3].cmdList[i].datOffset = Convert.ToUInt16(outAddr);
                            outAddr += inCount;
                            break;
                        default:
                            dataGridView_CmdList_4.Rows[i].Cells[6].Value = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler that reruns the whole layout. The result depends on the combo selections
        /// and grid contents at the moment of the click.
        /// </summary>
        private void Button_MapClick(object sender, EventArgs e)
        {
            calcuteDataMapAddr(); ;
        }
        #endregion
    }
}
