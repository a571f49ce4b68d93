/*
 * Reads and writes one well's block-data parameters through an RPCParaInterface over the
 * SelveTor.Comm link passed in. The constructor fills the well-number list from the RTU's own well
 * count when its base-parameter read returns 1, or from the caller's count otherwise. Read copies
 * the values held in rpc into the controls. Write copies the controls into rpc, blanks the
 * controls, sends, and then refills them from rpc. Block mode index 2 is held in rpc as 16 and
 * turned back into 2 for display.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace A11_RTU_Wireless
{
    public partial class RPCPara : Form
    {
        SelveTor.Comm com;
        public RPCPara(SelveTor.Comm comm,int wellnum)
        {
			InitializeComponent();
			com = comm;
            // Any result other than 1 falls back to the wellnum argument for the list length.
            int read_result = rtu.read_rtubasepara(com);
            if (1 == read_result)
            {
                for (int i = 1; i <= (int)rtu.WellNum; i++)
                {
                    this.comboBox_jnum.Items.Add(i);
                }
            }
            else
            {
                for (int i = 1; i <= wellnum; i++)
                {
                    this.comboBox_jnum.Items.Add(i);
                }
            }
			
			// If the count used is 0, the list is empty and setting index 0 throws.
			this.comboBox_jnum.SelectedIndex = 0;
		}
		private void button_Read_Click(object sender, EventArgs e)
        {
            // List index 0 is well number 1, so index 2 sends well 3.
            byte wellNo = (byte)(comboBox_jnum.SelectedIndex + 1);
            int read_result = rpc.read_rpcpara(com, wellNo);

            if (1 == read_result)
            {
                yj_type.SelectedIndex = (int)rpc.WellType;
                dltypeBox.SelectedIndex = (int)rpc.BlockType;
                textBox_gtut.Text = rpc.BlockTime.ToString();
                textBox_gtunum.Text = rpc.BlockNum.ToString();
                textBox_gtsf.Text = rpc.BlockCalm.ToString();
                // This rewrites rpc.BlockMode itself from 16 to 2, so rpc then holds the combo
                // index rather than the device value.
                if(rpc.BlockMode == 16)
                    rpc.BlockMode = 2;
                comboBox_gtmode.SelectedIndex = (int)rpc.BlockMode;
                // DateTime.Parse throws if StartTime is not a readable time such as "8:30:00".
                this.dateTimePicker_starttime.Value = DateTime.Parse(rpc.StartTime);
            }
            else
            {
                MessageBox.Show("读RPC参数失败！");
            }
        }
        private void button_Write_Click(object sender, EventArgs e)
        {
            byte wellNo = (byte)(comboBox_jnum.SelectedIndex + 1);

            rpc.WellType = Convert.ToByte(this.yj_type.SelectedIndex);
            // Convert throws on empty or non-numeric text, for example an empty textBox_gtut, and
            // this happens before anything is sent.
            if (0 == this.yj_type.SelectedIndex)
            {
                rpc.BlockType = Convert.ToUInt16(this.dltypeBox.SelectedIndex);
                rpc.BlockTime = Convert.ToUInt16(this.textBox_gtut.Text);
                rpc.BlockNum = Convert.ToUInt16(this.textBox_gtunum.Text);
                rpc.BlockCalm = Convert.ToByte(this.textBox_gtsf.Text);
                if (2 == this.comboBox_gtmode.SelectedIndex)
                    rpc.BlockMode = 16;
                else
                    rpc.BlockMode = Convert.ToByte(this.comboBox_gtmode.SelectedIndex);
                rpc.StartTime = this.dateTimePicker_starttime.Text;
            }
            else
            {
                // For any well type other than index 0, the block fields are sent as zeros with a
                // start time of "0:0:0".
                rpc.BlockType = 0;
                rpc.BlockTime = 0;
                rpc.BlockNum = 0;
                rpc.BlockCalm = 0;
                rpc.BlockMode = 0;
                rpc.StartTime = "0:0:0";
            }

            // Update repaints the blanked controls, so they stay visibly empty while the blocking
            // write runs.
            yj_type.SelectedIndex = -1;
            this.dltypeBox.SelectedIndex = -1;
            this.textBox_gtut.Text = "";
            this.textBox_gtunum.Text = "";
            this.textBox_gtsf.Text = "";
            this.comboBox_gtmode.SelectedIndex = -1;
            this.dateTimePicker_starttime.Text = "";
            this.Update();
            
            int write_result = rpc.write_rpcpara(com, wellNo);
            // The fields are refilled from the values held in rpc: on success those the device
            // returned, otherwise those that were sent.
            if (1 == write_result)
                Thread.Sleep(500);
            yj_type.SelectedIndex = (int)rpc.WellType;
            this.dltypeBox.SelectedIndex = (int)rpc.BlockType;
            this.textBox_gtut.Text = rpc.BlockTime.ToString();
            this.textBox_gtunum.Text = rpc.BlockNum.ToString();
            this.textBox_gtsf.Text = rpc.BlockCalm.ToString();
            if (rpc.BlockMode == 16)
                rpc.BlockMode = 2;
            this.comboBox_gtmode.SelectedIndex = (int)rpc.BlockMode;
            this.dateTimePicker_starttime.Value = DateTime.Parse(rpc.StartTime);
            if (1 != write_result)
            {
                MessageBox.Show("写RPC参数失败！");
            }
        }
        /// <summary>
        /// Index -1, which the write sets while the controls are blank, also disables the group.
        /// </summary>
        private void yj_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 == this.yj_type.SelectedIndex)
                this.groupBox_block.Enabled = true;
            else
                this.groupBox_block.Enabled = false;
        }
    }
}
