namespace DORVEREN
{
    partial class formMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMulti = new System.Windows.Forms.TabPage();
            this.tabOne = new System.Windows.Forms.TabPage();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.tabMultiChannel1 = new DORVEREN.tabMultiChannel();
            this.tabSingleChannel1 = new DORVEREN.tabSingleChannel();
            this.graph1 = new GarlaVo.Graph();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_File,
            this.mnu_Set});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnu_File
            // 
            this.mnu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnd});
            this.mnu_File.Name = "mnu_File";
            this.mnu_File.Text = Properties.Resources.Main_001_mnu_File;
            // 
            // mnuEnd
            // 
            this.mnuEnd.Name = "mnuEnd";
            this.mnuEnd.Text = Properties.Resources.Main_003_EndEToolStripMenuItem;
            this.mnuEnd.Click += new System.EventHandler(this.mnuEnd_Click);
            // 
            // mnu_Set
            // 
            this.mnu_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetting});
            this.mnu_Set.Name = "mnu_Set";
            this.mnu_Set.Text = Properties.Resources.Main_004_mnu_Set;
            // 
            // mnuSetting
            // 
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Text = Properties.Resources.Main_006_mnuSetting;
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMulti);
            this.tabControl1.Controls.Add(this.tabOne);
            this.tabControl1.Controls.Add(this.tabChart);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabMulti
            // 
            this.tabMulti.Controls.Add(this.tabMultiChannel1);
            this.tabMulti.Name = "tabMulti";
            this.tabMulti.Text = Properties.Resources.Main_019_tabMulti;
            // 
            // tabOne
            // 
            this.tabOne.Controls.Add(this.tabSingleChannel1);
            this.tabOne.Name = "tabOne";
            this.tabOne.Text = Properties.Resources.Main_020_tabOne;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.graph1);
            this.tabChart.Name = "tabChart";
            this.tabChart.Text = Properties.Resources.Main_021_tabChart;
            // 
            // tabMultiChannel1
            // 
            this.tabMultiChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMultiChannel1.Name = "tabMultiChannel1";
            // 
            // tabSingleChannel1
            // 
            this.tabSingleChannel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSingleChannel1.Name = "tabSingleChannel1";
            // 
            // graph1
            // 
            this.graph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph1.Name = "graph1";
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = Properties.Resources.icon_main_png;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.Main_000_formMain;
            this.Load += new System.EventHandler(this.formMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_File;
        private System.Windows.Forms.ToolStripMenuItem mnuEnd;
        private System.Windows.Forms.ToolStripMenuItem mnu_Set;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMulti;
        private System.Windows.Forms.TabPage tabOne;
        private System.Windows.Forms.TabPage tabChart;
        private DORVEREN.tabMultiChannel tabMultiChannel1;
        private DORVEREN.tabSingleChannel tabSingleChannel1;
        private GarlaVo.Graph graph1;
        private System.Windows.Forms.Timer tmRefresh;
    }
}
