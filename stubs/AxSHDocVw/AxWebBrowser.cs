// Stand-in for AxSHDocVw.AxWebBrowser, Internet Explorer's ActiveX control (COM, not here): a plain control
// with the members that FormHome's designer code and FormHome use. Navigate shows the address it was sent to.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Label, ISupportInitialize
    {
        public Control ContainingControl { get; set; }

        public AxHost.State OcxState { get; set; }

        public void Navigate(string URL)
        {
            Text = URL;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
