using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Adds nothing to MatmaU; it exposes MatmaU under the Pelmeto namespace.
    /// </summary>
    public class Matma : Pelmeto.Utils.MatmaU
    {
    }
}
