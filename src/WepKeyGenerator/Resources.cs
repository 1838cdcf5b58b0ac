namespace WepKeyGenerator
{
    /// <summary>
    /// The character table that WepKey draws keys from: the printable ASCII characters from '!' to '~',
    /// each with its two-digit upper-case hex code at the same index.
    /// </summary>
    internal static class Resources
    {
        public static readonly char[] asciiArray = new char['~' - '!' + 1];

        public static readonly string[] hexArray = new string[asciiArray.Length];

        static Resources()
        {
            for (int i = 0; i < asciiArray.Length; i++)
            {
                asciiArray[i] = (char)('!' + i);
                hexArray[i] = ((int)asciiArray[i]).ToString("X2");
            }
        }
    }
}
