using System;
using System.Drawing;
using System.Windows.Forms;

namespace LottoPedia
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        private Label labelEstrazioni;
        private Label labelNuovaVersione;
        private GroupBox groupBoxModuli;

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
            this.labelEstrazioni = new Label();
            this.labelNuovaVersione = new Label();
            this.groupBoxModuli = new GroupBox();
            this.groupBoxModuli.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEstrazioni
            // 
            this.labelEstrazioni.AutoSize = true;
            this.labelEstrazioni.Location = new Point(12, 12);
            this.labelEstrazioni.Name = "labelEstrazioni";
            this.labelEstrazioni.TabIndex = 0;
            // 
            // labelNuovaVersione
            // 
            this.labelNuovaVersione.AutoSize = true;
            this.labelNuovaVersione.ForeColor = Color.FromArgb(0, 0, 192);
            this.labelNuovaVersione.Location = new Point(12, 36);
            this.labelNuovaVersione.Name = "labelNuovaVersione";
            this.labelNuovaVersione.TabIndex = 1;
            // 
            // groupBoxModuli
            // 
            this.groupBoxModuli.Location = new Point(12, 72);
            this.groupBoxModuli.Name = "groupBoxModuli";
            this.groupBoxModuli.Size = new Size(576, 90);
            this.groupBoxModuli.TabIndex = 2;
            this.groupBoxModuli.TabStop = false;
            this.groupBoxModuli.Text = "Moduli";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 174);
            this.Controls.Add(this.groupBoxModuli);
            this.Controls.Add(this.labelNuovaVersione);
            this.Controls.Add(this.labelEstrazioni);
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.groupBoxModuli.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
