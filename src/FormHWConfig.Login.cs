/*
 * Fills the hardware check boxes from installed component names, writes three XML settings files
 * from the form's fields, runs the login dialog and guards the UV laser emission threshold box.
 * The turret and Nikon motorization saves load the existing file through GetSerializer, overwrite
 * values from text boxes and check boxes, log them and write the object back through SerializeXML;
 * the software load save builds a fresh object instead. DisplayUserLogin repeats the password
 * dialog until the credentials pass, the connection fails or a permitted cancel occurs, and
 * UserLogin wraps it with cancel disabled. The threshold box stays read-only until a Shift+Ctrl
 * click and is locked again when focus leaves it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using CommonTypesParms;
using FileManager;
using LicenseOptions;
using P3GUITest;


namespace XTHardwareConfig {
	// Hardware names, the turret, software and motorization files, login, the UV laser threshold and About.
	public partial class FormHWConfig : Form {

		/// <summary>
		/// The first nine characters of the name are dropped and the remainder must match a case
		/// exactly, so a nine-character prefix followed by "Turret40X" checks only the 40X
		/// objective box. A name shorter than nine characters makes Substring throw, and an
		/// unmatched remainder changes nothing.
		/// </summary>
		private void CheckNames(string hwName)
		{
			errlog.WriteToLog("   -- Installed: " + hwName );

			string hwType = hwName.Substring(9);
			switch (hwType)
			{
				case "CapRobot":
					checkBoxCapRobot.Checked = true; break;
				case "MicroscopeLamp":
					checkBoxLamp.Checked = true; break;
				case "TrackBall":			
					checkBoxTrackBall.Checked = true; break;
				case "Stage":
					checkBoxStage.Checked = true; break;
				case "Focus":
					checkBoxArcFocus.Checked = true; break;
				case "IRLaser":
					checkBoxIRLaser.Checked = true; break;
				case "Turret2X":
					checkBoxObj2X.Checked = true; break;
				case "Turret4X":
					checkBoxObj4X.Checked = true; break;
				case "Turret10X":
					checkBoxObj10X.Checked = true; break;
				case "Turret20X":
					checkBoxObj20X.Checked = true; break;
				case "Turret40X":
					checkBoxObj40X.Checked = true; break;
				case "Turret60X":
					checkBoxObj60X.Checked = true; break;
				case "Turret100X":
					checkBoxObj100X.Checked = true; break;
				// A Ti nosepiece entry also marks its objective as present, so the objective boxes
				// reflect both turret kinds.
				case "TiNosepiece2X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj2X.Checked = true;
					break;
				}
				case "TiNosepiece4X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj4X.Checked = true;
					break;
				}
				case "TiNosepiece10X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj10X.Checked = true;
					break;
				}
				case "TiNosepiece20X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj20X.Checked = true;
					break;
				}
				case "TiNosepiece40X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj40X.Checked = true;
					break;
				}
				case "TiNosepiece60X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj60X.Checked = true;
					break;
				}
				case "TiNosepiece100X":
				{
					checkBoxTiNosepiece.Checked = true;
					checkBoxObj100X.Checked = true;
					break;
				}
				// Both radio buttons are set explicitly in each laser case, so whichever UV laser
				// name is seen last decides standard versus enhanced.
				case "UVLaser":
				{
					checkBoxUVlaser.Checked = true; 
					radioStandardLaser.Checked = true;
					radioEnhancedLaser.Checked = false;
					break;
				}
				case "UVLaserEnhanced":
				{
					checkBoxUVlaser.Checked = true;
					radioStandardLaser.Checked = false;
					radioEnhancedLaser.Checked = true;
					break;
				}
				case "Fluorescence":
				{
					checkBoxExfo.Checked = true;
					break;
				}
				case "NikonTiFocus":
				{
					checkBoxTiZDrive.Checked = true;
					break;
				}
				case "NikonTiLightPath":
				{
					checkBoxTiLightPath.Checked = true;
					break;
				}
				case "NikonTiCondenser":
				{
					checkBoxTiCondenser.Checked = true;
					break;
				}
				case "NikonTiFluoTurret":
				{
					checkBoxTiFluoCubes.Checked = true;
					break;
				}
			}
		}

		/// <summary>
		/// The file must already exist; a missing file or a failed load returns before anything is
		/// written. Convert.ToInt32 throws on non-numeric text before SerializeXML runs, so a bad
		/// entry leaves the file unchanged.
		/// </summary>
		private void UpdateTurretConfigXMLFile(string dlgTitle)
		{
			string settingsfile = AppFolder + @"\TurretConfig.xml";
			if ( !File.Exists(settingsfile) )
			{
				MessageBox.Show("Error: [" + settingsfile + "] is not found.", dlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			XmlSerializer xmlSerializer = new XmlSerializer( typeof(turretSerializer));
			object result;
			if (!GetSerializer(xmlSerializer, out result, settingsfile))
				return;
			errlog.WriteToLog("   Saving..." + settingsfile );

			turretSerializer settings = (turretSerializer)result;
			settings.objective2X = Convert.ToInt32( textBox2X.Text );
			settings.objective4X = Convert.ToInt32( textBox4X.Text );
			settings.objective10X = Convert.ToInt32( textBox10X.Text );
			settings.objective20X = Convert.ToInt32( textBox20X.Text );
			settings.objective40X = Convert.ToInt32( textBox40X.Text );
			settings.objective60X = Convert.ToInt32( textBox60X.Text );
			settings.objective100X = Convert.ToInt32( textBox100X.Text );

			// fine tune 100X turret position to compensate for oil existance
			int[,,] FocusPosArray;
			float[,] ObjFocusInfo;
			if (checkBoxObj100X.Checked)
			{
				// GetObjFocusInfo fills these arrays from the loaded settings, so every row except
				// the 100X entry keeps its stored values. Row 6 is the seventh objective, matching
				// the 2X to 100X order of the fields above.
				FocusPosArray = new int[7,2,12];
				ObjFocusInfo = new float[7,9];
				// read in existing information and update 100X section only
				settings.GetObjFocusInfo(ref FocusPosArray, ref ObjFocusInfo);
				if (radioButtonObj100Oil.Checked)
				{
					ObjFocusInfo[6,0] = 59800;
					// The enum value is stored as a float because ObjFocusInfo is a float array.
					ObjFocusInfo[6,1] = (int)ImmersionFluidType.CEDAR_OIL;
				}
				else
				{
					ObjFocusInfo[6,0] = 59700;
					ObjFocusInfo[6,1] = (int)ImmersionFluidType.NO_OIL;
				}
				// Only the focus info array is passed; the position array argument is null.
				settings.SetObjFocusInfo(null,ObjFocusInfo);
			}

			errlog.WriteToLog("   -- Saved turret positions: [" + String.Format(
				"{0},{1},{2},{3},{4},{5},{6}",
				textBox2X.Text,textBox4X.Text,textBox10X.Text,textBox20X.Text,textBox40X.Text,textBox60X.Text,textBox100X.Text) + "]");
			SerializeXML(xmlSerializer, settings, settingsfile);
		}

		/// <summary>
		/// The previous contents of SoftwareLoad.xml are not read and are fully replaced. Three
		/// entries are written, one for each of the first three LCMContainerType values, each
		/// mapped through TYPESTR to a class name in the "Containers" assembly. LCMContainerType
		/// therefore needs at least three entries.
		/// </summary>
		private void UpdateSoftwareLoadXMLFile(string dlgTitle)
		{
			string settingsfile = AppFolder + @"\SoftwareLoad.xml";
			errlog.WriteToLog("   Saving..." + settingsfile );

			XmlSerializer xmlSerializer = new XmlSerializer( typeof(licenseOptions.assemblyTypeNamesSerializer));
			licenseOptions.assemblyTypeNamesSerializer settings = new licenseOptions.assemblyTypeNamesSerializer ();
			settings.names = new licenseOptions.assemblyTypeNames[3];
			int iCount = 0;

			string AsmStr = "Containers";
			string ClassName;
			// The index is read before the call because AddComponents advances iCount: the first
			// call reads index 0 and leaves iCount at 1.
			ClassName = TYPESTR[(int)LCMContainerType[iCount]];
			AddComponents(settings.names, AsmStr, ClassName, ref iCount );

			ClassName = TYPESTR[(int)LCMContainerType[iCount]];
			AddComponents(settings.names, AsmStr, ClassName, ref iCount );

			ClassName = TYPESTR[(int)LCMContainerType[iCount]];
			AddComponents(settings.names, AsmStr, ClassName, ref iCount );
			
			errlog.WriteToLog("   Saving..." + settingsfile );
			SerializeXML(xmlSerializer, settings, settingsfile );
		}

		/// <summary>
		/// Stores the entry at names[n] and increments n, so the caller's next call fills the next
		/// slot; with AsmStr "Containers" and class name "X" the type name becomes "Containers.X".
		/// Going past the array length throws.
		/// </summary>
		private void AddComponents(licenseOptions.assemblyTypeNames[] names, string AsmStr, string ClassName, ref int n )
		{
			licenseOptions.assemblyTypeNames obj = new licenseOptions.assemblyTypeNames ();
			obj.assemblyName = AsmStr;
			obj.typeName = string.Format("{0}.{1}", AsmStr, ClassName );
			names[n] = obj;
			n++;
			errlog.WriteToLog( string.Format("   -- Saved: {0}", obj.typeName ) );
		}

		/// <summary>
		/// A missing file is not fatal here, unlike the turret file. A default settings object is
		/// used and is written to disk only at the end by SerializeXML. The position arrays are
		/// converted to database IDs before ResetSettings runs, and positions, IDs and the DIC and
		/// phase contrast flags are then saved in turn.
		/// </summary>
		private void UpdateNikonMotorConfigXMLFile(string dlgTitle, int[] fluoPos, int[] condPos )
		{
			string settingsfile = AppFolder + @"\NikonMotorConfig.xml";

			XmlSerializer xmlSerializer = new XmlSerializer( typeof(NikonMotorizationSerializer));
			NikonMotorizationSerializer settings;
			if (!File.Exists(settingsfile) )
			{
				settings = new NikonMotorizationSerializer();
				string fileonly = JustFilename(settingsfile);
				MessageBox.Show("Warning: ["+fileonly+"] was not found and a new file had been created.", 
					dlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				object result;
				if (!GetSerializer(xmlSerializer, out result, settingsfile))
					return;
				settings = (NikonMotorizationSerializer)result;
			}
			errlog.WriteToLog("   Saving..." + settingsfile );

			int[] fluoDbIDs, condDbIDs;
			GetCondDbIDs(condPos, out condDbIDs);
			GetFluoDbIDs(fluoPos, out fluoDbIDs);

			settings.ResetSettings();
			settings.SaveFluoPositions(fluoPos);
			settings.SaveFluoDbIDs(fluoDbIDs);
			settings.SaveCondPositions(condPos);
			settings.SaveCondDbIDs(condDbIDs);
			settings.CondenserTurret.DIC = checkBoxCondDIC.Checked ? 1 : 0;
			settings.CondenserTurret.PhaseContrast = checkBoxCondPh.Checked ? 1 : 0;

			// The log records the text boxes' contents rather than the arrays passed in.
			errlog.WriteToLog("   -- Saved fluo turret positions: [" + String.Format(
				"{0},{1},{2},{3},{4},{5},{6}",
				textBoxFluoRed.Text,
				textBoxFluoGreen.Text,
				textBoxFluoBlue.Text,
				textBoxFluoUV.Text,
				textBoxFluoTP.Text,
				textBoxFluoDIC.Text,
				textBoxFluoUD.Text) + "]");
			errlog.WriteToLog("   -- Saved condenser turret positions: [" + String.Format(
				"{0},{1},{2},{3},{4}",
				textBoxCond1.Text,
				textBoxCond2.Text,
				textBoxCond3.Text,
				textBoxCond4.Text,
				textBoxCond5.Text) + "]");
			SerializeXML(xmlSerializer, settings, settingsfile );
		}

		/// <summary>
		/// Returns the text after the last backslash, so "C:\App\NikonMotorConfig.xml" gives
		/// "NikonMotorConfig.xml". Null, empty input or a name with no backslash gives "".
		/// </summary>
		private string JustFilename(string filename)
		{
			string result = "";
			if (filename != null && filename.Length>0)
			{
				int pos = filename.LastIndexOf(@"\");
				if (pos>=0) 
					result = filename.Substring(pos+1);
			}
			return result;
		}

		/// <summary>
		/// Uses each position value as an index into FluoDbIDs; an out-of-range value leaves 0 in
		/// that slot, so {2, -1} gives {FluoDbIDs[2], 0}. The output has the same length as the
		/// input.
		/// </summary>
		private void GetFluoDbIDs(int[] fluoType, out int[] fluoIDs)
		{
			// Make sure fluoType is the same size by as fluoIDs
			fluoIDs = new int[fluoType.Length];
			for (int i=0; i<fluoType.Length; i++)
			{
				int fType = fluoType[i];

				// Make sure fluoType value in range
				if (fType>=0 && fType < FluoDbIDs.Length)
					fluoIDs[i] = FluoDbIDs[fType];  // convert them to DB records IDs
			}
		}

		/// <summary>
		/// Same mapping as GetFluoDbIDs, using CondenserDbIDs.
		/// </summary>
		private void GetCondDbIDs(int[] condType, out int[] condIDs)
		{
			// Make sure condType is the same size by as condIDs
			condIDs = new int[condType.Length];
			for (int i=0; i<condType.Length; i++)
			{
				int cType = condType[i];

				// Make sure condType value in range
				if (cType >= 0 && cType < CondenserDbIDs.Length)
					condIDs[i] = CondenserDbIDs[cType];  // convert them to DB records IDs
			}
		}

		private static string skinName = "Arctur";

		public static string skinFolder = "C:\\Program Files\\Stardock\\DirectSkin\\samples\\skins";

		private enum NikonBase {TE2000, Ti, Unknown};

		/// <summary>
		/// The out values default to canceled, empty and Guest, so each early return leaves them
		/// defined. A missing AppFolder falls back to the current directory.
		/// </summary>
		public bool DisplayUserLogin(string AppFolder, bool AcceptCancel, out userLoginResult result, out string userID, out P3GUITest.IDType userType, PasswordDialogButtons pdb)
		{
			if (!System.IO.Directory.Exists(AppFolder))
			{
				AppFolder = System.IO.Directory.GetCurrentDirectory();
			}
			result = userLoginResult.userLoginCanceled;
			userID = "";
			userType = IDType.Guest;
			Users users = new Users(AppFolder);

			UserStatus status = UserStatus.UserNotFound;
			IDType idType = P3GUITest.IDType.Guest;
			Password pw = null;
			while (true)
			{
				if (pw != null)
					pw.Dispose();
				// Each pass disposes the previous dialog and shows a new one. Any dialog result
				// other than OK, Abort or Cancel reuses the last status, which is never OK at that
				// point, so the retry message appears.
				pw = new Password(pdb);
				DialogResult dlgresult = pw.ShowDialog();
				if (dlgresult == DialogResult.OK)
				{
					status = users.CheckUser(pw.UserID, pw.KeyPassword, out idType);
				}
				else if (dlgresult == DialogResult.Abort)
				{
					result = userLoginResult.userLoginConnectFail;
					return false;
				}
				else if (dlgresult == DialogResult.Cancel)
				{
					// When cancel is not accepted the dialog simply reappears.
					if (!AcceptCancel)
						continue;
					result = userLoginResult.userLoginCanceled;
					return false;
				}
				if (status == UserStatus.OK)
				{
					break;
				}
				else
				{
					MessageBox.Show("Invalid user or password. Please retry or quit.", "Login Fails", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			result = userLoginResult.userLoginOK;
			// The user ID comes from Users rather than from the typed text.
			userID = users.GetCurrentUser();
			userType = idType;
			// A non-empty new password from the dialog is stored and the users file is saved
			// before the user is told.
			if (pw.NewPassword != "")
			{
				users.UpdateUserPassword(userID, pw.NewPassword);
				users.SaveUsers();
				MessageBox.Show("Your new password has been saved. Please use it for your future logins.", "Password Changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			pw.Dispose();

			return true;
		}

		public bool UserLogoff()
		{
			return true;
		}

		/// <summary>
		/// Cancel is not accepted, so DisplayUserLogin returns only on success or connection
		/// failure. On failure Application.Exit is requested, and because Exit returns, the loop is
		/// left and the method returns false.
		/// </summary>
		public bool UserLogin()
		{
			string AppFolder = System.IO.Directory.GetCurrentDirectory();
			userLoginResult result = userLoginResult.userLoginCanceled;
			while (true)
			{
				if (!DisplayUserLogin(AppFolder, false, out result, out string userID, out IDType userType, PasswordDialogButtons.OKQuit))
				{
					if (result == userLoginResult.userLoginConnectFail)
						Application.Exit();
					else
						continue;
				}
				break;
			}
			if (result == userLoginResult.userLoginOK)
				return true;
			return false;
		}

		/// <summary>
		/// Setting Text fires lightEmitThreshold_TextChanged, which returns early for the standard
		/// laser, so "N/A" is never parsed. Choosing enhanced shows the stored threshold but leaves
		/// the box read-only until the Shift+Ctrl click.
		/// </summary>
		private void laserTypeChanged(object sender, EventArgs e)
		{
			if (radioStandardLaser.Checked == true)
			{
				lightEmitThreshold.Text = "N/A";
				lightEmitThreshold.ReadOnly = true;
			}
			else
			{
				lightEmitThreshold.Text = emitThreshold.ToString();
			}
		}

		/// <summary>
		/// Values from 0 to 100 inclusive are kept; anything outside is replaced with
		/// emitThreshold, which fires this handler again. Text that does not parse under the
		/// current culture, such as "" or "-", throws and is ignored, so partial input stays in the
		/// box.
		/// </summary>
		private void lightEmitThreshold_TextChanged(object sender, EventArgs e)
		{
			if (radioStandardLaser.Checked == true)
				return; // don't check if standard

			try
			{
				float theValue = (float)Convert.ToDouble(lightEmitThreshold.Text); // use this to get exceptin
				if ((theValue<0)||(theValue>100))
				{
					MessageBox.Show("Invalid threshold value, only 0 - 100 allowed");
					lightEmitThreshold.Text = emitThreshold.ToString();
				}
			}
			catch
			{}
		}

		private void lightEmitThreshold_MouseDown(object sender, MouseEventArgs e)
		{
			if (radioStandardLaser.Checked == true)
				return; // don't check if standard

			// GetKeyState's high bit makes the result negative while a key is down; 0 means up and
			// 1 means up with the toggle set. Both keys must be held to unlock the box.
			bool shiftKeyPressed = ((GetKeyState(VK_SHIFT) != 0) && (GetKeyState(VK_SHIFT) != 1));
			bool ctrlKeyPressed = ((GetKeyState(VK_CONTROL) != 0) && (GetKeyState(VK_CONTROL) != 1));
			if (shiftKeyPressed)
			{
				if (ctrlKeyPressed)
				{
					lightEmitThreshold.ReadOnly = false;
					lightEmitThreshold.BackColor = SystemColors.Window;
				}
			}
		}

		/// <summary>
		/// Leaving the box locks it again, so each edit needs a new Shift+Ctrl click.
		/// </summary>
		private void EmitThresholdLeave(object sender, System.EventArgs e)
		{
			try
			{
				lightEmitThreshold.ReadOnly = true;
				lightEmitThreshold.BackColor = SystemColors.InactiveBorder;
			}
			catch
			{}
		}

		private void buttonAbout_Click(object sender, EventArgs e)
		{
			// The using block disposes the About box once its modal dialog closes.
			using (AboutBox ab = new AboutBox())
				ab.ShowDialog();
		}
    }
}
