namespace DravoliaEKW.UserControls.Zadania.Common
{
    partial class UdzialUC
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
            this.licznikLB = new System.Windows.Forms.Label();
            this.licznikTB = new System.Windows.Forms.TextBox();
            this.mianownikLB = new System.Windows.Forms.Label();
            this.mianownikTB = new System.Windows.Forms.TextBox();
            this.dodajBT = new System.Windows.Forms.Button();
            this.udzialyLB = new System.Windows.Forms.ListBox();
            this.usunBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // licznikLB
            // 
            this.licznikLB.AutoSize = true;
            this.licznikLB.Location = new System.Drawing.Point(16, 19);
            this.licznikLB.Name = "licznikLB";
            this.licznikLB.TabIndex = 100;
            this.licznikLB.Text = "Licznik:";
            // 
            // licznikTB
            // 
            this.licznikTB.Location = new System.Drawing.Point(90, 16);
            this.licznikTB.Name = "licznikTB";
            this.licznikTB.Size = new System.Drawing.Size(100, 22);
            this.licznikTB.TabIndex = 0;
            // 
            // mianownikLB
            // 
            this.mianownikLB.AutoSize = true;
            this.mianownikLB.Location = new System.Drawing.Point(210, 19);
            this.mianownikLB.Name = "mianownikLB";
            this.mianownikLB.TabIndex = 101;
            this.mianownikLB.Text = "Mianownik:";
            // 
            // mianownikTB
            // 
            this.mianownikTB.Location = new System.Drawing.Point(300, 16);
            this.mianownikTB.Name = "mianownikTB";
            this.mianownikTB.Size = new System.Drawing.Size(100, 22);
            this.mianownikTB.TabIndex = 1;
            // 
            // dodajBT
            // 
            this.dodajBT.Location = new System.Drawing.Point(420, 11);
            this.dodajBT.Name = "dodajBT";
            this.dodajBT.Size = new System.Drawing.Size(100, 32);
            this.dodajBT.TabIndex = 2;
            this.dodajBT.Text = "Dodaj";
            this.dodajBT.UseVisualStyleBackColor = true;
            this.dodajBT.Click += new System.EventHandler(this.dodajBT_Click);
            // 
            // udzialyLB
            // 
            this.udzialyLB.ItemHeight = 16;
            this.udzialyLB.Location = new System.Drawing.Point(16, 52);
            this.udzialyLB.Name = "udzialyLB";
            this.udzialyLB.Size = new System.Drawing.Size(384, 100);
            this.udzialyLB.TabIndex = 3;
            // 
            // usunBT
            // 
            this.usunBT.Location = new System.Drawing.Point(420, 52);
            this.usunBT.Name = "usunBT";
            this.usunBT.Size = new System.Drawing.Size(100, 32);
            this.usunBT.TabIndex = 4;
            this.usunBT.Text = "Usuń";
            this.usunBT.UseVisualStyleBackColor = true;
            this.usunBT.Click += new System.EventHandler(this.usunBT_Click);
            // 
            // UdzialUC
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Name = "UdzialUC";
            this.Size = new System.Drawing.Size(816, 167);
            this.Controls.Add(this.usunBT);
            this.Controls.Add(this.udzialyLB);
            this.Controls.Add(this.dodajBT);
            this.Controls.Add(this.mianownikTB);
            this.Controls.Add(this.mianownikLB);
            this.Controls.Add(this.licznikTB);
            this.Controls.Add(this.licznikLB);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label licznikLB;
        private System.Windows.Forms.TextBox licznikTB;
        private System.Windows.Forms.Label mianownikLB;
        private System.Windows.Forms.TextBox mianownikTB;
        private System.Windows.Forms.Button dodajBT;
        private System.Windows.Forms.ListBox udzialyLB;
        private System.Windows.Forms.Button usunBT;
    }
}
