/*
 * Drives the PN_ECAT_MODBUS_4 form through its controls as a user would. Each port's command grid
 * is filled, and the tests then check what the Map button writes back into the grids and the
 * form's settings. TypeCmdNum sets a port's command count, which resizes that port's grid, so Cmds
 * must call it before filling the function and count cells. Column joins one grid column with "|"
 * so a whole column is compared as one string. Offset reads datOffset from the private cfgParm by
 * reflection through Ui.Get. Every test opens the form with Ui.Open and closes it in a finally
 * block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaNor.Tests
{
    public class EcatTest
    {
        // The form has no threads or socket: hide and dispose it instead of Ui.End.
        static void End(Form form)
        {
            form.Hide();
            form.Dispose();
        }

        // Types a command count into the port's box and leaves it, as a user does.
        static void TypeCmdNum(PN_ECAT_MODBUS_4 form, int port, string count)
        {
            // The port's tab is selected first because the box sits on it, and a WinForms control
            // on a hidden tab page is not visible and cannot take focus.
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = port - 1;
            TextBox box = Ui.Get<TextBox>(form, "textBox_CmdNum_" + port);
            box.Focus();
            // Focusing the box, setting the text, then focusing the monitor combo box and pumping
            // messages makes the box lose focus as a user leaves it. The count is applied only
            // after that, as CmdNumSetsThePortsRowsUpTo64 shows.
            Application.DoEvents();
            box.Text = count;
            Ui.Get<ComboBox>(form, "comboBox_CmdMonitor").Focus();
            Application.DoEvents();
        }

        static DataGridView Grid(Form form, int port)
        {
            return Ui.Get<DataGridView>(form, "dataGridView_CmdList_" + port);
        }

        static void Cmds(PN_ECAT_MODBUS_4 form, int port, params string[] funcCounts)
        {
            // The count goes in first because the grid then has exactly that many rows, so row i
            // exists in the loop. Each entry is "function count", e.g. "03H 3" puts 03H in cell 2
            // and 3 in cell 4 of its row.
            TypeCmdNum(form, port, funcCounts.Length.ToString());
            for (int i = 0; i < funcCounts.Length; i++)
            {
                string[] fc = funcCounts[i].Split(' ');
                Grid(form, port).Rows[i].Cells[2].Value = fc[0];
                Grid(form, port).Rows[i].Cells[4].Value = fc[1];
            }
        }

        static string Column(Form form, int port, int column)
        {
            // Convert.ToString turns an empty cell into an empty string, so a row without a
            // mapping shows as nothing between the separators, as in "|Input[0.4]".
            return string.Join("|", Grid(form, port).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)));
        }

        static ushort Offset(Form form, int port, int row)
        {
            // Entry port - 1 of cfgParm.list holds that port's settings, and its
            // cmdList[row].datOffset is the byte offset that Map assigned to the row.
            object list = ((Array)Ui.Get(Ui.Get(form, "cfgParm"), "list")).GetValue(port - 1);
            return (ushort)Ui.Get(((Array)Ui.Get(list, "cmdList")).GetValue(row), "datOffset");
        }

        [Fact]
        public void MapLaysOutInputAndOutputWithMonitorOnAndOff()
        {
            PN_ECAT_MODBUS_4 form = Ui.Open<PN_ECAT_MODBUS_4>();
            try
            {
                // Port 3 gets a command but then mode index 1, after which Map leaves it with no
                // rows and a count of "0". Port 4 starts with a None row, which gets no status bit
                // or data area.
                Cmds(form, 1, "01H 10", "03H 3");
                Cmds(form, 2, "05H 7", "10H 4");
                Cmds(form, 3, "03H 2");
                Ui.Get<ComboBox>(form, "comboBox_Mode_3").SelectedIndex = 1;
                Cmds(form, 4, "None 1", "02H 3");
                Button map = Ui.Get<Button>(form, "button_Map");

                map.PerformClick();
                // With the monitor off, each row that has a function gets one status bit in Input
                // byte 0, in port and row order (0.0 to 0.4). Data follows: port 1's ten 01H bits
                // take 1.0-2.1 and its three 03H registers take bytes 3-8. Port 4's 02H takes
                // 9.0-9.2, so the offsets are 1, 3, 0, 1, 9.
                Assert.Equal("Input[0.0]|Input[0.1]", Column(form, 1, 5));
                Assert.Equal("Input[0.2]|Input[0.3]", Column(form, 2, 5));
                Assert.Equal("|Input[0.4]", Column(form, 4, 5));
                Assert.Equal("Input[1.0-2.1]|Input[3-8]", Column(form, 1, 6));
                Assert.Equal("Output[0.0-0.0]|Output[1-8]", Column(form, 2, 6));
                Assert.Equal("|Input[9.0-9.2]", Column(form, 4, 6));
                // Map sets the 05H row's count from 7 to 1, which is why it takes the single
                // output bit 0.0-0.0.
                Assert.Equal("1|4", Column(form, 2, 4));
                Assert.Equal(0, Grid(form, 3).RowCount);
                Assert.Equal("0", Ui.Get<TextBox>(form, "textBox_CmdNum_3").Text);
                Assert.Equal(new ushort[] { 1, 3, 0, 1, 9 }, new[] { Offset(form, 1, 0), Offset(form, 1, 1), Offset(form, 2, 0), Offset(form, 2, 1), Offset(form, 4, 1) });

                // Monitor index 1 drops the status bits, so port 1's input data moves down one
                // byte (0.0-1.1, 2-7) and port 4 moves to 8.0-8.2. Outputs keep their places
                // because status bits are inputs only.
                Ui.Get<ComboBox>(form, "comboBox_CmdMonitor").SelectedIndex = 1;
                map.PerformClick();
                Assert.Equal("|", Column(form, 1, 5));
                Assert.Equal("Input[0.0-1.1]|Input[2-7]", Column(form, 1, 6));
                Assert.Equal("Output[0.0-0.0]|Output[1-8]", Column(form, 2, 6));
                Assert.Equal("|Input[8.0-8.2]", Column(form, 4, 6));
                Assert.Equal(new ushort[] { 0, 2, 8 }, new[] { Offset(form, 1, 0), Offset(form, 1, 1), Offset(form, 4, 1) });
            }
            finally
            {
                End(form);
            }
        }

        [Fact]
        public void CmdNumSetsThePortsRowsUpTo64()
        {
            PN_ECAT_MODBUS_4 form = Ui.Open<PN_ECAT_MODBUS_4>();
            try
            {
                // Three rows appear with function None and count 1, and port 1's grid is
                // untouched.
                TypeCmdNum(form, 2, "3");
                Assert.Equal("None|None|None", Column(form, 2, 2));
                Assert.Equal("1|1|1", Column(form, 2, 4));
                Assert.Equal(0, Grid(form, 1).RowCount);

                // A count of 70 is clamped to 64 in both the grid and the box.
                TypeCmdNum(form, 2, "70");
                Assert.Equal(64, Grid(form, 2).RowCount);
                Assert.Equal("64", Ui.Get<TextBox>(form, "textBox_CmdNum_2").Text);

                // Lowering the count removes the extra rows.
                TypeCmdNum(form, 2, "1");
                Assert.Equal(1, Grid(form, 2).RowCount);
            }
            finally
            {
                End(form);
            }
        }
    }
}
