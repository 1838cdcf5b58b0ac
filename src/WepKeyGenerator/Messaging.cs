/*
 * Shows Windows Forms message boxes for the WEP key generator: MessageIcon maps two severity
 * levels to the Stop and Information icons, which callers pass to WepKeyMessage to show text with
 * an OK button under a fixed caption.
 */
using System.Windows.Forms;

namespace WepKeyGenerator
{
    public class Messaging
    {
        public struct MessageIcon
        {
            public static System.Windows.Forms.MessageBoxIcon Critical()
            {
                return MessageBoxIcon.Stop;
            }

            public static System.Windows.Forms.MessageBoxIcon Informative()
            {
                return MessageBoxIcon.Information;
            }
        }

        /// <summary>
        /// WepKey passes exception messages here with the Critical icon.
        /// </summary>
        public static void WepKeyMessage(string Message, MessageBoxIcon WepKeyIcon)
        {
            MessageBox.Show(Message, "WepKey Generator for .NET framework", MessageBoxButtons.OK, WepKeyIcon);
        }
    }
}
