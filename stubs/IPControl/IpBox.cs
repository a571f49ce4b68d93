using System.Windows.Forms;

namespace IPControl
{
    /// <summary>
    /// Stand-in for the third-party IP address box (IPControl.IpBox), which no package registry
    /// serves. The programs only set and read Text (a dotted address) and Enabled, so a plain text
    /// box does that work.
    /// </summary>
    public class IpBox : TextBox
    {
    }
}
