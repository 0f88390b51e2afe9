/*
 * Drives MainForm and Light through their private event handlers and checks the state those
 * handlers leave in controls, timers and open forms. Get and Handle reach private fields and
 * handlers by reflection. CaptionOfBoxShownBy runs an action while a WinForms timer polls for a
 * modal form, keeps its caption and closes it, so a message box cannot block a test. Several tests
 * build a shown MainForm with ShownMainForm and press start through BtnacceptClick. They then
 * either inspect the running countdown or stop its timer and call the tick handler by hand.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PresentationTimer.Tests
{
	/// <summary>
	/// One test a job, through MainForm and Light as Program joins them. Private handlers and
	/// fields are reached by reflection; a MessageBox is closed by a WinForms timer that keeps
	/// its caption.
	/// </summary>
	public class TimerJobsTests
	{
		/// <summary>
		/// Fields and handlers are instance members, so Instance is combined with NonPublic.
		/// </summary>
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		static T Get<T>(object target, string field)
		{
			// GetField returns null for an unknown name, so a misspelled field fails with a
			// NullReferenceException, not with an assertion.
			return (T)target.GetType().GetField(field, Private).GetValue(target);
		}

		static void Handle(object target, string handler)
		{
			// Handlers take (sender, EventArgs); the target itself is passed as the sender.
			target.GetType().GetMethod(handler, Private).Invoke(target, new[] { target, EventArgs.Empty });
		}

		/// <summary>Runs the action and closes the modal box it opens; returns that box's caption, or null.</summary>
		static string CaptionOfBoxShownBy(Action action)
		{
			string caption = null;
			// The timer ticks on the UI thread, and those ticks are delivered while the modal box
			// runs its own message loop inside action. If no modal form appears, caption stays
			// null.
			using (var closer = new Timer { Interval = 100 })
			{
				closer.Tick += delegate {
					// The first modal form found is taken to be the box the action opened.
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if (box != null) {
						caption = box.Text;
						box.Close();
					}
				};
				closer.Start();
				action();
			}
			return caption;
		}

		static MainForm ShownMainForm(string time, string alert1, string alert2, string alert3)
		{
			var form = new MainForm();
			form.Show();
			// Times are read in minutes by BtnacceptClick; for example, "0.25" becomes 15 seconds.
			Get<TextBox>(form, "tboTime").Text = time;
			Get<TextBox>(form, "tboAlert1").Text = alert1;
			Get<TextBox>(form, "tboAlert2").Text = alert2;
			Get<TextBox>(form, "tboAlert3").Text = alert3;
			return form;
		}

		static Light[] OpenLights()
		{
			// Light windows opened by the countdown are found among the application's open forms.
			return Application.OpenForms.OfType<Light>().ToArray();
		}

		[Fact]
		public void StartOpensLightTimerWithSettingsShown()
		{
			// Program.Main is private and static; it is called with an empty argument array.
			MethodInfo main = typeof(MainForm).Assembly.GetType("PresentationTimer.Program")
				.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
			Form opened = null;
			bool panelShown = false;
			// Main is expected to block while its form is open, so the inspector records the first
			// visible form and closes it, which lets Invoke return.
			using (var inspector = new Timer { Interval = 200 })
			{
				inspector.Tick += delegate {
					opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
					if (opened != null) {
						panelShown = opened is MainForm && Get<Panel>(opened, "pnlConfig").Visible;
						opened.Close();
					}
				};
				inspector.Start();
				main.Invoke(null, new object[] { new string[0] });
			}
			Assert.IsType<MainForm>(opened);
			Assert.Equal("Light Timer", opened.Text);
			Assert.True(panelShown);
		}

		[Fact]
		public void StartIsEnabledOnlyOnceAllFourBoxesHoldText()
		{
			string[] boxes = { "tboTime", "tboAlert1", "tboAlert2", "tboAlert3" };
			// Each box in turn is the one filled last, so every order checks that three filled
			// boxes leave start disabled.
			foreach (string last in boxes) {
				using (var form = new MainForm())
				{
					form.Show();
					Button start = Get<Button>(form, "btnaccept");
					foreach (string box in boxes.Where(b => b != last)) {
						Get<TextBox>(form, box).Text = "1";
						Assert.False(start.Enabled);
					}
					Get<TextBox>(form, last).Text = "1";
					Assert.True(start.Enabled);
				}
			}
		}

		[Fact]
		public void ValueThatIsNotANumberShowsErrorAndStartsNothing()
		{
			// "2x" has a trailing letter, "1..2" has two points and "." has no digits; each must
			// be rejected.
			foreach (string time in new[] { "2x", "1..2", "." }) {
				using (MainForm form = ShownMainForm(time, "1", "1", "1"))
				{
					string caption = CaptionOfBoxShownBy(() => Handle(form, "BtnacceptClick"));
					Assert.Equal("Error", caption);
					Assert.False(Get<Timer>(form, "timContador").Enabled);
					// The button keeps "Config", showing the form never switched to its running
					// state.
					Assert.Equal("Config", Get<Button>(form, "btnConfigurar").Text);
				}
			}
		}

		[Fact]
		public void StartCollapsesToBarOfTotalSeconds()
		{
			CultureInfo machine = CultureInfo.CurrentCulture;
			// A comma-decimal culture must still read the dot as the decimal point.
			foreach (CultureInfo culture in new[] { machine, new CultureInfo("es-ES") }) {
				CultureInfo.CurrentCulture = culture;
				try {
					using (MainForm form = ShownMainForm("0.25", "0.05", "0.1", "0.2"))
					{
						// After start, the form must shrink by exactly the settings panel's
						// height.
						int height = form.Height;
						Handle(form, "BtnacceptClick");
						// 0.25 minutes × 60 = 15 seconds, which becomes the bar's Maximum.
						Assert.Equal(15, Get<ProgressBar>(form, "pboTimeBar").Maximum);
						Assert.True(Get<Timer>(form, "timContador").Enabled);
						Assert.Equal(height - Get<Panel>(form, "pnlConfig").Height, form.Height);
						Assert.Equal("Stop", Get<Button>(form, "btnConfigurar").Text);
						Assert.False(Get<Button>(form, "btnaccept").Enabled);
					}
				} finally {
					CultureInfo.CurrentCulture = machine;
				}
			}
		}

		[Fact]
		public void CountdownStepsOneAndOpensGreenYellowRedLights()
		{
			using (MainForm form = ShownMainForm("0.25", "0.05", "0.1", "0.2"))
			{
				Handle(form, "BtnacceptClick");
				// With the timer stopped, only the manual handler calls advance the bar.
				Get<Timer>(form, "timContador").Stop();
				ProgressBar bar = Get<ProgressBar>(form, "pboTimeBar");
				var opened = new System.Collections.Generic.List<string>();
				try {
					for (int value = 0; value < 15; value++) {
						Assert.Equal(value, bar.Value);
						Light[] before = OpenLights();
						// A null caption means an ordinary tick opens no message box.
						Assert.Null(CaptionOfBoxShownBy(() => Handle(form, "TimContadorTick")));
						Assert.Equal(value + 1, bar.Value);
						// New lights are recorded with the bar value from before the tick that
						// opened them.
						foreach (Light light in OpenLights().Except(before))
							opened.Add(value + " " + Get<string>(light, "color"));
					}
				} finally {
					foreach (Light light in OpenLights())
						light.Close();
				}
				// Alerts of 0.05, 0.1 and 0.2 minutes are 3, 6 and 12 seconds, so lights open on
				// the ticks that start at those values.
				Assert.Equal(new[] { "3 #009904", "6 #FFFF00", "12 #FF0000" }, opened);
			}
		}

		[Fact]
		public void LightSwapsColourWithLightGrayAndClosesOnEighthTick()
		{
			var light = new Light("#FF0000");
			light.Visible = true;
			// The light's own timer is stopped so that ticks come only from the manual calls.
			Get<Timer>(light, "timColorChanger").Stop();
			Color red = ColorTranslator.FromHtml("#FF0000");
			for (int tick = 1; tick <= 7; tick++) {
				Handle(light, "TimColorChangerTick");
				// Odd ticks show the given colour and even ticks show light gray.
				Assert.Equal(tick % 2 == 1 ? red.ToArgb() : Color.LightGray.ToArgb(), light.BackColor.ToArgb());
				Assert.False(light.IsDisposed);
			}
			// The eighth tick closes the light, which disposes it.
			Handle(light, "TimColorChangerTick");
			Assert.True(light.IsDisposed);
		}

		[Fact]
		public void TickAtMaximumStopsCountdownAndShowsTimeIsUp()
		{
			// 0.26 minutes is 15.6 seconds: the bar's Maximum is still 15.
			foreach (string time in new[] { "0.25", "0.26" }) {
				using (MainForm form = ShownMainForm(time, "0.05", "0.1", "0.2"))
				{
					Handle(form, "BtnacceptClick");
					// The bar is set straight to Maximum instead of ticking 15 times.
					Get<ProgressBar>(form, "pboTimeBar").Value = 15;
					string caption = CaptionOfBoxShownBy(() => Handle(form, "TimContadorTick"));
					Assert.Equal("Time is up", caption);
					Assert.False(Get<Timer>(form, "timContador").Enabled);
					// The final tick does not push Value past Maximum.
					Assert.Equal(15, Get<ProgressBar>(form, "pboTimeBar").Value);
				}
			}
		}

		[Fact]
		public void StopBringsSettingsBackAndResetsBar()
		{
			using (MainForm form = ShownMainForm("0.25", "0.05", "0.1", "0.2"))
			{
				int height = form.Height;
				Handle(form, "BtnacceptClick");
				// The bar is moved to mid-count so that the reset to zero can be seen.
				Get<ProgressBar>(form, "pboTimeBar").Value = 5;
				Handle(form, "BtnConfigurarClick");
				Assert.Equal(height, form.Height);
				Assert.False(Get<Timer>(form, "timContador").Enabled);
				Assert.Equal(0, Get<ProgressBar>(form, "pboTimeBar").Value);
				Button config = Get<Button>(form, "btnConfigurar");
				Assert.Equal("Config", config.Text);
				Assert.False(config.Enabled);
			}
		}

		[Fact]
		public void AboutShowsAboutBox()
		{
			using (var form = new MainForm())
			{
				form.Show();
				// The about box is modal, so its caption is read through the closer timer.
				Assert.Equal("About", CaptionOfBoxShownBy(() => Handle(form, "BtnAboutClick")));
			}
		}
	}
}
