/*
 * Runs Main with the Blue skin and a hook for when the form is shown. The hook records the title,
 * clicks and then presses space on Arc focus, and cancels. The test checks the Ti base title, the
 * skin path on the console, and the start, read and close log lines. It also checks that
 * cancelling leaves HardwareLoad.xml unchanged and shows no messages.
 */
using System;
using System.IO;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainBuildsTheFormWithTheSkinAndLogsTheStart()
		{
			App.Run(app =>
			{
				StringWriter console = new StringWriter();
				// Console output is captured, and restored in finally so that a throwing Main
				// cannot leave it redirected.
				TextWriter before = Console.Out;
				Console.SetOut(console);
				string hardware = app.Read("HardwareLoad.xml");
				string title = null;
				bool arcFocus = true;
				app.WhenShown = form =>
				{
					title = form.Text;
					// A click ticks Arc focus and the space key unticks it again.
					app.ClickAndPress("checkBoxArcFocus", "space", () =>
					{
						arcFocus = app.Get<System.Windows.Forms.CheckBox>("checkBoxArcFocus").Checked;
						app.Click("buttonCancel");
					});
				};
				try { app.Main("Blue"); }
				finally { Console.SetOut(before); }

				Assert.Equal("DrasazoXT Hardware Configuration [Ti base]", title);
				Assert.False(arcFocus);
				Assert.Contains("Reading current hardware configurations.", app.Log);
				Assert.Contains("Blue\\Blue.uis", console.ToString());
				Assert.Contains("*** Started hardware configuration ***", app.Log);
				Assert.Contains("***  Closing hardware configuration  ***", app.Log);
				Assert.Equal(hardware, app.Read("HardwareLoad.xml"));
				Assert.Empty(app.Messages);
			});
		}
	}
}
