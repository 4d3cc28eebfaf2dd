namespace RalsaZa.FrmsServices
{
    partial class AddService
    {
        private void InitializeComponent()
        {
            this.labelServiceName = new System.Windows.Forms.Label();
            this.textBoxServiceName = new System.Windows.Forms.TextBox();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.numericUpDownPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelTypeService = new System.Windows.Forms.Label();
            this.comboBoxTypeService = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // labelServiceName
            // 
            this.labelServiceName.AutoSize = true;
            this.labelServiceName.Location = new System.Drawing.Point(21, 25);
            this.labelServiceName.Name = "labelServiceName";
            this.labelServiceName.TabIndex = 0;
            this.labelServiceName.Text = "Название службы";
            // 
            // textBoxServiceName
            // 
            this.textBoxServiceName.Location = new System.Drawing.Point(237, 22);
            this.textBoxServiceName.MaxLength = 50;
            this.textBoxServiceName.Name = "textBoxServiceName";
            this.textBoxServiceName.Size = new System.Drawing.Size(220, 27);
            this.textBoxServiceName.TabIndex = 1;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Location = new System.Drawing.Point(21, 67);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.TabIndex = 2;
            this.labelPeriod.Text = "Период проверки, мс";
            // 
            // numericUpDownPeriod
            // 
            this.numericUpDownPeriod.Location = new System.Drawing.Point(237, 64);
            this.numericUpDownPeriod.Maximum = new decimal(new int[] { 86400000, 0, 0, 0 });
            this.numericUpDownPeriod.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownPeriod.Name = "numericUpDownPeriod";
            this.numericUpDownPeriod.Size = new System.Drawing.Size(220, 27);
            this.numericUpDownPeriod.TabIndex = 3;
            this.numericUpDownPeriod.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            // 
            // labelTypeService
            // 
            this.labelTypeService.AutoSize = true;
            this.labelTypeService.Location = new System.Drawing.Point(21, 109);
            this.labelTypeService.Name = "labelTypeService";
            this.labelTypeService.TabIndex = 4;
            this.labelTypeService.Text = "Тип службы";
            // 
            // comboBoxTypeService
            // 
            this.comboBoxTypeService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeService.Items.AddRange(new object[] {
            "Служба Windows",
            "Сайт IIS"});
            this.comboBoxTypeService.Location = new System.Drawing.Point(237, 106);
            this.comboBoxTypeService.Name = "comboBoxTypeService";
            this.comboBoxTypeService.Size = new System.Drawing.Size(220, 28);
            this.comboBoxTypeService.TabIndex = 5;
            // 
            // buttonAdd
            // 
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Location = new System.Drawing.Point(21, 155);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(94, 34);
            this.buttonAdd.TabIndex = 6;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(363, 155);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 34);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AddService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 205);
            this.Controls.Add(this.labelServiceName);
            this.Controls.Add(this.textBoxServiceName);
            this.Controls.Add(this.labelPeriod);
            this.Controls.Add(this.numericUpDownPeriod);
            this.Controls.Add(this.labelTypeService);
            this.Controls.Add(this.comboBoxTypeService);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonCancel);
            this.Name = "AddService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавить службу";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelServiceName;
        private System.Windows.Forms.TextBox textBoxServiceName;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.NumericUpDown numericUpDownPeriod;
        private System.Windows.Forms.Label labelTypeService;
        private System.Windows.Forms.ComboBox comboBoxTypeService;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;
    }
}
