using System;
using System.Security.Cryptography;

namespace WepKeyGenerator
{
    /// <summary>
    /// This class contains the important functionality needed for generating a WEP key.  Other methods can be added to this class to provide enhancements to it.
    /// </summary>
    public class WepKey : IWepKey
    {
        private string WepString = string.Empty;

        public WepKey()
        { }
        public WepKey(string AsciiValue)
        {
            // The value is not checked against the table until StringToHex runs.
            WepString = AsciiValue;
        }
        /// <summary>
        /// This method will generate and return a string to be used as the WEP key.
        /// </summary>
        /// <param name="type">Type must be a 5, a 10, or a 13.  Its just how big you want the key to be in ASCII.</param>
        /// <returns>This will return a hexadecimal value which is what the actual key looks like.</returns>
        public string GenerateStrongKey(int type)
        {
            // The key is rebuilt from scratch on every call, so an earlier key or a constructor
            // value is discarded.
            WepString = string.Empty;
            using (RandomNumberGenerator tmpRandom = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < type; i++)
                {
                    // Each character is drawn independently, so the same character may appear more
                    // than once.
                    WepString += Resources.asciiArray[NextSecureIndex(tmpRandom, Resources.asciiArray.Length)];
                }
            }
            // The hex form is returned while GetWepKey keeps the plain characters.
            return StringToHex();
        }

        private static int NextSecureIndex(RandomNumberGenerator rng, int max)
        {
            // An empty table yields index 0 instead of dividing by zero.
            if (max <= 0)
            {
                return 0;
            }
            byte[] buffer = new byte[4];
            // limit is the largest multiple of max that fits in a uint, so each index is equally
            // likely. For example, max 10 gives 4294967295 - 5 = 4294967290.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)max);
        }
        /// <summary>
        /// This method will locate the index position in the array based on the character that is pased to it.
        /// </summary>
        /// <param name="Character">This is a character based on the ASCII array which is being passed to it.</param>
        /// <returns>The index is returned so that you can take that value, and locate it in the hex array.</returns>
        ///
        public int LocateAsciiIndex(char Character)
        {
            // The result stays -1 when the character is absent.
            int FinalIndex = (int)InitialValue.DefaultIntegerValue;
            try
            {
                // Now loop through and locate the item in the array and reset our Index accordingly.
                for (int i = 0; i < Resources.asciiArray.Length; i++)
                {
                    if (Character == Resources.asciiArray[i])
                    {
                        FinalIndex = i;
                        // The first match wins if a character appears twice in the table.
                        break;
                    }
                }
            }
            catch (IndexOutOfRangeException Ex)
            {
                Messaging.WepKeyMessage(Ex.Message, Messaging.MessageIcon.Critical());
            }
            return FinalIndex;
        }
        /// <summary>
        /// This method takes the WepKey string, and runs through each character locating it in the ASCII array and placing the hexadecimal value in a new string to be returned.
        /// </summary>
        /// <returns>A string value that contains the Hex version of it.</returns>
        public string StringToHex()
        {
            int Index = (int)InitialValue.DefaultIntegerValue;
            int Pos = Index;
            string Hex = string.Empty;
            try
            {
                for (Index = 0; Index < WepString.Length; Index++)
                {
                    // If the character is not in the table, Pos is -1 and the lookup below throws.
                    // The message is then shown and only the hex built so far is returned.
                    Pos = this.LocateAsciiIndex(WepString[Index]);
                    Hex += Resources.hexArray[Pos];
                }
            }
            catch (IndexOutOfRangeException Ex)
            {
                Messaging.WepKeyMessage(Ex.Message, Messaging.MessageIcon.Critical());
            }
            return Hex;
        }
        /// <summary>
        /// Returns the generated WepKey that the method has generated.
        /// </summary>
        public string GetWepKey
        {
            get { return WepString; }
            set { WepString = value; }
        }
    }
}
