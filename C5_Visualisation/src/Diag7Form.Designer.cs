using System.Windows.Forms;
using System.Drawing;
using Visualisation;

namespace C5_Visualisation
{
    partial class Diag7Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelCaption = new Label();
            groupBoxSystem = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            tBProgName = new TextBox();
            lbPar1 = new Label();
            lbPar2 = new Label();
            lbUnit5 = new Label();
            lbUnit2 = new Label();
            lbUnit4 = new Label();
            lbPar3 = new Label();
            lbUnit3 = new Label();
            lbPar4 = new Label();
            lbPar5 = new Label();
            lbUnit6 = new Label();
            lbPar6 = new Label();
            lbPar7 = new Label();
            lbUnit7 = new Label();
            nE2 = new NumberEdit1();
            nE3 = new NumberEdit1();
            nE4 = new NumberEdit1();
            nE5 = new NumberEdit1();
            nE6 = new NumberEdit1();
            nE7 = new NumberEdit1();
            lbPar8 = new Label();
            nE8 = new NumberEdit1();
            lbUnit8 = new Label();
            lbPar9 = new Label();
            lbPar11 = new Label();
            lbPar12 = new Label();
            lbPar13 = new Label();
            lbPar14 = new Label();
            nE9 = new NumberEdit1();
            nE11 = new NumberEdit1();
            nE12 = new NumberEdit1();
            nE13 = new NumberEdit1();
            nE14 = new NumberEdit1();
            lbUnit9 = new Label();
            lbUnit11 = new Label();
            lbUnit12 = new Label();
            lbUnit13 = new Label();
            lbUnit14 = new Label();
            lbUnit15 = new Label();
            lbUnit16 = new Label();
            nE15 = new NumberEdit1();
            nE16 = new NumberEdit1();
            lbPar15 = new Label();
            lbPar16 = new Label();
            lbDiagType = new Label();
            pnMenu = new Panel();
            bt8 = new Button();
            bt7 = new Button();
            bt6 = new Button();
            bt5 = new Button();
            bt4 = new Button();
            bt3 = new Button();
            bt1 = new Button();
            bt2 = new Button();
            groupBoxSystem.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            pnMenu.SuspendLayout();
            SuspendLayout();
            // 
            // labelCaption
            // 
            labelCaption.Font = new Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelCaption.Location = new Point(12, 7);
            labelCaption.Name = "labelCaption";
            labelCaption.Size = new Size(201, 30);
            labelCaption.TabIndex = 2;
            labelCaption.Text = "Programs";
            // 
            // groupBoxSystem
            // 
            groupBoxSystem.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            groupBoxSystem.Controls.Add(tableLayoutPanel2);
            groupBoxSystem.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBoxSystem.Location = new Point(12, 44);
            groupBoxSystem.Name = "groupBoxSystem";
            groupBoxSystem.Size = new Size(680, 556);
            groupBoxSystem.TabIndex = 3;
            groupBoxSystem.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel2.Controls.Add(tBProgName, 1, 0);
            tableLayoutPanel2.Controls.Add(lbPar1, 0, 0);
            tableLayoutPanel2.Controls.Add(lbPar2, 0, 1);
            tableLayoutPanel2.Controls.Add(lbUnit5, 2, 4);
            tableLayoutPanel2.Controls.Add(lbUnit2, 2, 1);
            tableLayoutPanel2.Controls.Add(lbUnit4, 2, 3);
            tableLayoutPanel2.Controls.Add(lbPar3, 0, 2);
            tableLayoutPanel2.Controls.Add(lbUnit3, 2, 2);
            tableLayoutPanel2.Controls.Add(lbPar4, 0, 3);
            tableLayoutPanel2.Controls.Add(lbPar5, 0, 4);
            tableLayoutPanel2.Controls.Add(lbUnit6, 2, 5);
            tableLayoutPanel2.Controls.Add(lbPar6, 0, 5);
            tableLayoutPanel2.Controls.Add(lbPar7, 0, 6);
            tableLayoutPanel2.Controls.Add(lbUnit7, 2, 6);
            tableLayoutPanel2.Controls.Add(nE2, 1, 1);
            tableLayoutPanel2.Controls.Add(nE3, 1, 2);
            tableLayoutPanel2.Controls.Add(nE4, 1, 3);
            tableLayoutPanel2.Controls.Add(nE5, 1, 4);
            tableLayoutPanel2.Controls.Add(nE6, 1, 5);
            tableLayoutPanel2.Controls.Add(nE7, 1, 6);
            tableLayoutPanel2.Controls.Add(lbPar8, 0, 7);
            tableLayoutPanel2.Controls.Add(nE8, 1, 7);
            tableLayoutPanel2.Controls.Add(lbUnit8, 2, 7);
            tableLayoutPanel2.Controls.Add(lbPar9, 0, 8);
            tableLayoutPanel2.Controls.Add(lbPar11, 0, 11);
            tableLayoutPanel2.Controls.Add(lbPar12, 0, 12);
            tableLayoutPanel2.Controls.Add(lbPar13, 0, 13);
            tableLayoutPanel2.Controls.Add(lbPar14, 0, 14);
            tableLayoutPanel2.Controls.Add(nE9, 1, 8);
            tableLayoutPanel2.Controls.Add(nE11, 1, 11);
            tableLayoutPanel2.Controls.Add(nE12, 1, 12);
            tableLayoutPanel2.Controls.Add(nE13, 1, 13);
            tableLayoutPanel2.Controls.Add(nE14, 1, 14);
            tableLayoutPanel2.Controls.Add(lbUnit9, 2, 8);
            tableLayoutPanel2.Controls.Add(lbUnit11, 2, 11);
            tableLayoutPanel2.Controls.Add(lbUnit12, 2, 12);
            tableLayoutPanel2.Controls.Add(lbUnit13, 2, 13);
            tableLayoutPanel2.Controls.Add(lbUnit14, 2, 14);
            tableLayoutPanel2.Controls.Add(lbUnit15, 2, 15);
            tableLayoutPanel2.Controls.Add(lbUnit16, 2, 16);
            tableLayoutPanel2.Controls.Add(nE15, 1, 15);
            tableLayoutPanel2.Controls.Add(nE16, 1, 16);
            tableLayoutPanel2.Controls.Add(lbPar15, 0, 15);
            tableLayoutPanel2.Controls.Add(lbPar16, 0, 16);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 22);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 21;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 13F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.Size = new Size(674, 531);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // tBProgName
            // 
            tableLayoutPanel2.SetColumnSpan(tBProgName, 2);
            tBProgName.Dock = DockStyle.Fill;
            tBProgName.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tBProgName.Location = new Point(340, 3);
            tBProgName.MaxLength = 32;
            tBProgName.Name = "tBProgName";
            tBProgName.Size = new Size(331, 26);
            tBProgName.TabIndex = 13;
            // 
            // lbPar1
            // 
            lbPar1.Dock = DockStyle.Fill;
            lbPar1.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar1.Location = new Point(3, 0);
            lbPar1.Name = "lbPar1";
            lbPar1.Size = new Size(331, 26);
            lbPar1.TabIndex = 6;
            lbPar1.Text = "Program Name:";
            lbPar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar2
            // 
            lbPar2.Dock = DockStyle.Fill;
            lbPar2.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar2.Location = new Point(3, 26);
            lbPar2.Name = "lbPar2";
            lbPar2.Size = new Size(331, 26);
            lbPar2.TabIndex = 0;
            lbPar2.Text = "Strommoment Korrekturfaktor";
            lbPar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit5
            // 
            lbUnit5.Dock = DockStyle.Fill;
            lbUnit5.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit5.Location = new Point(474, 104);
            lbUnit5.Name = "lbUnit5";
            lbUnit5.Size = new Size(197, 26);
            lbUnit5.TabIndex = 9;
            lbUnit5.Text = "°";
            lbUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit2
            // 
            lbUnit2.Dock = DockStyle.Fill;
            lbUnit2.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit2.Location = new Point(474, 26);
            lbUnit2.Name = "lbUnit2";
            lbUnit2.Size = new Size(197, 26);
            lbUnit2.TabIndex = 2;
            lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit4
            // 
            lbUnit4.Dock = DockStyle.Fill;
            lbUnit4.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit4.Location = new Point(474, 78);
            lbUnit4.Name = "lbUnit4";
            lbUnit4.Size = new Size(197, 26);
            lbUnit4.TabIndex = 8;
            lbUnit4.Text = "s";
            lbUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar3
            // 
            lbPar3.Dock = DockStyle.Fill;
            lbPar3.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar3.Location = new Point(3, 52);
            lbPar3.Name = "lbPar3";
            lbPar3.Size = new Size(331, 26);
            lbPar3.TabIndex = 3;
            lbPar3.Text = "Drehzahl";
            lbPar3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit3
            // 
            lbUnit3.Dock = DockStyle.Fill;
            lbUnit3.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit3.Location = new Point(474, 52);
            lbUnit3.Name = "lbUnit3";
            lbUnit3.Size = new Size(197, 26);
            lbUnit3.TabIndex = 7;
            lbUnit3.Text = "U/min";
            lbUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar4
            // 
            lbPar4.Dock = DockStyle.Fill;
            lbPar4.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar4.Location = new Point(3, 78);
            lbPar4.Name = "lbPar4";
            lbPar4.Size = new Size(331, 26);
            lbPar4.TabIndex = 4;
            lbPar4.Text = "Steigung für Drehzahländerung";
            lbPar4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar5
            // 
            lbPar5.Dock = DockStyle.Fill;
            lbPar5.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar5.Location = new Point(3, 104);
            lbPar5.Name = "lbPar5";
            lbPar5.Size = new Size(331, 26);
            lbPar5.TabIndex = 5;
            lbPar5.Text = "Zielparameter Winkel";
            lbPar5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit6
            // 
            lbUnit6.Dock = DockStyle.Fill;
            lbUnit6.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit6.Location = new Point(474, 130);
            lbUnit6.Name = "lbUnit6";
            lbUnit6.Size = new Size(197, 26);
            lbUnit6.TabIndex = 16;
            lbUnit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar6
            // 
            lbPar6.Dock = DockStyle.Fill;
            lbPar6.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar6.Location = new Point(3, 130);
            lbPar6.Name = "lbPar6";
            lbPar6.Size = new Size(331, 26);
            lbPar6.TabIndex = 14;
            lbPar6.Text = "Schwellmoment für Start Winkelmessung";
            lbPar6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar7
            // 
            lbPar7.Dock = DockStyle.Fill;
            lbPar7.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar7.Location = new Point(3, 156);
            lbPar7.Name = "lbPar7";
            lbPar7.Size = new Size(331, 26);
            lbPar7.TabIndex = 17;
            lbPar7.Text = "Minimales Strommoment";
            lbPar7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit7
            // 
            lbUnit7.Dock = DockStyle.Fill;
            lbUnit7.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit7.Location = new Point(474, 156);
            lbUnit7.Name = "lbUnit7";
            lbUnit7.Size = new Size(197, 26);
            lbUnit7.TabIndex = 19;
            lbUnit7.Text = " ";
            lbUnit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nE2
            // 
            nE2.DecimalNum = 2;
            nE2.Dock = DockStyle.Fill;
            nE2.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE2.ForeColor = SystemColors.ControlText;
            nE2.Location = new Point(340, 29);
            nE2.MaxValue = 0F;
            nE2.MinValue = 0F;
            nE2.Name = "nE2";
            nE2.Size = new Size(128, 26);
            nE2.TabIndex = 20;
            nE2.Text = "0,00";
            nE2.TextAlign = HorizontalAlignment.Right;
            nE2.Value = 0F;
            nE2.TextChanged += new System.EventHandler(numberEditAdvanceSpeed_TextChanged);
            // 
            // nE3
            // 
            nE3.DecimalNum = 0;
            nE3.Dock = DockStyle.Fill;
            nE3.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE3.ForeColor = SystemColors.ControlText;
            nE3.Location = new Point(340, 55);
            nE3.MaxValue = 6000F;
            nE3.MinValue = 0F;
            nE3.Name = "nE3";
            nE3.Size = new Size(128, 26);
            nE3.TabIndex = 21;
            nE3.Text = "0";
            nE3.TextAlign = HorizontalAlignment.Right;
            nE3.Value = 0F;
            // 
            // nE4
            // 
            nE4.DecimalNum = 1;
            nE4.Dock = DockStyle.Fill;
            nE4.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE4.ForeColor = SystemColors.ControlText;
            nE4.Location = new Point(340, 81);
            nE4.MaxValue = 3F;
            nE4.MinValue = 0F;
            nE4.Name = "nE4";
            nE4.Size = new Size(128, 26);
            nE4.TabIndex = 22;
            nE4.Text = "0,0";
            nE4.TextAlign = HorizontalAlignment.Right;
            nE4.Value = 0F;
            // 
            // nE5
            // 
            nE5.DecimalNum = 1;
            nE5.Dock = DockStyle.Fill;
            nE5.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE5.ForeColor = SystemColors.ControlText;
            nE5.Location = new Point(340, 107);
            nE5.MaxValue = 200F;
            nE5.MinValue = 0F;
            nE5.Name = "nE5";
            nE5.Size = new Size(128, 26);
            nE5.TabIndex = 23;
            nE5.Text = "0,0";
            nE5.TextAlign = HorizontalAlignment.Right;
            nE5.Value = 0F;
            // 
            // nE6
            // 
            nE6.DecimalNum = 2;
            nE6.Dock = DockStyle.Fill;
            nE6.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE6.ForeColor = SystemColors.ControlText;
            nE6.Location = new Point(340, 133);
            nE6.MaxValue = 30F;
            nE6.MinValue = -5F;
            nE6.Name = "nE6";
            nE6.Size = new Size(128, 26);
            nE6.TabIndex = 24;
            nE6.Text = "0,00";
            nE6.TextAlign = HorizontalAlignment.Right;
            nE6.Value = 0F;
            // 
            // nE7
            // 
            nE7.DecimalNum = 2;
            nE7.Dock = DockStyle.Fill;
            nE7.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE7.ForeColor = SystemColors.ControlText;
            nE7.Location = new Point(340, 159);
            nE7.MaxValue = 30F;
            nE7.MinValue = 0F;
            nE7.Name = "nE7";
            nE7.Size = new Size(128, 26);
            nE7.TabIndex = 25;
            nE7.Text = "0,00";
            nE7.TextAlign = HorizontalAlignment.Right;
            nE7.Value = 0F;
            // 
            // lbPar8
            // 
            lbPar8.Dock = DockStyle.Fill;
            lbPar8.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar8.Location = new Point(3, 182);
            lbPar8.Name = "lbPar8";
            lbPar8.Size = new Size(331, 26);
            lbPar8.TabIndex = 26;
            lbPar8.Text = "Maximales Strommoment";
            lbPar8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE8
            // 
            nE8.DecimalNum = 2;
            nE8.Dock = DockStyle.Fill;
            nE8.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE8.ForeColor = SystemColors.ControlText;
            nE8.Location = new Point(340, 185);
            nE8.MaxValue = 20F;
            nE8.MinValue = 0F;
            nE8.Name = "nE8";
            nE8.Size = new Size(128, 26);
            nE8.TabIndex = 27;
            nE8.Text = "0,00";
            nE8.TextAlign = HorizontalAlignment.Right;
            nE8.Value = 0F;
            // 
            // lbUnit8
            // 
            lbUnit8.Dock = DockStyle.Fill;
            lbUnit8.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit8.Location = new Point(474, 182);
            lbUnit8.Name = "lbUnit8";
            lbUnit8.Size = new Size(197, 26);
            lbUnit8.TabIndex = 28;
            lbUnit8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar9
            // 
            lbPar9.Dock = DockStyle.Fill;
            lbPar9.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar9.Location = new Point(3, 208);
            lbPar9.Name = "lbPar9";
            lbPar9.Size = new Size(331, 26);
            lbPar9.TabIndex = 29;
            lbPar9.Text = "Maximale Stufenzeit";
            lbPar9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar11
            // 
            lbPar11.Dock = DockStyle.Fill;
            lbPar11.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar11.Location = new Point(3, 273);
            lbPar11.Name = "lbPar11";
            lbPar11.Size = new Size(331, 26);
            lbPar11.TabIndex = 30;
            lbPar11.Text = "Drehzahl 2";
            lbPar11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar12
            // 
            lbPar12.Dock = DockStyle.Fill;
            lbPar12.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar12.Location = new Point(3, 299);
            lbPar12.Name = "lbPar12";
            lbPar12.Size = new Size(331, 26);
            lbPar12.TabIndex = 31;
            lbPar12.Text = "Zielparameter Strommoment";
            lbPar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar13
            // 
            lbPar13.Dock = DockStyle.Fill;
            lbPar13.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar13.Location = new Point(3, 325);
            lbPar13.Name = "lbPar13";
            lbPar13.Size = new Size(331, 26);
            lbPar13.TabIndex = 32;
            lbPar13.Text = "Schwellmoment";
            lbPar13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar14
            // 
            lbPar14.Dock = DockStyle.Fill;
            lbPar14.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar14.Location = new Point(3, 351);
            lbPar14.Name = "lbPar14";
            lbPar14.Size = new Size(331, 26);
            lbPar14.TabIndex = 33;
            lbPar14.Text = "Minimaler Winkel";
            lbPar14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE9
            // 
            nE9.DecimalNum = 2;
            nE9.Dock = DockStyle.Fill;
            nE9.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE9.ForeColor = SystemColors.ControlText;
            nE9.Location = new Point(340, 211);
            nE9.MaxValue = 0F;
            nE9.MinValue = 0F;
            nE9.Name = "nE9";
            nE9.Size = new Size(128, 26);
            nE9.TabIndex = 34;
            nE9.Text = "0,00";
            nE9.TextAlign = HorizontalAlignment.Right;
            nE9.Value = 0F;
            // 
            // nE11
            // 
            nE11.DecimalNum = 0;
            nE11.Dock = DockStyle.Fill;
            nE11.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE11.ForeColor = SystemColors.ControlText;
            nE11.Location = new Point(340, 276);
            nE11.MaxValue = 6000F;
            nE11.MinValue = 0F;
            nE11.Name = "nE11";
            nE11.Size = new Size(128, 26);
            nE11.TabIndex = 35;
            nE11.Text = "0";
            nE11.TextAlign = HorizontalAlignment.Right;
            nE11.Value = 0F;
            // 
            // nE12
            // 
            nE12.DecimalNum = 2;
            nE12.Dock = DockStyle.Fill;
            nE12.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE12.ForeColor = SystemColors.ControlText;
            nE12.Location = new Point(340, 302);
            nE12.MaxValue = 30F;
            nE12.MinValue = 0F;
            nE12.Name = "nE12";
            nE12.Size = new Size(128, 26);
            nE12.TabIndex = 36;
            nE12.Text = "0,00";
            nE12.TextAlign = HorizontalAlignment.Right;
            nE12.Value = 0F;
            // 
            // nE13
            // 
            nE13.DecimalNum = 2;
            nE13.Dock = DockStyle.Fill;
            nE13.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE13.ForeColor = SystemColors.ControlText;
            nE13.Location = new Point(340, 328);
            nE13.MaxValue = 30F;
            nE13.MinValue = -5F;
            nE13.Name = "nE13";
            nE13.Size = new Size(128, 26);
            nE13.TabIndex = 37;
            nE13.Text = "0,00";
            nE13.TextAlign = HorizontalAlignment.Right;
            nE13.Value = 0F;
            // 
            // nE14
            // 
            nE14.DecimalNum = 0;
            nE14.Dock = DockStyle.Fill;
            nE14.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE14.ForeColor = SystemColors.ControlText;
            nE14.Location = new Point(340, 354);
            nE14.MaxValue = 36000F;
            nE14.MinValue = 0F;
            nE14.Name = "nE14";
            nE14.Size = new Size(128, 26);
            nE14.TabIndex = 38;
            nE14.Text = "0";
            nE14.TextAlign = HorizontalAlignment.Right;
            nE14.Value = 0F;
            // 
            // lbUnit9
            // 
            lbUnit9.Dock = DockStyle.Fill;
            lbUnit9.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit9.Location = new Point(474, 208);
            lbUnit9.Name = "lbUnit9";
            lbUnit9.Size = new Size(197, 26);
            lbUnit9.TabIndex = 39;
            lbUnit9.Text = "s";
            lbUnit9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit11
            // 
            lbUnit11.Dock = DockStyle.Fill;
            lbUnit11.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit11.Location = new Point(474, 273);
            lbUnit11.Name = "lbUnit11";
            lbUnit11.Size = new Size(197, 26);
            lbUnit11.TabIndex = 40;
            lbUnit11.Text = "U/min";
            lbUnit11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit12
            // 
            lbUnit12.Dock = DockStyle.Fill;
            lbUnit12.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit12.Location = new Point(474, 299);
            lbUnit12.Name = "lbUnit12";
            lbUnit12.Size = new Size(197, 26);
            lbUnit12.TabIndex = 41;
            lbUnit12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit13
            // 
            lbUnit13.Dock = DockStyle.Fill;
            lbUnit13.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit13.Location = new Point(474, 325);
            lbUnit13.Name = "lbUnit13";
            lbUnit13.Size = new Size(197, 26);
            lbUnit13.TabIndex = 42;
            lbUnit13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit14
            // 
            lbUnit14.Dock = DockStyle.Fill;
            lbUnit14.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit14.Location = new Point(474, 351);
            lbUnit14.Name = "lbUnit14";
            lbUnit14.Size = new Size(197, 26);
            lbUnit14.TabIndex = 43;
            lbUnit14.Text = "°";
            lbUnit14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit15
            // 
            lbUnit15.Dock = DockStyle.Fill;
            lbUnit15.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit15.Location = new Point(474, 377);
            lbUnit15.Name = "lbUnit15";
            lbUnit15.Size = new Size(197, 26);
            lbUnit15.TabIndex = 44;
            lbUnit15.Text = "°";
            lbUnit15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit16
            // 
            lbUnit16.Dock = DockStyle.Fill;
            lbUnit16.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUnit16.Location = new Point(474, 403);
            lbUnit16.Name = "lbUnit16";
            lbUnit16.Size = new Size(197, 26);
            lbUnit16.TabIndex = 45;
            lbUnit16.Text = "s";
            lbUnit16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nE15
            // 
            nE15.DecimalNum = 0;
            nE15.Dock = DockStyle.Fill;
            nE15.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE15.ForeColor = SystemColors.ControlText;
            nE15.Location = new Point(340, 380);
            nE15.MaxValue = 36000F;
            nE15.MinValue = 0F;
            nE15.Name = "nE15";
            nE15.Size = new Size(128, 26);
            nE15.TabIndex = 48;
            nE15.Text = "0";
            nE15.TextAlign = HorizontalAlignment.Right;
            nE15.Value = 0F;
            // 
            // nE16
            // 
            nE16.DecimalNum = 2;
            nE16.Dock = DockStyle.Fill;
            nE16.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nE16.ForeColor = SystemColors.ControlText;
            nE16.Location = new Point(340, 406);
            nE16.MaxValue = 0F;
            nE16.MinValue = 0F;
            nE16.Name = "nE16";
            nE16.Size = new Size(128, 26);
            nE16.TabIndex = 49;
            nE16.Text = "0,00";
            nE16.TextAlign = HorizontalAlignment.Right;
            nE16.Value = 0F;
            // 
            // lbPar15
            // 
            lbPar15.Dock = DockStyle.Fill;
            lbPar15.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar15.Location = new Point(3, 377);
            lbPar15.Name = "lbPar15";
            lbPar15.Size = new Size(331, 26);
            lbPar15.TabIndex = 52;
            lbPar15.Text = "Maximaler Winkel";
            lbPar15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar16
            // 
            lbPar16.Dock = DockStyle.Fill;
            lbPar16.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPar16.Location = new Point(3, 403);
            lbPar16.Name = "lbPar16";
            lbPar16.Size = new Size(331, 26);
            lbPar16.TabIndex = 53;
            lbPar16.Text = "Maximale Stufenzeit";
            lbPar16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDiagType
            // 
            lbDiagType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lbDiagType.Font = new Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbDiagType.Location = new Point(287, 7);
            lbDiagType.Name = "lbDiagType";
            lbDiagType.Size = new Size(402, 30);
            lbDiagType.TabIndex = 4;
            lbDiagType.Text = "Program Number:";
            lbDiagType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnMenu
            // 
            pnMenu.Controls.Add(bt8);
            pnMenu.Controls.Add(bt7);
            pnMenu.Controls.Add(bt6);
            pnMenu.Controls.Add(bt5);
            pnMenu.Controls.Add(bt4);
            pnMenu.Controls.Add(bt3);
            pnMenu.Controls.Add(bt1);
            pnMenu.Controls.Add(bt2);
            pnMenu.Dock = DockStyle.Right;
            pnMenu.Location = new Point(710, 0);
            pnMenu.Name = "pnMenu";
            pnMenu.Size = new Size(90, 600);
            pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            bt8.Location = new Point(3, 521);
            bt8.Name = "bt8";
            bt8.Size = new Size(84, 72);
            bt8.TabIndex = 3;
            bt8.Text = "Discard and Back";
            bt8.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // bt7
            // 
            bt7.Enabled = false;
            bt7.Location = new Point(3, 447);
            bt7.Name = "bt7";
            bt7.Size = new Size(84, 72);
            bt7.TabIndex = 7;
            // 
            // bt6
            // 
            bt6.Enabled = false;
            bt6.Location = new Point(3, 373);
            bt6.Name = "bt6";
            bt6.Size = new Size(84, 72);
            bt6.TabIndex = 6;
            // 
            // bt5
            // 
            bt5.Enabled = false;
            bt5.Location = new Point(3, 299);
            bt5.Name = "bt5";
            bt5.Size = new Size(84, 72);
            bt5.TabIndex = 5;
            // 
            // bt4
            // 
            bt4.Enabled = false;
            bt4.Location = new Point(3, 225);
            bt4.Name = "bt4";
            bt4.Size = new Size(84, 72);
            bt4.TabIndex = 4;
            // 
            // bt3
            // 
            bt3.Enabled = false;
            bt3.Location = new Point(3, 151);
            bt3.Name = "bt3";
            bt3.Size = new Size(84, 72);
            bt3.TabIndex = 2;
            // 
            // bt1
            // 
            bt1.Location = new Point(3, 3);
            bt1.Name = "bt1";
            bt1.Size = new Size(84, 72);
            bt1.TabIndex = 1;
            bt1.Text = "Store and Back";
            bt1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // bt2
            // 
            bt2.Enabled = false;
            bt2.Location = new Point(3, 77);
            bt2.Name = "bt2";
            bt2.Size = new Size(84, 72);
            bt2.TabIndex = 0;
            // 
            // Diag7Form
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            ControlBox = false;
            Controls.Add(pnMenu);
            Controls.Add(lbDiagType);
            Controls.Add(groupBoxSystem);
            Controls.Add(labelCaption);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Diag7Form";
            ShowIcon = false;
            Text = "SystemSettingsForm";
            Activated += new System.EventHandler(ProgramSettingsForm_Activated);
            Load += new System.EventHandler(ProgramSettingsForm_Load);
            groupBoxSystem.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            pnMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Label labelCaption;
        private GroupBox groupBoxSystem;
        private Label lbPar2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lbPar3;
        private Label lbPar4;
        private Label lbPar5;
        private Label lbUnit3;
        private Label lbUnit4;
        private Label lbUnit5;
        private Label lbDiagType;
        private TextBox tBProgName;
        private Label lbPar1;
        private Label lbUnit6;
        private Label lbPar6;
        private Label lbPar7;
        private Label lbUnit7;
        private NumberEdit1 nE2;
        private NumberEdit1 nE3;
        private NumberEdit1 nE4;
        private NumberEdit1 nE5;
        private NumberEdit1 nE6;
        private NumberEdit1 nE7;
        private Label lbPar8;
        private NumberEdit1 nE8;
        private Label lbUnit8;
        private Panel pnMenu;
        private Button bt8;
        private Button bt7;
        private Button bt6;
        private Button bt5;
        private Button bt4;
        private Button bt3;
        private Button bt1;
        private Button bt2;
        private Label lbPar9;
        private Label lbPar11;
        private Label lbPar12;
        private Label lbPar13;
        private Label lbPar14;
        private NumberEdit1 nE9;
        private NumberEdit1 nE11;
        private NumberEdit1 nE12;
        private NumberEdit1 nE13;
        private NumberEdit1 nE14;
        private Label lbUnit9;
        private Label lbUnit11;
        private Label lbUnit12;
        private Label lbUnit13;
        private Label lbUnit14;
        private Label lbUnit15;
        private Label lbUnit16;
        private NumberEdit1 nE15;
        private NumberEdit1 nE16;
        private Label lbPar15;
        private Label lbPar16;
        private Label lbUnit2;
    }
}
