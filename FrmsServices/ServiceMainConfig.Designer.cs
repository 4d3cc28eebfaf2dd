namespace RalsaZa.FrmsServices
{
    partial class ServiceMainConfig
    {
        private void InitializeComponent()
        {
            this.dataGridViewServices = new System.Windows.Forms.DataGridView();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonWinService = new System.Windows.Forms.Button();
            this.buttonWebService = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServices)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewServices
            // 
            this.dataGridViewServices.AllowUserToAddRows = false;
            this.dataGridViewServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServices.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewServices.Name = "dataGridViewServices";
            this.dataGridViewServices.ReadOnly = true;
            this.dataGridViewServices.Size = new System.Drawing.Size(676, 300);
            this.dataGridViewServices.TabIndex = 0;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(12, 325);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(120, 34);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(142, 325);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(120, 34);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonWinService
            // 
            this.buttonWinService.Location = new System.Drawing.Point(348, 325);
            this.buttonWinService.Name = "buttonWinService";
            this.buttonWinService.Size = new System.Drawing.Size(170, 34);
            this.buttonWinService.TabIndex = 3;
            this.buttonWinService.Text = "Службы Windows";
            this.buttonWinService.UseVisualStyleBackColor = true;
            this.buttonWinService.Click += new System.EventHandler(this.buttonWinService_Click);
            // 
            // buttonWebService
            // 
            this.buttonWebService.Location = new System.Drawing.Point(528, 325);
            this.buttonWebService.Name = "buttonWebService";
            this.buttonWebService.Size = new System.Drawing.Size(160, 34);
            this.buttonWebService.TabIndex = 4;
            this.buttonWebService.Text = "Сайты IIS";
            this.buttonWebService.UseVisualStyleBackColor = true;
            this.buttonWebService.Click += new System.EventHandler(this.buttonWebService_Click);
            // 
            // ServiceMainConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 372);
            this.Controls.Add(this.dataGridViewServices);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonWinService);
            this.Controls.Add(this.buttonWebService);
            this.Name = "ServiceMainConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Список служб";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServices)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewServices;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonWinService;
        private System.Windows.Forms.Button buttonWebService;
    }
}
