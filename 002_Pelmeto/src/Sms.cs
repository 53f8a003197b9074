/*
 * Adds nothing to SmsU; it exposes SmsU internally under Pelmeto.
 */
using Pelmeto.Utils;

namespace Pelmeto
{
    class Sms : Pelmeto.Utils.SmsU
    {
    }
}
