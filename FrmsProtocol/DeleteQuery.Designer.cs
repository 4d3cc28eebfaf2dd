namespace RalsaZa.FrmsProtocol
{
    partial class DeleteQuery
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.comboBoxQuery = new System.Windows.Forms.ComboBox();
            this.groupBoxRemove = new System.Windows.Forms.GroupBox();
            this.listBoxQuery = new System.Windows.Forms.ListBox();
            this.labelIdQuery = new System.Windows.Forms.Label();
            this.groupBoxRemove.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(444, 323);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 34);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonDelete.Location = new System.Drawing.Point(26, 259);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(94, 34);
            this.buttonDelete.TabIndex = 11;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // comboBoxQuery
            // 
            this.comboBoxQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuery.FormattingEnabled = true;
            this.comboBoxQuery.Location = new System.Drawing.Point(38, 75);
            this.comboBoxQuery.Name = "comboBoxQuery";
            this.comboBoxQuery.Size = new System.Drawing.Size(179, 28);
            this.comboBoxQuery.TabIndex = 10;
            // 
            // groupBoxRemove
            // 
            this.groupBoxRemove.Controls.Add(this.listBoxQuery);
            this.groupBoxRemove.Controls.Add(this.labelIdQuery);
            this.groupBoxRemove.Controls.Add(this.buttonDelete);
            this.groupBoxRemove.Location = new System.Drawing.Point(12, 12);
            this.groupBoxRemove.Name = "groupBoxRemove";
            this.groupBoxRemove.Size = new System.Drawing.Size(540, 305);
            this.groupBoxRemove.TabIndex = 13;
            this.groupBoxRemove.TabStop = false;
            this.groupBoxRemove.Text = "Выберите запрос для удаления";
            // 
            // listBoxQuery
            // 
            this.listBoxQuery.FormattingEnabled = true;
            this.listBoxQuery.ItemHeight = 20;
            this.listBoxQuery.Location = new System.Drawing.Point(26, 109);
            this.listBoxQuery.Name = "listBoxQuery";
            this.listBoxQuery.Size = new System.Drawing.Size(490, 144);
            this.listBoxQuery.TabIndex = 15;
            // 
            // labelIdQuery
            // 
            this.labelIdQuery.AutoSize = true;
            this.labelIdQuery.Location = new System.Drawing.Point(26, 40);
            this.labelIdQuery.Name = "labelIdQuery";
            this.labelIdQuery.Size = new System.Drawing.Size(179, 20);
            this.labelIdQuery.TabIndex = 0;
            this.labelIdQuery.Text = "Идентификатор запроса";
            // 
            // DeleteQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 373);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.comboBoxQuery);
            this.Controls.Add(this.groupBoxRemove);
            this.Name = "DeleteQuery";
            this.Text = "DeleteQuery";
            this.Load += new System.EventHandler(this.DeleteQuery_Load);
            this.groupBoxRemove.ResumeLayout(false);
            this.groupBoxRemove.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ComboBox comboBoxQuery;
        private System.Windows.Forms.GroupBox groupBoxRemove;
        private System.Windows.Forms.Label labelIdQuery;
        private System.Windows.Forms.ListBox listBoxQuery;
    }
}
