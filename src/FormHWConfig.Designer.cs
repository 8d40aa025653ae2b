namespace XTHardwareConfig
{
    partial class FormHWConfig
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormHWConfig));
            this.labelMain = new System.Windows.Forms.Label();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxObjectives = new System.Windows.Forms.GroupBox();
            this.groupBoxObjectives100X = new System.Windows.Forms.GroupBox();
            this.radioButtonObj100Oil = new System.Windows.Forms.RadioButton();
            this.radioButtonObj100Dry = new System.Windows.Forms.RadioButton();
            this.labelObjs = new System.Windows.Forms.Label();
            this.textBox100X = new System.Windows.Forms.TextBox();
            this.textBox60X = new System.Windows.Forms.TextBox();
            this.textBox40X = new System.Windows.Forms.TextBox();
            this.textBox20X = new System.Windows.Forms.TextBox();
            this.textBox10X = new System.Windows.Forms.TextBox();
            this.textBox4X = new System.Windows.Forms.TextBox();
            this.textBox2X = new System.Windows.Forms.TextBox();
            this.checkBoxObj100X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj60X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj40X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj20X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj10X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj4X = new System.Windows.Forms.CheckBox();
            this.checkBoxObj2X = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxStandard = new System.Windows.Forms.GroupBox();
            this.labelStandard = new System.Windows.Forms.Label();
            this.checkBoxIRLaser = new System.Windows.Forms.CheckBox();
            this.checkBoxArcFocus = new System.Windows.Forms.CheckBox();
            this.checkBoxStage = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackBall = new System.Windows.Forms.CheckBox();
            this.checkBoxLamp = new System.Windows.Forms.CheckBox();
            this.checkBoxCapRobot = new System.Windows.Forms.CheckBox();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxTiCondenser = new System.Windows.Forms.CheckBox();
            this.checkBoxTiZDrive = new System.Windows.Forms.CheckBox();
            this.checkBoxTiFluoCubes = new System.Windows.Forms.CheckBox();
            this.checkBoxTiNosepiece = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxTiLightPath = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rbtExfoCOM = new System.Windows.Forms.RadioButton();
            this.rbtExfoCCU = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.labelOptions = new System.Windows.Forms.Label();
            this.checkBoxExfo = new System.Windows.Forms.CheckBox();
            this.checkBoxUVlaser = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lightEmitThreshold = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.radioEnhancedLaser = new System.Windows.Forms.RadioButton();
            this.radioStandardLaser = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonReadConfig = new System.Windows.Forms.Button();
            this.buttonClearAll = new System.Windows.Forms.Button();
            this.wb = new AxWBOCXLib.AxWbocx();
            this.groupBoxDemoMode = new System.Windows.Forms.GroupBox();
            this.labelDemoMode = new System.Windows.Forms.Label();
            this.checkBoxDemoMode = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageHardware = new System.Windows.Forms.TabPage();
            this.tabPageContinue = new System.Windows.Forms.TabPage();
            this.groupBoxStageInsert = new System.Windows.Forms.GroupBox();
            this.groupBoxInsertDetails = new System.Windows.Forms.GroupBox();
            this.labelInsertDetails = new System.Windows.Forms.Label();
            this.checkBoxCapsOnInsert = new System.Windows.Forms.CheckBox();
            this.labelCapsOnInsert = new System.Windows.Forms.Label();
            this.groupBoxContainer3 = new System.Windows.Forms.GroupBox();
            this.labelH3 = new System.Windows.Forms.Label();
            this.labelW3 = new System.Windows.Forms.Label();
            this.comboBoxT3 = new System.Windows.Forms.ComboBox();
            this.checkBoxContainer3 = new System.Windows.Forms.CheckBox();
            this.labelContainer3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxH3 = new System.Windows.Forms.ComboBox();
            this.comboBoxW3 = new System.Windows.Forms.ComboBox();
            this.groupBoxContainer2 = new System.Windows.Forms.GroupBox();
            this.labelH2 = new System.Windows.Forms.Label();
            this.labelW2 = new System.Windows.Forms.Label();
            this.comboBoxT2 = new System.Windows.Forms.ComboBox();
            this.checkBoxContainer2 = new System.Windows.Forms.CheckBox();
            this.labelContainer2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxH2 = new System.Windows.Forms.ComboBox();
            this.comboBoxW2 = new System.Windows.Forms.ComboBox();
            this.groupBoxContainer1 = new System.Windows.Forms.GroupBox();
            this.labelH1 = new System.Windows.Forms.Label();
            this.labelW1 = new System.Windows.Forms.Label();
            this.comboBoxT1 = new System.Windows.Forms.ComboBox();
            this.checkBoxContainer1 = new System.Windows.Forms.CheckBox();
            this.labelContainer1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxH1 = new System.Windows.Forms.ComboBox();
            this.comboBoxW1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxStageInsert = new System.Windows.Forms.ComboBox();
            this.labelStageInserts = new System.Windows.Forms.Label();
            this.tabPageNikonMotor = new System.Windows.Forms.TabPage();
            this.groupBoxFluoCubes = new System.Windows.Forms.GroupBox();
            this.textBoxFluoDIC = new System.Windows.Forms.TextBox();
            this.checkBoxFluoDIC = new System.Windows.Forms.CheckBox();
            this.labelFluoInstructions = new System.Windows.Forms.Label();
            this.textBoxFluoUD = new System.Windows.Forms.TextBox();
            this.textBoxFluoTP = new System.Windows.Forms.TextBox();
            this.textBoxFluoUV = new System.Windows.Forms.TextBox();
            this.textBoxFluoBlue = new System.Windows.Forms.TextBox();
            this.textBoxFluoGreen = new System.Windows.Forms.TextBox();
            this.textBoxFluoRed = new System.Windows.Forms.TextBox();
            this.checkBoxFluoUD = new System.Windows.Forms.CheckBox();
            this.checkBoxFluoTP = new System.Windows.Forms.CheckBox();
            this.checkBoxFluoUV = new System.Windows.Forms.CheckBox();
            this.checkBoxFluoBlue = new System.Windows.Forms.CheckBox();
            this.checkBoxFluoGreen = new System.Windows.Forms.CheckBox();
            this.checkBoxFluoRed = new System.Windows.Forms.CheckBox();
            this.labelFluo1 = new System.Windows.Forms.Label();
            this.groupBoxCond = new System.Windows.Forms.GroupBox();
            this.checkBoxCondDIC = new System.Windows.Forms.CheckBox();
            this.checkBoxCondPh = new System.Windows.Forms.CheckBox();
            this.labelCondInstructions = new System.Windows.Forms.Label();
            this.textBoxCond5 = new System.Windows.Forms.TextBox();
            this.textBoxCond4 = new System.Windows.Forms.TextBox();
            this.textBoxCond3 = new System.Windows.Forms.TextBox();
            this.textBoxCond2 = new System.Windows.Forms.TextBox();
            this.textBoxCond1 = new System.Windows.Forms.TextBox();
            this.checkBoxCond5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCond4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCond3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCond2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCond1 = new System.Windows.Forms.CheckBox();
            this.labelCondTurretPosition = new System.Windows.Forms.Label();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.groupBoxObjectives.SuspendLayout();
            this.groupBoxObjectives100X.SuspendLayout();
            this.groupBoxStandard.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
            this.groupBoxDemoMode.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageHardware.SuspendLayout();
            this.tabPageContinue.SuspendLayout();
            this.groupBoxStageInsert.SuspendLayout();
            this.groupBoxInsertDetails.SuspendLayout();
            this.groupBoxContainer3.SuspendLayout();
            this.groupBoxContainer2.SuspendLayout();
            this.groupBoxContainer1.SuspendLayout();
            this.tabPageNikonMotor.SuspendLayout();
            this.groupBoxFluoCubes.SuspendLayout();
            this.groupBoxCond.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMain
            // 
            this.labelMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelMain.Location = new System.Drawing.Point(16, 9);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(576, 19);
            this.labelMain.TabIndex = 0;
            this.labelMain.Text = "labelMain";
            this.labelMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonUpdate.Location = new System.Drawing.Point(396, 648);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(96, 32);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "Update Config";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCancel.Location = new System.Drawing.Point(172, 648);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 32);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Exit";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxObjectives
            // 
            this.groupBoxObjectives.Controls.Add(this.groupBoxObjectives100X);
            this.groupBoxObjectives.Controls.Add(this.labelObjs);
            this.groupBoxObjectives.Controls.Add(this.textBox100X);
            this.groupBoxObjectives.Controls.Add(this.textBox60X);
            this.groupBoxObjectives.Controls.Add(this.textBox40X);
            this.groupBoxObjectives.Controls.Add(this.textBox20X);
            this.groupBoxObjectives.Controls.Add(this.textBox10X);
            this.groupBoxObjectives.Controls.Add(this.textBox4X);
            this.groupBoxObjectives.Controls.Add(this.textBox2X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj100X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj60X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj40X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj20X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj10X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj4X);
            this.groupBoxObjectives.Controls.Add(this.checkBoxObj2X);
            this.groupBoxObjectives.Controls.Add(this.label1);
            this.groupBoxObjectives.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxObjectives.Location = new System.Drawing.Point(31, 15);
            this.groupBoxObjectives.Name = "groupBoxObjectives";
            this.groupBoxObjectives.Size = new System.Drawing.Size(483, 218);
            this.groupBoxObjectives.TabIndex = 3;
            this.groupBoxObjectives.TabStop = false;
            this.groupBoxObjectives.Text = "Installed Objectives";
            // 
            // groupBoxObjectives100X
            // 
            this.groupBoxObjectives100X.Controls.Add(this.radioButtonObj100Oil);
            this.groupBoxObjectives100X.Controls.Add(this.radioButtonObj100Dry);
            this.groupBoxObjectives100X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxObjectives100X.Location = new System.Drawing.Point(229, 182);
            this.groupBoxObjectives100X.Name = "groupBoxObjectives100X";
            this.groupBoxObjectives100X.Size = new System.Drawing.Size(143, 26);
            this.groupBoxObjectives100X.TabIndex = 16;
            this.groupBoxObjectives100X.TabStop = false;
            // 
            // radioButtonObj100Oil
            // 
            this.radioButtonObj100Oil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonObj100Oil.Location = new System.Drawing.Point(83, 5);
            this.radioButtonObj100Oil.Name = "radioButtonObj100Oil";
            this.radioButtonObj100Oil.Size = new System.Drawing.Size(40, 16);
            this.radioButtonObj100Oil.TabIndex = 1;
            this.radioButtonObj100Oil.Text = "Oil";
            // 
            // radioButtonObj100Dry
            // 
            this.radioButtonObj100Dry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButtonObj100Dry.Location = new System.Drawing.Point(19, 5);
            this.radioButtonObj100Dry.Name = "radioButtonObj100Dry";
            this.radioButtonObj100Dry.Size = new System.Drawing.Size(40, 16);
            this.radioButtonObj100Dry.TabIndex = 0;
            this.radioButtonObj100Dry.Text = "Dry";
            // 
            // labelObjs
            // 
            this.labelObjs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelObjs.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelObjs.Location = new System.Drawing.Point(229, 56);
            this.labelObjs.Name = "labelObjs";
            this.labelObjs.Size = new System.Drawing.Size(219, 112);
            this.labelObjs.TabIndex = 14;
            this.labelObjs.Text = "labelObjs";
            // 
            // textBox100X
            // 
            this.textBox100X.Location = new System.Drawing.Point(167, 185);
            this.textBox100X.Name = "textBox100X";
            this.textBox100X.Size = new System.Drawing.Size(40, 20);
            this.textBox100X.TabIndex = 13;
            this.textBox100X.Text = "";
            this.textBox100X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox60X
            // 
            this.textBox60X.Location = new System.Drawing.Point(167, 162);
            this.textBox60X.Name = "textBox60X";
            this.textBox60X.Size = new System.Drawing.Size(40, 20);
            this.textBox60X.TabIndex = 11;
            this.textBox60X.Text = "";
            this.textBox60X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox40X
            // 
            this.textBox40X.Location = new System.Drawing.Point(167, 139);
            this.textBox40X.Name = "textBox40X";
            this.textBox40X.Size = new System.Drawing.Size(40, 20);
            this.textBox40X.TabIndex = 9;
            this.textBox40X.Text = "";
            this.textBox40X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox20X
            // 
            this.textBox20X.Location = new System.Drawing.Point(167, 116);
            this.textBox20X.Name = "textBox20X";
            this.textBox20X.Size = new System.Drawing.Size(40, 20);
            this.textBox20X.TabIndex = 7;
            this.textBox20X.Text = "";
            this.textBox20X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox10X
            // 
            this.textBox10X.Location = new System.Drawing.Point(167, 93);
            this.textBox10X.Name = "textBox10X";
            this.textBox10X.Size = new System.Drawing.Size(40, 20);
            this.textBox10X.TabIndex = 5;
            this.textBox10X.Text = "";
            this.textBox10X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox4X
            // 
            this.textBox4X.Location = new System.Drawing.Point(167, 70);
            this.textBox4X.Name = "textBox4X";
            this.textBox4X.Size = new System.Drawing.Size(40, 20);
            this.textBox4X.TabIndex = 3;
            this.textBox4X.Text = "";
            this.textBox4X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox2X
            // 
            this.textBox2X.Location = new System.Drawing.Point(167, 47);
            this.textBox2X.Name = "textBox2X";
            this.textBox2X.Size = new System.Drawing.Size(40, 20);
            this.textBox2X.TabIndex = 1;
            this.textBox2X.Text = "";
            this.textBox2X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxObj100X
            // 
            this.checkBoxObj100X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj100X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj100X.Location = new System.Drawing.Point(39, 183);
            this.checkBoxObj100X.Name = "checkBoxObj100X";
            this.checkBoxObj100X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj100X.TabIndex = 12;
            this.checkBoxObj100X.Text = "Objective 100X";
            this.checkBoxObj100X.CheckedChanged += new System.EventHandler(this.checkBoxObj100X_CheckedChanged);
            // 
            // checkBoxObj60X
            // 
            this.checkBoxObj60X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj60X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj60X.Location = new System.Drawing.Point(39, 160);
            this.checkBoxObj60X.Name = "checkBoxObj60X";
            this.checkBoxObj60X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj60X.TabIndex = 10;
            this.checkBoxObj60X.Text = "Objective 60X";
            this.checkBoxObj60X.CheckedChanged += new System.EventHandler(this.checkBoxObj60X_CheckedChanged);
            // 
            // checkBoxObj40X
            // 
            this.checkBoxObj40X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj40X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj40X.Location = new System.Drawing.Point(39, 137);
            this.checkBoxObj40X.Name = "checkBoxObj40X";
            this.checkBoxObj40X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj40X.TabIndex = 8;
            this.checkBoxObj40X.Text = "Objective 40X";
            this.checkBoxObj40X.CheckedChanged += new System.EventHandler(this.checkBoxObj40X_CheckedChanged);
            // 
            // checkBoxObj20X
            // 
            this.checkBoxObj20X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj20X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj20X.Location = new System.Drawing.Point(39, 114);
            this.checkBoxObj20X.Name = "checkBoxObj20X";
            this.checkBoxObj20X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj20X.TabIndex = 6;
            this.checkBoxObj20X.Text = "Objective 20X";
            this.checkBoxObj20X.CheckedChanged += new System.EventHandler(this.checkBoxObj20X_CheckedChanged);
            // 
            // checkBoxObj10X
            // 
            this.checkBoxObj10X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj10X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj10X.Location = new System.Drawing.Point(39, 91);
            this.checkBoxObj10X.Name = "checkBoxObj10X";
            this.checkBoxObj10X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj10X.TabIndex = 4;
            this.checkBoxObj10X.Text = "Objective 10X";
            this.checkBoxObj10X.CheckedChanged += new System.EventHandler(this.checkBoxObj10X_CheckedChanged);
            // 
            // checkBoxObj4X
            // 
            this.checkBoxObj4X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj4X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj4X.Location = new System.Drawing.Point(39, 68);
            this.checkBoxObj4X.Name = "checkBoxObj4X";
            this.checkBoxObj4X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj4X.TabIndex = 2;
            this.checkBoxObj4X.Text = "Objective 4X";
            this.checkBoxObj4X.CheckedChanged += new System.EventHandler(this.checkBoxObj4X_CheckedChanged);
            // 
            // checkBoxObj2X
            // 
            this.checkBoxObj2X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxObj2X.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxObj2X.Location = new System.Drawing.Point(39, 45);
            this.checkBoxObj2X.Name = "checkBoxObj2X";
            this.checkBoxObj2X.Size = new System.Drawing.Size(112, 24);
            this.checkBoxObj2X.TabIndex = 0;
            this.checkBoxObj2X.Text = "Objective 2X";
            this.checkBoxObj2X.CheckedChanged += new System.EventHandler(this.checkBoxObj2X_CheckedChanged);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(164, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 24);
            this.label1.TabIndex = 15;
            this.label1.Text = "Turret Position";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxStandard
            // 
            this.groupBoxStandard.Controls.Add(this.labelStandard);
            this.groupBoxStandard.Controls.Add(this.checkBoxIRLaser);
            this.groupBoxStandard.Controls.Add(this.checkBoxArcFocus);
            this.groupBoxStandard.Controls.Add(this.checkBoxStage);
            this.groupBoxStandard.Controls.Add(this.checkBoxTrackBall);
            this.groupBoxStandard.Controls.Add(this.checkBoxLamp);
            this.groupBoxStandard.Controls.Add(this.checkBoxCapRobot);
            this.groupBoxStandard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxStandard.Location = new System.Drawing.Point(31, 241);
            this.groupBoxStandard.Name = "groupBoxStandard";
            this.groupBoxStandard.Size = new System.Drawing.Size(483, 175);
            this.groupBoxStandard.TabIndex = 13;
            this.groupBoxStandard.TabStop = false;
            this.groupBoxStandard.Text = "Standard Components";
            // 
            // labelStandard
            // 
            this.labelStandard.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelStandard.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelStandard.Location = new System.Drawing.Point(229, 31);
            this.labelStandard.Name = "labelStandard";
            this.labelStandard.Size = new System.Drawing.Size(230, 65);
            this.labelStandard.TabIndex = 19;
            this.labelStandard.Text = "labelStandard";
            // 
            // checkBoxIRLaser
            // 
            this.checkBoxIRLaser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxIRLaser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxIRLaser.Location = new System.Drawing.Point(42, 129);
            this.checkBoxIRLaser.Name = "checkBoxIRLaser";
            this.checkBoxIRLaser.Size = new System.Drawing.Size(152, 24);
            this.checkBoxIRLaser.TabIndex = 5;
            this.checkBoxIRLaser.Text = "IR Laser";
            // 
            // checkBoxArcFocus
            // 
            this.checkBoxArcFocus.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxArcFocus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxArcFocus.Location = new System.Drawing.Point(42, 108);
            this.checkBoxArcFocus.Name = "checkBoxArcFocus";
            this.checkBoxArcFocus.Size = new System.Drawing.Size(152, 24);
            this.checkBoxArcFocus.TabIndex = 4;
            this.checkBoxArcFocus.Text = "Drasazo Focus Drive";
            this.checkBoxArcFocus.CheckedChanged += new System.EventHandler(this.checkBoxArcFocus_CheckedChanged);
            // 
            // checkBoxStage
            // 
            this.checkBoxStage.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxStage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxStage.Location = new System.Drawing.Point(42, 87);
            this.checkBoxStage.Name = "checkBoxStage";
            this.checkBoxStage.Size = new System.Drawing.Size(152, 24);
            this.checkBoxStage.TabIndex = 3;
            this.checkBoxStage.Text = "XY Stage";
            // 
            // checkBoxTrackBall
            // 
            this.checkBoxTrackBall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTrackBall.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTrackBall.Location = new System.Drawing.Point(42, 66);
            this.checkBoxTrackBall.Name = "checkBoxTrackBall";
            this.checkBoxTrackBall.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTrackBall.TabIndex = 2;
            this.checkBoxTrackBall.Text = "Trackball";
            // 
            // checkBoxLamp
            // 
            this.checkBoxLamp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLamp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxLamp.Location = new System.Drawing.Point(42, 45);
            this.checkBoxLamp.Name = "checkBoxLamp";
            this.checkBoxLamp.Size = new System.Drawing.Size(152, 24);
            this.checkBoxLamp.TabIndex = 1;
            this.checkBoxLamp.Text = "Microscope Lamp";
            // 
            // checkBoxCapRobot
            // 
            this.checkBoxCapRobot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCapRobot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCapRobot.Location = new System.Drawing.Point(42, 24);
            this.checkBoxCapRobot.Name = "checkBoxCapRobot";
            this.checkBoxCapRobot.Size = new System.Drawing.Size(152, 24);
            this.checkBoxCapRobot.TabIndex = 0;
            this.checkBoxCapRobot.Text = "Cap Robot";
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.checkBoxTiCondenser);
            this.groupBoxOptions.Controls.Add(this.checkBoxTiZDrive);
            this.groupBoxOptions.Controls.Add(this.checkBoxTiFluoCubes);
            this.groupBoxOptions.Controls.Add(this.checkBoxTiNosepiece);
            this.groupBoxOptions.Controls.Add(this.label11);
            this.groupBoxOptions.Controls.Add(this.checkBoxTiLightPath);
            this.groupBoxOptions.Controls.Add(this.groupBox1);
            this.groupBoxOptions.Controls.Add(this.labelOptions);
            this.groupBoxOptions.Controls.Add(this.checkBoxExfo);
            this.groupBoxOptions.Controls.Add(this.checkBoxUVlaser);
            this.groupBoxOptions.Controls.Add(this.groupBox5);
            this.groupBoxOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxOptions.Location = new System.Drawing.Point(31, 8);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(483, 216);
            this.groupBoxOptions.TabIndex = 14;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            // 
            // checkBoxTiCondenser
            // 
            this.checkBoxTiCondenser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTiCondenser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTiCondenser.Location = new System.Drawing.Point(221, 163);
            this.checkBoxTiCondenser.Name = "checkBoxTiCondenser";
            this.checkBoxTiCondenser.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTiCondenser.TabIndex = 27;
            this.checkBoxTiCondenser.Text = "NikonTi  Condensers";
            this.checkBoxTiCondenser.CheckedChanged += new System.EventHandler(this.checkBoxTiCondenser_CheckedChanged);
            // 
            // checkBoxTiZDrive
            // 
            this.checkBoxTiZDrive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTiZDrive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTiZDrive.Location = new System.Drawing.Point(42, 163);
            this.checkBoxTiZDrive.Name = "checkBoxTiZDrive";
            this.checkBoxTiZDrive.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTiZDrive.TabIndex = 26;
            this.checkBoxTiZDrive.Text = "NikonTi  Focus ZDrive";
            this.checkBoxTiZDrive.CheckedChanged += new System.EventHandler(this.checkBoxTiZDrive_CheckedChanged);
            // 
            // checkBoxTiFluoCubes
            // 
            this.checkBoxTiFluoCubes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTiFluoCubes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTiFluoCubes.Location = new System.Drawing.Point(221, 144);
            this.checkBoxTiFluoCubes.Name = "checkBoxTiFluoCubes";
            this.checkBoxTiFluoCubes.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTiFluoCubes.TabIndex = 25;
            this.checkBoxTiFluoCubes.Text = "NikonTi  Fluo.Turret";
            this.checkBoxTiFluoCubes.CheckedChanged += new System.EventHandler(this.checkBoxTiFluoCubes_CheckedChanged);
            // 
            // checkBoxTiNosepiece
            // 
            this.checkBoxTiNosepiece.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTiNosepiece.Enabled = false;
            this.checkBoxTiNosepiece.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTiNosepiece.Location = new System.Drawing.Point(42, 184);
            this.checkBoxTiNosepiece.Name = "checkBoxTiNosepiece";
            this.checkBoxTiNosepiece.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTiNosepiece.TabIndex = 24;
            this.checkBoxTiNosepiece.Text = "NikonTi  Nosepiece, PFS";
            this.checkBoxTiNosepiece.CheckedChanged += new System.EventHandler(this.checkBoxTiNosepiece_CheckedChanged);
            // 
            // label11
            // 
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Location = new System.Drawing.Point(24, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 18);
            this.label11.TabIndex = 23;
            this.label11.Text = "Nikon Ti Motorized Components";
            // 
            // checkBoxTiLightPath
            // 
            this.checkBoxTiLightPath.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTiLightPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxTiLightPath.Location = new System.Drawing.Point(42, 144);
            this.checkBoxTiLightPath.Name = "checkBoxTiLightPath";
            this.checkBoxTiLightPath.Size = new System.Drawing.Size(152, 24);
            this.checkBoxTiLightPath.TabIndex = 22;
            this.checkBoxTiLightPath.Text = "NikonTi  LightPath";
            this.checkBoxTiLightPath.CheckedChanged += new System.EventHandler(this.checkBoxTiLightPath_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.rbtExfoCOM);
            this.groupBox1.Controls.Add(this.rbtExfoCCU);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(203, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 25);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.radioButton6);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(8, -32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(216, 32);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton3);
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox4.Location = new System.Drawing.Point(8, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(216, 25);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            // 
            // radioButton3
            // 
            this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton3.Location = new System.Drawing.Point(156, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(56, 18);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "COM1";
            // 
            // radioButton4
            // 
            this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton4.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton4.Location = new System.Drawing.Point(105, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 18);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Text = "CCU";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.label12.Location = new System.Drawing.Point(10, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 16);
            this.label12.TabIndex = 21;
            this.label12.Text = "EXFO cable to -->";
            // 
            // radioButton5
            // 
            this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton5.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton5.Location = new System.Drawing.Point(156, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(56, 18);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "COM1";
            // 
            // radioButton6
            // 
            this.radioButton6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton6.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton6.Location = new System.Drawing.Point(105, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(47, 18);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.Text = "CCU";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.ForeColor = System.Drawing.Color.DarkBlue;
            this.label13.Location = new System.Drawing.Point(10, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "EXFO cable to -->";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(8, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 25);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton1.Location = new System.Drawing.Point(156, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(56, 18);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "COM1";
            // 
            // radioButton2
            // 
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton2.Location = new System.Drawing.Point(105, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 18);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.Text = "CCU";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(10, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "EXFO cable to -->";
            // 
            // rbtExfoCOM
            // 
            this.rbtExfoCOM.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtExfoCOM.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtExfoCOM.Location = new System.Drawing.Point(156, 4);
            this.rbtExfoCOM.Name = "rbtExfoCOM";
            this.rbtExfoCOM.Size = new System.Drawing.Size(56, 18);
            this.rbtExfoCOM.TabIndex = 1;
            this.rbtExfoCOM.Text = "COM1";
            // 
            // rbtExfoCCU
            // 
            this.rbtExfoCCU.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbtExfoCCU.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbtExfoCCU.Location = new System.Drawing.Point(105, 4);
            this.rbtExfoCCU.Name = "rbtExfoCCU";
            this.rbtExfoCCU.Size = new System.Drawing.Size(47, 18);
            this.rbtExfoCCU.TabIndex = 0;
            this.rbtExfoCCU.Text = "CCU";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.label3.Location = new System.Drawing.Point(10, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "EXFO cable to -->";
            // 
            // labelOptions
            // 
            this.labelOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelOptions.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelOptions.Location = new System.Drawing.Point(144, 16);
            this.labelOptions.Name = "labelOptions";
            this.labelOptions.Size = new System.Drawing.Size(230, 18);
            this.labelOptions.TabIndex = 20;
            this.labelOptions.Text = "labelOptions";
            // 
            // checkBoxExfo
            // 
            this.checkBoxExfo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxExfo.Location = new System.Drawing.Point(42, 96);
            this.checkBoxExfo.Name = "checkBoxExfo";
            this.checkBoxExfo.Size = new System.Drawing.Size(152, 24);
            this.checkBoxExfo.TabIndex = 1;
            this.checkBoxExfo.Text = "EXFO Fluorescence";
            // 
            // checkBoxUVlaser
            // 
            this.checkBoxUVlaser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxUVlaser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxUVlaser.Location = new System.Drawing.Point(42, 40);
            this.checkBoxUVlaser.Name = "checkBoxUVlaser";
            this.checkBoxUVlaser.Size = new System.Drawing.Size(152, 24);
            this.checkBoxUVlaser.TabIndex = 0;
            this.checkBoxUVlaser.Text = "UV Laser";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lightEmitThreshold);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.radioEnhancedLaser);
            this.groupBox5.Controls.Add(this.radioStandardLaser);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox5.Location = new System.Drawing.Point(203, 40);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(216, 48);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            // 
            // lightEmitThreshold
            // 
            this.lightEmitThreshold.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.lightEmitThreshold.Location = new System.Drawing.Point(136, 24);
            this.lightEmitThreshold.MaxLength = 4;
            this.lightEmitThreshold.Name = "lightEmitThreshold";
            this.lightEmitThreshold.ReadOnly = true;
            this.lightEmitThreshold.Size = new System.Drawing.Size(35, 20);
            this.lightEmitThreshold.TabIndex = 24;
            this.lightEmitThreshold.Text = "";
            this.lightEmitThreshold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lightEmitThreshold_MouseDown);
            this.lightEmitThreshold.TextChanged += new System.EventHandler(this.lightEmitThreshold_TextChanged);
            this.lightEmitThreshold.Leave += new System.EventHandler(this.EmitThresholdLeave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Controls.Add(this.radioButton9);
            this.groupBox6.Controls.Add(this.radioButton10);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox6.Location = new System.Drawing.Point(8, -32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(216, 32);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton7);
            this.groupBox7.Controls.Add(this.radioButton8);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(8, 24);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(216, 25);
            this.groupBox7.TabIndex = 22;
            this.groupBox7.TabStop = false;
            // 
            // radioButton7
            // 
            this.radioButton7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton7.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton7.Location = new System.Drawing.Point(156, 4);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(56, 18);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.Text = "COM1";
            // 
            // radioButton8
            // 
            this.radioButton8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton8.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton8.Location = new System.Drawing.Point(105, 4);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(47, 18);
            this.radioButton8.TabIndex = 0;
            this.radioButton8.Text = "CCU";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.ForeColor = System.Drawing.Color.DarkBlue;
            this.label14.Location = new System.Drawing.Point(10, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 16);
            this.label14.TabIndex = 21;
            this.label14.Text = "EXFO cable to -->";
            // 
            // radioButton9
            // 
            this.radioButton9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton9.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton9.Location = new System.Drawing.Point(156, 4);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(56, 18);
            this.radioButton9.TabIndex = 1;
            this.radioButton9.Text = "COM1";
            // 
            // radioButton10
            // 
            this.radioButton10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton10.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioButton10.Location = new System.Drawing.Point(105, 4);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(47, 18);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.Text = "CCU";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.ForeColor = System.Drawing.Color.DarkBlue;
            this.label15.Location = new System.Drawing.Point(10, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 16);
            this.label15.TabIndex = 21;
            this.label15.Text = "EXFO cable to -->";
            // 
            // radioEnhancedLaser
            // 
            this.radioEnhancedLaser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioEnhancedLaser.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioEnhancedLaser.Location = new System.Drawing.Point(156, 4);
            this.radioEnhancedLaser.Name = "radioEnhancedLaser";
            this.radioEnhancedLaser.Size = new System.Drawing.Size(56, 18);
            this.radioEnhancedLaser.TabIndex = 1;
            this.radioEnhancedLaser.Text = "ENH";
            // 
            // radioStandardLaser
            // 
            this.radioStandardLaser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioStandardLaser.ForeColor = System.Drawing.Color.DarkBlue;
            this.radioStandardLaser.Location = new System.Drawing.Point(105, 4);
            this.radioStandardLaser.Name = "radioStandardLaser";
            this.radioStandardLaser.Size = new System.Drawing.Size(47, 18);
            this.radioStandardLaser.TabIndex = 0;
            this.radioStandardLaser.Text = "STD";
            this.radioStandardLaser.CheckedChanged += new System.EventHandler(this.laserTypeChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.ForeColor = System.Drawing.Color.DarkBlue;
            this.label17.Location = new System.Drawing.Point(10, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 16);
            this.label17.TabIndex = 21;
            this.label17.Text = "Laser Type";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.ForeColor = System.Drawing.Color.DarkBlue;
            this.label16.Location = new System.Drawing.Point(10, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 16);
            this.label16.TabIndex = 21;
            this.label16.Text = "Light Emit Threshold, %";
            // 
            // buttonReadConfig
            // 
            this.buttonReadConfig.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonReadConfig.Location = new System.Drawing.Point(289, 648);
            this.buttonReadConfig.Name = "buttonReadConfig";
            this.buttonReadConfig.Size = new System.Drawing.Size(96, 32);
            this.buttonReadConfig.TabIndex = 1;
            this.buttonReadConfig.Text = "Read Config";
            this.buttonReadConfig.Click += new System.EventHandler(this.buttonReadConfig_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonClearAll.Location = new System.Drawing.Point(65, 648);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(96, 32);
            this.buttonClearAll.TabIndex = 3;
            this.buttonClearAll.Text = "Clear All";
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // wb
            // 
            this.wb.Enabled = true;
            this.wb.Location = new System.Drawing.Point(22, 624);
            this.wb.Name = "wb";
            this.wb.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wb.OcxState")));
            this.wb.Size = new System.Drawing.Size(100, 50);
            this.wb.TabIndex = 17;
            // 
            // groupBoxDemoMode
            // 
            this.groupBoxDemoMode.Controls.Add(this.labelDemoMode);
            this.groupBoxDemoMode.Controls.Add(this.checkBoxDemoMode);
            this.groupBoxDemoMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxDemoMode.Location = new System.Drawing.Point(31, 440);
            this.groupBoxDemoMode.Name = "groupBoxDemoMode";
            this.groupBoxDemoMode.Size = new System.Drawing.Size(483, 56);
            this.groupBoxDemoMode.TabIndex = 18;
            this.groupBoxDemoMode.TabStop = false;
            this.groupBoxDemoMode.Text = "Demo Mode";
            // 
            // labelDemoMode
            // 
            this.labelDemoMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelDemoMode.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelDemoMode.Location = new System.Drawing.Point(229, 20);
            this.labelDemoMode.Name = "labelDemoMode";
            this.labelDemoMode.Size = new System.Drawing.Size(234, 26);
            this.labelDemoMode.TabIndex = 20;
            this.labelDemoMode.Text = "labelDemoMode";
            // 
            // checkBoxDemoMode
            // 
            this.checkBoxDemoMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDemoMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxDemoMode.Location = new System.Drawing.Point(42, 21);
            this.checkBoxDemoMode.Name = "checkBoxDemoMode";
            this.checkBoxDemoMode.Size = new System.Drawing.Size(152, 24);
            this.checkBoxDemoMode.TabIndex = 0;
            this.checkBoxDemoMode.Text = "Enable Demo-Mode";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageHardware);
            this.tabControl1.Controls.Add(this.tabPageContinue);
            this.tabControl1.Controls.Add(this.tabPageNikonMotor);
            this.tabControl1.Location = new System.Drawing.Point(24, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(556, 600);
            this.tabControl1.TabIndex = 19;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageHardware
            // 
            this.tabPageHardware.Controls.Add(this.groupBoxDemoMode);
            this.tabPageHardware.Controls.Add(this.groupBoxStandard);
            this.tabPageHardware.Controls.Add(this.groupBoxObjectives);
            this.tabPageHardware.Location = new System.Drawing.Point(4, 22);
            this.tabPageHardware.Name = "tabPageHardware";
            this.tabPageHardware.Size = new System.Drawing.Size(548, 574);
            this.tabPageHardware.TabIndex = 0;
            this.tabPageHardware.Text = "  Hardware  ";
            // 
            // tabPageContinue
            // 
            this.tabPageContinue.Controls.Add(this.groupBoxOptions);
            this.tabPageContinue.Controls.Add(this.groupBoxStageInsert);
            this.tabPageContinue.Location = new System.Drawing.Point(4, 22);
            this.tabPageContinue.Name = "tabPageContinue";
            this.tabPageContinue.Size = new System.Drawing.Size(548, 574);
            this.tabPageContinue.TabIndex = 1;
            this.tabPageContinue.Text = "  Continue..  ";
            // 
            // groupBoxStageInsert
            // 
            this.groupBoxStageInsert.Controls.Add(this.groupBoxInsertDetails);
            this.groupBoxStageInsert.Controls.Add(this.label2);
            this.groupBoxStageInsert.Controls.Add(this.comboBoxStageInsert);
            this.groupBoxStageInsert.Controls.Add(this.labelStageInserts);
            this.groupBoxStageInsert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxStageInsert.Location = new System.Drawing.Point(31, 232);
            this.groupBoxStageInsert.Name = "groupBoxStageInsert";
            this.groupBoxStageInsert.Size = new System.Drawing.Size(483, 328);
            this.groupBoxStageInsert.TabIndex = 19;
            this.groupBoxStageInsert.TabStop = false;
            this.groupBoxStageInsert.Text = "Stage Insert";
            // 
            // groupBoxInsertDetails
            // 
            this.groupBoxInsertDetails.Controls.Add(this.labelInsertDetails);
            this.groupBoxInsertDetails.Controls.Add(this.checkBoxCapsOnInsert);
            this.groupBoxInsertDetails.Controls.Add(this.labelCapsOnInsert);
            this.groupBoxInsertDetails.Controls.Add(this.groupBoxContainer3);
            this.groupBoxInsertDetails.Controls.Add(this.groupBoxContainer2);
            this.groupBoxInsertDetails.Controls.Add(this.groupBoxContainer1);
            this.groupBoxInsertDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxInsertDetails.Location = new System.Drawing.Point(18, 66);
            this.groupBoxInsertDetails.Name = "groupBoxInsertDetails";
            this.groupBoxInsertDetails.Size = new System.Drawing.Size(450, 249);
            this.groupBoxInsertDetails.TabIndex = 23;
            this.groupBoxInsertDetails.TabStop = false;
            // 
            // labelInsertDetails
            // 
            this.labelInsertDetails.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelInsertDetails.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelInsertDetails.Location = new System.Drawing.Point(144, 15);
            this.labelInsertDetails.Name = "labelInsertDetails";
            this.labelInsertDetails.Size = new System.Drawing.Size(296, 14);
            this.labelInsertDetails.TabIndex = 21;
            this.labelInsertDetails.Text = "labelInsertDetails";
            // 
            // checkBoxCapsOnInsert
            // 
            this.checkBoxCapsOnInsert.Enabled = false;
            this.checkBoxCapsOnInsert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCapsOnInsert.Location = new System.Drawing.Point(24, 10);
            this.checkBoxCapsOnInsert.Name = "checkBoxCapsOnInsert";
            this.checkBoxCapsOnInsert.Size = new System.Drawing.Size(16, 24);
            this.checkBoxCapsOnInsert.TabIndex = 0;
            // 
            // labelCapsOnInsert
            // 
            this.labelCapsOnInsert.AutoSize = true;
            this.labelCapsOnInsert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelCapsOnInsert.Location = new System.Drawing.Point(42, 15);
            this.labelCapsOnInsert.Name = "labelCapsOnInsert";
            this.labelCapsOnInsert.Size = new System.Drawing.Size(80, 16);
            this.labelCapsOnInsert.TabIndex = 7;
            this.labelCapsOnInsert.Text = "Caps On Insert";
            // 
            // groupBoxContainer3
            // 
            this.groupBoxContainer3.Controls.Add(this.labelH3);
            this.groupBoxContainer3.Controls.Add(this.labelW3);
            this.groupBoxContainer3.Controls.Add(this.comboBoxT3);
            this.groupBoxContainer3.Controls.Add(this.checkBoxContainer3);
            this.groupBoxContainer3.Controls.Add(this.labelContainer3);
            this.groupBoxContainer3.Controls.Add(this.label9);
            this.groupBoxContainer3.Controls.Add(this.label10);
            this.groupBoxContainer3.Controls.Add(this.comboBoxH3);
            this.groupBoxContainer3.Controls.Add(this.comboBoxW3);
            this.groupBoxContainer3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxContainer3.Location = new System.Drawing.Point(24, 174);
            this.groupBoxContainer3.Name = "groupBoxContainer3";
            this.groupBoxContainer3.Size = new System.Drawing.Size(376, 64);
            this.groupBoxContainer3.TabIndex = 6;
            this.groupBoxContainer3.TabStop = false;
            this.groupBoxContainer3.Text = "Container C";
            // 
            // labelH3
            // 
            this.labelH3.AutoSize = true;
            this.labelH3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelH3.Location = new System.Drawing.Point(270, 18);
            this.labelH3.Name = "labelH3";
            this.labelH3.Size = new System.Drawing.Size(19, 16);
            this.labelH3.TabIndex = 14;
            this.labelH3.Text = "H3";
            this.labelH3.Visible = false;
            // 
            // labelW3
            // 
            this.labelW3.AutoSize = true;
            this.labelW3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelW3.Location = new System.Drawing.Point(172, 18);
            this.labelW3.Name = "labelW3";
            this.labelW3.Size = new System.Drawing.Size(21, 16);
            this.labelW3.TabIndex = 13;
            this.labelW3.Text = "W3";
            this.labelW3.Visible = false;
            // 
            // comboBoxT3
            // 
            this.comboBoxT3.Location = new System.Drawing.Point(16, 34);
            this.comboBoxT3.Name = "comboBoxT3";
            this.comboBoxT3.Size = new System.Drawing.Size(80, 21);
            this.comboBoxT3.TabIndex = 12;
            this.comboBoxT3.Text = "comboBoxw1";
            this.comboBoxT3.SelectedIndexChanged += new System.EventHandler(this.comboBoxT3_SelectedIndexChanged);
            // 
            // checkBoxContainer3
            // 
            this.checkBoxContainer3.Enabled = false;
            this.checkBoxContainer3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxContainer3.Location = new System.Drawing.Point(16, 13);
            this.checkBoxContainer3.Name = "checkBoxContainer3";
            this.checkBoxContainer3.Size = new System.Drawing.Size(16, 24);
            this.checkBoxContainer3.TabIndex = 4;
            // 
            // labelContainer3
            // 
            this.labelContainer3.AutoSize = true;
            this.labelContainer3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelContainer3.Location = new System.Drawing.Point(34, 18);
            this.labelContainer3.Name = "labelContainer3";
            this.labelContainer3.Size = new System.Drawing.Size(65, 16);
            this.labelContainer3.TabIndex = 11;
            this.labelContainer3.Text = "Container C";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Location = new System.Drawing.Point(232, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "Height:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Location = new System.Drawing.Point(136, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 16);
            this.label10.TabIndex = 9;
            this.label10.Text = "Width:";
            // 
            // comboBoxH3
            // 
            this.comboBoxH3.Location = new System.Drawing.Point(232, 34);
            this.comboBoxH3.Name = "comboBoxH3";
            this.comboBoxH3.Size = new System.Drawing.Size(80, 21);
            this.comboBoxH3.TabIndex = 8;
            this.comboBoxH3.Text = "comboBoxH3";
            // 
            // comboBoxW3
            // 
            this.comboBoxW3.Location = new System.Drawing.Point(136, 34);
            this.comboBoxW3.Name = "comboBoxW3";
            this.comboBoxW3.Size = new System.Drawing.Size(80, 21);
            this.comboBoxW3.TabIndex = 7;
            this.comboBoxW3.Text = "comboBoxW3";
            // 
            // groupBoxContainer2
            // 
            this.groupBoxContainer2.Controls.Add(this.labelH2);
            this.groupBoxContainer2.Controls.Add(this.labelW2);
            this.groupBoxContainer2.Controls.Add(this.comboBoxT2);
            this.groupBoxContainer2.Controls.Add(this.checkBoxContainer2);
            this.groupBoxContainer2.Controls.Add(this.labelContainer2);
            this.groupBoxContainer2.Controls.Add(this.label7);
            this.groupBoxContainer2.Controls.Add(this.label8);
            this.groupBoxContainer2.Controls.Add(this.comboBoxH2);
            this.groupBoxContainer2.Controls.Add(this.comboBoxW2);
            this.groupBoxContainer2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxContainer2.Location = new System.Drawing.Point(24, 104);
            this.groupBoxContainer2.Name = "groupBoxContainer2";
            this.groupBoxContainer2.Size = new System.Drawing.Size(376, 64);
            this.groupBoxContainer2.TabIndex = 5;
            this.groupBoxContainer2.TabStop = false;
            this.groupBoxContainer2.Text = "Container B";
            // 
            // labelH2
            // 
            this.labelH2.AutoSize = true;
            this.labelH2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelH2.Location = new System.Drawing.Point(270, 18);
            this.labelH2.Name = "labelH2";
            this.labelH2.Size = new System.Drawing.Size(19, 16);
            this.labelH2.TabIndex = 14;
            this.labelH2.Text = "H2";
            this.labelH2.Visible = false;
            // 
            // labelW2
            // 
            this.labelW2.AutoSize = true;
            this.labelW2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelW2.Location = new System.Drawing.Point(172, 18);
            this.labelW2.Name = "labelW2";
            this.labelW2.Size = new System.Drawing.Size(21, 16);
            this.labelW2.TabIndex = 13;
            this.labelW2.Text = "W2";
            this.labelW2.Visible = false;
            // 
            // comboBoxT2
            // 
            this.comboBoxT2.Location = new System.Drawing.Point(16, 34);
            this.comboBoxT2.Name = "comboBoxT2";
            this.comboBoxT2.Size = new System.Drawing.Size(80, 21);
            this.comboBoxT2.TabIndex = 12;
            this.comboBoxT2.Text = "comboBoxw1";
            this.comboBoxT2.SelectedIndexChanged += new System.EventHandler(this.comboBoxT2_SelectedIndexChanged);
            // 
            // checkBoxContainer2
            // 
            this.checkBoxContainer2.Enabled = false;
            this.checkBoxContainer2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxContainer2.Location = new System.Drawing.Point(16, 13);
            this.checkBoxContainer2.Name = "checkBoxContainer2";
            this.checkBoxContainer2.Size = new System.Drawing.Size(16, 24);
            this.checkBoxContainer2.TabIndex = 3;
            // 
            // labelContainer2
            // 
            this.labelContainer2.AutoSize = true;
            this.labelContainer2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelContainer2.Location = new System.Drawing.Point(34, 18);
            this.labelContainer2.Name = "labelContainer2";
            this.labelContainer2.Size = new System.Drawing.Size(64, 16);
            this.labelContainer2.TabIndex = 11;
            this.labelContainer2.Text = "Container B";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Location = new System.Drawing.Point(232, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 10;
            this.label7.Text = "Height:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Location = new System.Drawing.Point(136, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 16);
            this.label8.TabIndex = 9;
            this.label8.Text = "Width:";
            // 
            // comboBoxH2
            // 
            this.comboBoxH2.Location = new System.Drawing.Point(232, 34);
            this.comboBoxH2.Name = "comboBoxH2";
            this.comboBoxH2.Size = new System.Drawing.Size(80, 21);
            this.comboBoxH2.TabIndex = 8;
            this.comboBoxH2.Text = "comboBoxH2";
            // 
            // comboBoxW2
            // 
            this.comboBoxW2.Location = new System.Drawing.Point(136, 34);
            this.comboBoxW2.Name = "comboBoxW2";
            this.comboBoxW2.Size = new System.Drawing.Size(80, 21);
            this.comboBoxW2.TabIndex = 7;
            this.comboBoxW2.Text = "comboBoxW2";
            // 
            // groupBoxContainer1
            // 
            this.groupBoxContainer1.Controls.Add(this.labelH1);
            this.groupBoxContainer1.Controls.Add(this.labelW1);
            this.groupBoxContainer1.Controls.Add(this.comboBoxT1);
            this.groupBoxContainer1.Controls.Add(this.checkBoxContainer1);
            this.groupBoxContainer1.Controls.Add(this.labelContainer1);
            this.groupBoxContainer1.Controls.Add(this.label6);
            this.groupBoxContainer1.Controls.Add(this.label5);
            this.groupBoxContainer1.Controls.Add(this.comboBoxH1);
            this.groupBoxContainer1.Controls.Add(this.comboBoxW1);
            this.groupBoxContainer1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxContainer1.Location = new System.Drawing.Point(24, 34);
            this.groupBoxContainer1.Name = "groupBoxContainer1";
            this.groupBoxContainer1.Size = new System.Drawing.Size(376, 64);
            this.groupBoxContainer1.TabIndex = 4;
            this.groupBoxContainer1.TabStop = false;
            this.groupBoxContainer1.Text = "Container A";
            // 
            // labelH1
            // 
            this.labelH1.AutoSize = true;
            this.labelH1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelH1.Location = new System.Drawing.Point(270, 18);
            this.labelH1.Name = "labelH1";
            this.labelH1.Size = new System.Drawing.Size(19, 16);
            this.labelH1.TabIndex = 11;
            this.labelH1.Text = "H1";
            this.labelH1.Visible = false;
            // 
            // labelW1
            // 
            this.labelW1.AutoSize = true;
            this.labelW1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelW1.Location = new System.Drawing.Point(172, 18);
            this.labelW1.Name = "labelW1";
            this.labelW1.Size = new System.Drawing.Size(21, 16);
            this.labelW1.TabIndex = 10;
            this.labelW1.Text = "W1";
            this.labelW1.Visible = false;
            // 
            // comboBoxT1
            // 
            this.comboBoxT1.Location = new System.Drawing.Point(16, 34);
            this.comboBoxT1.Name = "comboBoxT1";
            this.comboBoxT1.Size = new System.Drawing.Size(80, 21);
            this.comboBoxT1.TabIndex = 9;
            this.comboBoxT1.Text = "comboBoxw1";
            this.comboBoxT1.SelectedIndexChanged += new System.EventHandler(this.comboBoxT1_SelectedIndexChanged);
            // 
            // checkBoxContainer1
            // 
            this.checkBoxContainer1.Enabled = false;
            this.checkBoxContainer1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxContainer1.Location = new System.Drawing.Point(16, 13);
            this.checkBoxContainer1.Name = "checkBoxContainer1";
            this.checkBoxContainer1.Size = new System.Drawing.Size(16, 24);
            this.checkBoxContainer1.TabIndex = 2;
            // 
            // labelContainer1
            // 
            this.labelContainer1.AutoSize = true;
            this.labelContainer1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelContainer1.Location = new System.Drawing.Point(34, 18);
            this.labelContainer1.Name = "labelContainer1";
            this.labelContainer1.Size = new System.Drawing.Size(64, 16);
            this.labelContainer1.TabIndex = 8;
            this.labelContainer1.Text = "Container A";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Location = new System.Drawing.Point(232, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "Height:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Location = new System.Drawing.Point(136, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "Width:";
            // 
            // comboBoxH1
            // 
            this.comboBoxH1.Location = new System.Drawing.Point(232, 34);
            this.comboBoxH1.Name = "comboBoxH1";
            this.comboBoxH1.Size = new System.Drawing.Size(80, 21);
            this.comboBoxH1.TabIndex = 4;
            this.comboBoxH1.Text = "comboBoxH1";
            // 
            // comboBoxW1
            // 
            this.comboBoxW1.Location = new System.Drawing.Point(136, 34);
            this.comboBoxW1.Name = "comboBoxW1";
            this.comboBoxW1.Size = new System.Drawing.Size(80, 21);
            this.comboBoxW1.TabIndex = 3;
            this.comboBoxW1.Text = "comboBoxw1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.label2.Location = new System.Drawing.Point(18, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "Select Stage Insert:";
            // 
            // comboBoxStageInsert
            // 
            this.comboBoxStageInsert.Items.AddRange(new object[] {
            "Standard Slides X3",
            "Petri Dish",
            "Wide Slides X2"});
            this.comboBoxStageInsert.Location = new System.Drawing.Point(18, 37);
            this.comboBoxStageInsert.Name = "comboBoxStageInsert";
            this.comboBoxStageInsert.Size = new System.Drawing.Size(182, 21);
            this.comboBoxStageInsert.TabIndex = 21;
            this.comboBoxStageInsert.Text = "Stage Insert";
            this.comboBoxStageInsert.SelectedIndexChanged += new System.EventHandler(this.comboBoxStageInsert_SelectedIndexChanged);
            // 
            // labelStageInserts
            // 
            this.labelStageInserts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelStageInserts.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelStageInserts.Location = new System.Drawing.Point(229, 30);
            this.labelStageInserts.Name = "labelStageInserts";
            this.labelStageInserts.Size = new System.Drawing.Size(234, 27);
            this.labelStageInserts.TabIndex = 20;
            this.labelStageInserts.Text = "labelStageInserts";
            // 
            // tabPageNikonMotor
            // 
            this.tabPageNikonMotor.Controls.Add(this.groupBoxFluoCubes);
            this.tabPageNikonMotor.Controls.Add(this.groupBoxCond);
            this.tabPageNikonMotor.Location = new System.Drawing.Point(4, 22);
            this.tabPageNikonMotor.Name = "tabPageNikonMotor";
            this.tabPageNikonMotor.Size = new System.Drawing.Size(548, 574);
            this.tabPageNikonMotor.TabIndex = 2;
            this.tabPageNikonMotor.Text = "  Nikon Motorization    ";
            // 
            // groupBoxFluoCubes
            // 
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoDIC);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoDIC);
            this.groupBoxFluoCubes.Controls.Add(this.labelFluoInstructions);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoUD);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoTP);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoUV);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoBlue);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoGreen);
            this.groupBoxFluoCubes.Controls.Add(this.textBoxFluoRed);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoUD);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoTP);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoUV);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoBlue);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoGreen);
            this.groupBoxFluoCubes.Controls.Add(this.checkBoxFluoRed);
            this.groupBoxFluoCubes.Controls.Add(this.labelFluo1);
            this.groupBoxFluoCubes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxFluoCubes.Location = new System.Drawing.Point(32, 16);
            this.groupBoxFluoCubes.Name = "groupBoxFluoCubes";
            this.groupBoxFluoCubes.Size = new System.Drawing.Size(483, 218);
            this.groupBoxFluoCubes.TabIndex = 4;
            this.groupBoxFluoCubes.TabStop = false;
            this.groupBoxFluoCubes.Text = "Fluorescence Turret Set-up";
            // 
            // textBoxFluoDIC
            // 
            this.textBoxFluoDIC.Enabled = false;
            this.textBoxFluoDIC.Location = new System.Drawing.Point(167, 162);
            this.textBoxFluoDIC.Name = "textBoxFluoDIC";
            this.textBoxFluoDIC.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoDIC.TabIndex = 17;
            this.textBoxFluoDIC.Text = "0";
            this.textBoxFluoDIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxFluoDIC
            // 
            this.checkBoxFluoDIC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoDIC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoDIC.Location = new System.Drawing.Point(39, 160);
            this.checkBoxFluoDIC.Name = "checkBoxFluoDIC";
            this.checkBoxFluoDIC.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoDIC.TabIndex = 16;
            this.checkBoxFluoDIC.Text = "DIC Analyzer";
            this.checkBoxFluoDIC.CheckedChanged += new System.EventHandler(this.checkBoxFluoDIC_CheckedChanged);
            // 
            // labelFluoInstructions
            // 
            this.labelFluoInstructions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelFluoInstructions.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFluoInstructions.Location = new System.Drawing.Point(229, 51);
            this.labelFluoInstructions.Name = "labelFluoInstructions";
            this.labelFluoInstructions.Size = new System.Drawing.Size(219, 133);
            this.labelFluoInstructions.TabIndex = 14;
            this.labelFluoInstructions.Text = "labelFluoInstructions";
            // 
            // textBoxFluoUD
            // 
            this.textBoxFluoUD.Enabled = false;
            this.textBoxFluoUD.Location = new System.Drawing.Point(167, 185);
            this.textBoxFluoUD.Name = "textBoxFluoUD";
            this.textBoxFluoUD.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoUD.TabIndex = 11;
            this.textBoxFluoUD.Text = "0";
            this.textBoxFluoUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFluoTP
            // 
            this.textBoxFluoTP.Enabled = false;
            this.textBoxFluoTP.Location = new System.Drawing.Point(167, 139);
            this.textBoxFluoTP.Name = "textBoxFluoTP";
            this.textBoxFluoTP.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoTP.TabIndex = 9;
            this.textBoxFluoTP.Text = "0";
            this.textBoxFluoTP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFluoUV
            // 
            this.textBoxFluoUV.Enabled = false;
            this.textBoxFluoUV.Location = new System.Drawing.Point(167, 116);
            this.textBoxFluoUV.Name = "textBoxFluoUV";
            this.textBoxFluoUV.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoUV.TabIndex = 7;
            this.textBoxFluoUV.Text = "0";
            this.textBoxFluoUV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFluoBlue
            // 
            this.textBoxFluoBlue.Enabled = false;
            this.textBoxFluoBlue.Location = new System.Drawing.Point(167, 93);
            this.textBoxFluoBlue.Name = "textBoxFluoBlue";
            this.textBoxFluoBlue.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoBlue.TabIndex = 5;
            this.textBoxFluoBlue.Text = "0";
            this.textBoxFluoBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFluoGreen
            // 
            this.textBoxFluoGreen.Enabled = false;
            this.textBoxFluoGreen.Location = new System.Drawing.Point(167, 70);
            this.textBoxFluoGreen.Name = "textBoxFluoGreen";
            this.textBoxFluoGreen.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoGreen.TabIndex = 3;
            this.textBoxFluoGreen.Text = "0";
            this.textBoxFluoGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFluoRed
            // 
            this.textBoxFluoRed.Enabled = false;
            this.textBoxFluoRed.Location = new System.Drawing.Point(167, 47);
            this.textBoxFluoRed.Name = "textBoxFluoRed";
            this.textBoxFluoRed.Size = new System.Drawing.Size(40, 20);
            this.textBoxFluoRed.TabIndex = 1;
            this.textBoxFluoRed.Text = "0";
            this.textBoxFluoRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxFluoUD
            // 
            this.checkBoxFluoUD.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoUD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoUD.Location = new System.Drawing.Point(39, 183);
            this.checkBoxFluoUD.Name = "checkBoxFluoUD";
            this.checkBoxFluoUD.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoUD.TabIndex = 10;
            this.checkBoxFluoUD.Text = "User Defined";
            this.checkBoxFluoUD.CheckedChanged += new System.EventHandler(this.checkBoxFluoUD_CheckedChanged);
            // 
            // checkBoxFluoTP
            // 
            this.checkBoxFluoTP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoTP.Location = new System.Drawing.Point(39, 137);
            this.checkBoxFluoTP.Name = "checkBoxFluoTP";
            this.checkBoxFluoTP.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoTP.TabIndex = 8;
            this.checkBoxFluoTP.Text = "Triple Pass";
            this.checkBoxFluoTP.CheckedChanged += new System.EventHandler(this.checkBoxFluoTP_CheckedChanged);
            // 
            // checkBoxFluoUV
            // 
            this.checkBoxFluoUV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoUV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoUV.Location = new System.Drawing.Point(39, 114);
            this.checkBoxFluoUV.Name = "checkBoxFluoUV";
            this.checkBoxFluoUV.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoUV.TabIndex = 6;
            this.checkBoxFluoUV.Text = "UV";
            this.checkBoxFluoUV.CheckedChanged += new System.EventHandler(this.checkBoxFluoUV_CheckedChanged);
            // 
            // checkBoxFluoBlue
            // 
            this.checkBoxFluoBlue.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoBlue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoBlue.Location = new System.Drawing.Point(39, 91);
            this.checkBoxFluoBlue.Name = "checkBoxFluoBlue";
            this.checkBoxFluoBlue.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoBlue.TabIndex = 4;
            this.checkBoxFluoBlue.Text = "Blue";
            this.checkBoxFluoBlue.CheckedChanged += new System.EventHandler(this.checkBoxFluoBlue_CheckedChanged);
            // 
            // checkBoxFluoGreen
            // 
            this.checkBoxFluoGreen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoGreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoGreen.Location = new System.Drawing.Point(39, 68);
            this.checkBoxFluoGreen.Name = "checkBoxFluoGreen";
            this.checkBoxFluoGreen.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoGreen.TabIndex = 2;
            this.checkBoxFluoGreen.Text = "Green";
            this.checkBoxFluoGreen.CheckedChanged += new System.EventHandler(this.checkBoxFluoGreen_CheckedChanged);
            // 
            // checkBoxFluoRed
            // 
            this.checkBoxFluoRed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFluoRed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxFluoRed.Location = new System.Drawing.Point(39, 45);
            this.checkBoxFluoRed.Name = "checkBoxFluoRed";
            this.checkBoxFluoRed.Size = new System.Drawing.Size(112, 24);
            this.checkBoxFluoRed.TabIndex = 0;
            this.checkBoxFluoRed.Text = "Red";
            this.checkBoxFluoRed.CheckedChanged += new System.EventHandler(this.checkBoxFluoRed_CheckedChanged);
            // 
            // labelFluo1
            // 
            this.labelFluo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelFluo1.ForeColor = System.Drawing.Color.Black;
            this.labelFluo1.Location = new System.Drawing.Point(164, 15);
            this.labelFluo1.Name = "labelFluo1";
            this.labelFluo1.Size = new System.Drawing.Size(47, 24);
            this.labelFluo1.TabIndex = 15;
            this.labelFluo1.Text = "Turret Position";
            this.labelFluo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCond
            // 
            this.groupBoxCond.Controls.Add(this.checkBoxCondDIC);
            this.groupBoxCond.Controls.Add(this.checkBoxCondPh);
            this.groupBoxCond.Controls.Add(this.labelCondInstructions);
            this.groupBoxCond.Controls.Add(this.textBoxCond5);
            this.groupBoxCond.Controls.Add(this.textBoxCond4);
            this.groupBoxCond.Controls.Add(this.textBoxCond3);
            this.groupBoxCond.Controls.Add(this.textBoxCond2);
            this.groupBoxCond.Controls.Add(this.textBoxCond1);
            this.groupBoxCond.Controls.Add(this.checkBoxCond5);
            this.groupBoxCond.Controls.Add(this.checkBoxCond4);
            this.groupBoxCond.Controls.Add(this.checkBoxCond3);
            this.groupBoxCond.Controls.Add(this.checkBoxCond2);
            this.groupBoxCond.Controls.Add(this.checkBoxCond1);
            this.groupBoxCond.Controls.Add(this.labelCondTurretPosition);
            this.groupBoxCond.Enabled = false;
            this.groupBoxCond.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxCond.Location = new System.Drawing.Point(33, 256);
            this.groupBoxCond.Name = "groupBoxCond";
            this.groupBoxCond.Size = new System.Drawing.Size(483, 218);
            this.groupBoxCond.TabIndex = 4;
            this.groupBoxCond.TabStop = false;
            this.groupBoxCond.Text = "Condenser Turret Set-up";
            // 
            // checkBoxCondDIC
            // 
            this.checkBoxCondDIC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCondDIC.Location = new System.Drawing.Point(312, 25);
            this.checkBoxCondDIC.Name = "checkBoxCondDIC";
            this.checkBoxCondDIC.Size = new System.Drawing.Size(48, 24);
            this.checkBoxCondDIC.TabIndex = 17;
            this.checkBoxCondDIC.Text = "DIC";
            // 
            // checkBoxCondPh
            // 
            this.checkBoxCondPh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCondPh.Location = new System.Drawing.Point(248, 25);
            this.checkBoxCondPh.Name = "checkBoxCondPh";
            this.checkBoxCondPh.Size = new System.Drawing.Size(40, 24);
            this.checkBoxCondPh.TabIndex = 16;
            this.checkBoxCondPh.Text = "Ph";
            // 
            // labelCondInstructions
            // 
            this.labelCondInstructions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelCondInstructions.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelCondInstructions.Location = new System.Drawing.Point(229, 56);
            this.labelCondInstructions.Name = "labelCondInstructions";
            this.labelCondInstructions.Size = new System.Drawing.Size(219, 126);
            this.labelCondInstructions.TabIndex = 14;
            this.labelCondInstructions.Text = "labelCondInstructions";
            // 
            // textBoxCond5
            // 
            this.textBoxCond5.Enabled = false;
            this.textBoxCond5.Location = new System.Drawing.Point(167, 149);
            this.textBoxCond5.Name = "textBoxCond5";
            this.textBoxCond5.Size = new System.Drawing.Size(40, 20);
            this.textBoxCond5.TabIndex = 9;
            this.textBoxCond5.Text = "5";
            this.textBoxCond5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCond4
            // 
            this.textBoxCond4.Enabled = false;
            this.textBoxCond4.Location = new System.Drawing.Point(167, 126);
            this.textBoxCond4.Name = "textBoxCond4";
            this.textBoxCond4.Size = new System.Drawing.Size(40, 20);
            this.textBoxCond4.TabIndex = 7;
            this.textBoxCond4.Text = "4";
            this.textBoxCond4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCond3
            // 
            this.textBoxCond3.Enabled = false;
            this.textBoxCond3.Location = new System.Drawing.Point(167, 103);
            this.textBoxCond3.Name = "textBoxCond3";
            this.textBoxCond3.Size = new System.Drawing.Size(40, 20);
            this.textBoxCond3.TabIndex = 5;
            this.textBoxCond3.Text = "3";
            this.textBoxCond3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCond2
            // 
            this.textBoxCond2.Enabled = false;
            this.textBoxCond2.Location = new System.Drawing.Point(167, 80);
            this.textBoxCond2.Name = "textBoxCond2";
            this.textBoxCond2.Size = new System.Drawing.Size(40, 20);
            this.textBoxCond2.TabIndex = 3;
            this.textBoxCond2.Text = "2";
            this.textBoxCond2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCond1
            // 
            this.textBoxCond1.Enabled = false;
            this.textBoxCond1.Location = new System.Drawing.Point(167, 57);
            this.textBoxCond1.Name = "textBoxCond1";
            this.textBoxCond1.Size = new System.Drawing.Size(40, 20);
            this.textBoxCond1.TabIndex = 1;
            this.textBoxCond1.Text = "1";
            this.textBoxCond1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxCond5
            // 
            this.checkBoxCond5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCond5.Checked = true;
            this.checkBoxCond5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCond5.Enabled = false;
            this.checkBoxCond5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCond5.Location = new System.Drawing.Point(39, 147);
            this.checkBoxCond5.Name = "checkBoxCond5";
            this.checkBoxCond5.Size = new System.Drawing.Size(112, 24);
            this.checkBoxCond5.TabIndex = 8;
            this.checkBoxCond5.Text = "A (Brightfield)";
            this.checkBoxCond5.CheckedChanged += new System.EventHandler(this.checkBoxCond5_CheckedChanged);
            // 
            // checkBoxCond4
            // 
            this.checkBoxCond4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCond4.Checked = true;
            this.checkBoxCond4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCond4.Enabled = false;
            this.checkBoxCond4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCond4.Location = new System.Drawing.Point(39, 124);
            this.checkBoxCond4.Name = "checkBoxCond4";
            this.checkBoxCond4.Size = new System.Drawing.Size(112, 24);
            this.checkBoxCond4.TabIndex = 6;
            this.checkBoxCond4.Text = "DIC";
            this.checkBoxCond4.CheckedChanged += new System.EventHandler(this.checkBoxCond4_CheckedChanged);
            // 
            // checkBoxCond3
            // 
            this.checkBoxCond3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCond3.Checked = true;
            this.checkBoxCond3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCond3.Enabled = false;
            this.checkBoxCond3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCond3.Location = new System.Drawing.Point(39, 101);
            this.checkBoxCond3.Name = "checkBoxCond3";
            this.checkBoxCond3.Size = new System.Drawing.Size(112, 24);
            this.checkBoxCond3.TabIndex = 4;
            this.checkBoxCond3.Text = "PhL";
            this.checkBoxCond3.CheckedChanged += new System.EventHandler(this.checkBoxCond3_CheckedChanged);
            // 
            // checkBoxCond2
            // 
            this.checkBoxCond2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCond2.Checked = true;
            this.checkBoxCond2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCond2.Enabled = false;
            this.checkBoxCond2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCond2.Location = new System.Drawing.Point(39, 78);
            this.checkBoxCond2.Name = "checkBoxCond2";
            this.checkBoxCond2.Size = new System.Drawing.Size(112, 24);
            this.checkBoxCond2.TabIndex = 2;
            this.checkBoxCond2.Text = "Ph2";
            this.checkBoxCond2.CheckedChanged += new System.EventHandler(this.checkBoxCond2_CheckedChanged);
            // 
            // checkBoxCond1
            // 
            this.checkBoxCond1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCond1.Checked = true;
            this.checkBoxCond1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCond1.Enabled = false;
            this.checkBoxCond1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCond1.Location = new System.Drawing.Point(39, 55);
            this.checkBoxCond1.Name = "checkBoxCond1";
            this.checkBoxCond1.Size = new System.Drawing.Size(112, 24);
            this.checkBoxCond1.TabIndex = 0;
            this.checkBoxCond1.Text = "Ph1";
            this.checkBoxCond1.CheckedChanged += new System.EventHandler(this.checkBoxCond1_CheckedChanged);
            // 
            // labelCondTurretPosition
            // 
            this.labelCondTurretPosition.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelCondTurretPosition.ForeColor = System.Drawing.Color.Black;
            this.labelCondTurretPosition.Location = new System.Drawing.Point(164, 25);
            this.labelCondTurretPosition.Name = "labelCondTurretPosition";
            this.labelCondTurretPosition.Size = new System.Drawing.Size(47, 24);
            this.labelCondTurretPosition.TabIndex = 15;
            this.labelCondTurretPosition.Text = "Turret Position";
            this.labelCondTurretPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCondTurretPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelCondTurretPosition_MouseDown);
            // 
            // buttonAbout
            // 
            this.buttonAbout.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonAbout.Location = new System.Drawing.Point(504, 648);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(72, 32);
            this.buttonAbout.TabIndex = 20;
            this.buttonAbout.Text = "About";
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // FormHWConfig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(608, 702);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonReadConfig);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.labelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormHWConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DrasazoXT Hardware Configuration [Ti base]";
            this.Load += new System.EventHandler(this.FormHWConfig_Load);
            this.groupBoxObjectives.ResumeLayout(false);
            this.groupBoxObjectives100X.ResumeLayout(false);
            this.groupBoxStandard.ResumeLayout(false);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
            this.groupBoxDemoMode.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageHardware.ResumeLayout(false);
            this.tabPageContinue.ResumeLayout(false);
            this.groupBoxStageInsert.ResumeLayout(false);
            this.groupBoxInsertDetails.ResumeLayout(false);
            this.groupBoxContainer3.ResumeLayout(false);
            this.groupBoxContainer2.ResumeLayout(false);
            this.groupBoxContainer1.ResumeLayout(false);
            this.tabPageNikonMotor.ResumeLayout(false);
            this.groupBoxFluoCubes.ResumeLayout(false);
            this.groupBoxCond.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
