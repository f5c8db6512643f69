namespace DravoliaEKW.Dialogs.Zadania
{
    partial class OsobaFizycznaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsobaFizycznaFRM));
            this.anulujBT = new System.Windows.Forms.Button();
            this.zapiszBT = new System.Windows.Forms.Button();
            this.administratorCB = new System.Windows.Forms.CheckBox();
            this.udzialER = new System.Windows.Forms.Label();
            this.udzialUC1 = new DravoliaEKW.UserControls.Zadania.Common.UdzialUC();
            this.osobaFizycznaUC1 = new DravoliaEKW.UserControls.Zadania.Common.OsobaFizycznaUC();
            this.kopiujBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(28, 504);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(107, 42);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(716, 504);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(107, 42);
            this.zapiszBT.TabIndex = 4;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // administratorCB
            // 
            this.administratorCB.AutoSize = true;
            this.administratorCB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.administratorCB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.administratorCB.Location = new System.Drawing.Point(28, 479);
            this.administratorCB.Margin = new System.Windows.Forms.Padding(4);
            this.administratorCB.Name = "administratorCB";
            this.administratorCB.Size = new System.Drawing.Size(167, 21);
            this.administratorCB.TabIndex = 2;
            this.administratorCB.Text = "Admnistrator hipoteki:";
            this.administratorCB.UseVisualStyleBackColor = true;
            // 
            // udzialER
            // 
            this.udzialER.AutoSize = true;
            this.udzialER.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udzialER.ForeColor = System.Drawing.Color.Red;
            this.udzialER.Location = new System.Drawing.Point(828, 316);
            this.udzialER.Name = "udzialER";
            this.udzialER.Size = new System.Drawing.Size(24, 36);
            this.udzialER.TabIndex = 137;
            this.udzialER.Tag = "Błędnie wprowadzona wartość!";
            this.udzialER.Text = "!";
            this.udzialER.Visible = false;
            // 
            // udzialUC1
            // 
            this.udzialUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.udzialUC1.Location = new System.Drawing.Point(16, 302);
            this.udzialUC1.Margin = new System.Windows.Forms.Padding(5);
            this.udzialUC1.Name = "udzialUC1";
            this.udzialUC1.Size = new System.Drawing.Size(820, 168);
            this.udzialUC1.TabIndex = 1;
            this.udzialUC1.Tryb = 1;
            // 
            // osobaFizycznaUC1
            // 
            this.osobaFizycznaUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.osobaFizycznaUC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.osobaFizycznaUC1.Location = new System.Drawing.Point(16, 15);
            this.osobaFizycznaUC1.Margin = new System.Windows.Forms.Padding(5);
            this.osobaFizycznaUC1.Name = "osobaFizycznaUC1";
            this.osobaFizycznaUC1.Size = new System.Drawing.Size(779, 291);
            this.osobaFizycznaUC1.TabIndex = 0;
            // 
            // kopiujBT
            // 
            this.kopiujBT.Location = new System.Drawing.Point(339, 504);
            this.kopiujBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kopiujBT.Name = "kopiujBT";
            this.kopiujBT.Size = new System.Drawing.Size(171, 42);
            this.kopiujBT.TabIndex = 140;
            this.kopiujBT.Text = "Kopiuj  z nagłówka";
            this.kopiujBT.UseVisualStyleBackColor = true;
            this.kopiujBT.Click += new System.EventHandler(this.kopiujBT_Click);
            // 
            // OsobaFizycznaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(857, 580);
            this.Controls.Add(this.kopiujBT);
            this.Controls.Add(this.udzialER);
            this.Controls.Add(this.administratorCB);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.udzialUC1);
            this.Controls.Add(this.osobaFizycznaUC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OsobaFizycznaFRM";
            this.Text = "Edycja osoby fizycznej";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DravoliaEKW.UserControls.Zadania.Common.OsobaFizycznaUC osobaFizycznaUC1;
        private DravoliaEKW.UserControls.Zadania.Common.UdzialUC udzialUC1;
        private System.Windows.Forms.Button anulujBT;
        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.CheckBox administratorCB;
        private System.Windows.Forms.Label udzialER;
        private System.Windows.Forms.Button kopiujBT;
    }
}
