/*
 * Runs the built IxsaNor.exe under mono as a separate process, with a form name as its only
 * argument. An unknown name must exit with code 1 and print every known form name. Each known name
 * must still be running after four seconds, after which the test kills it.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace IxsaNor.Tests
{
    public class StartTest
    {
        static Process Start(string arg)
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "IxsaNor.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arg)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            return Process.Start(info);
        }

        [Fact]
        public void UnknownNameListsTheFormsAndFails()
        {
            Process p = Start("NoSuchForm");
            // Output is read to its end before waiting, so a full pipe cannot block the child. The
            // combined text becomes the assertion message on failure.
            string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 1, output);
            foreach (string name in new[] { "TCP232_110", "ADIO_I_TCP", "PN_CANOPEN", "TCP_PROFIBUS_M_", "CANET_410", "PN_ECAT_MODBUS_4" })
                Assert.Contains(name, output);
        }

        [Theory]
        [InlineData("TCP232_110")]
        [InlineData("ADIO_I_TCP")]
        [InlineData("PN_CANOPEN")]
        [InlineData("TCP_PROFIBUS_M_")]
        [InlineData("PN_ECAT_MODBUS_4")]
        [InlineData("CANET_410")]
        public void FormStartsAndKeepsRunning(string name)
        {
            Process p = Start(name);
            // WaitForExit(4000) returns false while the form is still running. The process is then
            // killed so it does not outlive the test.
            bool exited = p.WaitForExit(4000);
            if (!exited) p.Kill();
            Assert.False(exited, name + " exited at once");
        }
    }
}
