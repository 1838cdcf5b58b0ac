using System;
using WepKeyGenerator;

namespace WepKeyExample
{
    /// <summary>
    /// Prints a new key of each WepKeyType, plain and hex, then the hex form of the ASCII key given
    /// on the command line.
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            WepKey key = new WepKey();
            foreach (WepKeyType type in Enum.GetValues(typeof(WepKeyType)))
            {
                string hex = key.GenerateStrongKey((int)type);
                Console.WriteLine(type + ": " + key.GetWepKey + " = " + hex);
            }
            if (args.Length > 0)
            {
                Console.WriteLine(args[0] + " = " + new WepKey(args[0]).StringToHex());
            }
        }
    }
}
