using System.IO;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace IxsaNor.Tests
{
    public class Tcp232Test
    {
        [Fact]
        public void SearchListsTheGateway()
        {
            Gateway gw = new Gateway();
            gw.Start();
            TCP232_110 form = Ui.Open<TCP232_110>();
            try
            {
                Ui.Call(form, "Button_TCP110SearchClick", null, null);
                ListBox list = Ui.Get<ListBox>(form, "listBox_TCP232_110");
                Assert.Equal(1, list.Items.Count);
                Assert.StartsWith("00:14:97:0A:0B:0C    192.168.1.37    stub-gw", list.Items[0].ToString());
            }
            finally
            {
                Ui.End(form);
                gw.Stop();
            }
        }

        [Fact]
        public void UpdateSendsTheFile()
        {
            Gateway gw = new Gateway();
            gw.Start();
            TCP232_110 form = Ui.Open<TCP232_110>();
            string file = Path.Combine(Path.GetTempPath(), "fw.SgEle");
            byte[] image = new byte[300];
            for (int i = 0; i < image.Length; i++) image[i] = (byte)i;
            File.WriteAllBytes(file, image);
            try
            {
                Ui.Call(form, "Button_TCP110SearchClick", null, null);
                Ui.Get<ListBox>(form, "listBox_TCP232_110").SelectedIndex = 0;
                var texts = Ui.Dialogs(() => Ui.Call(form, "Button_TCP110UpdateClick", null, null), file);
                Assert.Equal(new[] { "固件升级成功" }, texts);
                Assert.Equal(512, gw.Image.Length);
            }
            finally
            {
                Ui.End(form);
                gw.Stop();
            }
        }
    }
}
