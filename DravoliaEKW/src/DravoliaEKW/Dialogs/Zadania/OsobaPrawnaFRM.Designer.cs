namespace DravoliaEKW.Dialogs.Zadania
{
    partial class OsobaPrawnaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsobaPrawnaFRM));
            this.zapiszBT = new System.Windows.Forms.Button();
            this.anulujBT = new System.Windows.Forms.Button();
            this.udzialUC1 = new DravoliaEKW.UserControls.Zadania.Common.UdzialUC();
            this.osobaPrawnaUC1 = new DravoliaEKW.UserControls.Zadania.Common.OsobaPrawnaUC();
            this.administratorCB = new System.Windows.Forms.CheckBox();
            this.udzialER = new System.Windows.Forms.Label();
            this.kopiujBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zapiszBT
            // 
            this.zapiszBT.Location = new System.Drawing.Point(707, 408);
            this.zapiszBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.zapiszBT.Name = "zapiszBT";
            this.zapiszBT.Size = new System.Drawing.Size(107, 42);
            this.zapiszBT.TabIndex = 4;
            this.zapiszBT.Text = "Zapisz";
            this.zapiszBT.UseVisualStyleBackColor = true;
            this.zapiszBT.Click += new System.EventHandler(this.zapiszBT_Click);
            // 
            // anulujBT
            // 
            this.anulujBT.Location = new System.Drawing.Point(14, 408);
            this.anulujBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.anulujBT.Name = "anulujBT";
            this.anulujBT.Size = new System.Drawing.Size(107, 42);
            this.anulujBT.TabIndex = 3;
            this.anulujBT.Text = "Anuluj";
            this.anulujBT.UseVisualStyleBackColor = true;
            this.anulujBT.Click += new System.EventHandler(this.anulujBT_Click);
            // 
            // udzialUC1
            // 
            this.udzialUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.udzialUC1.Location = new System.Drawing.Point(14, 212);
            this.udzialUC1.Margin = new System.Windows.Forms.Padding(5);
            this.udzialUC1.Name = "udzialUC1";
            this.udzialUC1.Size = new System.Drawing.Size(816, 167);
            this.udzialUC1.TabIndex = 1;
            this.udzialUC1.Tryb = 1;
            // 
            // osobaPrawnaUC1
            // 
            this.osobaPrawnaUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.osobaPrawnaUC1.Location = new System.Drawing.Point(14, 5);
            this.osobaPrawnaUC1.Margin = new System.Windows.Forms.Padding(5);
            this.osobaPrawnaUC1.Name = "osobaPrawnaUC1";
            this.osobaPrawnaUC1.Size = new System.Drawing.Size(653, 213);
            this.osobaPrawnaUC1.TabIndex = 0;
            // 
            // administratorCB
            // 
            this.administratorCB.AutoSize = true;
            this.administratorCB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.administratorCB.Location = new System.Drawing.Point(14, 381);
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
            this.udzialER.Location = new System.Drawing.Point(820, 225);
            this.udzialER.Name = "udzialER";
            this.udzialER.Size = new System.Drawing.Size(24, 36);
            this.udzialER.TabIndex = 138;
            this.udzialER.Tag = "Błędnie wprowadzona wartość!";
            this.udzialER.Text = "!";
            this.udzialER.Visible = false;
            // 
            // kopiujBT
            // 
            this.kopiujBT.Location = new System.Drawing.Point(339, 408);
            this.kopiujBT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kopiujBT.Name = "kopiujBT";
            this.kopiujBT.Size = new System.Drawing.Size(171, 42);
            this.kopiujBT.TabIndex = 140;
            this.kopiujBT.Text = "Kopiuj  z nagłówka";
            this.kopiujBT.UseVisualStyleBackColor = true;
            this.kopiujBT.Click += new System.EventHandler(this.kopiujBT_Click);
            // 
            // OsobaPrawnaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.ClientSize = new System.Drawing.Size(867, 461);
            this.Controls.Add(this.kopiujBT);
            this.Controls.Add(this.udzialER);
            this.Controls.Add(this.administratorCB);
            this.Controls.Add(this.osobaPrawnaUC1);
            this.Controls.Add(this.zapiszBT);
            this.Controls.Add(this.anulujBT);
            this.Controls.Add(this.udzialUC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OsobaPrawnaFRM";
            this.Text = "Edycja osoby prawnej";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button zapiszBT;
        private System.Windows.Forms.Button anulujBT;
        private DravoliaEKW.UserControls.Zadania.Common.UdzialUC udzialUC1;
        private DravoliaEKW.UserControls.Zadania.Common.OsobaPrawnaUC osobaPrawnaUC1;
        private System.Windows.Forms.CheckBox administratorCB;
        private System.Windows.Forms.Label udzialER;
        private System.Windows.Forms.Button kopiujBT;
    }
}
