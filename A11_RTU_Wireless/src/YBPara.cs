using System;
using System.Windows.Forms;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// One meter slot's run parameters through YBParaInterface. The meter type is chosen among
    /// wm.WirelessMeter's names, and the extended words are labelled with that type's 扩展参数.
    /// </summary>
    public partial class YBPara : Form
    {
        private Comm com;
        private Wireless_Meter wm;

        public YBPara(Comm comm, Wireless_Meter wm)
        {
            InitializeComponent();
            com = comm;
            this.wm = wm;
            // Slots are numbered from 1 here and from 0 on the device.
            for (int i = 1; i <= 32; i++)
                comboBox_num.Items.Add(i);
            comboBox_num.SelectedIndex = 0;
            foreach (Wireless_MeterItem item in wm.WirelessMeter)
                comboBox_type.Items.Add(item.Name);
            dataGridView_ext.Columns[0].HeaderText = "参数";
            dataGridView_ext.Columns[0].ReadOnly = true;
            dataGridView_ext.Columns[0].Width = 160;
            dataGridView_ext.Columns[1].HeaderText = "数值";
        }

        /// <summary>
        /// One row per 扩展参数 of the chosen type; values already shown stay in their rows.
        /// </summary>
        private void comboBox_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = comboBox_type.SelectedIndex < 0 ? 0 : wm.WirelessMeter[comboBox_type.SelectedIndex].Extendpara.Count;
            while (dataGridView_ext.Rows.Count > n)
                dataGridView_ext.Rows.RemoveAt(dataGridView_ext.Rows.Count - 1);
            while (dataGridView_ext.Rows.Count < n)
                dataGridView_ext.Rows.Add();
            for (int i = 0; i < n; i++)
                dataGridView_ext.Rows[i].Cells[0].Value = wm.WirelessMeter[comboBox_type.SelectedIndex].Extendpara[i].Para;
        }

        /// <summary>
        /// Shows what yb holds; a type code missing from wm leaves the type unselected.
        /// </summary>
        private void ShowPara()
        {
            comboBox_type.SelectedIndex = wm.WirelessMeter.FindIndex(m => m.Type == yb.YBType);
            textBox_grop.Text = yb.YBGrop.ToString();
            textBox_id.Text = yb.YBID.ToString();
            textBox_sleep.Text = yb.YBSleep.ToString();
            textBox_normaladr.Text = yb.YBNormalAdr.ToString();
            textBox_normalnum.Text = yb.YBNormalNum.ToString();
            textBox_paraadr.Text = yb.YBParaAdr.ToString();
            textBox_paranum.Text = yb.YBParaNum.ToString();
            for (int i = 0; i < dataGridView_ext.Rows.Count && i < yb.YBExtendPara.Count; i++)
                dataGridView_ext.Rows[i].Cells[1].Value = yb.YBExtendPara[i];
        }

        private void button_read_Click(object sender, EventArgs e)
        {
            // 0 is an empty slot (type 0, id 0): its zeros are shown as they are.
            if (yb.read_ybpara(com, (byte)comboBox_num.SelectedIndex) >= 0)
                ShowPara();
            else
                MessageBox.Show("读仪表参数失败！");
        }

        private void button_write_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_type.SelectedIndex >= 0)
                    yb.YBType = (ushort)wm.WirelessMeter[comboBox_type.SelectedIndex].Type;
                yb.YBGrop = Convert.ToByte(textBox_grop.Text);
                yb.YBID = Convert.ToByte(textBox_id.Text);
                yb.YBSleep = Convert.ToUInt16(textBox_sleep.Text);
                yb.YBNormalAdr = Convert.ToUInt16(textBox_normaladr.Text);
                yb.YBNormalNum = Convert.ToUInt16(textBox_normalnum.Text);
                yb.YBParaAdr = Convert.ToUInt16(textBox_paraadr.Text);
                yb.YBParaNum = Convert.ToUInt16(textBox_paranum.Text);
                // The words past the shown rows keep what the last read gave (16 in all).
                if (yb.YBExtendPara == null)
                    yb.YBExtendPara = new System.Collections.Generic.List<ushort>(new ushort[16]);
                for (int i = 0; i < dataGridView_ext.Rows.Count && i < yb.YBExtendPara.Count; i++)
                    yb.YBExtendPara[i] = Convert.ToUInt16(dataGridView_ext.Rows[i].Cells[1].Value);
            }
            catch
            {
                MessageBox.Show("输入有误！");
                return;
            }
            if (yb.write_ybpara(com, (byte)comboBox_num.SelectedIndex) >= 0)
                ShowPara();
            else
                MessageBox.Show("写仪表参数失败！");
        }
    }
}
