/*
 * Adds nothing to ConvertUtils; it exposes ConvertUtils under the Pelmeto namespace.
 */
namespace Pelmeto
{
    public class ApplicationBase : Pelmeto.Utils.ConvertUtils 
    {
    }
}
