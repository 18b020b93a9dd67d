namespace C5_Visualisation
{
    partial class ProgramOverviewForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxSystem = new System.Windows.Forms.GroupBox();
            this.dGVPrograms = new System.Windows.Forms.DataGridView();
            this.ProgNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.groupBoxSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVPrograms)).BeginInit();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(16, 11);
            this.labelCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(139, 31);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Programs";
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSystem.Controls.Add(this.dGVPrograms);
            this.groupBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSystem.Location = new System.Drawing.Point(16, 54);
            this.groupBoxSystem.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.groupBoxSystem.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSystem.Size = new System.Drawing.Size(907, 684);
            this.groupBoxSystem.TabIndex = 3;
            this.groupBoxSystem.TabStop = false;
            // 
            // dGVPrograms
            // 
            this.dGVPrograms.AllowUserToAddRows = false;
            this.dGVPrograms.AllowUserToDeleteRows = false;
            this.dGVPrograms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVPrograms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProgNum,
            this.ProgName,
            this.DiagType});
            this.dGVPrograms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVPrograms.Location = new System.Drawing.Point(4, 27);
            this.dGVPrograms.Margin = new System.Windows.Forms.Padding(4);
            this.dGVPrograms.MultiSelect = false;
            this.dGVPrograms.Name = "dGVPrograms";
            this.dGVPrograms.ReadOnly = true;
            this.dGVPrograms.RowHeadersWidth = 51;
            this.dGVPrograms.Size = new System.Drawing.Size(899, 653);
            this.dGVPrograms.TabIndex = 0;
            this.dGVPrograms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPrograms_CellClick);
            this.dGVPrograms.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVPrograms_CellContentClick);
            // 
            // ProgNum
            // 
            this.ProgNum.Frozen = true;
            this.ProgNum.HeaderText = "Nr.";
            this.ProgNum.MinimumWidth = 6;
            this.ProgNum.Name = "ProgNum";
            this.ProgNum.ReadOnly = true;
            this.ProgNum.Width = 50;
            // 
            // ProgName
            // 
            this.ProgName.Frozen = true;
            this.ProgName.HeaderText = "Name";
            this.ProgName.MinimumWidth = 6;
            this.ProgName.Name = "ProgName";
            this.ProgName.ReadOnly = true;
            this.ProgName.Width = 350;
            // 
            // DiagType
            // 
            this.DiagType.Frozen = true;
            this.DiagType.HeaderText = "Typ";
            this.DiagType.MinimumWidth = 6;
            this.DiagType.Name = "DiagType";
            this.DiagType.ReadOnly = true;
            this.DiagType.Width = 350;
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.bt8);
            this.pnMenu.Controls.Add(this.bt7);
            this.pnMenu.Controls.Add(this.bt5);
            this.pnMenu.Controls.Add(this.bt4);
            this.pnMenu.Controls.Add(this.bt3);
            this.pnMenu.Controls.Add(this.bt2);
            this.pnMenu.Controls.Add(this.bt1);
            this.pnMenu.Controls.Add(this.bt6);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Location = new System.Drawing.Point(947, 0);
            this.pnMenu.Margin = new System.Windows.Forms.Padding(4);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new System.Drawing.Size(120, 738);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Enabled = false;
            this.bt8.Location = new System.Drawing.Point(4, 641);
            this.bt8.Margin = new System.Windows.Forms.Padding(4);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(112, 89);
            this.bt8.TabIndex = 3;
            this.bt8.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(4, 550);
            this.bt7.Margin = new System.Windows.Forms.Padding(4);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(112, 89);
            this.bt7.TabIndex = 7;
            // 
            // bt5
            // 
            this.bt5.Location = new System.Drawing.Point(4, 368);
            this.bt5.Margin = new System.Windows.Forms.Padding(4);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(112, 89);
            this.bt5.TabIndex = 6;
            this.bt5.Text = "Erase programm";
            this.bt5.Click += new System.EventHandler(this.bt6_Click);
            // 
            // bt4
            // 
            this.bt4.Location = new System.Drawing.Point(4, 277);
            this.bt4.Margin = new System.Windows.Forms.Padding(4);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(112, 89);
            this.bt4.TabIndex = 5;
            this.bt4.Text = "Insert programm";
            this.bt4.Click += new System.EventHandler(this.bt5_Click);
            // 
            // bt3
            // 
            this.bt3.Location = new System.Drawing.Point(4, 186);
            this.bt3.Margin = new System.Windows.Forms.Padding(4);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(112, 89);
            this.bt3.TabIndex = 4;
            this.bt3.Text = "Copy programm";
            this.bt3.Click += new System.EventHandler(this.bt4_Click);
            // 
            // bt2
            // 
            this.bt2.Location = new System.Drawing.Point(4, 95);
            this.bt2.Margin = new System.Windows.Forms.Padding(4);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(112, 89);
            this.bt2.TabIndex = 2;
            this.bt2.Text = "Edit programm";
            this.bt2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(4, 4);
            this.bt1.Margin = new System.Windows.Forms.Padding(4);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(112, 89);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Store and Back";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(4, 459);
            this.bt6.Margin = new System.Windows.Forms.Padding(4);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(112, 89);
            this.bt6.TabIndex = 0;
            // 
            // ProgramOverviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 738);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramOverviewForm";
            this.ShowIcon = false;
            this.Text = "SystemSettingsForm";
            this.Activated += new System.EventHandler(this.ProgramSettingsForm_Activated);
            this.Load += new System.EventHandler(this.ProgramSettingsForm_Load);
            this.groupBoxSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVPrograms)).EndInit();
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBoxSystem;
        private System.Windows.Forms.DataGridView dGVPrograms;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt6;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProgNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagType;
    }
}
