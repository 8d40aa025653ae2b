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
				TextWriter before = Console.Out;
				Console.SetOut(console);
				string title = null;
				app.WhenShown = form =>
				{
					title = form.Text;
					app.Click("buttonCancel");
				};
				try { app.Main("Blue"); }
				finally { Console.SetOut(before); }

				Assert.Equal("DrasazoXT Hardware Configuration [Ti base]", title);
				Assert.Contains("Blue\\Blue.uis", console.ToString());
				Assert.Contains("*** Started hardware configuration ***", app.Log);
				Assert.Contains("***  Closing hardware configuration  ***", app.Log);
				Assert.Empty(app.Messages);
			});
		}
	}
}
