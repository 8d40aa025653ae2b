/*
 * Runs a Windows Forms dialog that loads several hardware configuration XML files into its
 * controls, lets the user edit installed objectives, the base type and the three slide containers
 * of the chosen stage insert, and writes everything back. Startup creates three container slots
 * (left, center, right) in LCMGeometry before ReadConfig runs, because the insert readers copy
 * into those existing objects. Reading runs the XML readers, then loads the insert's base geometry
 * into ConSerl, ORIGeometry and LCMGeometry, applies any per-insert overrides, and only then fills
 * the combo boxes. Saving validates turret numbers first, then writes files in a fixed order,
 * clamping each container size to the insert's original geometry and rebuilding its position from
 * the original one plus a tabulated offset. Check box handlers keep the TE2000 and Ti base options
 * exclusive and keep objective text boxes in step with their check boxes.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using CommonTypesParms;

namespace XTHardwareConfig
{
    // Start, reading and saving the configuration, and the stage insert, objective and base controls.
    public partial class FormHWConfig : System.Windows.Forms.Form
    {
        #region usage
        // command parameter: skinName
        [System.STAThread]
        static void Main(string[] args)
        {
            // Exactly one argument is taken as the skin name; any other argument count leaves
            // skinName as it was.
            if (args.Length == 1)
                skinName = args[0];
            Application.Run(new FormHWConfig());
        }
        #endregion

        private void FormHWConfig_Load(object sender, System.EventArgs e)
        {
            try
            {
                // load skin if any
                if (skinName.Length > 0)
                {
                    // The skin steps share one try block and run in this order, so a failure at
                    // any step shows its message, skips the remaining skin steps, and the load
                    // carries on.
                    wb.SetRootPath(1);
                    wb.SetRootPathStr(skinFolder);
                    wb.LoadUIS(skinName + "\\" + skinName + ".uis");
                    wb.InitWB();
                    wb.DoWindow(this.Handle.ToInt32());
                    wb.ForceBackgrounds(true);
                }
            }
            catch (Exception wex)
            {
                MessageBox.Show(wex.Message);
            }
            // The log is opened after the skin step, so skin errors go only to the message box and
            // not to the log.
            errlog = new FileManager.ErrorLog2("AXTConfig.log");   // use default file name
            errlog.WriteToLog("*** Started hardware configuration ***");

            // A failed login returns from Load with no container slots created and no
            // configuration read.
            if (false == UserLogin())
            {
                return;
            }

            // The three slots must exist before ReadConfig, since GetStageInsertGeometry and
            // GetStageInsertConfigGeometry write into these objects instead of replacing them;
            // Position is set only here and those methods do not copy it.
            LCMGeometry[0] = new FileManager.ContainerConfig();
            LCMGeometry[1] = new FileManager.ContainerConfig();
            LCMGeometry[2] = new FileManager.ContainerConfig();
            LCMGeometry[0].Position = (int)POSITIONID.LEFTSLIDE;
            LCMGeometry[1].Position = (int)POSITIONID.CENTERSLIDE;
            LCMGeometry[2].Position = (int)POSITIONID.RIGHTSLIDE;

            ReadConfig();
            // Index -1 refreshes all seven objective text boxes, so each one matches its check box
            // after the read.
            ObjCheckBoxChanged(-1);

            // ConSerl is null here when GetStageInsertGeometry obtained no container serializer;
            // the insert steps then return early and the form has no containers, so the
            // application is asked to exit.
            if (null == ConSerl)
            {
                errlog.WriteToLog("Application Error - StageGeometries.XML not found or not valid.");
                MessageBox.Show("Critical XML files not found. Application will exit now.", "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        #region Read
        /// <summary>
        /// Each reader reports missing file names through strMissingFiles; non-empty results are
        /// collected into MissingXMLFiles, one per line, and shown in a single dialog after all
        /// readers have run. The stage insert config reader has no such output, so its file never
        /// appears in that list.
        /// </summary>
        private void ReadConfig()
        {
            errlog.WriteToLog("Reading current hardware configurations.");

            string strCaption = "Required XML File Missing";
            string strMissingFiles;
            // Each entry gets a leading newline and two trailing spaces, so several missing
            // entries appear on separate lines under the heading added below.
            string strMissFileMsg = "\n{0}  ";
            MissingXMLFiles = "";
            ReadHardwareLoadXMLFile(strCaption, out strMissingFiles);
            // MissingXMLFiles was cleared just above, so this first entry is assigned and the
            // later ones are appended.
            if (strMissingFiles != "")
                MissingXMLFiles = String.Format(strMissFileMsg, strMissingFiles);
            ReadTurretConfigXMLFile(strCaption, out strMissingFiles);
            if (strMissingFiles != "")
                MissingXMLFiles += String.Format(strMissFileMsg, strMissingFiles);
            ReadSerialCommXMLFile(strCaption, out strMissingFiles);
            if (strMissingFiles != "")
                MissingXMLFiles += String.Format(strMissFileMsg, strMissingFiles);
            ReadStageInsertConfigXMLFile(strCaption);
            ReadStageGeometriesXMLFile(strCaption, out strMissingFiles);
            if (strMissingFiles != "")
                MissingXMLFiles += String.Format(strMissFileMsg, strMissingFiles);
            ReadNikonMotorConfigXMLFile(strCaption, out strMissingFiles);
            if (strMissingFiles != "")
                MissingXMLFiles += String.Format(strMissFileMsg, strMissingFiles);

            errlog.WriteToLog("Completed reading current configurations.");
            if (MissingXMLFiles != "")
            {
                MissingXMLFiles = "Error: The following files are not found..." + MissingXMLFiles;
                MessageBox.Show(MissingXMLFiles, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Order matters: GetStageInsertGeometry loads ConSerl, ORIGeometry and the base values
            // into LCMGeometry, GetStageInsertConfigGeometry then overrides type or size where the
            // insert allows it, and ShowInsertDetails builds the combo boxes from the result.
            LoadUVSettingsFromXML();
            GetStageInsertGeometry();
            GetStageInsertConfigGeometry();
            ShowInsertDetails();
        }

        #endregion

        #region Write
        /// <summary>
        /// Validation runs first and any failure returns before anything is written. A non-numeric
        /// container size makes the method return after the hardware, turret, serial and UV files
        /// were updated but before the stage insert, stage geometry, software load and motor files
        /// are.
        /// </summary>
        private void WriteConfig()
        {
            bool bShowMsg = false;
            string strMsg = "";
            int iVerifyInsert = CurrentInsertType;
            int[] iFluoTurretPositions, iCondTurretPositions;
            // Each validator overwrites strMsg, so only the objective validator's message reaches
            // the 100X check below; the position arrays from the fluorescence and condenser
            // validators go to the motor config update at the end.
            if (false == ValidateFluorescenceNumbers(out strMsg, out iFluoTurretPositions))
                return;
            if (false == ValidateCondenserNumbers(out strMsg, out iCondTurretPositions))
                return;
            if (false == ValidateObjectiveNumbers(out strMsg, out iVerifyInsert))
                return;
            // The 100X warning is only shown for the DefaultOld insert on the TE2000 base.
            // Answering No aborts the whole save before any XML file is written.
            if (strMsg != "" && CurrentInsertType == (int)STAGEINSERTxxx.DefaultOld)
            {
                if (XTBase == NikonBase.TE2000)
                {
                    if (DialogResult.No == MessageBox.Show(strMsg, "Configuration With 100X Objective", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                        return;
                }
            }

            errlog.WriteToLog("Saving current hardware configurations.");

            string strCaption = "Required XML File Missing";
            UpdateHardwareLoadXMLFile(strCaption);
            UpdateTurretConfigXMLFile(strCaption);
            UpdateSerialCommXMLFile(strCaption);
            SaveUVSettingsToXML();

            // update container config
            try
            {
                // Convert.ToSingle throws on text that is not a number, which the catch below
                // reports as a container size error.
                LCMGeometry[0].Height = Convert.ToSingle(comboBoxH1.Text);
                LCMGeometry[1].Height = Convert.ToSingle(comboBoxH2.Text);
                LCMGeometry[2].Height = Convert.ToSingle(comboBoxH3.Text);
                LCMGeometry[0].Width = Convert.ToSingle(comboBoxW1.Text);
                LCMGeometry[1].Width = Convert.ToSingle(comboBoxW2.Text);
                LCMGeometry[2].Width = Convert.ToSingle(comboBoxW3.Text);

                // The name is the enum name of the slot's type plus the slot letter; a type named
                // X in the center slot becomes XB.
                LCMGeometry[0].Name = ((CommonTypesParms.containerType)LCMGeometry[0].Type).ToString() + "A";
                LCMGeometry[1].Name = ((CommonTypesParms.containerType)LCMGeometry[1].Type).ToString() + "B";
                LCMGeometry[2].Name = ((CommonTypesParms.containerType)LCMGeometry[2].Type).ToString() + "C";

                // GetPosOffsets may lower heights and widths, so the combo boxes are rewritten
                // with the clamped values, and its return value decides the closing message.
                bShowMsg = GetPosOffsets();
                comboBoxH1.Text = LCMGeometry[0].Height.ToString();
                comboBoxH2.Text = LCMGeometry[1].Height.ToString();
                comboBoxH3.Text = LCMGeometry[2].Height.ToString();
                comboBoxW1.Text = LCMGeometry[0].Width.ToString();
                comboBoxW2.Text = LCMGeometry[1].Width.ToString();
                comboBoxW3.Text = LCMGeometry[2].Width.ToString();

                // Positions are rebuilt from the insert's original geometry plus the offset for
                // the chosen size, not from the previous position, so repeated saves do not drift;
                // an original Y of 10 with an offset of 2.5 gives 12.5 on every save.
                LCMGeometry[0].XPosition = ORIGeometry[0].XPosition + XPosOffset[0];
                LCMGeometry[1].XPosition = ORIGeometry[1].XPosition + XPosOffset[1];
                LCMGeometry[2].XPosition = ORIGeometry[2].XPosition + XPosOffset[2];
                LCMGeometry[0].YPosition = ORIGeometry[0].YPosition + YPosOffset[0];
                LCMGeometry[1].YPosition = ORIGeometry[1].YPosition + YPosOffset[1];
                LCMGeometry[2].YPosition = ORIGeometry[2].YPosition + YPosOffset[2];
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Validation Error - Container Sizes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These writers run only after the container values above are final.
            UpdateStageInsertConfigXMLFile(strCaption);
            UpdateStageGeometriesXMLFile(strCaption);
            UpdateSoftwareLoadXMLFile(strCaption);
            UpdateNikonMotorConfigXMLFile(strCaption, iFluoTurretPositions, iCondTurretPositions);
            errlog.WriteToLog("Completed saving current configurations.");
            if (bShowMsg)
                MessageBox.Show("Some of the height/widths have been corrected");
        }

        /// <summary>
        /// Get X and Y offsets for the new container size so that the middle of the slides is at its original position
        /// </summary>
        private bool GetPosOffsets()
        {
            // For each of the three slots the offsets start at zero, a height or width larger than
            // the original geometry is cut down to it and sets the return flag, and the offset is
            // taken from the first entry in LCMheights or LCMwidths whose Value equals the size.
            // Example: original height 75, user enters 80; the height becomes 75, the method
            // returns true, and YPosOffset takes the offset listed for 75 if the list has that
            // value.
            bool bOffsetChanged = false;
            for (int i = 0; i < 3; ++i)
            {
                XPosOffset[i] = 0;
                YPosOffset[i] = 0;
                if (LCMGeometry[i].Height > ORIGeometry[i].Height)
                {
                    LCMGeometry[i].Height = ORIGeometry[i].Height;
                    bOffsetChanged = true;
                }
                // With a list of one entry the lookup is skipped and the offset stays zero.
                if (LCMheights.Length > 1)
                {
                    foreach (FileManager.AvailableDimension ad in LCMheights)
                    {
                        // The comparison is exact float equality, so a size that is not a listed
                        // Value gets no offset.
                        if (LCMGeometry[i].Height == ad.Value)
                        {
                            YPosOffset[i] = ad.Offset;
                            break;
                        }
                    }
                }
                if (LCMGeometry[i].Width > ORIGeometry[i].Width)
                {
                    LCMGeometry[i].Width = ORIGeometry[i].Width;
                    bOffsetChanged = true;
                }
                if (LCMwidths.Length > 1)
                {
                    foreach (FileManager.AvailableDimension ad in LCMwidths)
                    {
                        if (LCMGeometry[i].Width == ad.Value)
                        {
                            XPosOffset[i] = ad.Offset;
                            break;
                        }
                    }
                }
            }// for (int i = 0; i < 3; ++i)
            return bOffsetChanged;
        }
        #endregion

        #region Stage Inserts
        /// <summary>
        /// Show insert containers, config and geometry
        /// </summary>
        private void ShowInsertDetails()
        {
            // Without a container serializer nothing is shown and the controls keep their earlier
            // contents.
            if (ConSerl == null)
                return;

            FileManager.StageInsertInfo insertInfo = new FileManager.StageInsertInfo();
            ConSerl.GetInsertDetails(ref insertInfo);
            // Any cap count above zero checks the box; the label shows the exact count.
            checkBoxCapsOnInsert.Checked = (insertInfo.CapPositions > 0);
            labelCapsOnInsert.Text = String.Format("(Caps On Insert = {0})", insertInfo.CapPositions);

            // add allowed container types
            int[] iTypeIdxs = new int[10];
            // iTypeIdxs holds up to ten type indices filled by GetSupportedLCMTypes, with iTypeCnt
            // giving how many are valid; each index also indexes TYPESTR.
            int iTypeCnt = 0;
            comboBoxT1.Items.Clear();
            comboBoxT2.Items.Clear();
            comboBoxT3.Items.Clear();
            if (ConSerl.GetSupportedLCMTypes(ref iTypeIdxs, ref iTypeCnt))
            {
                for (int i = 0; i < iTypeCnt; ++i)
                {
                    comboBoxT1.Items.Add(TYPESTR[iTypeIdxs[i]]);
                    comboBoxT2.Items.Add(TYPESTR[iTypeIdxs[i]]);
                    comboBoxT3.Items.Add(TYPESTR[iTypeIdxs[i]]);
                }
            }
            else
            {
                // With no supported type list, each slot offers only its current type.
                comboBoxT1.Items.Add(TYPESTR[(int)LCMContainerType[0]]);
                comboBoxT2.Items.Add(TYPESTR[(int)LCMContainerType[1]]);
                comboBoxT3.Items.Add(TYPESTR[(int)LCMContainerType[2]]);
            }
            // TYPESTR is indexed by the containerType value, so the current type of each slot maps
            // directly to its display text.
            comboBoxT1.Text = TYPESTR[(int)LCMContainerType[0]];
            comboBoxT2.Text = TYPESTR[(int)LCMContainerType[1]];
            comboBoxT3.Text = TYPESTR[(int)LCMContainerType[2]];
            // Captions append the slot letter A, B or C, as the type combo handlers do when the
            // type changes.
            groupBoxContainer1.Text = labelContainer1.Text = comboBoxT1.Text + " A";
            groupBoxContainer2.Text = labelContainer2.Text = comboBoxT2.Text + " B";
            groupBoxContainer3.Text = labelContainer3.Text = comboBoxT3.Text + " C";

            // get default dimensions corresponding to current stage insert type
            float y1 = LCMGeometry[0].Height;
            // y1 to y3 keep the current heights as the fallback choice for slots whose height list
            // ends up empty.
            float y2 = LCMGeometry[1].Height;
            float y3 = LCMGeometry[2].Height;
            float[] fDefWs, fDefHs;
            // fDefWs and fDefHs hold one default width and height per slot, indexed 0 to 2, and
            // cap which listed sizes each slot offers.
            ConSerl.GetDefaultDimensions(out fDefWs, out fDefHs);

            // add allowed heights
            comboBoxH1.Items.Clear();
            comboBoxH2.Items.Clear();
            comboBoxH3.Items.Clear();
            if (ConSerl.GetAvailableHeights(ref LCMheights))
            {
                for (int i = 0; i < LCMheights.Length; ++i)
                {
                    float fAllowedH = LCMheights[i].Value;
                    // A listed height is offered to a slot only if it does not exceed that slot's
                    // default; with a default of 75 and listed heights 25, 50, 75 and 100, the
                    // slot offers 25, 50 and 75.
                    if (fDefHs[0] >= fAllowedH)
                        comboBoxH1.Items.Add(fAllowedH);
                    if (fDefHs[1] >= fAllowedH)
                        comboBoxH2.Items.Add(fAllowedH);
                    if (fDefHs[2] >= fAllowedH)
                        comboBoxH3.Items.Add(fAllowedH);
                }
            }
            else
            {
                comboBoxH1.Items.Add(y1);
                comboBoxH2.Items.Add(y2);
                comboBoxH3.Items.Add(y3);
            }
            // A slot that no allowed height fits under keeps its own height as the only choice.
            if (comboBoxH1.Items.Count == 0)
                comboBoxH1.Items.Add(y1);
            if (comboBoxH2.Items.Count == 0)
                comboBoxH2.Items.Add(y2);
            if (comboBoxH3.Items.Count == 0)
                comboBoxH3.Items.Add(y3);
            // Index 0 gives every combo box a selection; when more than one allowed height exists
            // the text is then set to the current height, which is the value GetPosOffsets later
            // looks up.
            comboBoxH1.SelectedIndex = 0;
            comboBoxH2.SelectedIndex = 0;
            comboBoxH3.SelectedIndex = 0;

            if (LCMheights != null && LCMheights.Length > 1)
            {
                comboBoxH1.Text = LCMGeometry[0].Height.ToString();
                comboBoxH2.Text = LCMGeometry[1].Height.ToString();
                comboBoxH3.Text = LCMGeometry[2].Height.ToString();
            }

            // add allowed widths
            comboBoxW1.Items.Clear();
            // Widths follow the same rules as heights: filtered by the slot's default width, the
            // current width as fallback, and the current value shown when more than one width is
            // available.
            comboBoxW2.Items.Clear();
            comboBoxW3.Items.Clear();
            if (ConSerl.GetAvailableWidths(ref LCMwidths))
            {
                for (int i = 0; i < LCMwidths.Length; ++i)
                {
                    float fAllowedW = LCMwidths[i].Value;
                    if (fDefWs[0] >= fAllowedW)
                        comboBoxW1.Items.Add(fAllowedW);
                    if (fDefWs[1] >= fAllowedW)
                        comboBoxW2.Items.Add(fAllowedW);
                    if (fDefWs[2] >= fAllowedW)
                        comboBoxW3.Items.Add(fAllowedW);
                }
            }
            else
            {
                comboBoxW1.Items.Add(LCMGeometry[0].Width);
                comboBoxW2.Items.Add(LCMGeometry[1].Width);
                comboBoxW3.Items.Add(LCMGeometry[2].Width);
            }
            if (comboBoxW1.Items.Count == 0)
                comboBoxW1.Items.Add(LCMGeometry[0].Width);
            if (comboBoxW2.Items.Count == 0)
                comboBoxW2.Items.Add(LCMGeometry[1].Width);
            if (comboBoxW3.Items.Count == 0)
                comboBoxW3.Items.Add(LCMGeometry[2].Width);
            comboBoxW1.SelectedIndex = 0;
            comboBoxW2.SelectedIndex = 0;
            comboBoxW3.SelectedIndex = 0;

            if (LCMwidths != null && LCMwidths.Length > 1)
            {
                comboBoxW1.Text = LCMGeometry[0].Width.ToString();
                comboBoxW2.Text = LCMGeometry[1].Width.ToString();
                comboBoxW3.Text = LCMGeometry[2].Width.ToString();
            }

            // show slides according to allowable slide position(s) for the current insert
            EnableContainers(insertInfo);
        }

        /// <summary>
        /// Show slides according to allowable slide position(s) for the insert
        /// </summary>
        /// <param name="si">Insert Info</param>
        private void EnableContainers(FileManager.StageInsertInfo si)
        {
            // A slot is usable only when its ContainerN value is exactly 1; any other value
            // disables its type, width and height combo boxes and unchecks its check box. A null
            // argument leaves the controls unchanged.
            if (si == null)
                return;

            comboBoxW1.Enabled = (1 == si.Container1);
            comboBoxW2.Enabled = (1 == si.Container2);
            comboBoxW3.Enabled = (1 == si.Container3);
            comboBoxH1.Enabled = (1 == si.Container1);
            comboBoxH2.Enabled = (1 == si.Container2);
            comboBoxH3.Enabled = (1 == si.Container3);
            comboBoxT1.Enabled = (1 == si.Container1);
            comboBoxT2.Enabled = (1 == si.Container2);
            comboBoxT3.Enabled = (1 == si.Container3);
            checkBoxContainer1.Checked = (1 == si.Container1);
            checkBoxContainer2.Checked = (1 == si.Container2);
            checkBoxContainer3.Checked = (1 == si.Container3);
        }

        private void SetContainerStates()
        {
            // Only the Old insert type restricts slots by the 100X objective; for other inserts
            // the states set by ShowInsertDetails stay.
            if (CurrentInsertType != (int)STAGEINSERTxxx.Old)
                return;

            FileManager.StageInsertInfo isi;
            // With the 100X installed, ValidateObjectiveNumbers sets slideAok and slideCok from
            // whether its neighbouring turret positions are occupied; if validation fails the
            // method returns without touching the controls.
            if (checkBoxObj100X.Checked)
            {
                string strMessage = null;
                int iVerifyInsert = 0;
                if (false == ValidateObjectiveNumbers(out strMessage, out iVerifyInsert))
                    return;
            }
            else
            {
                // Without a 100X objective both outer slides are allowed.
                slideAok = true;
                slideCok = true;
            }
            isi = new FileManager.StageInsertInfo();
            isi.Container1 = (true == slideAok) ? 1 : 0;
            // The center slide is always enabled here; only the left and right slides depend on
            // the 100X neighbours.
            isi.Container2 = 1;
            isi.Container3 = (true == slideCok) ? 1 : 0;
            EnableContainers(isi);
        }

        private int FindLCMheights(float h, object[] heights)
        {
            int idx = -1;
            for (int i = 0; i < heights.Length; ++i)
            {
            }
            return idx;
        }

        // used when reading the current container dimensions
        private int FindLCMheights(float h)
        {
            // Returns the first index in LCMheights whose Value equals h exactly, or -1 when none
            // does.
            int idx = -1;
            for (int i = 0; i < LCMheights.Length; ++i)
            {
                if (h == LCMheights[i].Value)
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }

        private int FindLCMwidths(float w, float[] widths)
        {
            // Exact float comparison against a plain array; -1 means not found.
            int idx = -1;
            for (int i = 0; i < widths.Length; ++i)
            {
                if (w == widths[i])
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }

        // used when fresh from reading the current container dimensions
        private int FindLCMwidths(float w)
        {
            // Returns the first index in LCMwidths whose Value equals w exactly, or -1 when none
            // does.
            int idx = -1;
            for (int i = 0; i < LCMwidths.Length; ++i)
            {
                if (w == LCMwidths[i].Value)
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Loads the base geometry of CurrentInsertType: ConSerl and ORIGeometry are replaced, then
        /// each LCMGeometry slot takes type, position, size, name, radius and depth from the first
        /// container whose Position is left, center or right. Containers with other positions are
        /// ignored, and a slot with no matching container keeps its previous values.
        /// </summary>
        private void GetStageInsertGeometry()
        {
            if (SISerl == null)
                return;

            // bPos marks slots already filled, so a later container with the same position is
            // skipped.
            bool[] bPos = { false, false, false };
            // This replaces ConSerl and ORIGeometry for the selected insert. This method and the
            // later steps in ReadConfig and ShowInsertDetails return early when ConSerl is null.
            SISerl.GetCurrentContainerSerializer(CurrentInsertType, ref ConSerl);
            SISerl.GetSlideGeometry(CurrentInsertType, out ORIGeometry);
            if (ConSerl == null)
                return;
            foreach (FileManager.ContainerConfig cc in ConSerl.geometry)
            {
                int pi = -1;
                if (cc.Position == (int)POSITIONID.LEFTSLIDE)
                    pi = 0;
                else
                if (cc.Position == (int)POSITIONID.CENTERSLIDE)
                    pi = 1;
                else
                if (cc.Position == (int)POSITIONID.RIGHTSLIDE)
                    pi = 2;
                if (pi >= 0)
                {
                    if (bPos[pi] == true)
                        continue;
                    bPos[pi] = true;
                    LCMGeometry[pi].Type = cc.Type;
                    LCMGeometry[pi].XPosition = cc.XPosition;
                    LCMGeometry[pi].YPosition = cc.YPosition;
                    LCMGeometry[pi].Height = cc.Height;
                    LCMGeometry[pi].Width = cc.Width;
                    LCMGeometry[pi].Name = cc.Name;
                    LCMGeometry[pi].Radius = cc.Radius;
                    LCMGeometry[pi].Depth = cc.Depth;
                    // LCMContainerType mirrors Type as an enum so display code can index TYPESTR
                    // with it.
                    LCMContainerType[pi] = (CommonTypesParms.containerType)cc.Type;
                }
            }
        }

        /// <summary>
        /// Applies per-insert overrides on top of the base geometry and must run after
        /// GetStageInsertGeometry. If the insert allows neither a type change nor a size change
        /// nothing happens; otherwise ChangeType copies type and name and ChangeSize copies
        /// position and size, again using only the first container per slot.
        /// </summary>
        private void GetStageInsertConfigGeometry()
        {
            if (ConSerl == null)
                return;
            FileManager.StageInsertInfo isi = new FileManager.StageInsertInfo();
            ConSerl.GetInsertDetails(ref isi);
            if (0 == isi.ChangeType && 0 == isi.ChangeSize)
                return;

            FileManager.ContainerConfig[] ccs;
            // GetSlideGeometry takes no insert argument, so the insert is set on SICSerl first.
            SICSerl.SetCurrentInsert(CurrentInsertType);
            SICSerl.GetSlideGeometry(out ccs);
            if (ccs == null)
                return;
            bool[] bPos = { false, false, false };
            foreach (FileManager.ContainerConfig cc in ccs)
            {
                int pi = -1;
                if (cc.Position == (int)POSITIONID.LEFTSLIDE)
                    pi = 0;
                else
                if (cc.Position == (int)POSITIONID.CENTERSLIDE)
                    pi = 1;
                else
                if (cc.Position == (int)POSITIONID.RIGHTSLIDE)
                    pi = 2;
                if (pi >= 0)
                {
                    if (bPos[pi] == true)//already there
                        continue;
                    if (0 != isi.ChangeType)//slide type for each position
                    {
                        LCMGeometry[pi].Type = cc.Type;
                        LCMGeometry[pi].Name = cc.Name;
                        LCMContainerType[pi] = (CommonTypesParms.containerType)cc.Type;
                    }
                    if (0 != isi.ChangeSize)//user custom size but widthanth/height list from StageGeometries.XML
                    {
                        LCMGeometry[pi].XPosition = cc.XPosition;
                        LCMGeometry[pi].YPosition = cc.YPosition;
                        LCMGeometry[pi].Height = cc.Height;
                        LCMGeometry[pi].Width = cc.Width;
                    }
                    bPos[pi] = true;
                }
            }
        }
        #endregion

        private void buttonUpdate_Click(object sender, System.EventArgs e)
        {
            WriteConfig();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Disposing the form closes it without saving anything.
            this.Dispose();
        }

        /// <summary>
        /// Unchecks the hardware and objective check boxes, but not the Ti options, then refreshes
        /// all objective text boxes, which sets each position to "0".
        /// </summary>
        private void buttonClearAll_Click(object sender, System.EventArgs e)
        {
            checkBoxCapRobot.Checked = false;
            checkBoxLamp.Checked = false;
            checkBoxTrackBall.Checked = false;
            checkBoxStage.Checked = false;
            checkBoxArcFocus.Checked = false;
            checkBoxIRLaser.Checked = false;
            checkBoxUVlaser.Checked = false;
            checkBoxExfo.Checked = false;
            checkBoxObj100X.Checked = false;
            checkBoxObj60X.Checked = false;
            checkBoxObj40X.Checked = false;
            checkBoxObj20X.Checked = false;
            checkBoxObj10X.Checked = false;
            checkBoxObj4X.Checked = false;
            checkBoxObj2X.Checked = false;
            ObjCheckBoxChanged(-1);
        }

        private void buttonReadConfig_Click(object sender, System.EventArgs e)
        {
            // Clearing first means the read starts from unchecked hardware and objective options.
            buttonClearAll_Click(null, null);
            ReadConfig();
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Container states for the Old insert are recomputed each time this tab opens, since
            // objective changes on other tabs can change which outer slides are free.
            if (tabControl1.SelectedTab == tabPageContinue)
                SetContainerStates();
        }

        // objective settings
        private void checkBoxObj2X_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each objective handler passes its index, 0 for 2X up to 6 for 100X, matching
            // ObjCheckBoxChanged.
            ObjCheckBoxChanged(0);
        }

        private void checkBoxObj4X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(1);
        }

        private void checkBoxObj10X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(2);
        }

        private void checkBoxObj20X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(3);
        }

        private void checkBoxObj40X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(4);
        }

        private void checkBoxObj60X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(5);
        }

        private void checkBoxObj100X_CheckedChanged(object sender, System.EventArgs e)
        {
            ObjCheckBoxChanged(6);
        }

        /// <summary>
        /// Index 0 to 6 updates one objective's text box, from 2X to 100X, and -1 updates all
        /// seven. An unchecked objective has its turret position reset to "0" and its text box
        /// disabled; for 100X the dry and oil choices are disabled with it.
        /// </summary>
        private void ObjCheckBoxChanged(int objIndex)
        {
            if (objIndex == 0 || objIndex == -1)
            {
                if (checkBoxObj2X.Checked == false)
                {
                    textBox2X.Text = "0";
                    textBox2X.Enabled = false;
                }
                else
                    textBox2X.Enabled = true;
            }
            if (objIndex == 1 || objIndex == -1)
            {
                if (checkBoxObj4X.Checked == false)
                {
                    textBox4X.Text = "0";
                    textBox4X.Enabled = false;
                }
                else
                    textBox4X.Enabled = true;
            }
            if (objIndex == 2 || objIndex == -1)
            {
                if (checkBoxObj10X.Checked == false)
                {
                    textBox10X.Text = "0";
                    textBox10X.Enabled = false;
                }
                else
                    textBox10X.Enabled = true;
            }
            if (objIndex == 3 || objIndex == -1)
            {
                if (checkBoxObj20X.Checked == false)
                {
                    textBox20X.Text = "0";
                    textBox20X.Enabled = false;
                }
                else
                    textBox20X.Enabled = true;
            }
            if (objIndex == 4 || objIndex == -1)
            {
                if (checkBoxObj40X.Checked == false)
                {
                    textBox40X.Text = "0";
                    textBox40X.Enabled = false;
                }
                else
                    textBox40X.Enabled = true;
            }
            if (objIndex == 5 || objIndex == -1)
            {
                if (checkBoxObj60X.Checked == false)
                {
                    textBox60X.Text = "0";
                    textBox60X.Enabled = false;
                }
                else
                    textBox60X.Enabled = true;
            }
            if (objIndex == 6 || objIndex == -1)
            {
                if (checkBoxObj100X.Checked == false)
                {
                    textBox100X.Text = "0";
                    textBox100X.Enabled = false;
                    radioButtonObj100Dry.Enabled = false;
                    radioButtonObj100Oil.Enabled = false;
                }
                else
                {
                    textBox100X.Enabled = true;
                    radioButtonObj100Dry.Enabled = true;
                    radioButtonObj100Oil.Enabled = true;
                }
            }
        }// ObjCheckBoxChanged

        /// <summary>
        /// This check box selects the base: checked means TE2000 and clears all Ti options,
        /// unchecked means Ti. The Ti handlers uncheck it whenever one of them is checked, which
        /// switches the base to Ti through this handler.
        /// </summary>
        private void checkBoxArcFocus_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxArcFocus.Checked == true)
            {
                this.Text = "DrasazoXT Hardware Configuration [TE2000 base]";
                XTBase = NikonBase.TE2000;
                // Unchecking these fires their handlers, which for the condenser and fluorescence
                // cubes also disables their group boxes.
                checkBoxTiZDrive.Checked = false;
                checkBoxTiLightPath.Checked = false;
                checkBoxTiNosepiece.Checked = false;
                checkBoxTiCondenser.Checked = false;
                checkBoxTiFluoCubes.Checked = false;
            }
            else
            {
                this.Text = "DrasazoXT Hardware Configuration [Ti base]";
                XTBase = NikonBase.Ti;
            }
        }

        /// <summary>
        /// Reads the seven objective positions through ValidateTurretNumber, each with range 0 to 6
        /// and its own slot index from 6 for 100X down to 0 for 2X; an exception there is shown and
        /// makes the method return false. msg is filled only when a 100X neighbour is occupied,
        /// otherwise it stays empty and WriteConfig shows no warning.
        /// </summary>
        private bool ValidateObjectiveNumbers(out string msg, out int validInsert)
        {
            msg = "";
            validInsert = CurrentInsertType;
            // An entry of -1 is read below as a free turret position, one entry per position.
            int[] iPositions = { -1, -1, -1, -1, -1, -1 };
            int iObjective;
            try
            {// Get objective numbers
                iObjective = 0;
                ValidateTurretNumber(textBox100X.Text, checkBoxObj100X.Checked, 0, 6, ref iPositions, 6, ref iObjective);
                ValidateTurretNumber(textBox60X.Text, checkBoxObj60X.Checked, 0, 6, ref iPositions, 5, ref iObjective);
                ValidateTurretNumber(textBox40X.Text, checkBoxObj40X.Checked, 0, 6, ref iPositions, 4, ref iObjective);
                ValidateTurretNumber(textBox20X.Text, checkBoxObj20X.Checked, 0, 6, ref iPositions, 3, ref iObjective);
                ValidateTurretNumber(textBox10X.Text, checkBoxObj10X.Checked, 0, 6, ref iPositions, 2, ref iObjective);
                ValidateTurretNumber(textBox4X.Text, checkBoxObj4X.Checked, 0, 6, ref iPositions, 1, ref iObjective);
                ValidateTurretNumber(textBox2X.Text, checkBoxObj2X.Checked, 0, 6, ref iPositions, 0, ref iObjective);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Validation Error - Installed Objectives", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Note: objectives must span at least 2 positions because the 100X is the tallest objective
            #region Verify old slide will clear objective
            if (checkBoxObj100X.Checked == true)
            {
                // The 100X text holds a 1-based position; position 3 gives iPos 2, so
                // iPositions[1] is checked as the neighbour before and iPositions[3] as the one
                // after. At either end the check wraps around to the other end of the turret.
                int iPos = System.Convert.ToInt32(textBox100X.Text) - 1;
                bool bA = (iPos == 0) ? (iPositions[((int)TurretPosition.OBJ6 - 1) % 6] != -1) : (iPositions[iPos - 1] != -1);
                bool bC = (iPos == ((int)TurretPosition.OBJ6 - 1)) ? (iPositions[((int)TurretPosition.OBJ1 - 1) % 6] != -1) : (iPositions[iPos + 1] != -1);
                // A slide side is free only when the turret position next to the 100X on that side
                // is empty; SetContainerStates reads these flags.
                slideAok = !bA;
                slideCok = !bC;
                if (bA == true || bC == true)
                { // construct error message
                    string strOldInsert = "for old stage";
                    // validInsert becomes the Old insert whenever a neighbour is occupied, and the
                    // insert's display name replaces the default text when SISerl is available.
                    validInsert = (int)STAGEINSERTxxx.Old;
                    if (SISerl != null)
                        SISerl.GetStageInsertName(validInsert, ref strOldInsert);
                    // strWhere names the occupied sides, giving "before and after " when both
                    // neighbours hold objectives.
                    string strWhere = (bA == true) ? "before " : "";
                    if (bC == true)
                        strWhere += ((bA == true) ? "and " : "") + "after ";
                    msg = "There are objective(s) on the turret position " + strWhere + "the 100X.";
                    msg += "\n1. If you have the new stage insert, select Yes to proceed to save this configuration.   ";
                    msg += "\n2. If you have the old stage insert, select No to stop. Then select stage insert type \n     '" + strOldInsert + "' to prevent the objective from knocking into the stage.";
                }
            }
            else
            {
                // Without a 100X both outer slides are allowed on the Old insert; for other
                // inserts the flags keep their earlier values.
                if ((int)STAGEINSERTxxx.Old == CurrentInsertType)
                {
                    slideAok = true;
                    slideCok = true;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Checking a Ti option turns off the TE2000 option and turns on the Ti light path;
        /// unchecking it changes nothing else.
        /// </summary>
        private void checkBoxTiZDrive_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTiZDrive.Checked == true)
            {
                checkBoxArcFocus.Checked = false;
                checkBoxTiLightPath.Checked = true;
            }
        }

        /// <summary>
        /// The condenser group box follows this check box in both directions, as the fluorescence
        /// cube group box does below.
        /// </summary>
        private void checkBoxTiCondenser_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTiCondenser.Checked == true)
            {
                checkBoxArcFocus.Checked = false;
                checkBoxTiLightPath.Checked = true;
                groupBoxCond.Enabled = true;
            }
            else
            {
                groupBoxCond.Enabled = false;
            }
        }

        private void checkBoxTiFluoCubes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTiFluoCubes.Checked == true)
            {
                checkBoxArcFocus.Checked = false;
                checkBoxTiLightPath.Checked = true;
                groupBoxFluoCubes.Enabled = true;
            }
            else
            {
                groupBoxFluoCubes.Enabled = false;
            }
        }

        private void checkBoxTiNosepiece_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTiNosepiece.Checked == true)
            {
                checkBoxArcFocus.Checked = false;
                checkBoxTiLightPath.Checked = true;
            }
        }

        /// <summary>
        /// Checking the light path alone is enough to switch the base to Ti.
        /// </summary>
        private void checkBoxTiLightPath_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxTiLightPath.Checked == true)
            {
                checkBoxArcFocus.Checked = false;
            }
        }
        
        /// <summary>
        /// Changing the insert repeats the insert part of ReadConfig for the new type, in the same
        /// order, and then reapplies the Old insert's slide restrictions.
        /// </summary>
        private void comboBoxStageInsert_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SISerl == null)
                return;
            string strName = comboBoxStageInsert.Text;
            // GetStageInsertType maps the shown insert name back to its type value.
            CurrentInsertType = SISerl.GetStageInsertType(strName);
            GetStageInsertGeometry();
            GetStageInsertConfigGeometry();
            ShowInsertDetails();
            SetContainerStates();
        }

        private void comboBoxT1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLCMContainerType(0, comboBoxT1.Text);
            labelContainer1.Text = groupBoxContainer1.Text = comboBoxT1.Text + " A";
        }

        private void comboBoxT2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLCMContainerType(1, comboBoxT2.Text);
            labelContainer2.Text = groupBoxContainer2.Text = comboBoxT2.Text + " B";
        }

        private void comboBoxT3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLCMContainerType(2, comboBoxT3.Text);
            labelContainer3.Text = groupBoxContainer3.Text = comboBoxT3.Text + " C";
        }

        /// <summary>
        /// Maps display text back to a type by its position in TYPESTR, the index being the
        /// containerType value; text not found leaves the slot's type unchanged.
        /// </summary>
        private void UpdateLCMContainerType(int index, string typeStr)
        {
            for (int i = 0; i < TYPESTR.Length; ++i)
            {
                if (TYPESTR[i] == typeStr)
                {
                    LCMContainerType[index] = (CommonTypesParms.containerType)i;
                    LCMGeometry[index].Type = i;
                    break;
                }
            }
        }
    }// class FormHWConfig

} // namespace XTHardwareConfig
