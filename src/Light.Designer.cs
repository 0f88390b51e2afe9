namespace PresentationTimer
{
	partial class Light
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
			this.timColorChanger = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timColorChanger
			// 
			this.timColorChanger.Enabled = true;		
			this.timColorChanger.Interval = 500;
			this.timColorChanger.Tick += new System.EventHandler(this.TimColorChangerTick);
			// 
			// Light
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Light";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Light";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.LightLoad);
			this.ResumeLayout(false);
		}
        private System.Windows.Forms.Timer timColorChanger;
        private int counter = 0;
	}
}
