using System;
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// Shows a title and multi-line text (a meter's data lines or information). With flag true
    /// the text is for reading only.
    /// </summary>
    public partial class ExtendPara : Form
    {
        public ExtendPara(string title, string text, bool flag)
        {
            InitializeComponent();
            Text = title;
            // Fixed-width fields of the device come padded with NULs, which would end the shown
            // text at the first of them.
            textBox_para.Text = text.Replace("\0", String.Empty);
            textBox_para.ReadOnly = flag;
            textBox_para.Select(0, 0);
        }
    }
}
