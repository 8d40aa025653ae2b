/*
 * Runs the hardware configuration form through App.Run, each time with the shipped XML files
 * copied into a new folder. The tests check what the form shows, logs and writes: the shipped
 * setup, missing or critical files, saving and reading back, refused turret positions, and how
 * ticks lock and unlock controls. Controls are reached by their private field names, so renaming
 * one breaks these tests. Message boxes are answered automatically, and their texts are collected
 * in app.Messages in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void TheFormShowsTheShippedConfiguration()
		{
			App.Run(app =>
			{
				app.Start();

				Assert.Empty(app.Messages);
				// Turret positions of 2X through 100X in order. A 0 means the objective is not
				// fitted.
				Assert.Equal(new[] { "0", "0", "1", "2", "3", "0", "5" },
					new[] { "textBox2X", "textBox4X", "textBox10X", "textBox20X", "textBox40X", "textBox60X", "textBox100X" }.Select(app.Text));
				Assert.True(app.Get<CheckBox>("checkBoxObj10X").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxObj2X").Checked);
				Assert.True(app.Get<RadioButton>("radioButtonObj100Oil").Checked);
				Assert.True(app.Get<CheckBox>("checkBoxTiNosepiece").Checked);
				Assert.True(app.Get<CheckBox>("checkBoxCapRobot").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxArcFocus").Checked);
				Assert.Equal("DrasazoXT Hardware Configuration [Ti base]", app.Form.Text);
				Assert.False(app.Get<CheckBox>("checkBoxDemoMode").Checked);
				Assert.True(app.Get<RadioButton>("rbtExfoCCU").Checked);
				Assert.True(app.Get<RadioButton>("radioEnhancedLaser").Checked);
				Assert.Equal("33", app.Text("lightEmitThreshold"));
				Assert.Equal("Standard Slide Insert", app.Text("comboBoxStageInsert"));
				Assert.Equal("(Caps On Insert = 3)", app.Text("labelCapsOnInsert"));
				// The log lists the same positions in the same order.
				Assert.Contains("   -- Objective turret positions: [0,0,1,2,3,0,5]", app.Log);
			});
		}

		[Fact]
		public void MissingFilesAreListedInOneMessage()
		{
			App.Run(app =>
			{
				// The names passed after the lambda are left out of the copied files.
				app.Start();

				string message = Assert.Single(app.Messages);
				Assert.StartsWith("Error: The following files are not found...", message);
				Assert.Contains("TurretConfig.xml", message);
				Assert.Contains("SerialComm.xml", message);
			}, "TurretConfig.xml", "SerialComm.xml");
		}

		[Fact]
		public void WithoutStageGeometriesTheProgramEnds()
		{
			App.Run(app =>
			{
				// Runs the real Main, which returns only when the program ends.
				app.Main();

				// Another message comes first, so the exit notice is the second.
				Assert.Equal("Critical XML files not found. Application will exit now.", app.Messages[1]);
				Assert.Contains("Application Error - StageGeometries.XML not found or not valid.", app.Log);
			}, "StageGeometries.xml");
		}

		[Fact]
		public void AnInsertThatStageGeometriesLacksEndsTheProgramToo()
		{
			App.Run(app =>
			{
				// Switches the current insert from type 0 to 9, an id that StageGeometries.xml
				// lacks.
				app.Write("StageInsertConfig.xml", app.Read("StageInsertConfig.xml").Replace(">0</CurrentInsertType>", ">9</CurrentInsertType>"));
				app.Main();

				Assert.Equal("Critical XML files not found. Application will exit now.", app.Messages.Single());
			});
		}

		[Fact]
		public void WhatUpdateConfigSavesReadConfigShowsBack()
		{
			App.Run(app =>
			{
				app.Start();
				app.Tick("checkBoxObj20X", false);
				app.Tick("checkBoxObj2X", true);
				app.Type("textBox2X", "2");
				app.Get<RadioButton>("radioButtonObj100Dry").Checked = true;
				app.Tick("checkBoxTrackBall", false);
				app.Tick("checkBoxDemoMode", true);
				app.Get<RadioButton>("rbtExfoCOM").Checked = true;
				app.Get<RadioButton>("radioStandardLaser").Checked = true;
				app.Click("buttonUpdate");
				// Choosing the standard laser puts the UV laser type into the load list.
				Assert.Contains("Hardware.UVLaser</typeName>", app.Read("HardwareLoad.xml"));
				// 300 is ImmersionFluidType.NO_OIL in the fluid column, which the Dry choice for
				// 100X sets.
				Assert.Contains("ParfocalOffsets=\"59700 300", app.Read("TurretConfig.xml"));

				// Reloading from the files means the checks below test what was saved, not what
				// the controls still hold.
				app.Click("buttonReadConfig");

				Assert.Equal(new[] { "2", "0", "1", "0", "3", "0", "5" },
					new[] { "textBox2X", "textBox4X", "textBox10X", "textBox20X", "textBox40X", "textBox60X", "textBox100X" }.Select(app.Text));
				Assert.False(app.Get<CheckBox>("checkBoxObj20X").Checked);
				Assert.True(app.Get<RadioButton>("radioButtonObj100Dry").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxTrackBall").Checked);
				Assert.True(app.Get<CheckBox>("checkBoxDemoMode").Checked);
				Assert.True(app.Get<RadioButton>("rbtExfoCOM").Checked);
				// With the standard laser there is no threshold to show.
				Assert.Equal("N/A", app.Text("lightEmitThreshold"));
				Assert.Contains("   -- Saved turret positions: [2,0,1,0,3,0,5]", app.Log);
			});
		}

		/// <summary>
		/// "x" is not a number and 7 is beyond the six turret positions. A 0 is refused for a
		/// ticked objective, and 2 repeats 20X's position.
		/// </summary>
		[Theory]
		[InlineData("textBox40X", "x", "Error: Invalid entry in turret position.")]
		[InlineData("textBox40X", "7", "Error: Invalid entry in turret position.")]
		[InlineData("textBox40X", "0", "Error: Invalid turret position specified.")]
		[InlineData("textBox40X", "2", "Error: Dulpicate turret position.")]
		public void ABadTurretPositionIsRefusedAndNothingIsSaved(string box, string text, string message)
		{
			App.Run(app =>
			{
				app.Start();
				string turret = app.Read("TurretConfig.xml");
				app.Type(box, text);
				app.Click("buttonUpdate");

				Assert.Equal(message, app.Messages.Last());
				// A refused update must leave the file unchanged, byte for byte.
				Assert.Equal(turret, app.Read("TurretConfig.xml"));
				Assert.DoesNotContain("Saving current hardware configurations.", app.Log);
			});
		}

		[Fact]
		public void ClearAllUnticksAndLocksAtZero()
		{
			App.Run(app =>
			{
				app.Start();
				app.Click("buttonClearAll");

				Assert.False(app.Get<CheckBox>("checkBoxCapRobot").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxObj10X").Checked);
				Assert.Equal("0", app.Text("textBox10X"));
				Assert.False(app.Get<TextBox>("textBox10X").Enabled);
				Assert.False(app.Get<RadioButton>("radioButtonObj100Oil").Enabled);
			});
		}

		[Fact]
		public void TickingAnObjectiveOpensItsBoxAndUntickingLocksItAtZero()
		{
			App.Run(app =>
			{
				app.Start();
				app.Tick("checkBoxObj60X", true);
				Assert.True(app.Get<TextBox>("textBox60X").Enabled);

				app.Tick("checkBoxObj100X", false);
				Assert.Equal("0", app.Text("textBox100X"));
				Assert.False(app.Get<TextBox>("textBox100X").Enabled);
				Assert.False(app.Get<RadioButton>("radioButtonObj100Dry").Enabled);
			});
		}

		[Fact]
		public void ArcFocusAndTheTiOptionsExcludeEachOther()
		{
			App.Run(app =>
			{
				app.Start();
				// Arc focus switches the title to TE2000 and unticks every Ti option.
				app.Tick("checkBoxArcFocus", true);
				Assert.Equal("DrasazoXT Hardware Configuration [TE2000 base]", app.Form.Text);
				Assert.False(app.Get<CheckBox>("checkBoxTiZDrive").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxTiLightPath").Checked);
				Assert.False(app.Get<CheckBox>("checkBoxTiCondenser").Checked);
				Assert.False(app.Get<GroupBox>("groupBoxCond").Enabled);
				Assert.False(app.Get<GroupBox>("groupBoxFluoCubes").Enabled);

				// Ticking a Ti option unticks arc focus and ticks the light path with it.
				app.Tick("checkBoxTiFluoCubes", true);
				Assert.False(app.Get<CheckBox>("checkBoxArcFocus").Checked);
				Assert.True(app.Get<CheckBox>("checkBoxTiLightPath").Checked);
				Assert.True(app.Get<GroupBox>("groupBoxFluoCubes").Enabled);
				Assert.Equal("DrasazoXT Hardware Configuration [Ti base]", app.Form.Text);
			});
		}
	}
}
