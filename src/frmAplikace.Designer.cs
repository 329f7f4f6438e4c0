namespace melnoTix
{
    partial class frmAplikace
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1) Vyberte veličinu");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("2) Zadejte přepočítávanou hodnotu");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("3) Nastavte oboje jednotky");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("4) V poli 'Výsledná hodnota' je výsledek");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAplikace));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVelicina = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtZadano = new System.Windows.Forms.TextBox();
            this.cmbJednotkyZadane = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVysledek = new System.Windows.Forms.TextBox();
            this.cmbJednVysledku = new System.Windows.Forms.ComboBox();
            this.lblWwwviklan = new System.Windows.Forms.Label();
            this.lblPopis1 = new System.Windows.Forms.Label();
            this.lblPopis2 = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lvPostup = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.tbPrispendleni = new System.Windows.Forms.ToolBarButton();
            this.tbMain = new System.Windows.Forms.ToolBar();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vyberte veličinu:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVelicina
            // 
            this.cmbVelicina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVelicina.FormattingEnabled = true;
            this.cmbVelicina.Location = new System.Drawing.Point(125, 12);
            this.cmbVelicina.Name = "cmbVelicina";
            this.cmbVelicina.Size = new System.Drawing.Size(181, 21);
            this.cmbVelicina.Sorted = true;
            this.cmbVelicina.TabIndex = 1;
            this.cmbVelicina.SelectedIndexChanged += new System.EventHandler(this.cmbVelicina_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Zadaná hodnota:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZadano
            // 
            this.txtZadano.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZadano.Location = new System.Drawing.Point(125, 39);
            this.txtZadano.Name = "txtZadano";
            this.txtZadano.Size = new System.Drawing.Size(100, 20);
            this.txtZadano.TabIndex = 3;
            this.txtZadano.Text = "0";
            this.txtZadano.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZadano_KeyDown);
            this.txtZadano.Leave += new System.EventHandler(this.txtZadano_Leave);
            // 
            // cmbJednotkyZadane
            // 
            this.cmbJednotkyZadane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyZadane.FormattingEnabled = true;
            this.cmbJednotkyZadane.Location = new System.Drawing.Point(231, 38);
            this.cmbJednotkyZadane.Name = "cmbJednotkyZadane";
            this.cmbJednotkyZadane.Size = new System.Drawing.Size(75, 21);
            this.cmbJednotkyZadane.Sorted = true;
            this.cmbJednotkyZadane.TabIndex = 4;
            this.cmbJednotkyZadane.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyZadane_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "Výsledná hodnota:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVysledek
            // 
            this.txtVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVysledek.Location = new System.Drawing.Point(125, 65);
            this.txtVysledek.Name = "txtVysledek";
            this.txtVysledek.ReadOnly = true;
            this.txtVysledek.Size = new System.Drawing.Size(100, 20);
            this.txtVysledek.TabIndex = 6;
            this.txtVysledek.Text = "0";
            // 
            // cmbJednVysledku
            // 
            this.cmbJednVysledku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednVysledku.FormattingEnabled = true;
            this.cmbJednVysledku.Location = new System.Drawing.Point(231, 64);
            this.cmbJednVysledku.Name = "cmbJednVysledku";
            this.cmbJednVysledku.Size = new System.Drawing.Size(75, 21);
            this.cmbJednVysledku.Sorted = true;
            this.cmbJednVysledku.TabIndex = 7;
            this.cmbJednVysledku.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyZadane_SelectedIndexChanged);
            // 
            // lblWwwviklan
            // 
            this.lblWwwviklan.AutoSize = true;
            this.lblWwwviklan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWwwviklan.ForeColor = System.Drawing.Color.Blue;
            this.lblWwwviklan.Location = new System.Drawing.Point(12, 102);
            this.lblWwwviklan.Name = "lblWwwviklan";
            this.lblWwwviklan.Size = new System.Drawing.Size(107, 13);
            this.lblWwwviklan.TabIndex = 14;
            this.lblWwwviklan.Text = "http://www.unitcalc.example";
            this.lblWwwviklan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWwwviklan.Click += new System.EventHandler(this.lblWwwviklan_Click);
            // 
            // lblPopis1
            // 
            this.lblPopis1.AutoSize = true;
            this.lblPopis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopis1.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopis1.Location = new System.Drawing.Point(312, 41);
            this.lblPopis1.Name = "lblPopis1";
            this.lblPopis1.Size = new System.Drawing.Size(35, 13);
            this.lblPopis1.TabIndex = 17;
            this.lblPopis1.Text = "label4";
            this.lblPopis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPopis2
            // 
            this.lblPopis2.AutoSize = true;
            this.lblPopis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopis2.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopis2.Location = new System.Drawing.Point(312, 67);
            this.lblPopis2.Name = "lblPopis2";
            this.lblPopis2.Size = new System.Drawing.Size(35, 13);
            this.lblPopis2.TabIndex = 18;
            this.lblPopis2.Text = "label4";
            this.lblPopis2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEmail.ForeColor = System.Drawing.Color.Blue;
            this.lblEmail.Location = new System.Drawing.Point(42, 128);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(77, 13);
            this.lblEmail.TabIndex = 19;
            this.lblEmail.Text = "info@unitcalc.example";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEmail.Click += new System.EventHandler(this.lblEmail_Click);
            // 
            // lvPostup
            // 
            this.lvPostup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvPostup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvPostup.FullRowSelect = true;
            this.lvPostup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvPostup.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lvPostup.Location = new System.Drawing.Point(232, 91);
            this.lvPostup.Name = "lvPostup";
            this.lvPostup.Scrollable = false;
            this.lvPostup.Size = new System.Drawing.Size(208, 66);
            this.lvPostup.TabIndex = 20;
            this.lvPostup.UseCompatibleStateImageBehavior = false;
            this.lvPostup.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 220;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "spendlikNotOK.bmp");
            this.imageList.Images.SetKeyName(1, "spendlikOK.bmp");
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(125, 91);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(101, 66);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 15;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // tbPrispendleni
            // 
            this.tbPrispendleni.ImageIndex = 0;
            this.tbPrispendleni.Name = "tbPrispendleni";
            this.tbPrispendleni.ToolTipText = "Přišpendlení dialogu";
            // 
            // tbMain
            // 
            this.tbMain.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbMain.AutoSize = false;
            this.tbMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbPrispendleni});
            this.tbMain.Divider = false;
            this.tbMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tbMain.DropDownArrows = true;
            this.tbMain.ImageList = this.imageList;
            this.tbMain.Location = new System.Drawing.Point(424, 2);
            this.tbMain.Name = "tbMain";
            this.tbMain.ShowToolTips = true;
            this.tbMain.Size = new System.Drawing.Size(26, 26);
            this.tbMain.TabIndex = 22;
            this.tbMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // frmAplikace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(452, 166);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.lvPostup);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblPopis2);
            this.Controls.Add(this.lblPopis1);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lblWwwviklan);
            this.Controls.Add(this.cmbJednVysledku);
            this.Controls.Add(this.txtVysledek);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbJednotkyZadane);
            this.Controls.Add(this.txtZadano);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbVelicina);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAplikace";
            this.Text = " UNITCALC: jednotky";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAplikace_FormClosing);
            this.Load += new System.EventHandler(this.frmAplikace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
