using System;
using System.Drawing;
using System.Windows.Forms;

namespace LottoPedia
{
    partial class FormAttivazione
    {
        private System.ComponentModel.IContainer components = null;

        private Label labelModulo;
        private Label labelCodiceComputer;
        private TextBox textBoxCodiceComputer;
        private Label labelCodice;
        private TextBox textBoxCodice;
        private Button buttonAttiva;
        private Label labelEsito;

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
            this.labelModulo = new Label();
            this.labelCodiceComputer = new Label();
            this.textBoxCodiceComputer = new TextBox();
            this.labelCodice = new Label();
            this.textBoxCodice = new TextBox();
            this.buttonAttiva = new Button();
            this.labelEsito = new Label();
            this.SuspendLayout();
            // 
            // labelModulo
            // 
            this.labelModulo.AutoSize = true;
            this.labelModulo.Location = new Point(12, 12);
            this.labelModulo.Name = "labelModulo";
            this.labelModulo.TabIndex = 0;
            // 
            // labelCodiceComputer
            // 
            this.labelCodiceComputer.AutoSize = true;
            this.labelCodiceComputer.Location = new Point(12, 40);
            this.labelCodiceComputer.Name = "labelCodiceComputer";
            this.labelCodiceComputer.TabIndex = 1;
            this.labelCodiceComputer.Text = "Codice del computer:";
            // 
            // textBoxCodiceComputer
            // 
            this.textBoxCodiceComputer.Location = new Point(140, 37);
            this.textBoxCodiceComputer.Name = "textBoxCodiceComputer";
            this.textBoxCodiceComputer.ReadOnly = true;
            this.textBoxCodiceComputer.Size = new Size(220, 20);
            this.textBoxCodiceComputer.TabIndex = 2;
            this.textBoxCodiceComputer.TabStop = false;
            // 
            // labelCodice
            // 
            this.labelCodice.AutoSize = true;
            this.labelCodice.Location = new Point(12, 70);
            this.labelCodice.Name = "labelCodice";
            this.labelCodice.TabIndex = 3;
            this.labelCodice.Text = "Codice di attivazione:";
            // 
            // textBoxCodice
            // 
            this.textBoxCodice.Location = new Point(140, 67);
            this.textBoxCodice.Name = "textBoxCodice";
            this.textBoxCodice.Size = new Size(220, 20);
            this.textBoxCodice.TabIndex = 4;
            // 
            // buttonAttiva
            // 
            this.buttonAttiva.Location = new Point(285, 97);
            this.buttonAttiva.Name = "buttonAttiva";
            this.buttonAttiva.Size = new Size(75, 23);
            this.buttonAttiva.TabIndex = 5;
            this.buttonAttiva.Text = "Attiva";
            this.buttonAttiva.UseVisualStyleBackColor = true;
            this.buttonAttiva.Click += new EventHandler(this.buttonAttiva_Click);
            // 
            // labelEsito
            // 
            this.labelEsito.AutoSize = true;
            this.labelEsito.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelEsito.Location = new Point(12, 102);
            this.labelEsito.Name = "labelEsito";
            this.labelEsito.TabIndex = 6;
            // 
            // FormAttivazione
            // 
            this.AcceptButton = this.buttonAttiva;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(374, 132);
            this.Controls.Add(this.labelEsito);
            this.Controls.Add(this.buttonAttiva);
            this.Controls.Add(this.textBoxCodice);
            this.Controls.Add(this.labelCodice);
            this.Controls.Add(this.textBoxCodiceComputer);
            this.Controls.Add(this.labelCodiceComputer);
            this.Controls.Add(this.labelModulo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAttivazione";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Attivazione modulo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
