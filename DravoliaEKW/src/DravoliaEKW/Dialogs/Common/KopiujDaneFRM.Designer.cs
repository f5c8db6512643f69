namespace DravoliaEKW.Dialogs.Common
{
    partial class KopiujDaneFRM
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
            this.typDGVC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.osobaDGVC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresDGVC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.osobyDGV = new System.Windows.Forms.DataGridView();
            this.anulujBT = new System.Windows.Forms.Button();
            this.wybierzBT = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.osobyDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // typDGVC
            // 
            this.typDGVC.DataPropertyName = "Typ";
            this.typDGVC.HeaderText = "Typ";
            this.typDGVC.Name = "typDGVC";
            this.typDGVC.ReadOnly = true;
            this.typDGVC.Width = 100;
            // 
            // osobaDGVC
            // 
            this.osobaDGVC.DataPropertyName = "OsobaStr";
            this.osobaDGVC.HeaderText = "Osoba";
            this.osobaDGVC.Name = "osobaDGVC";
            this.osobaDGVC.ReadOnly = true;
            this.osobaDGVC.Width = 320;
            // 
            // adresDGVC
            // 
            this.adresDGVC.DataPropertyName = "AdresStr";
            this.adresDGVC.HeaderText = "Adres";
            this.adresDGVC.Name = "adresDGVC";
            this.adresDGVC.ReadOnly = true;
            this.adresDGVC.Width = 300;
            // 
            // osobyDGV
            // 
            this.osobyDGV.AllowUserToAddRows = false;
            this.osobyDGV.AllowUserToDeleteRows = false;
            this.osobyDGV.AutoGenerateColumns = false;
            this.osobyDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typDGVC,
            this.osobaDGVC,
            this.adresDGVC});
            this.osobyDGV.Location = new System.Drawing.Point(14, 14);
            this.osobyDGV.MultiSelect = false;
            this.osobyDGV.Name = "osobyDGV";
            this.osobyDGV.ReadOnly = true;
            this.osobyDGV.RowHeadersVisible = false;
            this.osobyDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.osobyDGV.Size = new System.Drawing.Size(760, 300);
            this.osobyDGV.TabIndex = 0;
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(14, 326);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(107, 32);
            this.anulujBT.TabIndex = 2;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // wybierzBT
            // 
            this.wybierzBT.Location = new System.Drawing.Point(667, 326);
            this.wybierzBT.Name = "wybierzBT";
            this.wybierzBT.Size = new System.Drawing.Size(107, 32);
            this.wybierzBT.TabIndex = 1;
            this.wybierzBT.Text = "Wybierz";
            this.wybierzBT.UseVisualStyleBackColor = true;
            this.wybierzBT.Click += new System.EventHandler(this.wybierzBT_Click);
            // 
            // KopiujDaneFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(788, 372);
            this.Name = "KopiujDaneFRM";
            this.Text = "Kopiuj dane z nagłówka";
            this.Controls.Add(this.wybierzBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.osobyDGV);
            ((System.ComponentModel.ISupportInitialize)(this.osobyDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn typDGVC;
        private System.Windows.Forms.DataGridViewTextBoxColumn osobaDGVC;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresDGVC;
        private System.Windows.Forms.DataGridView osobyDGV;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button wybierzBT;
    }
}
