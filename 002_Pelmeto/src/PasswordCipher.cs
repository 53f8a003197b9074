using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Adds nothing to SzyfrHaslaU; it exposes SzyfrHaslaU under the Pelmeto namespace.
    /// </summary>
    public class PasswordCipher : Pelmeto.Utils.SzyfrHaslaU
    {
    }
}
