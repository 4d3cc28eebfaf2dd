namespace RalsaZa.FrmsProtocol
{
    partial class AddQuery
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
            this.LabelServiceID = new System.Windows.Forms.Label();
            this.comboBoxServiceID = new System.Windows.Forms.ComboBox();
            this.labelLabelTypeConnect = new System.Windows.Forms.Label();
            this.comboBoxTypeConnect = new System.Windows.Forms.ComboBox();
            this.labelConnectionString = new System.Windows.Forms.Label();
            this.textBoxConnectionString = new System.Windows.Forms.TextBox();
            this.labelQuery = new System.Windows.Forms.Label();
            this.textBoxQuery = new System.Windows.Forms.TextBox();
            this.buttonCheckCs = new System.Windows.Forms.Button();
            this.buttonCheckQuery = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPar = new System.Windows.Forms.GroupBox();
            this.groupBoxPar.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelServiceID
            // 
            this.LabelServiceID.AutoSize = true;
            this.LabelServiceID.Location = new System.Drawing.Point(54, 45);
            this.LabelServiceID.Name = "LabelServiceID";
            this.LabelServiceID.Size = new System.Drawing.Size(134, 20);
            this.LabelServiceID.TabIndex = 0;
            this.LabelServiceID.Text = "Название службы";
            // 
            // comboBoxServiceID
            // 
            this.comboBoxServiceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServiceID.FormattingEnabled = true;
            this.comboBoxServiceID.Location = new System.Drawing.Point(237, 37);
            this.comboBoxServiceID.Name = "comboBoxServiceID";
            this.comboBoxServiceID.Size = new System.Drawing.Size(187, 28);
            this.comboBoxServiceID.TabIndex = 1;
            // 
            // labelLabelTypeConnect
            // 
            this.labelLabelTypeConnect.AutoSize = true;
            this.labelLabelTypeConnect.Location = new System.Drawing.Point(60, 87);
            this.labelLabelTypeConnect.Name = "labelLabelTypeConnect";
            this.labelLabelTypeConnect.Size = new System.Drawing.Size(123, 20);
            this.labelLabelTypeConnect.TabIndex = 2;
            this.labelLabelTypeConnect.Text = "Тип соединения";
            // 
            // comboBoxTypeConnect
            // 
            this.comboBoxTypeConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeConnect.FormattingEnabled = true;
            this.comboBoxTypeConnect.Items.AddRange(new object[] {
            "PSQL",
            "SQL"});
            this.comboBoxTypeConnect.Location = new System.Drawing.Point(237, 79);
            this.comboBoxTypeConnect.Name = "comboBoxTypeConnect";
            this.comboBoxTypeConnect.Size = new System.Drawing.Size(187, 28);
            this.comboBoxTypeConnect.TabIndex = 3;
            // 
            // labelConnectionString
            // 
            this.labelConnectionString.AutoSize = true;
            this.labelConnectionString.Location = new System.Drawing.Point(54, 134);
            this.labelConnectionString.Name = "labelConnectionString";
            this.labelConnectionString.Size = new System.Drawing.Size(156, 20);
            this.labelConnectionString.TabIndex = 4;
            this.labelConnectionString.Text = "Строка подключения";
            // 
            // textBoxConnectionString
            // 
            this.textBoxConnectionString.Location = new System.Drawing.Point(54, 157);
            this.textBoxConnectionString.Multiline = true;
            this.textBoxConnectionString.Name = "textBoxConnectionString";
            this.textBoxConnectionString.Size = new System.Drawing.Size(486, 93);
            this.textBoxConnectionString.TabIndex = 5;
            // 
            // labelQuery
            // 
            this.labelQuery.AutoSize = true;
            this.labelQuery.Location = new System.Drawing.Point(54, 253);
            this.labelQuery.Name = "labelQuery";
            this.labelQuery.Size = new System.Drawing.Size(59, 20);
            this.labelQuery.TabIndex = 6;
            this.labelQuery.Text = "Запрос";
            // 
            // textBoxQuery
            // 
            this.textBoxQuery.Location = new System.Drawing.Point(54, 276);
            this.textBoxQuery.Multiline = true;
            this.textBoxQuery.Name = "textBoxQuery";
            this.textBoxQuery.Size = new System.Drawing.Size(486, 93);
            this.textBoxQuery.TabIndex = 7;
            // 
            // buttonCheckCs
            // 
            this.buttonCheckCs.Location = new System.Drawing.Point(513, 209);
            this.buttonCheckCs.Name = "buttonCheckCs";
            this.buttonCheckCs.Size = new System.Drawing.Size(94, 29);
            this.buttonCheckCs.TabIndex = 9;
            this.buttonCheckCs.Text = "Проверить";
            this.buttonCheckCs.UseVisualStyleBackColor = true;
            this.buttonCheckCs.Click += new System.EventHandler(this.buttonCheckCs_Click);
            // 
            // buttonCheckQuery
            // 
            this.buttonCheckQuery.Location = new System.Drawing.Point(513, 328);
            this.buttonCheckQuery.Name = "buttonCheckQuery";
            this.buttonCheckQuery.Size = new System.Drawing.Size(94, 29);
            this.buttonCheckQuery.TabIndex = 10;
            this.buttonCheckQuery.Text = "Проверить";
            this.buttonCheckQuery.UseVisualStyleBackColor = true;
            this.buttonCheckQuery.Click += new System.EventHandler(this.buttonCheckQuery_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Location = new System.Drawing.Point(21, 376);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(94, 34);
            this.buttonAdd.TabIndex = 11;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(577, 455);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 34);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxPar
            // 
            this.groupBoxPar.Controls.Add(this.buttonAdd);
            this.groupBoxPar.Controls.Add(this.buttonCheckQuery);
            this.groupBoxPar.Controls.Add(this.buttonCheckCs);
            this.groupBoxPar.Location = new System.Drawing.Point(33, 12);
            this.groupBoxPar.Name = "groupBoxPar";
            this.groupBoxPar.Size = new System.Drawing.Size(638, 426);
            this.groupBoxPar.TabIndex = 13;
            this.groupBoxPar.TabStop = false;
            this.groupBoxPar.Text = "Параметры";
            // 
            // AddQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 501);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.textBoxQuery);
            this.Controls.Add(this.labelQuery);
            this.Controls.Add(this.textBoxConnectionString);
            this.Controls.Add(this.labelConnectionString);
            this.Controls.Add(this.comboBoxTypeConnect);
            this.Controls.Add(this.labelLabelTypeConnect);
            this.Controls.Add(this.comboBoxServiceID);
            this.Controls.Add(this.LabelServiceID);
            this.Controls.Add(this.groupBoxPar);
            this.Name = "AddQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddQuery";
            this.Load += new System.EventHandler(this.AddQuery_Load);
            this.groupBoxPar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelServiceID;
        private System.Windows.Forms.ComboBox comboBoxServiceID;
        private System.Windows.Forms.Label labelLabelTypeConnect;
        private System.Windows.Forms.ComboBox comboBoxTypeConnect;
        private System.Windows.Forms.Label labelConnectionString;
        private System.Windows.Forms.TextBox textBoxConnectionString;
        private System.Windows.Forms.Label labelQuery;
        private System.Windows.Forms.TextBox textBoxQuery;
        private System.Windows.Forms.Button buttonCheckCs;
        private System.Windows.Forms.Button buttonCheckQuery;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxPar;
    }
}
