namespace PresentationTimer
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timContador = new System.Windows.Forms.Timer(this.components);
            this.pboTimeBar = new System.Windows.Forms.ProgressBar();
            this.btnConfigurar = new System.Windows.Forms.Button();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnaccept = new System.Windows.Forms.Button();
            this.tboAlert3 = new System.Windows.Forms.TextBox();
            this.tboAlert2 = new System.Windows.Forms.TextBox();
            this.tboAlert1 = new System.Windows.Forms.TextBox();
            this.tboTime = new System.Windows.Forms.TextBox();
            this.lblAlertRed = new System.Windows.Forms.Label();
            this.lblAlertYellow = new System.Windows.Forms.Label();
            this.lblAlertGreen = new System.Windows.Forms.Label();
            this.lblTiempo = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // timContador
            // 
            this.timContador.Interval = 1000;
            this.timContador.Tick += new System.EventHandler(this.TimContadorTick);
            // 
            // pboTimeBar
            // 
            this.pboTimeBar.Location = new System.Drawing.Point(0, 2);
            this.pboTimeBar.Name = "pboTimeBar";
            this.pboTimeBar.Size = new System.Drawing.Size(275, 23);
            this.pboTimeBar.TabIndex = 0;
            // 
            // btnConfigurar
            // 
            this.btnConfigurar.Enabled = false;
            this.btnConfigurar.Location = new System.Drawing.Point(275, 2);
            this.btnConfigurar.Name = "btnConfigurar";
            this.btnConfigurar.Size = new System.Drawing.Size(47, 23);
            this.btnConfigurar.TabIndex = 1;
            this.btnConfigurar.Text = "Config";
            this.btnConfigurar.UseVisualStyleBackColor = true;
            this.btnConfigurar.Click += new System.EventHandler(this.BtnConfigurarClick);
            // 
            // pnlConfig
            // 
            this.pnlConfig.Controls.Add(this.btnAbout);
            this.pnlConfig.Controls.Add(this.btnaccept);
            this.pnlConfig.Controls.Add(this.tboAlert3);
            this.pnlConfig.Controls.Add(this.tboAlert2);
            this.pnlConfig.Controls.Add(this.tboAlert1);
            this.pnlConfig.Controls.Add(this.tboTime);
            this.pnlConfig.Controls.Add(this.lblAlertRed);
            this.pnlConfig.Controls.Add(this.lblAlertYellow);
            this.pnlConfig.Controls.Add(this.lblAlertGreen);
            this.pnlConfig.Controls.Add(this.lblTiempo);
            this.pnlConfig.Controls.Add(this.lblNote);
            this.pnlConfig.Location = new System.Drawing.Point(11, 25);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(297, 199);
            this.pnlConfig.TabIndex = 2;
            // 
            // btnAbout
            // 
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAbout.Location = new System.Drawing.Point(43, 145);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 23);
            this.btnAbout.TabIndex = 36;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.BtnAboutClick);
            // 
            // btnaccept
            // 
            this.btnaccept.Enabled = false;
            this.btnaccept.Location = new System.Drawing.Point(174, 145);
            this.btnaccept.Name = "btnaccept";
            this.btnaccept.Size = new System.Drawing.Size(75, 23);
            this.btnaccept.TabIndex = 34;
            this.btnaccept.Text = "Start";
            this.btnaccept.UseVisualStyleBackColor = true;
            this.btnaccept.Click += new System.EventHandler(this.BtnacceptClick);
            // 
            // tboAlert3
            // 
            this.tboAlert3.Location = new System.Drawing.Point(149, 93);
            this.tboAlert3.Name = "tboAlert3";
            this.tboAlert3.Size = new System.Drawing.Size(100, 20);
            this.tboAlert3.TabIndex = 32;
            this.tboAlert3.TextChanged += new System.EventHandler(this.TboTimeTextChanged);
            // 
            // tboAlert2
            // 
            this.tboAlert2.Location = new System.Drawing.Point(149, 70);
            this.tboAlert2.Name = "tboAlert2";
            this.tboAlert2.Size = new System.Drawing.Size(100, 20);
            this.tboAlert2.TabIndex = 31;
            this.tboAlert2.TextChanged += new System.EventHandler(this.TboTimeTextChanged);
            // 
            // tboAlert1
            // 
            this.tboAlert1.Location = new System.Drawing.Point(149, 47);
            this.tboAlert1.Name = "tboAlert1";
            this.tboAlert1.Size = new System.Drawing.Size(100, 20);
            this.tboAlert1.TabIndex = 30;
            this.tboAlert1.TextChanged += new System.EventHandler(this.TboTimeTextChanged);
            // 
            // tboTime
            // 
            this.tboTime.Location = new System.Drawing.Point(149, 20);
            this.tboTime.Name = "tboTime";
            this.tboTime.Size = new System.Drawing.Size(100, 20);
            this.tboTime.TabIndex = 29;
            this.tboTime.TextChanged += new System.EventHandler(this.TboTimeTextChanged);
            // 
            // lblAlertRed
            // 
            this.lblAlertRed.BackColor = System.Drawing.Color.Red;
            this.lblAlertRed.Location = new System.Drawing.Point(69, 93);
            this.lblAlertRed.Name = "lblAlertRed";
            this.lblAlertRed.Size = new System.Drawing.Size(88, 23);
            this.lblAlertRed.TabIndex = 27;
            this.lblAlertRed.Text = "3rd alert (red):";
            // 
            // lblAlertYellow
            // 
            this.lblAlertYellow.BackColor = System.Drawing.Color.Yellow;
            this.lblAlertYellow.Location = new System.Drawing.Point(41, 70);
            this.lblAlertYellow.Name = "lblAlertYellow";
            this.lblAlertYellow.Size = new System.Drawing.Size(116, 23);
            this.lblAlertYellow.TabIndex = 26;
            this.lblAlertYellow.Text = "2nd alert (yellow):";
            // 
            // lblAlertGreen
            // 
            this.lblAlertGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblAlertGreen.ForeColor = System.Drawing.Color.Black;
            this.lblAlertGreen.Location = new System.Drawing.Point(62, 46);
            this.lblAlertGreen.Name = "lblAlertGreen";
            this.lblAlertGreen.Size = new System.Drawing.Size(87, 23);
            this.lblAlertGreen.TabIndex = 25;
            this.lblAlertGreen.Text = "1st alert (green):";
            // 
            // lblTiempo
            // 
            this.lblTiempo.Location = new System.Drawing.Point(101, 23);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.Size = new System.Drawing.Size(58, 23);
            this.lblTiempo.TabIndex = 24;
            this.lblTiempo.Text = "Time:";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(69, 4);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(154, 23);
            this.lblNote.TabIndex = 35;
            this.lblNote.Text = "Time is measured in minutes";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 223);
            this.Controls.Add(this.btnConfigurar);
            this.Controls.Add(this.pboTimeBar);
            this.Controls.Add(this.pnlConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Light Timer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.pnlConfig.ResumeLayout(false);
            this.pnlConfig.PerformLayout();
            this.ResumeLayout(false);

		}
        private double totalTime;
		private System.Windows.Forms.Button btnAbout;
        private double alert1;
        private double alert2;
        private double alert3;
        private System.Windows.Forms.ProgressBar pboTimeBar;
		private System.Windows.Forms.Panel pnlConfig;
		private System.Windows.Forms.Label lblTiempo;
		private System.Windows.Forms.Label lblAlertGreen;
        private System.Windows.Forms.Label lblAlertYellow;
		private System.Windows.Forms.Label lblAlertRed;
		private System.Windows.Forms.TextBox tboTime;
		private System.Windows.Forms.TextBox tboAlert1;
		private System.Windows.Forms.TextBox tboAlert2;
		private System.Windows.Forms.TextBox tboAlert3;
		private System.Windows.Forms.Button btnaccept;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Timer timContador;
		private System.Windows.Forms.Button btnConfigurar;
	}
}
