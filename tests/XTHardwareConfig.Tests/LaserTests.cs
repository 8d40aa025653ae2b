/*
 * Checks the light emit threshold box on the Continue tab. A plain click leaves it read-only and a
 * Shift+Ctrl click unlocks it. An out-of-range value is refused, and a valid one is written to the
 * laser threshold file and read back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class LaserTests
	{
		[Fact]
		public void ShiftCtrlClickUnlocksTheThresholdWhichIsCheckedAndSaved()
		{
			App.Run(app =>
			{
				app.Start();
				app.Get<TabControl>("tabControl1").SelectedTab = app.Get<TabPage>("tabPageContinue");
				TextBox threshold = app.Get<TextBox>("lightEmitThreshold");
				app.ClickHolding("lightEmitThreshold");
				Assert.True(threshold.ReadOnly);

				app.ClickHolding("lightEmitThreshold", "shift", "ctrl");
				Assert.False(threshold.ReadOnly);
				app.Type("lightEmitThreshold", "150");
				// 150 lies above the 0 - 100 range, so exactly one message appears and the box
				// goes back to 33.
				Assert.Equal("Invalid threshold value, only 0 - 100 allowed", app.Messages.Single());
				Assert.Equal("33", threshold.Text);

				app.Type("lightEmitThreshold", "40");
				app.Click("buttonUpdate");
				Assert.Contains("<uvEmitThreshold>40</uvEmitThreshold>", app.Read("EnhLaserThrehold.xml"));
				app.Click("buttonReadConfig");
				Assert.Equal("40", threshold.Text);
			});
		}
	}
}
