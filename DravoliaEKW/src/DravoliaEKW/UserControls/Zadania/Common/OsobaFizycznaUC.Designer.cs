namespace DravoliaEKW.UserControls.Zadania.Common
{
    partial class OsobaFizycznaUC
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
            this.imie1LB = new System.Windows.Forms.Label();
            this.imie1TB = new System.Windows.Forms.TextBox();
            this.imie1ER = new System.Windows.Forms.Label();
            this.imie2LB = new System.Windows.Forms.Label();
            this.imie2TB = new System.Windows.Forms.TextBox();
            this.nazwisko1LB = new System.Windows.Forms.Label();
            this.nazwisko1TB = new System.Windows.Forms.TextBox();
            this.nazwisko1ER = new System.Windows.Forms.Label();
            this.nazwisko2LB = new System.Windows.Forms.Label();
            this.nazwisko2TB = new System.Windows.Forms.TextBox();
            this.imieOjcaLB = new System.Windows.Forms.Label();
            this.imieOjcaTB = new System.Windows.Forms.TextBox();
            this.imieMatkiLB = new System.Windows.Forms.Label();
            this.imieMatkiTB = new System.Windows.Forms.TextBox();
            this.peselLB = new System.Windows.Forms.Label();
            this.peselTB = new System.Windows.Forms.TextBox();
            this.peselER = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // imie1LB
            // 
            this.imie1LB.AutoSize = true;
            this.imie1LB.Location = new System.Drawing.Point(16, 19);
            this.imie1LB.Name = "imie1LB";
            this.imie1LB.TabIndex = 100;
            this.imie1LB.Text = "Imię pierwsze:";
            // 
            // imie1TB
            // 
            this.imie1TB.Location = new System.Drawing.Point(220, 16);
            this.imie1TB.Name = "imie1TB";
            this.imie1TB.Size = new System.Drawing.Size(500, 22);
            this.imie1TB.TabIndex = 0;
            // 
            // imie1ER
            // 
            this.imie1ER.AutoSize = true;
            this.imie1ER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imie1ER.ForeColor = System.Drawing.Color.Red;
            this.imie1ER.Location = new System.Drawing.Point(726, 8);
            this.imie1ER.Name = "imie1ER";
            this.imie1ER.Size = new System.Drawing.Size(24, 36);
            this.imie1ER.TabIndex = 200;
            this.imie1ER.Tag = "Błędnie wprowadzona wartość!";
            this.imie1ER.Text = "!";
            this.imie1ER.Visible = false;
            // 
            // imie2LB
            // 
            this.imie2LB.AutoSize = true;
            this.imie2LB.Location = new System.Drawing.Point(16, 57);
            this.imie2LB.Name = "imie2LB";
            this.imie2LB.TabIndex = 101;
            this.imie2LB.Text = "Imię drugie:";
            // 
            // imie2TB
            // 
            this.imie2TB.Location = new System.Drawing.Point(220, 54);
            this.imie2TB.Name = "imie2TB";
            this.imie2TB.Size = new System.Drawing.Size(500, 22);
            this.imie2TB.TabIndex = 1;
            // 
            // nazwisko1LB
            // 
            this.nazwisko1LB.AutoSize = true;
            this.nazwisko1LB.Location = new System.Drawing.Point(16, 95);
            this.nazwisko1LB.Name = "nazwisko1LB";
            this.nazwisko1LB.TabIndex = 102;
            this.nazwisko1LB.Text = "Nazwisko (pierwszy człon):";
            // 
            // nazwisko1TB
            // 
            this.nazwisko1TB.Location = new System.Drawing.Point(220, 92);
            this.nazwisko1TB.Name = "nazwisko1TB";
            this.nazwisko1TB.Size = new System.Drawing.Size(500, 22);
            this.nazwisko1TB.TabIndex = 2;
            // 
            // nazwisko1ER
            // 
            this.nazwisko1ER.AutoSize = true;
            this.nazwisko1ER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nazwisko1ER.ForeColor = System.Drawing.Color.Red;
            this.nazwisko1ER.Location = new System.Drawing.Point(726, 84);
            this.nazwisko1ER.Name = "nazwisko1ER";
            this.nazwisko1ER.Size = new System.Drawing.Size(24, 36);
            this.nazwisko1ER.TabIndex = 202;
            this.nazwisko1ER.Tag = "Błędnie wprowadzona wartość!";
            this.nazwisko1ER.Text = "!";
            this.nazwisko1ER.Visible = false;
            // 
            // nazwisko2LB
            // 
            this.nazwisko2LB.AutoSize = true;
            this.nazwisko2LB.Location = new System.Drawing.Point(16, 133);
            this.nazwisko2LB.Name = "nazwisko2LB";
            this.nazwisko2LB.TabIndex = 103;
            this.nazwisko2LB.Text = "Nazwisko (drugi człon):";
            // 
            // nazwisko2TB
            // 
            this.nazwisko2TB.Location = new System.Drawing.Point(220, 130);
            this.nazwisko2TB.Name = "nazwisko2TB";
            this.nazwisko2TB.Size = new System.Drawing.Size(500, 22);
            this.nazwisko2TB.TabIndex = 3;
            // 
            // imieOjcaLB
            // 
            this.imieOjcaLB.AutoSize = true;
            this.imieOjcaLB.Location = new System.Drawing.Point(16, 171);
            this.imieOjcaLB.Name = "imieOjcaLB";
            this.imieOjcaLB.TabIndex = 104;
            this.imieOjcaLB.Text = "Imię ojca:";
            // 
            // imieOjcaTB
            // 
            this.imieOjcaTB.Location = new System.Drawing.Point(220, 168);
            this.imieOjcaTB.Name = "imieOjcaTB";
            this.imieOjcaTB.Size = new System.Drawing.Size(500, 22);
            this.imieOjcaTB.TabIndex = 4;
            // 
            // imieMatkiLB
            // 
            this.imieMatkiLB.AutoSize = true;
            this.imieMatkiLB.Location = new System.Drawing.Point(16, 209);
            this.imieMatkiLB.Name = "imieMatkiLB";
            this.imieMatkiLB.TabIndex = 105;
            this.imieMatkiLB.Text = "Imię matki:";
            // 
            // imieMatkiTB
            // 
            this.imieMatkiTB.Location = new System.Drawing.Point(220, 206);
            this.imieMatkiTB.Name = "imieMatkiTB";
            this.imieMatkiTB.Size = new System.Drawing.Size(500, 22);
            this.imieMatkiTB.TabIndex = 5;
            // 
            // peselLB
            // 
            this.peselLB.AutoSize = true;
            this.peselLB.Location = new System.Drawing.Point(16, 247);
            this.peselLB.Name = "peselLB";
            this.peselLB.TabIndex = 106;
            this.peselLB.Text = "PESEL:";
            // 
            // peselTB
            // 
            this.peselTB.Location = new System.Drawing.Point(220, 244);
            this.peselTB.Name = "peselTB";
            this.peselTB.Size = new System.Drawing.Size(500, 22);
            this.peselTB.TabIndex = 6;
            // 
            // peselER
            // 
            this.peselER.AutoSize = true;
            this.peselER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peselER.ForeColor = System.Drawing.Color.Red;
            this.peselER.Location = new System.Drawing.Point(726, 236);
            this.peselER.Name = "peselER";
            this.peselER.Size = new System.Drawing.Size(24, 36);
            this.peselER.TabIndex = 206;
            this.peselER.Tag = "Błędnie wprowadzona wartość!";
            this.peselER.Text = "!";
            this.peselER.Visible = false;
            // 
            // OsobaFizycznaUC
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Name = "OsobaFizycznaUC";
            this.Size = new System.Drawing.Size(779, 291);
            this.Controls.Add(this.peselER);
            this.Controls.Add(this.peselTB);
            this.Controls.Add(this.peselLB);
            this.Controls.Add(this.imieMatkiTB);
            this.Controls.Add(this.imieMatkiLB);
            this.Controls.Add(this.imieOjcaTB);
            this.Controls.Add(this.imieOjcaLB);
            this.Controls.Add(this.nazwisko2TB);
            this.Controls.Add(this.nazwisko2LB);
            this.Controls.Add(this.nazwisko1ER);
            this.Controls.Add(this.nazwisko1TB);
            this.Controls.Add(this.nazwisko1LB);
            this.Controls.Add(this.imie2TB);
            this.Controls.Add(this.imie2LB);
            this.Controls.Add(this.imie1ER);
            this.Controls.Add(this.imie1TB);
            this.Controls.Add(this.imie1LB);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label imie1LB;
        private System.Windows.Forms.TextBox imie1TB;
        private System.Windows.Forms.Label imie1ER;
        private System.Windows.Forms.Label imie2LB;
        private System.Windows.Forms.TextBox imie2TB;
        private System.Windows.Forms.Label nazwisko1LB;
        private System.Windows.Forms.TextBox nazwisko1TB;
        private System.Windows.Forms.Label nazwisko1ER;
        private System.Windows.Forms.Label nazwisko2LB;
        private System.Windows.Forms.TextBox nazwisko2TB;
        private System.Windows.Forms.Label imieOjcaLB;
        private System.Windows.Forms.TextBox imieOjcaTB;
        private System.Windows.Forms.Label imieMatkiLB;
        private System.Windows.Forms.TextBox imieMatkiTB;
        private System.Windows.Forms.Label peselLB;
        private System.Windows.Forms.TextBox peselTB;
        private System.Windows.Forms.Label peselER;
    }
}
