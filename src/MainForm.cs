/*
 * Runs a presentation timer from four times entered in minutes: a total and three alerts.
 * checkIsNumber validates them, then startTimer converts them to seconds, hides the settings panel
 * and starts a one-second timer. Each tick advances the progress bar by one and opens a flashing
 * Light window in green, yellow or red when the bar reaches an alert value. The Stop button shows
 * the panel again and resets the bar so new values can be entered.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PresentationTimer
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		void showWarning(){
			MessageBox.Show("Introduzca solo valores numericos","Error");
		}
		/// <summary>
		/// Once flag is false the inner loops and the parse are skipped, so at most one warning is
		/// shown. Empty text passes the character loop but fails TryParse. "1.2.3" also passes that
		/// loop but fails TryParse.
		/// </summary>
		bool checkIsNumber(){
			bool flag = true;
			string[] text = new string[4];
        	text[0] = tboTime.Text;
        	text[1] = tboAlert1.Text;
        	text[2] = tboAlert2.Text;
        	text[3] = tboAlert3.Text;
			
			// A dot is skipped by the character check; the whole text must then parse as a number.
			for (int i=0;i<text.Length;i++){
        		for(int j=0;j<text[i].Length && flag;j++)
        		{
        			if (text[i][j]=='.'){
        			}else{
	        			if (!Char.IsNumber(text[i][j])){
	        				showWarning();
	        				flag =false;
	        				break;
	        			}
        			}
	        	}
				double value;
				if (flag && !double.TryParse(text[i], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)){
					showWarning();
					flag = false;
				}
        	}
			return flag;
		}
		void BtnConfigurarClick(object sender, EventArgs e)
		{
				Height += pnlConfig.Height ;
				timContador.Stop();
				btnConfigurar.Text = "Config";
				pboTimeBar.Value = 0; 
				this.btnConfigurar.Enabled = false;
				this.btnaccept.Enabled = true;
		}
		void BtnacceptClick(object sender, EventArgs e)
		{
        	if(checkIsNumber()){
				startTimer();	
        	}
		}
		void startTimer(){
			// Minutes become seconds, matching the 1000 ms tick, so 5 minutes gives Maximum 300
			// and one bar unit per second.
			totalTime = 60 *double.Parse(this.tboTime.Text, CultureInfo.InvariantCulture);
        	alert1 = 60 *double.Parse(this.tboAlert1.Text, CultureInfo.InvariantCulture);
        	alert2 = 60 * double.Parse(this.tboAlert2.Text, CultureInfo.InvariantCulture);
        	alert3 = 60 * double.Parse(this.tboAlert3.Text, CultureInfo.InvariantCulture);
			
			// Shrinking the form by the panel's height hides the panel; BtnConfigurarClick adds
			// the same height back.
			Height -= pnlConfig.Height;
			this.btnConfigurar.Enabled = true;
			this.btnaccept.Enabled = false;
			btnConfigurar.Text = "Stop";
			this.pboTimeBar.Maximum = (int)totalTime;
        	this.pboTimeBar.Step = (int)totalTime / 10;
        	this.pboTimeBar.Value = 0;
        	this.timContador.Enabled = true;
        	this.timContador.Start();
		}
		void TboTimeTextChanged(object sender, EventArgs e)
		{
        	// This handler only enables Start and never disables it when a box is cleared.
        	if (this.tboTime.Text != "" && this.tboAlert1.Text != "" && this.tboAlert2.Text != "" && this.tboAlert3.Text != ""){
				this.btnaccept.Enabled = true;
        	}
		}
		void TimContadorTick(object sender, EventArgs e)
		{
        	Light luz;
        	// An alert fires only when the whole-second bar value equals it exactly, so 2.5
        	// minutes (150) fires. If two alerts are equal, only the first in this chain fires.
        	if (this.pboTimeBar.Value == alert1)
        	{
            	luz = new Light("#009904");
            	luz.Enabled = true;
            	luz.Visible = true;
        	}
        	else if (this.pboTimeBar.Value == alert2)
        	{
            	luz = new Light("#FFFF00");
            	luz.Enabled = true;
            	luz.Visible = true;
        	}
        	else if ( this.pboTimeBar.Value == alert3)
        	{
            	luz = new Light("#FF0000");
            	luz.Enabled = true;
            	luz.Visible = true;
        	}
        	// Alerts are checked before the increment, so an alert equal to the total fires on the
        	// final tick before the time-up message.
        	if (this.pboTimeBar.Value < this.pboTimeBar.Maximum)
     		    this.pboTimeBar.Value+=1;
        	else
        	{
            	this.timContador.Stop();
            	MessageBox.Show("The time is up, thanks for your attention", "Time is up");
        	}
		}
		void MainFormLoad(object sender, EventArgs e)
		{
			this.tboTime.Focus();
        }
		void BtnAboutClick(object sender, EventArgs e)
		{
			MessageBox.Show("Copyright Sam Rivera 2010\n"+
				"Licence under GPLv3\n"+
				"http://lighttimer.example",
				"About");
		}
	}
}
