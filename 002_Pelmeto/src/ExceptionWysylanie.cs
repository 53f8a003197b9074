/*
 * Defines an exception type that carries only a message.
 */
using System;
using System.Windows.Forms;
using Pelmeto.Utils;
using QUtils;

namespace Pelmeto
{
    public class ExceptionWysylanie: Exception
    {
        public ExceptionWysylanie(string message) : base(message) { }
    }
 
}
