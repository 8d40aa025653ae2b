/*
 * Checks the stage insert tab against StageGeometries.xml. Choosing an insert refills each slot's
 * type and size lists and the caps label, and sizes typed past a slot's limit are cut back on
 * Update. Non-numeric sizes stop the save, and an objective beside the 100X decides which slots
 * stay usable. Saved values land in StageInsertConfig.xml, SoftwareLoad.xml and the insert's
 * details in StageGeometries.xml.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace XTHardwareConfig.Tests
{
	public class StageInsertTests
	{
		/// <summary>
		/// Returns a combo box's items as their ToString texts, so they can be compared with plain
		/// string arrays.
		/// </summary>
		private static string[] Items(App app, string comboBox)
		{
			return app.Get<ComboBox>(comboBox).Items.Cast<object>().Select(i => i.ToString()).ToArray();
		}

		[Fact]
		public void ChoosingAnInsertReloadsItsTypesSizesAndCaps()
		{
			App.Run(app =>
			{
				app.Start();
				app.Select("comboBoxStageInsert", "Old Slide Insert");
				Assert.Equal("(Caps On Insert = 0)", app.Text("labelCapsOnInsert"));
				Assert.Equal(new[] { "Slide" }, Items(app, "comboBoxT1"));
				Assert.Equal(new[] { "76" }, Items(app, "comboBoxH1"));

				app.Select("comboBoxStageInsert", "Standard Slide Insert");
				Assert.Equal("(Caps On Insert = 3)", app.Text("labelCapsOnInsert"));
				Assert.Equal(new[] { "Slide", "Dish" }, Items(app, "comboBoxT1"));
				Assert.Equal(new[] { "76", "60", "50" }, Items(app, "comboBoxH1"));
				Assert.Equal(new[] { "26", "22" }, Items(app, "comboBoxW3"));

				// Slot 1 takes the letter A, so choosing Dish renames both its label and its group
				// box to Dish A.
				app.Select("comboBoxT1", "Dish");
				Assert.Equal("Dish A", app.Text("labelContainer1"));
				Assert.Equal("Dish A", app.Text("groupBoxContainer1"));
			});
		}

		[Fact]
		public void OnTheOldInsertTheSlideNextToThe100XIsDisabledOnTheContinueTab()
		{
			App.Run(app =>
			{
				app.Start();
				app.Select("comboBoxStageInsert", "Old Slide Insert");
				// With the 60X at position 4 beside the 100X, this insert disables and unticks
				// slot 1 on the Continue tab while slot 3 stays usable.
				app.Tick("checkBoxObj60X", true);
				app.Type("textBox60X", "4");
				app.Get<TabControl>("tabControl1").SelectedTab = app.Get<TabPage>("tabPageContinue");

				Assert.False(app.Get<ComboBox>("comboBoxT1").Enabled);
				Assert.False(app.Get<CheckBox>("checkBoxContainer1").Checked);
				Assert.True(app.Get<ComboBox>("comboBoxT3").Enabled);
			});
		}

		[Fact]
		public void SizesAreClampedToTheSlotAndContainersMovedByTheirOffsets()
		{
			App.Run(app =>
			{
				app.Start();
				// 80 exceeds the slot's 76 and is cut to 76, which raises the correction message;
				// 50 and 22 fit and are kept.
				app.Type("comboBoxH1", "80");
				app.Type("comboBoxH2", "50");
				app.Type("comboBoxW3", "22");
				app.Select("comboBoxT2", "Dish");
				app.Click("buttonUpdate");

				Assert.Equal("Some of the height/widths have been corrected", app.Messages.Last());
				XElement[] slots = XDocument.Parse(app.Read("StageInsertConfig.xml")).Descendants("ContainerConfig").ToArray();
				Assert.Equal(new[] { "76", "50", "76" }, slots.Select(c => (string)c.Element("Height")));
				// Slot 2's Y is 13, which is (76 - 50) / 2 for a 50 high container in a 76 high
				// slot; X spreads the three slots at -35, 0 and 37.
				Assert.Equal(new[] { "0", "13", "0" }, slots.Select(c => (string)c.Element("YPosition")));
				Assert.Equal(new[] { "-35", "0", "37" }, slots.Select(c => (string)c.Element("XPosition")));
				// Each name joins the slot's type and letter, and SoftwareLoad.xml gets one
				// Containers type per slot in the same order.
				Assert.Equal(new[] { "SlideA", "DishB", "SlideC" }, slots.Select(c => (string)c.Element("Name")));
				Assert.Equal(new[] { "Containers.Slide", "Containers.Dish", "Containers.Slide" },
					XDocument.Parse(app.Read("SoftwareLoad.xml")).Descendants("typeName").Select(t => t.Value));

				app.Click("buttonReadConfig");
				Assert.Equal(new[] { "76", "50", "22", "Dish" }, new[] { "comboBoxH1", "comboBoxH2", "comboBoxW3", "comboBoxT2" }.Select(app.Text));
			});
		}

		[Fact]
		public void ASlotSmallerThanEveryAllowedSizeKeepsItsOwn()
		{
			App.Run(app =>
			{
				// Only the first <Height>76< is replaced. Slot 1 is then 40 high, below every
				// listed height, so its list holds just 40 while slot 2 keeps the full list.
				app.Write("StageGeometries.xml", new Regex("<Height>76<").Replace(app.Read("StageGeometries.xml"), "<Height>40<", 1));
				app.Start();

				Assert.Equal(new[] { "40" }, Items(app, "comboBoxH1"));
				Assert.Equal("40", app.Text("comboBoxH1"));
				Assert.Equal(new[] { "76", "60", "50" }, Items(app, "comboBoxH2"));
			});
		}

		[Fact]
		public void ASizeThatIsNoNumberIsRefusedAndTheInsertIsNotSaved()
		{
			App.Run(app =>
			{
				app.Start();
				string insert = app.Read("StageInsertConfig.xml");
				// The value is a six followed by a letter O, so it cannot be read as a number.
				app.Type("comboBoxH2", "6O");
				app.Click("buttonUpdate");

				Assert.Equal(2, app.Messages.Count);
				Assert.Equal(insert, app.Read("StageInsertConfig.xml"));
				Assert.DoesNotContain("Completed saving current configurations.", app.Log);
			});
		}

		[Fact]
		public void OnTheDefaultInsertOfTheTE2000AnObjectiveNextToThe100XAsksAndNoSavesNothing()
		{
			App.Run(app =>
			{
				app.Start();
				string hardware = app.Read("HardwareLoad.xml");
				app.Tick("checkBoxArcFocus", true);
				app.Tick("checkBoxObj60X", true);
				app.Type("textBox60X", "4");
				// Two answers are queued for the questions Update raises; ending with No leaves
				// HardwareLoad.xml exactly as it was read.
				app.Answers.Enqueue(DialogResult.Yes);
				app.Answers.Enqueue(DialogResult.No);
				app.Click("buttonUpdate");

				Assert.StartsWith("There are objective(s) on the turret position before the 100X.", app.Messages.Last());
				Assert.Contains("'Old Slide Insert'", app.Messages.Last());
				Assert.Equal(hardware, app.Read("HardwareLoad.xml"));
			});
		}

		[Fact]
		public void OnTheMicroplateInsertWithThe100XTheFreeSlidesAreSavedToTheGeometry()
		{
			App.Run(app =>
			{
				app.Start();
				app.Select("comboBoxStageInsert", "Microplate Insert");
				app.Tick("checkBoxObj60X", true);
				app.Type("textBox60X", "4");
				app.Click("buttonUpdate");

				XElement details = XDocument.Parse(app.Read("StageGeometries.xml")).Root.Elements("StageInsert")
					.Single(i => (string)i.Attribute("Name") == "Microplate Insert").Element("InsertDetails");
				// On the microplate insert, slot 1 beside the 100X is saved as 0 and slot 3 as 1
				// in that insert's InsertDetails.
				Assert.Equal("0", (string)details.Element("Container1"));
				Assert.Equal("1", (string)details.Element("Container3"));
				Assert.Contains("<CurrentInsertType>2</CurrentInsertType>", app.Read("StageInsertConfig.xml"));
			});
		}
	}
}
