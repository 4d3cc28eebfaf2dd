namespace RalsaZa
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemServices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSettings,
            this.toolStripMenuItemWatch,
            this.toolStripMenuItemProtocol,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemSettings
            // 
            this.toolStripMenuItemSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDatabase});
            this.toolStripMenuItemSettings.Name = "toolStripMenuItemSettings";
            this.toolStripMenuItemSettings.Text = "Настройки";
            // 
            // toolStripMenuItemDatabase
            // 
            this.toolStripMenuItemDatabase.Name = "toolStripMenuItemDatabase";
            this.toolStripMenuItemDatabase.Text = "Подключение к БД";
            this.toolStripMenuItemDatabase.Click += new System.EventHandler(this.toolStripMenuItemDatabase_Click);
            // 
            // toolStripMenuItemWatch
            // 
            this.toolStripMenuItemWatch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemServices,
            this.toolStripMenuItemStates});
            this.toolStripMenuItemWatch.Name = "toolStripMenuItemWatch";
            this.toolStripMenuItemWatch.Text = "Службы";
            // 
            // toolStripMenuItemServices
            // 
            this.toolStripMenuItemServices.Name = "toolStripMenuItemServices";
            this.toolStripMenuItemServices.Text = "Список служб";
            this.toolStripMenuItemServices.Click += new System.EventHandler(this.toolStripMenuItemServices_Click);
            // 
            // toolStripMenuItemStates
            // 
            this.toolStripMenuItemStates.Name = "toolStripMenuItemStates";
            this.toolStripMenuItemStates.Text = "Состояние служб";
            this.toolStripMenuItemStates.Click += new System.EventHandler(this.toolStripMenuItemStates_Click);
            // 
            // toolStripMenuItemProtocol
            // 
            this.toolStripMenuItemProtocol.Name = "toolStripMenuItemProtocol";
            this.toolStripMenuItemProtocol.Text = "Протокол обмена";
            this.toolStripMenuItemProtocol.Click += new System.EventHandler(this.toolStripMenuItemProtocol_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAbout,
            this.toolStripMenuItemLicense});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Text = "Справка";
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Text = "О программе";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // toolStripMenuItemLicense
            // 
            this.toolStripMenuItemLicense.Name = "toolStripMenuItemLicense";
            this.toolStripMenuItemLicense.Text = "Лицензионное соглашение";
            this.toolStripMenuItemLicense.Click += new System.EventHandler(this.toolStripMenuItemLicense_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WatchDog — наблюдение за службами";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDatabase;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWatch;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemServices;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemStates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProtocol;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLicense;
    }
}
