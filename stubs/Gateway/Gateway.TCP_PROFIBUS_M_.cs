// Gateway stand-in (stubs/): the TCP_PROFIBUS_M_ protocol.
namespace Stubs
{
    public partial class Gateway
    {
        byte[] AnswerTCP_PROFIBUS_M_(byte[] req)
        {
            return null;
        }
    }
}
