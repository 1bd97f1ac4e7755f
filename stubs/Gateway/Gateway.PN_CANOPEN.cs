// Gateway stand-in (stubs/): the PN_CANOPEN protocol.
namespace Stubs
{
    public partial class Gateway
    {
        byte[] AnswerPN_CANOPEN(byte[] req)
        {
            return null;
        }
    }
}
