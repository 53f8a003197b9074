using System.Data;

namespace Pelmeto
{
    /// <summary>
    /// The update check that FrmMain runs asynchronously (BeginInvoke/EndInvoke): returns the
    /// table of newer parts, or null when nothing is newer.
    /// </summary>
    public delegate DataTable delDataAktual();
}
