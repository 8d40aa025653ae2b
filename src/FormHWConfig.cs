/*
 * A Windows Forms dialog for setting up an instrument's hardware: objectives, fluorescence and
 * condenser turrets, stage inserts with up to three containers, laser and demo options. The
 * constructor builds the designer controls, passes a license string into the embedded ActiveX
 * control through reflection, records the working directory, fills the instruction labels, and
 * then starts an external uninstaller whose failure is ignored. Fields hold per-container geometry
 * in parallel three-slot arrays, serializer objects, database ID tables and a laser emit threshold
 * with its fallback. Dispose writes a closing line to the error log before releasing the designer
 * components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using AxWBOCXLib;
using FileManager;
using CommonTypesParms;
using LicenseOptions;
using System.IO;

namespace XTHardwareConfig
{
	public partial class FormHWConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// The returned short holds the key state in its bits: a negative value means the key is
		/// currently down, and the low bit carries the toggle state.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]               // ensure the file is in the system32 folder
		public static extern short GetKeyState(int keyCode);                // See MSDN
		
		// These constants can be found in Winuser.h in the Windows SDK ( from MSDN )
		private const int VK_LSHIFT    = 0xA0;        // left shift
		private const int VK_RSHIFT    = 0xA1;        // right shift
		private const int VK_LCONTROL  = 0xA2;        // left control
		private const int VK_RCONTROL  = 0xA3;        // right control
		/// <summary>
		/// The generic codes report the key whichever side is pressed, while the left and right
		/// codes above tell the two sides apart.
		/// </summary>
		private const int VK_SHIFT     = 0x10;          // shift
		private const int VK_CONTROL   = 0x11;          // control ( sets the control-flag in e)


		#region Fields
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonAbout;
		/// <summary>
		/// ActiveX host wrapper; it receives the license string through reflection in the
		/// constructor.
		/// </summary>
		private AxWBOCXLib.AxWbocx wb;
		/// <summary>
		/// Dispose writes a closing line through this log, so it has to be assigned before the form
		/// is disposed.
		/// </summary>
		private FileManager.ErrorLog2 errlog;

		/// <summary>
		/// Set from the process working directory in the constructor, not from the executable's
		/// location, so it depends on how the program was started.
		/// </summary>
		private string AppFolder;
		/// <summary>
		/// Of the four serializers only laser is created when the form is built; this one and the
		/// next two start as null.
		/// </summary>
		private FileManager.ContainerSerializer ConSerl;
		private FileManager.StageInsertSerializer SISerl;
		private FileManager.StageInsertConfigSerializer SICSerl;
		private FileManager.ehLaserThresholdSerializer laser = new ehLaserThresholdSerializer();

		/// <summary>
		/// These five arrays run in parallel with three slots each, one per container, matching the
		/// three container group boxes, check boxes and W/H/T combo boxes; the reference arrays
		/// start with null slots and the offset arrays start at 0.
		/// </summary>
		private CommonTypesParms.containerType[] LCMContainerType = new CommonTypesParms.containerType[3];
		private FileManager.ContainerConfig[] LCMGeometry = new FileManager.ContainerConfig[3];
		private FileManager.ContainerConfig[] ORIGeometry = new FileManager.ContainerConfig[3];
		private float[] XPosOffset = new float[3];
		private float[] YPosOffset = new float[3];
	
	
		/// <summary>
		/// Starts at 0 until an insert type is chosen.
		/// </summary>
		private int CurrentInsertType = 0;

		/// <summary>
		/// Null until assigned; the same holds for LCMwidths.
		/// </summary>
		private FileManager.AvailableDimension[] LCMheights;
		private FileManager.AvailableDimension[] LCMwidths;

		/// <summary>
		/// Written into AxHost's licenseKey field for wb in the constructor.
		/// </summary>
		private string wbLicenseString	= "<WBOCX_LICENSE_KEY>";
		/// <summary>
		/// Null by default.
		/// </summary>
		private string MissingXMLFiles;
		private System.Windows.Forms.CheckBox checkBoxObj2X;
		private System.Windows.Forms.CheckBox checkBoxObj4X;
		private System.Windows.Forms.CheckBox checkBoxObj10X;
		private System.Windows.Forms.CheckBox checkBoxObj20X;
		private System.Windows.Forms.CheckBox checkBoxObj40X;
		private System.Windows.Forms.CheckBox checkBoxObj60X;
		private System.Windows.Forms.CheckBox checkBoxObj100X;
		private System.Windows.Forms.CheckBox checkBoxTrackBall;
		private System.Windows.Forms.CheckBox checkBoxLamp;
		private System.Windows.Forms.CheckBox checkBoxCapRobot;
		private System.Windows.Forms.CheckBox checkBoxStage;
		private System.Windows.Forms.CheckBox checkBoxIRLaser;
		private System.Windows.Forms.CheckBox checkBoxExfo;
		private System.Windows.Forms.CheckBox checkBoxUVlaser;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.TextBox textBox2X;
		private System.Windows.Forms.TextBox textBox4X;
		private System.Windows.Forms.TextBox textBox10X;
		private System.Windows.Forms.TextBox textBox20X;
		private System.Windows.Forms.TextBox textBox40X;
		private System.Windows.Forms.TextBox textBox60X;
		private System.Windows.Forms.TextBox textBox100X;
		private System.Windows.Forms.Label labelObjs;
		private System.Windows.Forms.Label labelStandard;
		private System.Windows.Forms.Label labelOptions;
		private System.Windows.Forms.Label labelMain;
		private System.Windows.Forms.Button buttonReadConfig;
		private System.Windows.Forms.Button buttonClearAll;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelDemoMode;
		private System.Windows.Forms.CheckBox checkBoxDemoMode;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageHardware;
		private System.Windows.Forms.GroupBox groupBoxObjectives;
		private System.Windows.Forms.GroupBox groupBoxStandard;
		private System.Windows.Forms.GroupBox groupBoxOptions;
		private System.Windows.Forms.GroupBox groupBoxDemoMode;
		private System.Windows.Forms.GroupBox groupBoxStageInsert;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbtExfoCCU;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelStageInserts;
		private System.Windows.Forms.ComboBox comboBoxStageInsert;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBoxInsertDetails;
		private System.Windows.Forms.CheckBox checkBoxCapsOnInsert;
		private System.Windows.Forms.GroupBox groupBoxContainer1;
		private System.Windows.Forms.CheckBox checkBoxContainer1;
		private System.Windows.Forms.GroupBox groupBoxContainer2;
		private System.Windows.Forms.CheckBox checkBoxContainer2;
		private System.Windows.Forms.CheckBox checkBoxContainer3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBoxW1;
		private System.Windows.Forms.ComboBox comboBoxH1;
		private System.Windows.Forms.ComboBox comboBoxH2;
		private System.Windows.Forms.ComboBox comboBoxW2;
		private System.Windows.Forms.ComboBox comboBoxH3;
		private System.Windows.Forms.ComboBox comboBoxW3;
		private System.Windows.Forms.GroupBox groupBoxContainer3;
		private System.Windows.Forms.Label labelCapsOnInsert;
		private System.Windows.Forms.Label labelContainer2;
		private System.Windows.Forms.Label labelContainer3;
		private System.Windows.Forms.Label labelContainer1;
		private System.Windows.Forms.Label labelInsertDetails;
		private System.Windows.Forms.TabPage tabPageContinue;
		private System.Windows.Forms.ComboBox comboBoxT1;
		private System.Windows.Forms.ComboBox comboBoxT2;
		private System.Windows.Forms.ComboBox comboBoxT3;
		private System.Windows.Forms.Label labelW1;
		private System.Windows.Forms.Label labelH1;
		private System.Windows.Forms.Label labelH2;
		private System.Windows.Forms.Label labelW2;
		private System.Windows.Forms.Label labelH3;
		private System.Windows.Forms.Label labelW3;
		private System.Windows.Forms.CheckBox checkBoxTiLightPath;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox checkBoxTiFluoCubes;
		private System.Windows.Forms.CheckBox checkBoxTiZDrive;
		private System.Windows.Forms.CheckBox checkBoxTiCondenser;
		private System.Windows.Forms.CheckBox checkBoxArcFocus;
		private System.Windows.Forms.GroupBox groupBoxObjectives100X;
		private System.Windows.Forms.RadioButton radioButtonObj100Dry;
		private System.Windows.Forms.RadioButton radioButtonObj100Oil;
		private System.Windows.Forms.CheckBox checkBoxTiNosepiece;
		private System.Windows.Forms.GroupBox groupBoxFluoCubes;
		private System.Windows.Forms.Label labelFluoInstructions;
		private System.Windows.Forms.TextBox textBoxFluoUD;
		private System.Windows.Forms.TextBox textBoxFluoTP;
		private System.Windows.Forms.TextBox textBoxFluoUV;
		private System.Windows.Forms.TextBox textBoxFluoBlue;
		private System.Windows.Forms.TextBox textBoxFluoGreen;
		private System.Windows.Forms.TextBox textBoxFluoRed;
		private System.Windows.Forms.CheckBox checkBoxFluoUD;
		private System.Windows.Forms.CheckBox checkBoxFluoTP;
		private System.Windows.Forms.CheckBox checkBoxFluoUV;
		private System.Windows.Forms.CheckBox checkBoxFluoBlue;
		private System.Windows.Forms.CheckBox checkBoxFluoGreen;
		private System.Windows.Forms.CheckBox checkBoxFluoRed;
		private System.Windows.Forms.Label labelFluo1;
		private System.Windows.Forms.GroupBox groupBoxCond;
		private System.Windows.Forms.Label labelCondInstructions;
		private System.Windows.Forms.TextBox textBoxCond5;
		private System.Windows.Forms.TextBox textBoxCond4;
		private System.Windows.Forms.TextBox textBoxCond3;
		private System.Windows.Forms.TextBox textBoxCond2;
		private System.Windows.Forms.TextBox textBoxCond1;
		private System.Windows.Forms.CheckBox checkBoxCond5;
		private System.Windows.Forms.CheckBox checkBoxCond4;
		private System.Windows.Forms.CheckBox checkBoxCond3;
		private System.Windows.Forms.CheckBox checkBoxCond2;
		private System.Windows.Forms.CheckBox checkBoxCond1;
		private System.Windows.Forms.TabPage tabPageNikonMotor;
		private System.Windows.Forms.CheckBox checkBoxFluoDIC;
		private System.Windows.Forms.TextBox textBoxFluoDIC;
		private System.Windows.Forms.CheckBox checkBoxCondPh;
		private System.Windows.Forms.CheckBox checkBoxCondDIC;
		private System.Windows.Forms.Label labelCondTurretPosition;
		private System.Windows.Forms.RadioButton rbtExfoCOM;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.RadioButton radioButton9;
		private System.Windows.Forms.RadioButton radioButton10;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.RadioButton radioEnhancedLaser;
		private System.Windows.Forms.RadioButton radioStandardLaser;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox lightEmitThreshold;

        /// <summary>
        /// Both start at 33.0. defaultThreshold is the value to fall back to when the entered emit
        /// threshold is rejected or missing.
        /// </summary>
        private float emitThreshold = 33.0F;
        private float defaultThreshold = 33.0F;

        /// <summary>
        /// Both flags start true.
        /// </summary>
        private bool slideAok = true;
        private bool slideCok = true;


		/// <summary>
		/// Seven entries, the same count as the fluorescence check box and text box pairs; the
		/// values are used as given.
		/// </summary>
		private int[] FluoDbIDs = new int[] { 23, 19, 12, 2, 21, 1, 0 };
		/// <summary>
		/// Five entries; the values are used as given.
		/// </summary>
		private int[] CondenserDbIDs = new int[] { 5, 6, 4, 1, 0 };

		/// <summary>
		/// Defaults to the Ti member of the NikonBase enum.
		/// </summary>
		private NikonBase XTBase = NikonBase.Ti;

		/// <summary>
		/// Eight display names for insert or container types, from "Undefined" at index 0 to
		/// "Others" at index 7.
		/// </summary>
		private string[] TYPESTR = new string[] {
													"Undefined" ,
													"Slide"     ,
													"Dish"	    ,
													"Cap"		,
													"Plate"		,
													"Offload"	,
													"Calibrate"	,
													"Others"
												};
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion			// Fields

		/// <summary>
		/// The order of steps matters: controls must exist before the license is written into wb
		/// and before the labels get their text, and the uninstaller is started only once the form
		/// is filled in.
		/// </summary>
		public FormHWConfig()
		{
			// Creates every control, wb included; before this call labelMain and the other labels
			// are null and the text assignments below would throw.
			InitializeComponent();

			// AxHost reads the private licenseKey field when the ActiveX control is created, so
			// the key has to be in that field before wb is first created. An AxHost without that
			// field (Mono's) is passed over.
			FieldInfo myFieldInfo = typeof(AxHost).GetField("licenseKey" , BindingFlags.Instance|BindingFlags.NonPublic);
		    // SetValue is applied to the wb instance only, so the key reaches this one control and
		    // not every AxHost in the process.
		    myFieldInfo?.SetValue(wb,wbLicenseString);
	
			// If the program is launched from a shortcut or another process with a different
			// working directory, AppFolder follows that directory.
			AppFolder = Directory.GetCurrentDirectory();

				// The first message warns the user to close the main application, which is shown
				// at the top of the form.
				string tmpStr = "** Please close the DrasazoXT main application before using this hardware configurator **";
                this.labelMain.Text = tmpStr;

                // Label text uses "\n" for line breaks and leading spaces to indent the second
                // line of each numbered step.
                tmpStr = "This section sets up the objectives that are currently installed on the instrument.";
                tmpStr += "\n\n1. Check the objectives that are installed,";
                tmpStr += "\n     AND enter their turret position (1-6).";
                tmpStr += "\n\n2. Uncheck objectives that are not installed.";
                tmpStr += "\n     The turret position will be reset to 0.";
                this.labelObjs.Text = tmpStr;

                tmpStr = "These are the most commonly installed components.";
                tmpStr += "\n\nNO changes are required normally.";
                this.labelStandard.Text = tmpStr;

                tmpStr = "Check this for Demo-Mode. This mode will stop all ";
                tmpStr += "communications with the Drasazo XT hardware.";
                this.labelDemoMode.Text = tmpStr;

                tmpStr = "Check only the installed components.";
                this.labelOptions.Text = tmpStr;

                // Tells the user that some inserts allow a choice of heights or widths, which the
                // H and W combo boxes provide.
                tmpStr = "Select the stage insert used. Some inserts ";
                tmpStr += "might allow you to specify different heights or widths.";
                this.labelStageInserts.Text = tmpStr;


                tmpStr = "The checkboxes here show whether an item is on this insert.";
                this.labelInsertDetails.Text = tmpStr;

				
                // The fluorescence turret text asks for positions 1-5, while the objectives text
                // asks for 1-6.
                tmpStr = "This section sets up the fluorescence turret installed on the instrument.";
                tmpStr += "\n\n1. Check the installed fluorescence cubes,";
                tmpStr += "\n     AND enter their turret position (1-5).";
                tmpStr += "\n\n2. Uncheck items that are not installed.";
                tmpStr += "\n     Their turret position will be reset to 0.";
                tmpStr += "\n\n*  Leave #1 open for brightfield imaging.";			
                this.labelFluoInstructions.Text = tmpStr;

                // The condenser text asks only for check marks, since its turret positions are
                // fixed.
                tmpStr = "This section sets up the condenser turret installed on the instrument.";
                tmpStr += "\n\n1. Check the condensers that are installed.";
                tmpStr += "\n\n2. Uncheck items that are not installed.";
                tmpStr += "\n     Turret positions for the items are fixed.";			
                this.labelCondInstructions.Text = tmpStr;

	
			// Runs last, after every label is filled; Process.Start returns without waiting for
			// the uninstaller to finish, so the form opens while it runs.
			uninstallMDXT();
		}

		/// <summary>
		/// Starts UninstallMDXT.exe by relative name, so it is looked up from the working directory
		/// and the usual search path. Any exception, such as the file not being found, is caught
		/// and dropped, so the form still opens. The started process is not waited on.
		/// </summary>
		private void uninstallMDXT()
		{
			try
			{
				Process.Start("UninstallMDXT.exe", "");
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, not for finalization, so the
			// log and the managed components are touched only on that path.
			if( disposing )
			{
				// Logged before the components are released, with a CRLF ending so the next entry
				// starts on its own line.
				errlog.WriteToLog("***  Closing hardware configuration  ***\r\n");
				// components stays null unless the designer created it, so the check prevents a
				// null call.
				if ( components != null )
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base form always releases its window handle and its own
			// resources.
			base.Dispose( disposing );
		}
	}
}
