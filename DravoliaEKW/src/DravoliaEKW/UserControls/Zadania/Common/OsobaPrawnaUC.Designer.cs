namespace DravoliaEKW.UserControls.Zadania.Common
{
    partial class OsobaPrawnaUC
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
            this.nazwaLB = new System.Windows.Forms.Label();
            this.nazwaTB = new System.Windows.Forms.TextBox();
            this.nazwaER = new System.Windows.Forms.Label();
            this.siedzibaLB = new System.Windows.Forms.Label();
            this.siedzibaTB = new System.Windows.Forms.TextBox();
            this.siedzibaER = new System.Windows.Forms.Label();
            this.regonLB = new System.Windows.Forms.Label();
            this.regonTB = new System.Windows.Forms.TextBox();
            this.regonER = new System.Windows.Forms.Label();
            this.krsLB = new System.Windows.Forms.Label();
            this.krsTB = new System.Windows.Forms.TextBox();
            this.stanPrzejsciowyCB = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // nazwaLB
            // 
            this.nazwaLB.AutoSize = true;
            this.nazwaLB.Location = new System.Drawing.Point(16, 19);
            this.nazwaLB.Name = "nazwaLB";
            this.nazwaLB.TabIndex = 100;
            this.nazwaLB.Text = "Nazwa:";
            // 
            // nazwaTB
            // 
            this.nazwaTB.Location = new System.Drawing.Point(220, 16);
            this.nazwaTB.Name = "nazwaTB";
            this.nazwaTB.Size = new System.Drawing.Size(380, 22);
            this.nazwaTB.TabIndex = 0;
            // 
            // nazwaER
            // 
            this.nazwaER.AutoSize = true;
            this.nazwaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwaER.ForeColor = System.Drawing.Color.Red;
            this.nazwaER.Location = new System.Drawing.Point(606, 8);
            this.nazwaER.Name = "nazwaER";
            this.nazwaER.Size = new System.Drawing.Size(24, 36);
            this.nazwaER.TabIndex = 200;
            this.nazwaER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwaER.Text = "!";
            this.nazwaER.Visible = false;
            // 
            // siedzibaLB
            // 
            this.siedzibaLB.AutoSize = true;
            this.siedzibaLB.Location = new System.Drawing.Point(16, 57);
            this.siedzibaLB.Name = "siedzibaLB";
            this.siedzibaLB.TabIndex = 101;
            this.siedzibaLB.Text = "Siedziba:";
            // 
            // siedzibaTB
            // 
            this.siedzibaTB.Location = new System.Drawing.Point(220, 54);
            this.siedzibaTB.Name = "siedzibaTB";
            this.siedzibaTB.Size = new System.Drawing.Size(380, 22);
            this.siedzibaTB.TabIndex = 1;
            // 
            // siedzibaER
            // 
            this.siedzibaER.AutoSize = true;
            this.siedzibaER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siedzibaER.ForeColor = System.Drawing.Color.Red;
            this.siedzibaER.Location = new System.Drawing.Point(606, 46);
            this.siedzibaER.Name = "siedzibaER";
            this.siedzibaER.Size = new System.Drawing.Size(24, 36);
            this.siedzibaER.TabIndex = 201;
            this.siedzibaER.Tag = "Błędnie wprowadzona wartość!";
            this.siedzibaER.Text = "!";
            this.siedzibaER.Visible = false;
            // 
            // regonLB
            // 
            this.regonLB.AutoSize = true;
            this.regonLB.Location = new System.Drawing.Point(16, 95);
            this.regonLB.Name = "regonLB";
            this.regonLB.TabIndex = 102;
            this.regonLB.Text = "REGON:";
            // 
            // regonTB
            // 
            this.regonTB.Location = new System.Drawing.Point(220, 92);
            this.regonTB.Name = "regonTB";
            this.regonTB.Size = new System.Drawing.Size(380, 22);
            this.regonTB.TabIndex = 2;
            // 
            // regonER
            // 
            this.regonER.AutoSize = true;
            this.regonER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regonER.ForeColor = System.Drawing.Color.Red;
            this.regonER.Location = new System.Drawing.Point(606, 84);
            this.regonER.Name = "regonER";
            this.regonER.Size = new System.Drawing.Size(24, 36);
            this.regonER.TabIndex = 202;
            this.regonER.Tag = "Błędnie wprowadzona wartość!";
            this.regonER.Text = "!";
            this.regonER.Visible = false;
            // 
            // krsLB
            // 
            this.krsLB.AutoSize = true;
            this.krsLB.Location = new System.Drawing.Point(16, 133);
            this.krsLB.Name = "krsLB";
            this.krsLB.TabIndex = 103;
            this.krsLB.Text = "KRS:";
            // 
            // krsTB
            // 
            this.krsTB.Location = new System.Drawing.Point(220, 130);
            this.krsTB.Name = "krsTB";
            this.krsTB.Size = new System.Drawing.Size(380, 22);
            this.krsTB.TabIndex = 3;
            // 
            // stanPrzejsciowyCB
            // 
            this.stanPrzejsciowyCB.AutoSize = true;
            this.stanPrzejsciowyCB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stanPrzejsciowyCB.Location = new System.Drawing.Point(16, 168);
            this.stanPrzejsciowyCB.Name = "stanPrzejsciowyCB";
            this.stanPrzejsciowyCB.TabIndex = 4;
            this.stanPrzejsciowyCB.Text = "Stan przejściowy:";
            this.stanPrzejsciowyCB.UseVisualStyleBackColor = true;
            // 
            // OsobaPrawnaUC
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Name = "OsobaPrawnaUC";
            this.Size = new System.Drawing.Size(653, 213);
            this.Controls.Add(this.stanPrzejsciowyCB);
            this.Controls.Add(this.krsTB);
            this.Controls.Add(this.krsLB);
            this.Controls.Add(this.regonER);
            this.Controls.Add(this.regonTB);
            this.Controls.Add(this.regonLB);
            this.Controls.Add(this.siedzibaER);
            this.Controls.Add(this.siedzibaTB);
            this.Controls.Add(this.siedzibaLB);
            this.Controls.Add(this.nazwaER);
            this.Controls.Add(this.nazwaTB);
            this.Controls.Add(this.nazwaLB);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label nazwaLB;
        private System.Windows.Forms.TextBox nazwaTB;
        private System.Windows.Forms.Label nazwaER;
        private System.Windows.Forms.Label siedzibaLB;
        private System.Windows.Forms.TextBox siedzibaTB;
        private System.Windows.Forms.Label siedzibaER;
        private System.Windows.Forms.Label regonLB;
        private System.Windows.Forms.TextBox regonTB;
        private System.Windows.Forms.Label regonER;
        private System.Windows.Forms.Label krsLB;
        private System.Windows.Forms.TextBox krsTB;
        private System.Windows.Forms.CheckBox stanPrzejsciowyCB;
    }
}
