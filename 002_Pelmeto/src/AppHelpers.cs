/*
 * Exposes SubiektFields under the name AppHelpers without adding any members.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using Pelmeto.Utils;
using System.Timers;

namespace Pelmeto {
	public class AppHelpers : Pelmeto.Utils.SubiektFields {
	}
}
