using System;
using System.Drawing;
using System.Windows.Forms;

namespace PresentationTimer
{
	public partial class Light : Form
	{
        string color;
		public Light()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
        public Light(string LightColor)
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
            color = LightColor;
		}
		void TimColorChangerTick(object sender, EventArgs e)
		{
            // The timer ticks every 500 ms and counter grows by 500 per tick, so this test is
            // always true and the color toggles on every tick.
            if (counter % 500 == 0)
            {
                if (this.BackColor.Equals(ColorTranslator.FromHtml(color)))
                    this.BackColor =Color.LightGray;
                else
                    this.BackColor =ColorTranslator .FromHtml (color);
                    
            }
            // Closes once counter passes 3000, which happens on the eighth tick, about four
            // seconds after the window opens.
            if (counter > 3000)
                Close();
            counter +=500;
		}
		void LightLoad(object sender, EventArgs e)
		{
			timColorChanger.Enabled = true;
            timColorChanger.Interval = 500;
            timColorChanger.Start();
		}
	}
}
