namespace A11_RTU_Wireless
{
    partial class ChartXY
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.label1 = new System.Windows.Forms.Label();
            this.chart_y = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_x = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_x)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "位移曲线";
            // 
            // chart_y
            // 
            this.chart_y.BackColor = System.Drawing.SystemColors.ControlLight;
            chartArea1.Name = "ChartArea1";
            this.chart_y.ChartAreas.Add(chartArea1);
            this.chart_y.Dock = System.Windows.Forms.DockStyle.Right;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart_y.Legends.Add(legend1);
            this.chart_y.Location = new System.Drawing.Point(296, 0);
            this.chart_y.Name = "chart_y";
            this.chart_y.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart_y.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_y.Series.Add(series1);
            this.chart_y.Size = new System.Drawing.Size(295, 279);
            this.chart_y.TabIndex = 10;
            this.chart_y.Text = "电流图";
            // 
            // chart_x
            // 
            this.chart_x.BackColor = System.Drawing.SystemColors.ControlLight;
            chartArea2.Name = "ChartArea1";
            this.chart_x.ChartAreas.Add(chartArea2);
            this.chart_x.Dock = System.Windows.Forms.DockStyle.Left;
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chart_x.Legends.Add(legend2);
            this.chart_x.Location = new System.Drawing.Point(0, 0);
            this.chart_x.Name = "chart_x";
            this.chart_x.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart_x.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.Red};
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart_x.Series.Add(series2);
            this.chart_x.Size = new System.Drawing.Size(295, 279);
            this.chart_x.TabIndex = 9;
            this.chart_x.Text = "电流图";
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Location = new System.Drawing.Point(424, 3);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(53, 12);
            this.label_title.TabIndex = 12;
            this.label_title.Text = "位移曲线";
            // 
            // ChartXY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 279);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chart_y);
            this.Controls.Add(this.chart_x);
            this.Name = "ChartXY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChartXY";
            ((System.ComponentModel.ISupportInitialize)(this.chart_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_x)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_y;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_x;
        private System.Windows.Forms.Label label_title;
    }
}
