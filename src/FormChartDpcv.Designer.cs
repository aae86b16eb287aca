namespace TorraZo
{
    partial class FormChartDpcv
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChartDpcv));
            this.tblPanelGrafico = new System.Windows.Forms.TableLayoutPanel();
            this.GraficoDpcv = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tblPanelGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GraficoDpcv)).BeginInit();
            this.SuspendLayout();
            // 
            // tblPanelGrafico
            // 
            this.tblPanelGrafico.ColumnCount = 1;
            this.tblPanelGrafico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanelGrafico.Controls.Add(this.GraficoDpcv, 0, 0);
            this.tblPanelGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelGrafico.Location = new System.Drawing.Point(0, 0);
            this.tblPanelGrafico.Name = "tblPanelGrafico";
            this.tblPanelGrafico.RowCount = 1;
            this.tblPanelGrafico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanelGrafico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPanelGrafico.Size = new System.Drawing.Size(800, 450);
            this.tblPanelGrafico.TabIndex = 0;
            // 
            // GraficoDpcv
            // 
            this.GraficoDpcv.BorderlineColor = System.Drawing.Color.Red;
            chartArea1.AxisX.Crossing = double.MinValue;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX2.IsLabelAutoFit = false;
            chartArea1.AxisX2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX2.MinorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY2.MinorTickMark.Enabled = true;
            chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartAreaDpcv";
            this.GraficoDpcv.ChartAreas.Add(chartArea1);
            this.GraficoDpcv.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.White;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "LegendaGrafico";
            this.GraficoDpcv.Legends.Add(legend1);
            this.GraficoDpcv.Location = new System.Drawing.Point(3, 3);
            this.GraficoDpcv.Name = "GraficoDpcv";
            series1.ChartArea = "ChartAreaDpcv";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.IsVisibleInLegend = false;
            series1.Legend = "LegendaGrafico";
            series1.MarkerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series1.MarkerSize = 9;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "WorkingPoint";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.GraficoDpcv.Series.Add(series1);
            this.GraficoDpcv.Size = new System.Drawing.Size(794, 444);
            this.GraficoDpcv.TabIndex = 2;
            this.GraficoDpcv.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "TitoloGrafico";
            this.GraficoDpcv.Titles.Add(title1);
            // 
            // FormChartDpcv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tblPanelGrafico);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChartDpcv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dpcv";
            this.Load += new System.EventHandler(this.FormChartDpcv_Load);
            this.tblPanelGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GraficoDpcv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblPanelGrafico;
        private System.Windows.Forms.DataVisualization.Charting.Chart GraficoDpcv;
    }
}
