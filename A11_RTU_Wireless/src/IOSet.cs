using System;
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// Chooses a channel 1..maxChannel and the value to write: the DO state (byte), the AO
    /// standard value (ushort) or the AO engineering value (float), by the constructor used.
    /// SelectChl is the grid column of the chosen channel, so the device channel is SelectChl - 1.
    /// </summary>
    public partial class IOSet : Form
    {
        private int mode;
        private int selectChl;
        private byte setDo;
        private ushort setAostd;
        private float setAofac;

        public int SelectChl { get => selectChl; }
        public byte SetDo { get => setDo; }
        public ushort SetAostd { get => setAostd; }
        public float SetAofac { get => setAofac; }

        public IOSet(int maxChannel, int selectedChannel, byte value)
            : this(maxChannel, selectedChannel, 0, "DO", "DO状态", value.ToString())
        {
        }
        public IOSet(int maxChannel, int selectedChannel, ushort value)
            : this(maxChannel, selectedChannel, 1, "AO", "AO标准值", value.ToString())
        {
        }
        public IOSet(int maxChannel, int selectedChannel, float value)
            : this(maxChannel, selectedChannel, 2, "AO", "AO工程值", value.ToString())
        {
        }
        private IOSet(int maxChannel, int selectedChannel, int mode, string io, string name, string value)
        {
            InitializeComponent();
            this.mode = mode;
            Text = name + "设置";
            label_value.Text = name;
            for (int i = 1; i <= maxChannel; i++)
            {
                comboBox_chl.Items.Add(io + i);
            }
            comboBox_chl.SelectedIndex = selectedChannel - 1;
            textBox_value.Text = value;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (mode == 0)
                    setDo = Convert.ToByte(textBox_value.Text);
                else if (mode == 1)
                    setAostd = Convert.ToUInt16(textBox_value.Text);
                else
                    setAofac = Convert.ToSingle(textBox_value.Text);
                selectChl = comboBox_chl.SelectedIndex + 1;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                MessageBox.Show("输入有误！");
            }
        }
    }
}
