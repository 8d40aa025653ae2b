/*
 * Checks the Nikon motor tab. Filter cube and condenser checkboxes, with their turret position
 * boxes, load from NikonMotorConfig.xml and are written back on Update with each cube's type,
 * turret position and DbID. Read Config restores them. The other tests cover refusing too many
 * cubes or condensers, recreating a missing motor file, and unlocking the condenser boxes with a
 * Ctrl+Alt click.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class MotorizationTests
	{
		[Fact]
		public void CubesAndCondensersAreShownSavedWithTheirDbIDsAndReadBack()
		{
			App.Run(app =>
			{
				app.Start();
				Assert.True(app.Get<CheckBox>("checkBoxFluoRed").Checked);
				Assert.Equal(new[] { "4", "3", "2" }, new[] { "textBoxFluoRed", "textBoxFluoGreen", "textBoxFluoBlue" }.Select(app.Text));
				Assert.True(app.Get<CheckBox>("checkBoxCondDIC").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxCondPh").Checked);

				app.Tick("checkBoxFluoRed", false);
				Assert.Equal("0", app.Text("textBoxFluoRed"));
				Assert.False(app.Get<TextBox>("textBoxFluoRed").Enabled);
				app.Tick("checkBoxFluoUV", true);
				app.Type("textBoxFluoUV", "5");
				app.Tick("checkBoxCondPh", true);
				app.Click("buttonUpdate");

				XElement[] cubes = XDocument.Parse(app.Read("NikonMotorConfig.xml")).Descendants("FilterCubes").Single().Elements().ToArray();
				// Each string is Type:TurretPosition:DbID. Red is unticked and UV added at 5, so
				// three cubes remain in turret order: blue at 2 as type 2, green at 3 as type 1,
				// UV at 5 as type 3.
				Assert.Equal(new[] { "2:2:12", "1:3:19", "3:5:2" },
					cubes.Select(c => c.Element("Type").Value + ":" + c.Element("TurretPosition").Value + ":" + c.Element("DbID").Value));
				Assert.Contains("<PhaseContrast>1</PhaseContrast>", app.Read("NikonMotorConfig.xml"));
				XElement[] condensers = XDocument.Parse(app.Read("NikonMotorConfig.xml")).Descendants("Condensers").Single().Elements().ToArray();
				// Five condenser entries are written, each with type n - 1 at turret position n.
				Assert.Equal(new[] { "0:1", "1:2", "2:3", "3:4", "4:5" },
					condensers.Select(c => c.Element("Type").Value + ":" + c.Element("TurretPosition").Value));

				// Unticking without Update is undone by Read Config, which reloads the saved file.
				app.Tick("checkBoxCond5", false);
				app.Click("buttonReadConfig");
				Assert.True(app.Get<CheckBox>("checkBoxCond5").Checked);
				Assert.Equal("5", app.Text("textBoxCond5"));
				Assert.True(app.Get<CheckBox>("checkBoxFluoUV").Checked);
				Assert.Equal("5", app.Text("textBoxFluoUV"));
				Assert.True(app.Get<CheckBox>("checkBoxCondPh").Checked);
			});
		}

		[Fact]
		public void ASixthCubeIsRefusedAndAFifthCondenserAsks()
		{
			App.Run(app =>
			{
				app.Start();
				string motor = app.Read("NikonMotorConfig.xml");
				// The loaded file holds five condensers, so Update warns about them; answering No
				// means the file is not saved.
				app.Answers.Enqueue(DialogResult.No);
				app.Click("buttonUpdate");
				Assert.StartsWith("You have installed more than 4 condensers", app.Messages.Last());

				// Adding UV, TP and UD to the three loaded cubes makes six, one more than the five
				// allowed.
				foreach (string cube in new[] { "UV:1", "TP:5", "UD:6" })
				{
					app.Tick("checkBoxFluo" + cube.Split(':')[0], true);
					app.Type("textBoxFluo" + cube.Split(':')[0], cube.Split(':')[1]);
				}
				app.Click("buttonUpdate");
				Assert.StartsWith("You have installed more than 5 filter cubes", app.Messages.Last());
				Assert.Equal(2, app.Messages.Count);
				Assert.Equal(motor, app.Read("NikonMotorConfig.xml"));
				Assert.DoesNotContain("Saving current hardware configurations.", app.Log);
			});
		}

		[Fact]
		public void AMissingMotorFileIsListedAndMadeAnewOnUpdate()
		{
			// The file name passed after the action is the one this test starts without. Start
			// lists it in a message, and Update writes a new file with five condensers.
			App.Run(app =>
			{
				app.Start();
				Assert.Contains("NikonMotorConfig.xml", app.Messages.Single());
				app.Click("buttonUpdate");

				Assert.Equal("Warning: [NikonMotorConfig.xml] was not found and a new file had been created.", app.Messages.Last());
				Assert.Equal(5, XDocument.Parse(app.Read("NikonMotorConfig.xml")).Descendants("Condensers").Single().Elements().Count());
			}, "NikonMotorConfig.xml");
		}

		[Fact]
		public void CtrlAltClickOnTheTurretPositionLabelTogglesTheCondensers()
		{
			App.Run(app =>
			{
				app.Start();
				app.Get<TabControl>("tabControl1").SelectedTab = app.Get<TabPage>("tabPageNikonMotor");
				// A plain click leaves the condenser boxes locked; only a Ctrl+Alt click enables
				// them.
				app.ClickHolding("labelCondTurretPosition");
				Assert.False(app.Get<CheckBox>("checkBoxCond2").Enabled);

				app.ClickHolding("labelCondTurretPosition", "ctrl", "alt");
				Assert.True(app.Get<CheckBox>("checkBoxCond2").Enabled);
				Assert.True(app.Get<TextBox>("textBoxCond5").Enabled);
				app.Tick("checkBoxCond2", false);
				Assert.Equal("0", app.Text("textBoxCond2"));
			});
		}
	}
}
