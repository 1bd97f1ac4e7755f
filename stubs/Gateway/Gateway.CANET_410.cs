// Gateway stand-in (stubs/): the CANET_410 protocol.
namespace Stubs
{
    public partial class Gateway
    {
        byte[] AnswerCANET_410(byte[] req)
        {
            return null;
        }
    }
}
