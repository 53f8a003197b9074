/*
 * Wraps SmsU in the Pelmeto namespace, adding only a parameterless constructor that calls the base
 * one.
 */
using Pelmeto.Utils;
using QUtils.Enums;

namespace Pelmeto
{
    class Sms : SmsU
    {
        public Sms() : base() { }
    }

}
