/*
 * Gets the AI and AO channel counts from a space-separated device text and shows one grid row per
 * channel. The read button fills each row's max and min from the device over the shared link, and
 * the write button sends the cell values back. Both go through the channels in row order and stop
 * at the first call that does not return 1.
 */
using System;
using System.Windows.Forms;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// The engineering range (max, min) of each AI and AO channel, one grid row per channel, read
    /// and written through RTUIOParaInterface. The counts come from deviceInfo's "AI:" and "AO:".
    /// </summary>
    public partial class IOPara : Form
    {
        private Comm com;
        private int aiNum = 0, aoNum = 0;
        private RTUIOParaInterface iopara = new RTUIOParaInterface();

        public IOPara(Comm comm, string deviceInfo)
        {
            InitializeComponent();
            com = comm;
            // For example, "AI:4 AO:2" gives aiNum 4 and aoNum 2, so six rows; a count missing
            // from the text stays 0.
            foreach (string info in deviceInfo.Split(' '))
            {
                if (info.Contains("AI:"))
                    aiNum = Convert.ToInt32(info.Substring(3));
                else if (info.Contains("AO:"))
                    aoNum = Convert.ToInt32(info.Substring(3));
            }
            // Rows 0..aiNum-1 are AI channels 0.., the rest AO channels 0...
            for (int i = 0; i < aiNum; i++)
                dataGridView_io.Rows.Add("AI" + (i + 1), "", "");
            for (int i = 0; i < aoNum; i++)
                dataGridView_io.Rows.Add("AO" + (i + 1), "", "");
        }

        private void button_read_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < aiNum + aoNum; i++)
            {
                float max, min;
                // Rows at or after aiNum are AO channels. With aiNum 4, row 5 is AO channel 1,
                // counted from zero.
                int ret = i < aiNum ? iopara.ai_read(com, (byte)i, out max, out min)
                                    : iopara.ao_read(com, (byte)(i - aiNum), out max, out min);
                // A failure ends the loop, so rows before it show new values and later rows keep
                // their old ones.
                if (ret != 1)
                {
                    MessageBox.Show("读IO参数失败！");
                    return;
                }
                dataGridView_io.Rows[i].Cells[1].Value = max;
                dataGridView_io.Rows[i].Cells[2].Value = min;
            }
        }

        private void button_write_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < aiNum + aoNum; i++)
                {
                    // An empty or non-numeric cell throws here and is caught below, after earlier
                    // rows were already written.
                    float max = Convert.ToSingle(dataGridView_io.Rows[i].Cells[1].Value);
                    float min = Convert.ToSingle(dataGridView_io.Rows[i].Cells[2].Value);
                    int ret = i < aiNum ? iopara.ai_write(com, (byte)i, max, min)
                                        : iopara.ao_write(com, (byte)(i - aiNum), max, min);
                    if (ret != 1)
                    {
                        MessageBox.Show("写IO参数失败！");
                        return;
                    }
                }
            }
            catch
            {
                MessageBox.Show("输入有误！");
            }
        }
    }
}
