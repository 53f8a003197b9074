namespace Pelmeto
{
    /// <summary>
    /// The shared rich-text editors of RichTextHost under the short name the message code uses.
    /// </summary>
    public class rtf : RichTextHost
    {
    }
}
