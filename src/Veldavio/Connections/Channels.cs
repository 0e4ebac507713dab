/*
 * Network channel kinds; Intranet, at 0, is the default value.
 */
namespace Veldavio.Connections
{
    public enum Channels
    {
        Intranet,
        Internet
    }
}
