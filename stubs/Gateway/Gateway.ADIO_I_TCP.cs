// Gateway stand-in (stubs/): the ADIO_I_TCP protocol.
namespace Stubs
{
    public partial class Gateway
    {
        byte[] AnswerADIO_I_TCP(byte[] req)
        {
            return null;
        }
    }
}
