namespace Pelmeto
{
    /// <summary>
    /// Constants of message attachments. A list of attachment files is kept as one string, the
    /// paths joined by ZalaczSep ('|' cannot stand in a Windows path); PatternZalacznikiFromDatabase
    /// finds each path in such a string. ZalaczSymbol and ZalaczOkres are the placeholders of a
    /// declaration file name (client symbol, period); both are used as regular expressions too,
    /// so they hold no regex special character.
    /// </summary>
    public static class Const
    {
        public const string ZalaczSep = "|";
        public const string PatternZalacznikiFromDatabase = @"[^|]+";
        public const string ZalaczSymbol = "%SYMBOL%";
        public const string ZalaczOkres = "%OKRES%";
    }
}
