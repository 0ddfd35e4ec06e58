namespace XmlLib
{
    /// <summary>Passage des caractères spéciaux (&amp; &lt; &gt; " ') à leurs entités XML et retour.</summary>
    public static class Strings
    {
        public static string SpecCharToXmlChar(string aValue)
        {
            return aValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        public static string XmlCharToSpecChar(string aValue)
        {
            return aValue.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
