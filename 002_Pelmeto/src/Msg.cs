using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Adds nothing to MsgU; it exposes MsgU under the Pelmeto namespace.
    /// </summary>
    public class Msg : Pelmeto.Utils.MsgU
    {
    }
}
