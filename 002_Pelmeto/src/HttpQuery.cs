/*
 * Exposes HttpPytU, which is used for POST requests, under the name HttpQuery without adding
 * members.
 */
using Pelmeto.Utils;

namespace Pelmeto {
	public class HttpQuery : HttpPytU {
	}
}
