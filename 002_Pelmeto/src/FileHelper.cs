/*
 * Exposes the shared Utils.FileHelperU helpers under this namespace.
 */
using System.Windows.Forms;

namespace Pelmeto
{
    class FileHelper : Utils.FileHelperU { }
}
