namespace RalsaZa.FrmsStateSevices
{
    partial class StatesServices
    {
        private void InitializeComponent()
        {
            this.dataGridViewStates = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStates)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewStates
            // 
            this.dataGridViewStates.AllowUserToAddRows = false;
            this.dataGridViewStates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewStates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewStates.Name = "dataGridViewStates";
            this.dataGridViewStates.ReadOnly = true;
            this.dataGridViewStates.TabIndex = 0;
            // 
            // StatesServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.dataGridViewStates);
            this.Name = "StatesServices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Состояние служб";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStates)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewStates;
    }
}
