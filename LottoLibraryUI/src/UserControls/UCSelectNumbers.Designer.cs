using System;
using System.Drawing;
using System.Windows.Forms;

namespace LottoLibraryUI.UserControls
{
    partial class UCSelectNumbers
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        private Label label_90;
        private Label label_89;
        private Label label_88;
        private Label label_87;
        private Label label_86;
        private Label label_85;
        private Label label_84;
        private Label label_83;
        private Label label_82;
        private Label label_81;
        private Label label_80;
        private Label label_79;
        private Label label_78;
        private Label label_77;
        private Label label_76;
        private Label label_75;
        private Label label_74;
        private Label label_73;
        private Label label_72;
        private Label label_71;
        private Label label_70;
        private Label label_69;
        private Label label_68;
        private Label label_67;
        private Label label_66;
        private Label label_65;
        private Label label_64;
        private Label label_63;
        private Label label_62;
        private Label label_61;
        private Label label_60;
        private Label label_59;
        private Label label_58;
        private Label label_57;
        private Label label_56;
        private Label label_55;
        private Label label_54;
        private Label label_53;
        private Label label_52;
        private Label label_51;
        private Label label_50;
        private Label label_49;
        private Label label_48;
        private Label label_47;
        private Label label_46;
        private Label label_45;
        private Label label_44;
        private Label label_43;
        private Label label_42;
        private Label label_41;
        private Label label_40;
        private Label label_39;
        private Label label_38;
        private Label label_37;
        private Label label_36;
        private Label label_35;
        private Label label_34;
        private Label label_33;
        private Label label_32;
        private Label label_31;
        private Label label_30;
        private Label label_29;
        private Label label_28;
        private Label label_27;
        private Label label_26;
        private Label label_25;
        private Label label_24;
        private Label label_23;
        private Label label_22;
        private Label label_21;
        private Label label_20;
        private Label label_19;
        private Label label_18;
        private Label label_17;
        private Label label_16;
        private Label label_15;
        private Label label_14;
        private Label label_13;
        private Label label_12;
        private Label label_11;
        private Label label_10;
        private Label label_9;
        private Label label_8;
        private Label label_7;
        private Label label_6;
        private Label label_5;
        private Label label_4;
        private Label label_3;
        private Label label_2;
        private Label label_1;
        private Button buttonReset;
        private Label label1;
        private Label labelNumSelezionati;
        private Button buttonTutti;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupNumberLabel(Label label, int number, int x, int y)
        {
            label.BorderStyle = BorderStyle.Fixed3D;
            label.Location = new Point(x, y);
            label.Name = "label_" + number.ToString();
            label.Size = new Size(23, 23);
            label.TabIndex = 94 + number;
            label.Text = number.ToString();
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Click += new EventHandler(labelNumero_Click);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label_90 = new Label();
            this.label_89 = new Label();
            this.label_88 = new Label();
            this.label_87 = new Label();
            this.label_86 = new Label();
            this.label_85 = new Label();
            this.label_84 = new Label();
            this.label_83 = new Label();
            this.label_82 = new Label();
            this.label_81 = new Label();
            this.label_80 = new Label();
            this.label_79 = new Label();
            this.label_78 = new Label();
            this.label_77 = new Label();
            this.label_76 = new Label();
            this.label_75 = new Label();
            this.label_74 = new Label();
            this.label_73 = new Label();
            this.label_72 = new Label();
            this.label_71 = new Label();
            this.label_70 = new Label();
            this.label_69 = new Label();
            this.label_68 = new Label();
            this.label_67 = new Label();
            this.label_66 = new Label();
            this.label_65 = new Label();
            this.label_64 = new Label();
            this.label_63 = new Label();
            this.label_62 = new Label();
            this.label_61 = new Label();
            this.label_60 = new Label();
            this.label_59 = new Label();
            this.label_58 = new Label();
            this.label_57 = new Label();
            this.label_56 = new Label();
            this.label_55 = new Label();
            this.label_54 = new Label();
            this.label_53 = new Label();
            this.label_52 = new Label();
            this.label_51 = new Label();
            this.label_50 = new Label();
            this.label_49 = new Label();
            this.label_48 = new Label();
            this.label_47 = new Label();
            this.label_46 = new Label();
            this.label_45 = new Label();
            this.label_44 = new Label();
            this.label_43 = new Label();
            this.label_42 = new Label();
            this.label_41 = new Label();
            this.label_40 = new Label();
            this.label_39 = new Label();
            this.label_38 = new Label();
            this.label_37 = new Label();
            this.label_36 = new Label();
            this.label_35 = new Label();
            this.label_34 = new Label();
            this.label_33 = new Label();
            this.label_32 = new Label();
            this.label_31 = new Label();
            this.label_30 = new Label();
            this.label_29 = new Label();
            this.label_28 = new Label();
            this.label_27 = new Label();
            this.label_26 = new Label();
            this.label_25 = new Label();
            this.label_24 = new Label();
            this.label_23 = new Label();
            this.label_22 = new Label();
            this.label_21 = new Label();
            this.label_20 = new Label();
            this.label_19 = new Label();
            this.label_18 = new Label();
            this.label_17 = new Label();
            this.label_16 = new Label();
            this.label_15 = new Label();
            this.label_14 = new Label();
            this.label_13 = new Label();
            this.label_12 = new Label();
            this.label_11 = new Label();
            this.label_10 = new Label();
            this.label_9 = new Label();
            this.label_8 = new Label();
            this.label_7 = new Label();
            this.label_6 = new Label();
            this.label_5 = new Label();
            this.label_4 = new Label();
            this.label_3 = new Label();
            this.label_2 = new Label();
            this.label_1 = new Label();
            this.buttonReset = new Button();
            this.label1 = new Label();
            this.labelNumSelezionati = new Label();
            this.buttonTutti = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new Control[] {
                this.label_90, this.label_89, this.label_88, this.label_87, this.label_86,
                this.label_85, this.label_84, this.label_83, this.label_82, this.label_81,
                this.label_80, this.label_79, this.label_78, this.label_77, this.label_76,
                this.label_75, this.label_74, this.label_73, this.label_72, this.label_71,
                this.label_70, this.label_69, this.label_68, this.label_67, this.label_66,
                this.label_65, this.label_64, this.label_63, this.label_62, this.label_61,
                this.label_60, this.label_59, this.label_58, this.label_57, this.label_56,
                this.label_55, this.label_54, this.label_53, this.label_52, this.label_51,
                this.label_50, this.label_49, this.label_48, this.label_47, this.label_46,
                this.label_45, this.label_44, this.label_43, this.label_42, this.label_41,
                this.label_40, this.label_39, this.label_38, this.label_37, this.label_36,
                this.label_35, this.label_34, this.label_33, this.label_32, this.label_31,
                this.label_30, this.label_29, this.label_28, this.label_27, this.label_26,
                this.label_25, this.label_24, this.label_23, this.label_22, this.label_21,
                this.label_20, this.label_19, this.label_18, this.label_17, this.label_16,
                this.label_15, this.label_14, this.label_13, this.label_12, this.label_11,
                this.label_10, this.label_9, this.label_8, this.label_7, this.label_6,
                this.label_5, this.label_4, this.label_3, this.label_2, this.label_1 });
            this.groupBox1.Location = new Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(268, 251);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            // 
            // number labels
            // 
            SetupNumberLabel(this.label_90, 90, 240, 218);
            SetupNumberLabel(this.label_89, 89, 214, 218);
            SetupNumberLabel(this.label_88, 88, 188, 218);
            SetupNumberLabel(this.label_87, 87, 162, 218);
            SetupNumberLabel(this.label_86, 86, 136, 218);
            SetupNumberLabel(this.label_85, 85, 110, 218);
            SetupNumberLabel(this.label_84, 84, 84, 218);
            SetupNumberLabel(this.label_83, 83, 58, 218);
            SetupNumberLabel(this.label_82, 82, 32, 218);
            SetupNumberLabel(this.label_81, 81, 6, 218);
            SetupNumberLabel(this.label_80, 80, 240, 192);
            SetupNumberLabel(this.label_79, 79, 214, 192);
            SetupNumberLabel(this.label_78, 78, 188, 192);
            SetupNumberLabel(this.label_77, 77, 162, 192);
            SetupNumberLabel(this.label_76, 76, 136, 192);
            SetupNumberLabel(this.label_75, 75, 110, 192);
            SetupNumberLabel(this.label_74, 74, 84, 192);
            SetupNumberLabel(this.label_73, 73, 58, 192);
            SetupNumberLabel(this.label_72, 72, 32, 192);
            SetupNumberLabel(this.label_71, 71, 6, 192);
            SetupNumberLabel(this.label_70, 70, 240, 166);
            SetupNumberLabel(this.label_69, 69, 214, 166);
            SetupNumberLabel(this.label_68, 68, 188, 166);
            SetupNumberLabel(this.label_67, 67, 162, 166);
            SetupNumberLabel(this.label_66, 66, 136, 166);
            SetupNumberLabel(this.label_65, 65, 110, 166);
            SetupNumberLabel(this.label_64, 64, 84, 166);
            SetupNumberLabel(this.label_63, 63, 58, 166);
            SetupNumberLabel(this.label_62, 62, 32, 166);
            SetupNumberLabel(this.label_61, 61, 6, 166);
            SetupNumberLabel(this.label_60, 60, 240, 140);
            SetupNumberLabel(this.label_59, 59, 214, 140);
            SetupNumberLabel(this.label_58, 58, 188, 140);
            SetupNumberLabel(this.label_57, 57, 162, 140);
            SetupNumberLabel(this.label_56, 56, 136, 140);
            SetupNumberLabel(this.label_55, 55, 110, 140);
            SetupNumberLabel(this.label_54, 54, 84, 140);
            SetupNumberLabel(this.label_53, 53, 58, 140);
            SetupNumberLabel(this.label_52, 52, 32, 140);
            SetupNumberLabel(this.label_51, 51, 6, 140);
            SetupNumberLabel(this.label_50, 50, 240, 114);
            SetupNumberLabel(this.label_49, 49, 214, 114);
            SetupNumberLabel(this.label_48, 48, 188, 114);
            SetupNumberLabel(this.label_47, 47, 162, 114);
            SetupNumberLabel(this.label_46, 46, 136, 114);
            SetupNumberLabel(this.label_45, 45, 110, 114);
            SetupNumberLabel(this.label_44, 44, 84, 114);
            SetupNumberLabel(this.label_43, 43, 58, 114);
            SetupNumberLabel(this.label_42, 42, 32, 114);
            SetupNumberLabel(this.label_41, 41, 6, 114);
            SetupNumberLabel(this.label_40, 40, 240, 88);
            SetupNumberLabel(this.label_39, 39, 214, 88);
            SetupNumberLabel(this.label_38, 38, 188, 88);
            SetupNumberLabel(this.label_37, 37, 162, 88);
            SetupNumberLabel(this.label_36, 36, 136, 88);
            SetupNumberLabel(this.label_35, 35, 110, 88);
            SetupNumberLabel(this.label_34, 34, 84, 88);
            SetupNumberLabel(this.label_33, 33, 58, 88);
            SetupNumberLabel(this.label_32, 32, 32, 88);
            SetupNumberLabel(this.label_31, 31, 6, 88);
            SetupNumberLabel(this.label_30, 30, 240, 62);
            SetupNumberLabel(this.label_29, 29, 214, 62);
            SetupNumberLabel(this.label_28, 28, 188, 62);
            SetupNumberLabel(this.label_27, 27, 162, 62);
            SetupNumberLabel(this.label_26, 26, 136, 62);
            SetupNumberLabel(this.label_25, 25, 110, 62);
            SetupNumberLabel(this.label_24, 24, 84, 62);
            SetupNumberLabel(this.label_23, 23, 58, 62);
            SetupNumberLabel(this.label_22, 22, 32, 62);
            SetupNumberLabel(this.label_21, 21, 6, 62);
            SetupNumberLabel(this.label_20, 20, 240, 36);
            SetupNumberLabel(this.label_19, 19, 214, 36);
            SetupNumberLabel(this.label_18, 18, 188, 36);
            SetupNumberLabel(this.label_17, 17, 162, 36);
            SetupNumberLabel(this.label_16, 16, 136, 36);
            SetupNumberLabel(this.label_15, 15, 110, 36);
            SetupNumberLabel(this.label_14, 14, 84, 36);
            SetupNumberLabel(this.label_13, 13, 58, 36);
            SetupNumberLabel(this.label_12, 12, 32, 36);
            SetupNumberLabel(this.label_11, 11, 6, 36);
            SetupNumberLabel(this.label_10, 10, 240, 10);
            SetupNumberLabel(this.label_9, 9, 214, 10);
            SetupNumberLabel(this.label_8, 8, 188, 10);
            SetupNumberLabel(this.label_7, 7, 162, 10);
            SetupNumberLabel(this.label_6, 6, 136, 10);
            SetupNumberLabel(this.label_5, 5, 110, 10);
            SetupNumberLabel(this.label_4, 4, 84, 10);
            SetupNumberLabel(this.label_3, 3, 58, 10);
            SetupNumberLabel(this.label_2, 2, 33, 10);
            SetupNumberLabel(this.label_1, 1, 6, 10);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new Point(202, 253);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(62, 20);
            this.buttonReset.TabIndex = 96;
            this.buttonReset.Text = "Nessuno";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 257);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 13);
            this.label1.TabIndex = 97;
            this.label1.Text = "Selezionati:";
            // 
            // labelNumSelezionati
            // 
            this.labelNumSelezionati.AutoSize = true;
            this.labelNumSelezionati.ForeColor = Color.FromArgb(0, 0, 192);
            this.labelNumSelezionati.Location = new Point(69, 257);
            this.labelNumSelezionati.Name = "labelNumSelezionati";
            this.labelNumSelezionati.Size = new Size(13, 13);
            this.labelNumSelezionati.TabIndex = 98;
            this.labelNumSelezionati.Text = "0";
            // 
            // buttonTutti
            // 
            this.buttonTutti.Location = new Point(134, 253);
            this.buttonTutti.Name = "buttonTutti";
            this.buttonTutti.Size = new Size(62, 20);
            this.buttonTutti.TabIndex = 99;
            this.buttonTutti.Text = "Tutti";
            this.buttonTutti.UseVisualStyleBackColor = true;
            this.buttonTutti.Click += new EventHandler(this.buttonTutti_Click);
            // 
            // UCSelectNumbers
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonTutti);
            this.Controls.Add(this.labelNumSelezionati);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.groupBox1);
            this.Name = "UCSelectNumbers";
            this.Size = new Size(277, 276);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
