namespace TextHelpers
{
    /// <summary>
    /// Makes a name usable as a literal value in a selection filter, where string values are
    /// wildcard patterns: each wildcard character gets a backquote before it.
    /// </summary>
    public static class ValueEncoder
    {
        public static string EscapeWildcards(string value)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if ("#@.*?~[]-,`".IndexOf(c) >= 0) result.Append('`');
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
