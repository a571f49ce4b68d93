/*
 * Form that shows two spline charts side by side, the left one plotting xPoints and the right one
 * yPoints, each drawn through Form1.draw.
 */
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    public partial class ChartXY : Form
    {
        public ChartXY(string title, string stitle,float[] xPoints, float[] yPoints)
        {
            InitializeComponent();

            Text = title;
            label_title.Text = stitle;
            Form1 f = new Form1();
            f.draw(this.chart_x, null, xPoints, false);
            f.draw(this.chart_y, null, yPoints, false);
        } 
    }
}
