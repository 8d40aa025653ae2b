/*
 * Validates the fluorescence cube and condenser turret entries on the form, and moves hardware
 * settings between the form's controls and XML files in AppFolder. Each validator resets a
 * position table and passes every entry to ValidateTurretNumber. That method fills the table,
 * counts the used positions and throws on the first bad entry, which the validator shows in a
 * message box. The Read methods each deserialize one file through GetSerializer and push its
 * values into controls and into shared fields such as SICSerl, SISerl, ConSerl, CurrentInsertType
 * and LCMContainerType. ReadStageInsertConfigXMLFile must run before ReadStageGeometriesXMLFile,
 * because the second one looks up CurrentInsertType. The Update and Save methods read the controls
 * and those fields back and rewrite the files through SerializeXML.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using LicenseOptions;
using FileManager;
using CommonTypesParms;


namespace XTHardwareConfig
{
	// The turret checks, and reading and writing the XML files.
	public partial class FormHWConfig : System.Windows.Forms.Form
	{

        /// <summary>
        /// Returns true only if all seven cube entries parse, lie in 0..6, share no position and
        /// leave at least one of the six positions free. On return, tPos[p-1] holds the item number
        /// of the cube at position p, or -1 if that position is empty.
        /// </summary>
        private bool ValidateFluorescenceNumbers(out string msg, out int[] tPos)
        {
            msg = "";
            int nothingThere = -1;
            // Six slots, one for each turret position 1..6. A slot holding -1 is empty, which is
            // how ValidateTurretNumber detects a duplicate.
            tPos = new int[] { nothingThere, nothingThere, nothingThere, nothingThere,nothingThere,nothingThere};

            try
            {
                int n = 0;
                ValidateTurretNumber(textBoxFluoRed.Text, checkBoxFluoRed.Checked, 0, 6, ref tPos, 0, ref n);   //Should be TRITC
                ValidateTurretNumber(textBoxFluoGreen.Text, checkBoxFluoGreen.Checked, 0, 6, ref tPos, 1, ref n);   //Should be FITC
                ValidateTurretNumber(textBoxFluoBlue.Text, checkBoxFluoBlue.Checked, 0, 6, ref tPos, 2, ref n);   //Should be DAPI
                ValidateTurretNumber(textBoxFluoUV.Text, checkBoxFluoUV.Checked, 0, 6, ref tPos, 3, ref n);   //Should be CY5
                ValidateTurretNumber(textBoxFluoTP.Text, checkBoxFluoTP.Checked, 0, 6, ref tPos, 4, ref n);   //Should be TP
                // UD is passed item 6 and DIC item 5, the same codes that ShowFluoSetting uses for
                // them. The calls therefore do not run in item-number order.
                ValidateTurretNumber(textBoxFluoUD.Text, checkBoxFluoUD.Checked, 0, 6, ref tPos, 6, ref n);   //Should be UD
                ValidateTurretNumber(textBoxFluoDIC.Text, checkBoxFluoDIC.Checked, 0, 6, ref tPos, 5, ref n);   //Should be DIC
 
                // With six positions and n counting the filled ones, n reaches 6 only when every
                // position holds a cube. For example, Red=1, Green=2, Blue=3, UV=4, TP=5, DIC=6
                // gives n=6 and fails this check.
                if (n > 5)
                {
                    msg = "You have installed more than 5 filter cubes and will not have  ";
                    msg += "\nany position left for brightfield imaging.";
                    MessageBox.Show(msg , "Fluorescence Set-Up Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // ValidateTurretNumber stops at the first bad entry, so only one error is reported
                // per call, and later boxes go unchecked.
                MessageBox.Show(ex.Message, "Validation Error - Fluorescence Turret",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unchecking a box forces its position to "0" and locks the text box, so the entry is
        /// skipped by validation. Checking the box only unlocks the text box and keeps the "0",
        /// which ValidateTurretNumber rejects for a checked box until a position is typed in.
        /// </summary>
        private void checkBoxFluoRed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoRed.Checked == false)
            {
                textBoxFluoRed.Text = "0";
                textBoxFluoRed.Enabled = false;
            }
            else
                textBoxFluoRed.Enabled = true;
        }
        private void checkBoxFluoGreen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoGreen.Checked == false)
            {
                textBoxFluoGreen.Text = "0";
                textBoxFluoGreen.Enabled = false;
            }
            else
                textBoxFluoGreen.Enabled = true;
        }
        private void checkBoxFluoBlue_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoBlue.Checked == false)
            {
                textBoxFluoBlue.Text = "0";
                textBoxFluoBlue.Enabled = false;
            }
            else
                textBoxFluoBlue.Enabled = true;
        }
        private void checkBoxFluoUV_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoUV.Checked == false)
            {
                textBoxFluoUV.Text = "0";
                textBoxFluoUV.Enabled = false;
            }
            else
                textBoxFluoUV.Enabled = true;
        }
        private void checkBoxFluoTP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoTP.Checked == false)
            {
                textBoxFluoTP.Text = "0";
                textBoxFluoTP.Enabled = false;
            }
            else
                textBoxFluoTP.Enabled = true;
        }
        private void checkBoxFluoUD_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoUD.Checked == false)
            {
                textBoxFluoUD.Text = "0";
                textBoxFluoUD.Enabled = false;
            }
            else
                textBoxFluoUD.Enabled = true;
        }
        private void checkBoxFluoDIC_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxFluoDIC.Checked == false)
            {
                textBoxFluoDIC.Text = "0";
                textBoxFluoDIC.Enabled = false;
            }
            else
                textBoxFluoDIC.Enabled = true;
        }

        /// <summary>
        /// Works like ValidateFluorescenceNumbers, but the turret has five positions. Filling all
        /// of them is only a warning that the user may accept, after which the method still returns
        /// true.
        /// </summary>
        private bool ValidateCondenserNumbers( out string msg, out int[] tPos)
        {
            msg = "";
            int nothingThere = -1;
            // Five slots, for condenser positions 1..5.
            tPos = new int[] { nothingThere, nothingThere, nothingThere, nothingThere,nothingThere};
            
            try
            {
                int n = 0;
                ValidateTurretNumber(textBoxCond1.Text, checkBoxCond1.Checked, 0, 5, ref tPos, 0, ref n);
                ValidateTurretNumber(textBoxCond2.Text, checkBoxCond2.Checked, 0, 5, ref tPos, 1, ref n);
                ValidateTurretNumber(textBoxCond3.Text, checkBoxCond3.Checked, 0, 5, ref tPos, 2, ref n);
                ValidateTurretNumber(textBoxCond4.Text, checkBoxCond4.Checked, 0, 5, ref tPos, 3, ref n);
                // The mosaic condenser passes 4 as its item number, matching the type code used by
                // ShowCondSetting and the last entry of CondenserDbIDs.
                ValidateTurretNumber(textBoxCond5.Text, checkBoxCond5.Checked, 0, 5, ref tPos, 4, ref n); // Mosaic

                // n is 5 only when every position holds a condenser. Answering Yes falls through
                // to return true.
                if (n > 4)
                {
                    msg = "You have installed more than 4 condensers and will not have  ";
                    msg += "\nany position left for brightfield imaging.";
                    msg += "\n\nDo you want to proceed to save this configuration?";
                    if(MessageBox.Show(msg , "Condenser Set-Up Warning", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message , "Validation Error - Condenser Turret",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses val and, for a position p greater than 0, records itemNumber in tPos[p-1] and
        /// increments total. Position 0 means not installed, and it is rejected only when the
        /// checkbox is checked. The checkbox is not consulted for a non-zero position. For example,
        /// val "3" with tPos[2] == -1 sets tPos[2] = itemNumber and total becomes 1. A second entry
        /// of "3" then throws. Every failure is thrown as a plain Exception whose message the
        /// calling validator shows.
        /// </summary>
        private void ValidateTurretNumber(string val, bool chkval, int minVal, int maxVal, ref int[] tPos,
            int itemNumber, ref int total)
        {
            int num=-1;
            try
            {
                // Empty text or non-numeric text, or a number outside the Int32 range, makes
                // Convert.ToInt32 throw. That error is replaced with the message below.
                num = Convert.ToInt32(val);
            }
            catch
            {
                throw new Exception("Error: Invalid entry in turret position.");
            }
            if (num < minVal || num > maxVal)
            {
                throw new Exception("Error: Invalid entry in turret position.");
            }
            // Since both callers pass minVal 0, only 0 reaches this branch.
            if (num <= 0)
            {
                if (chkval)
                {
                    throw new Exception("Error: Invalid turret position specified.");
                }
            }
            else
            {
                // maxVal matches the length of tPos in both callers, so num - 1 stays inside the
                // array.
                if (tPos[num - 1] != -1)
                {
                    throw new Exception("Error: Dulpicate turret position.");
                }
                total++  ;
                tPos[num - 1] = itemNumber;
            }
        }

        /// <summary>
        /// Unlike the fluorescence handlers, these only zero the text. Whether the condenser boxes
        /// can be edited is toggled separately by labelCondTurretPosition_MouseDown.
        /// </summary>
        private void checkBoxCond1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCond1.Checked == false)
                textBoxCond1.Text = "0";
        }
        private void checkBoxCond2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCond2.Checked == false)
                textBoxCond2.Text = "0";
        }
        private void checkBoxCond3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCond3.Checked == false)
                textBoxCond3.Text = "0";
        }
        private void checkBoxCond4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCond4.Checked == false)
                textBoxCond4.Text = "0";
        }
        private void checkBoxCond5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCond5.Checked == false)
                textBoxCond5.Text = "0";
        }

        /// <summary>
        /// A Ctrl+Alt left or right click on the label switches all ten condenser controls between
        /// enabled and disabled together.
        /// </summary>
        private void labelCondTurretPosition_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bool ctrlAltPressed = (Control.ModifierKeys == (Keys.Control | Keys.Alt));
            if (ctrlAltPressed)
            {
                if ((e.Button == MouseButtons.Left) || (e.Button == MouseButtons.Right))
                {
                    // The new state is the opposite of textBoxCond4's current state, so all ten
                    // controls follow that one box even if they were out of step.
                    bool enable = !textBoxCond4.Enabled;
                    textBoxCond1.Enabled = enable;
                    textBoxCond2.Enabled = enable;
                    textBoxCond3.Enabled = enable;
                    textBoxCond4.Enabled = enable;
                    textBoxCond5.Enabled = enable;
                    checkBoxCond1.Enabled = enable;
                    checkBoxCond2.Enabled = enable;
                    checkBoxCond3.Enabled = enable;
                    checkBoxCond4.Enabled = enable;
                    checkBoxCond5.Enabled = enable;

                }
            }
        }

        /// <summary>
        /// Deserializes filename into oser. A missing file, a file it cannot open or invalid XML
        /// makes this throw to the caller. When it returns at all, the result is true.
        /// </summary>
        private bool GetSerializer(XmlSerializer xmlser, out object oser, string filename)
        {
            oser = null;
            // FileMode.Open requires the file to exist. The callers check File.Exists first.
            using (System.IO.FileStream stream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                oser = xmlser.Deserialize(stream);
                stream.Close();
            }
            return true;
        }

        /// <summary>
        /// Writes ser to filename, creating the file or replacing its whole content. Exceptions
        /// reach the caller, and a normal return is true.
        /// </summary>
        private bool SerializeXML(XmlSerializer xmlser, Object ser, string filename)
        {
            using (TextWriter w = new StreamWriter(filename))
            {
                xmlser.Serialize(w, ser);
                w.Close();
            }
            return true;
        }

        /// <summary>
        /// Fills the objective position boxes from TurretConfig.xml. A missing file is reported
        /// only by putting its path in lostXML, leaving the controls as they were.
        /// </summary>
        private void ReadTurretConfigXMLFile(string dlgTitle, out string lostXML)
        {
            lostXML = "";
            string filename = AppFolder + @"\TurretConfig.xml";
            if (!File.Exists(filename))
            {
                lostXML = filename;
                return;
            }
            XmlSerializer mainxmlser = new XmlSerializer(typeof(FileManager.turretSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }

            errlog.WriteToLog("Reading current hardware configurations.");
            errlog.WriteToLog("   Reading..." + filename);
            FileManager.turretSerializer ser = (FileManager.turretSerializer)oser;
            // Each value is shown as its ToString() text, so the position numbers appear in the
            // boxes unchanged.
            textBox2X.Text = ser.objective2X.ToString();
            textBox4X.Text = ser.objective4X.ToString();
            textBox10X.Text = ser.objective10X.ToString();
            textBox20X.Text = ser.objective20X.ToString();
            textBox40X.Text = ser.objective40X.ToString();
            textBox60X.Text = ser.objective60X.ToString();
            textBox100X.Text = ser.objective100X.ToString();

            // The immersion radio buttons are set only when the 100X objective box is already
            // checked when this runs.
            if (checkBoxObj100X.Checked == true)
            {
                // Both arrays are filled by GetObjFocusInfo, and only one entry of parfocalOffsets
                // is read afterwards.
                int[,,] zOffsets = new int[7, 2, 12];     //pos, -/+ direction, and oil/none/silicon
                float[,] parfocalOffsets = new float[7, 9];     //[objective][immersionfluid]

                ser.GetObjFocusInfo(ref zOffsets, ref parfocalOffsets);  //only require the 100Xobj
                // Row 6 is the seventh objective in the 2X..100X order used above, which is 100X.
                // If the value matches neither fluid code, both radio buttons end up unchecked.
                float immersionFluidType = parfocalOffsets[6, 1];
                radioButtonObj100Oil.Checked = (immersionFluidType == (int)ImmersionFluidType.CEDAR_OIL);
                radioButtonObj100Dry.Checked = (immersionFluidType == (int)ImmersionFluidType.NO_OIL);
            }
            errlog.WriteToLog(string.Format("   -- Objective turret positions: [{0},{1},{2},{3},{4},{5},{6}]",
                textBox2X.Text, textBox4X.Text, textBox10X.Text, textBox20X.Text, textBox40X.Text, textBox60X.Text, textBox100X.Text));
        }

        /// <summary>
        /// Applies each component type name in HardwareLoad.xml through CheckNames. A missing file
        /// sets lostXML and returns without touching the controls.
        /// </summary>
        private void ReadHardwareLoadXMLFile(string dlgTitle, out string lostXML)
        {
            string filename = AppFolder + @"\HardwareLoad.xml";
            lostXML = "";
            if (!File.Exists(filename))
            {
                lostXML = filename;
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(licenseOptions.assemblyTypeNamesSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }

            errlog.WriteToLog("   Reading..." + filename);
            licenseOptions.assemblyTypeNamesSerializer ser = (licenseOptions.assemblyTypeNamesSerializer)oser;
            // The entries are handled in file order.
            foreach (licenseOptions.assemblyTypeNames names in ser.names)
            {
                CheckNames(names.typeName);
            }
            //check if the laser types are not specified
            if (!radioStandardLaser.Checked && !radioEnhancedLaser.Checked)
            {
                radioStandardLaser.Checked = true;
            }
            errlog.WriteToLog("Completed reading current configurations.");
        }

        /// <summary>
        /// Loads the demo-mode flag and the port choice. A missing file sets lostXML and leaves
        /// both controls unchanged.
        /// </summary>
        private void ReadSerialCommXMLFile(string dlgTitle, out string lostXML)
        {
            string filename = AppFolder + @"\SerialComm.xml";
            lostXML = "";
            if (!File.Exists(filename))
            {
                lostXML = filename;
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(commPortSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }
            commPortSerializer ser = (commPortSerializer)oser;
            // Only the value 1 turns demo mode on, and any other number turns it off.
            checkBoxDemoMode.Checked = (ser.simulate == 1);
            // The port value "0" selects the CCU button, and any other string, including null,
            // selects the COM button.
            rbtExfoCCU.Checked = (ser.exfoPort == "0");
            if (!rbtExfoCCU.Checked)
                rbtExfoCOM.Checked = true; //one or the other needs to be checked
        }

        /// <summary>
        /// Loads the stage insert configuration into SICSerl and sets CurrentInsertType from it. A
        /// missing file is not reported, but it does leave a new default serializer in SICSerl, so
        /// UpdateStageInsertConfigXMLFile can still write one later. In that case CurrentInsertType
        /// keeps its previous value.
        /// </summary>
        private void ReadStageInsertConfigXMLFile(string dlgTitle)
        {
            string filename = AppFolder + "\\StageInsertConfig.xml";
            if (!File.Exists(filename))
            {
                SICSerl = new StageInsertConfigSerializer();
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(StageInsertConfigSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }
            SICSerl = (StageInsertConfigSerializer)oser;
            CurrentInsertType = SICSerl.GetCurrentInsert();  //use this to display the correct 
                                                                      //geometry when reading the 
                                                                      //StageGeometries.xml
        }

        /// <summary>
        /// Loads the insert geometries into SISerl, lists the insert names in the combo box and
        /// selects the one for CurrentInsertType. It then copies the container type at each left,
        /// middle and right position into LCMContainerType.
        /// </summary>
        private void ReadStageGeometriesXMLFile(string dlgTitle, out string lostXML)
        {
            string filename = AppFolder + @"\StageGeometries.xml";
            lostXML = "";

            if (!File.Exists(filename))
            {
                lostXML = filename;
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(StageInsertSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }

            SISerl = (StageInsertSerializer)oser;
            string[] stageInsertNames = null;
            // The combo box is cleared and refilled only when at least one name comes back.
            // Otherwise the items already in it stay.
            if (SISerl.GetStageInsertNames(ref stageInsertNames)>0)     //read all the possible names
            {
                comboBoxStageInsert.Items.Clear();
                foreach (string name in stageInsertNames)
                {
                    comboBoxStageInsert.Items.Add(name);
                }
            }
            string insertName = null;
            // If no name is found for the current type, the combo box text is left as it was.
            if(SISerl.GetStageInsertName(CurrentInsertType, ref insertName))
            {
                comboBoxStageInsert.Text = insertName;
            }

            // A null ConSerl ends the method before LCMContainerType is touched, so that array
            // keeps its earlier values.
            SISerl.GetCurrentContainerSerializer(CurrentInsertType, ref ConSerl);
            if (ConSerl == null)
                return;
            //Now setting up the containerType in the specified positions
            foreach (ContainerConfig container in ConSerl.geometry)
            {
                // A container whose Position matches none of the three positions is ignored. If
                // two containers share a position, the later one wins.
                if (container.Position == (int)LCMPosition.LEFT)
                    LCMContainerType[(int)PositionIndex.LEFT_POS] = (containerType)container.Type;
                else if (container.Position == (int)LCMPosition.MIDDLE)
                    LCMContainerType[(int)PositionIndex.MIDDLE_POS] = (containerType)container.Type;
                else if (container.Position == (int)LCMPosition.RIGHT)
                    LCMContainerType[(int)PositionIndex.RIGHT_POS] = (containerType)container.Type;
            }
        }

        /// <summary>
        /// Ticks and fills the fluorescence cube and condenser controls listed in
        /// NikonMotorConfig.xml, then writes the deserialized object back to the same file. A
        /// missing file sets lostXML and returns.
        /// </summary>
        private void ReadNikonMotorConfigXMLFile(string dlgTitle, out string lostXML)
        {
           string filename = AppFolder + @"\NikonMotorConfig.xml";
           lostXML = "";
            if (!File.Exists(filename))
            {
                lostXML = filename;
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(NikonMotorizationSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }
            errlog.WriteToLog("   Saving..." + filename);
            NikonMotorizationSerializer ser = (NikonMotorizationSerializer)oser;
            // Only the value 1 ticks either box.
            checkBoxCondDIC.Checked = (ser.CondenserTurret.DIC == 1);
            checkBoxCondPh.Checked = (ser.CondenserTurret.PhaseContrast == 1);

            // Only the cubes present in the file are set. Boxes for cubes not listed keep whatever
            // state they already had.
            foreach (TurretItem filterCubeItem in ser.FluorescenceTurret.FilterCubes)
            {
                ShowFluoSetting(filterCubeItem.Type, filterCubeItem.TurretPosition);
            }

            foreach (TurretItem condenserItem in ser.CondenserTurret.Condensers)
            {
                ShowCondSetting(condenserItem.Type, condenserItem.TurretPosition);
            }
            errlog.WriteToLog(string.Format("   -- Fluo turret positions: [{0},{1},{2},{3},{4},{5},{6}]",
                textBoxFluoRed.Text, textBoxFluoGreen.Text, textBoxFluoBlue.Text, textBoxFluoUV.Text,
                textBoxFluoTP.Text, textBoxFluoDIC.Text, textBoxFluoUD.Text));
            errlog.WriteToLog(string.Format("   -- Condenser turret positions: [{0},{1},{2},{3},{4}]",
                textBoxCond1.Text, textBoxCond2.Text, textBoxCond3.Text, textBoxCond4.Text, textBoxCond5.Text));

            // The object is written back exactly as it was read. None of the control values go
            // into it.
            SerializeXML(mainxmlser, oser, filename);
        }

        /// <summary>
        /// Ticks the checkbox for the cube with code FluoType and shows tpos as its position. The
        /// code order is given below, and codes above 6 match no case and are ignored.
        /// </summary>
        private void ShowFluoSetting(int FluoType, int tpos)
        {
            // Negative codes are ignored before the switch.
            if (FluoType < 0)
                return;
            //Red=0, Green=1, Blue=2, UV=3, TP=4, DIC=5, UD=6
            switch (FluoType)
            {
                case 0: checkBoxFluoRed.Checked = true;
                    textBoxFluoRed.Text = tpos.ToString(); break;
                case 1: checkBoxFluoGreen.Checked = true;
                    textBoxFluoGreen.Text = tpos.ToString(); break;
                case 2: checkBoxFluoBlue.Checked = true;
                    textBoxFluoBlue.Text = tpos.ToString(); break;
                case 3: checkBoxFluoUV.Checked = true;
                    textBoxFluoUV.Text = tpos.ToString(); break;
                case 4: checkBoxFluoTP.Checked = true;
                    textBoxFluoTP.Text = tpos.ToString(); break;
                case 5: checkBoxFluoDIC.Checked = true;
                    textBoxFluoDIC.Text = tpos.ToString(); break;
                case 6: checkBoxFluoUD.Checked = true;
                    textBoxFluoUD.Text = tpos.ToString(); break;
            }
        }

        /// <summary>
        /// Type codes 0..3 are condensers 1..4, and 4 is the mosaic condenser (box 5). Any other
        /// code is ignored.
        /// </summary>
        private void ShowCondSetting(int CondType, int tpos)
        {
            //0, 1, 2, 3, 4
            switch (CondType)
            {
                // tpos is shown as it is, without any range or duplicate check. Those checks
                // happen only in ValidateCondenserNumbers.
                case 0: checkBoxCond1.Checked = true;
                    textBoxCond1.Text = tpos.ToString(); break;
                case 1: checkBoxCond2.Checked = true;
                    textBoxCond2.Text = tpos.ToString(); break;
                case 2: checkBoxCond3.Checked = true;
                    textBoxCond3.Text = tpos.ToString(); break;
                case 3: checkBoxCond4.Checked = true;
                    textBoxCond4.Text = tpos.ToString(); break;
                case 4: checkBoxCond5.Checked = true;
                    textBoxCond5.Text = tpos.ToString(); break;
            }
        }

        /// <summary>
        /// Reads the UV emit threshold from EnhLaserThrehold.xml into laser and emitThreshold,
        /// shows it, and then calls laserTypeChanged directly with null sender and arguments.
        /// </summary>
        private void LoadUVSettingsFromXML()
        {
            string filename = AppFolder + "\\EnhLaserThrehold.xml";

            System.IO.FileStream stream = null;
            try
            {
                stream = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                XmlSerializer myXMLSer = new XmlSerializer(typeof(FileManager.ehLaserThresholdSerializer));
                // A missing file, unreadable XML or a failed cast lands in the empty catch below,
                // and laser keeps the value it had before the call.
                laser = (FileManager.ehLaserThresholdSerializer)myXMLSer.Deserialize(stream);
                stream.Close();
            }
            catch
            {
                // The stream is closed here as well because there is no using block, and an
                // exception thrown after opening would otherwise leave the file open.
                if (stream != null)
                {
                    stream.Close();
                }
            }
            emitThreshold = laser.uvEmitThreshold;
            lightEmitThreshold.Text = emitThreshold.ToString();
            laserTypeChanged(null, null);
        }

        /// <summary>
        /// Writes the threshold from the text box back to EnhLaserThrehold.xml, but only when it
        /// differs from the loaded value. Every failure is ignored, including bad text, a null
        /// laser or a write error.
        /// </summary>
        private void SaveUVSettingsToXML()
        {
            string filename = AppFolder + "\\EnhLaserThrehold.xml";
            try
            {
                emitThreshold = (float)Convert.ToDouble(lightEmitThreshold.Text);
                // For example, if the file held 2.5 and the box still reads "2.5", nothing is
                // written.
                if (laser.uvEmitThreshold != emitThreshold)
                {
                    XmlSerializer mainxmlser = new XmlSerializer(typeof(ehLaserThresholdSerializer));
                    laser.uvEmitThreshold = emitThreshold;

                    using (TextWriter w = new StreamWriter(filename))
                    {
                        mainxmlser.Serialize(w, laser);
                        w.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads SerialComm.xml, updates only the demo flag and the port choice, and writes the
        /// whole object back so the file's other settings are kept. A missing file is reported in a
        /// message box and nothing is written.
        /// </summary>
        private void UpdateSerialCommXMLFile(string dlgTitle)
        {
            
            string filename = AppFolder + "\\SerialComm.xml";
            if (!File.Exists(filename))
            {
                MessageBox.Show("Error: [" + filename + "] is not found.  ", dlgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XmlSerializer mainxmlser = new XmlSerializer(typeof(commPortSerializer));
            object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }
            errlog.WriteToLog("   Saving..." + filename);
            commPortSerializer ser = (commPortSerializer)oser;
            // These are the same codes that ReadSerialCommXMLFile interprets: simulate 1 or 0, and
            // port "0" for CCU or "1" for COM.
            ser.simulate = checkBoxDemoMode.Checked == true ? 1 : 0;
            ser.exfoPort = rbtExfoCCU.Checked == true ? "0" : "1"; 
            SerializeXML(mainxmlser, ser, filename);
        }

        /// <summary>
        /// Writes the slide A and C flags into the current insert's geometry and saves SISerl to
        /// StageGeometries.xml. It needs SISerl to have been loaded, as ReadStageGeometriesXMLFile
        /// does.
        /// </summary>
        private void UpdateStageGeometriesXMLFile(string dlgTitle)
        {
            // Nothing is written unless the current insert is the microplate type and the 100X
            // objective is selected.
            if (CurrentInsertType != (int)MosaicType.MICROPLATE || checkBoxObj100X.Checked == false)
                return;
            
            // If the 100X box does not hold an integer, this throws before anything is logged or
            // written.
            int position100X = Convert.ToInt32(textBox100X.Text);
                        
            string filename = AppFolder + "\\StageGeometries.xml";
            errlog.WriteToLog("   Saving..." + filename);

            SISerl.GetCurrentContainerSerializer(CurrentInsertType, ref ConSerl);
            // true is stored as 1 and false as 0.
            ConSerl.InsertDetails.Container1 = (slideAok == true ? 1 : 0);   //local LIMS vessel Id A
            ConSerl.InsertDetails.Container3 = (slideCok == true ? 1 : 0);   //local LIMS vessel Id C
            XmlSerializer mainxmlser = new XmlSerializer(typeof(FileManager.StageInsertSerializer));
            // The whole SISerl object is serialized, not just ConSerl.
            SerializeXML(mainxmlser, SISerl, filename);
        }

        /// <summary>
        /// Saves CurrentInsertType and LCMGeometry into SICSerl and writes it to
        /// StageInsertConfig.xml without an existence check, so a missing file is created.
        /// </summary>
        private void UpdateStageInsertConfigXMLFile(string dlgTitle)
        {
            string filename = AppFolder + "\\StageInsertConfig.xml";
            errlog.WriteToLog("   Saving..." + filename);
            // Both values go into SICSerl before serializing, so the file reflects the form's
            // current insert and slide geometry.
            SICSerl.CurrentInsertType = CurrentInsertType;
            SICSerl.SetSlideGeometry(LCMGeometry);
            XmlSerializer mainxmlser = new XmlSerializer(typeof(StageInsertConfigSerializer));
            SerializeXML(mainxmlser, SICSerl, filename);
        }

        /// <summary>
        /// Rebuilds the component list in HardwareLoad.xml from the form's checkboxes while keeping
        /// the file's other fields, then prompts for a restart. A missing file is reported and
        /// nothing is written.
        /// </summary>
        private void UpdateHardwareLoadXMLFile(string dlgTitle)
        {
            string filename = AppFolder + @"\HardwareLoad.xml";
            if (!File.Exists(filename))
            {
                MessageBox.Show("Error: [" + filename + "] is not found.", dlgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XmlSerializer mainxmlser = new XmlSerializer(typeof(licenseOptions.assemblyTypeNamesSerializer));
            Object oser;
            if (!GetSerializer(mainxmlser, out oser, filename))
            {
                return;
            }
            errlog.WriteToLog("   Saving..." + filename);
            licenseOptions.assemblyTypeNamesSerializer ser =
                (licenseOptions.assemblyTypeNamesSerializer)oser;

            // The old entries are discarded entirely. CreateComponents fills the array from index
            // 0, and slots after the last added entry stay null.
            ser.names = new licenseOptions.assemblyTypeNames[20];
            CreateComponents(ser.names);

            SerializeXML(mainxmlser, ser, filename);
            try
            {
                // Shows the restart prompt once for each running instance of the imaging
                // application that has a main window. If the process query throws, a general
                // restart reminder is shown instead.
                System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("DrasazoXT");
                foreach (System.Diagnostics.Process proc in procs)
                {
                    if (proc.MainWindowHandle != System.IntPtr.Zero)
                    {
                        MessageBox.Show("Please re-start DrasazoXT for hardware changes to take effect.",
                          "Hardware Configurator");
                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Please re-start DrasazoXT if it is currently running for hardware changes to take effect.",
                    "Hardware Configurator");
            }
        }

        /// <summary>
        /// Appends a "Hardware." entry at names[n] when AddComponent is true and advances n. When
        /// the array becomes full, it is replaced with a copy that has ten more slots. For example,
        /// with n=19 on a 20-slot array, the add makes n=20, and names becomes a 30-slot array with
        /// the first 20 entries copied.
        /// </summary>
        private void AddComponents(ref licenseOptions.assemblyTypeNames[] names, string nameStr, bool AddComponent, ref int n)
        {
            // An unselected component leaves both the array and n untouched, so the entries stay
            // packed without gaps.
            if (!AddComponent)
                return;

            licenseOptions.assemblyTypeNames ntemp = new licenseOptions.assemblyTypeNames();
            ntemp.assemblyName = "Hardware";
            ntemp.typeName = "Hardware." + nameStr;
            names[n] = ntemp;
            n++;
            errlog.WriteToLog(string.Format("   -- Saved: Hardware.{0}", nameStr));

            // The check runs after the add, so names[n] always has room at the start of the next
            // call.
            if (n >= names.Length) //array is full
            {
                licenseOptions.assemblyTypeNames[] tmpNames = new licenseOptions.assemblyTypeNames[n + 10];
                names.CopyTo(tmpNames, 0);
                names = tmpNames;   //reassign names to the bigger array
            }
            return;
        }
        /// <summary>
        /// Adds one entry for each selected component, in the order of the calls below, using n as
        /// the shared next-free index.
        /// </summary>
        private void CreateComponents(licenseOptions.assemblyTypeNames[] names)
        {
            int n = 0;

            // The objective entries are named after either the nosepiece or the turret, depending
            // on that checkbox, for example "TiNosepiece40X" or "Turret40X".
            string turretStr = checkBoxTiNosepiece.Checked ? "TiNosepiece" : "Turret";
            AddComponents(ref names, turretStr + "2X", checkBoxObj2X.Checked, ref n);
            AddComponents(ref names, turretStr + "4X", checkBoxObj4X.Checked, ref n);
            AddComponents(ref names, turretStr + "10X", checkBoxObj10X.Checked, ref n);
            AddComponents(ref names, turretStr + "20X", checkBoxObj20X.Checked, ref n);
            AddComponents(ref names, turretStr + "40X", checkBoxObj40X.Checked, ref n);
            AddComponents(ref names, turretStr + "60X", checkBoxObj60X.Checked, ref n);
            AddComponents(ref names, turretStr + "100X", checkBoxObj100X.Checked, ref n);
            AddComponents(ref names, "Focus", checkBoxArcFocus.Checked, ref n);
            AddComponents(ref names, "Stage", checkBoxStage.Checked, ref n);
            AddComponents(ref names, "IRLaser", checkBoxIRLaser.Checked, ref n);
            // The UV laser adds an entry only when its checkbox is ticked. The laser type radio
            // buttons then decide between the standard and enhanced entries.
            AddComponents(ref names, "UVLaser", (checkBoxUVlaser.Checked && radioStandardLaser.Checked), ref n);
            AddComponents(ref names, "UVLaserEnhanced", (checkBoxUVlaser.Checked && radioEnhancedLaser.Checked), ref n);
            AddComponents(ref names, "CapRobot", checkBoxCapRobot.Checked, ref n);
            AddComponents(ref names, "MicroscopeLamp", checkBoxLamp.Checked, ref n);
            AddComponents(ref names, "TrackBall", checkBoxTrackBall.Checked, ref n);
            AddComponents(ref names, "Fluorescence", checkBoxExfo.Checked, ref n);

            AddComponents(ref names, "NikonTiFocus", checkBoxTiZDrive.Checked, ref n);
            AddComponents(ref names, "NikonTiLightPath", checkBoxTiLightPath.Checked, ref n);
            AddComponents(ref names, "NikonTiCondenser", checkBoxTiCondenser.Checked, ref n);
            AddComponents(ref names, "NikonTiFluoTurret", checkBoxTiFluoCubes.Checked, ref n);
            return;
        }


    }
}
