namespace Pelmeto.Utils
{
    /// <summary>
    /// Podstawa słowników opisów typów wyliczeniowych (EnumLabels).
    /// </summary>
    public class EnumBase
    {
    }
}
