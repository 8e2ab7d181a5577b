using System.Windows.Xps.Packaging;
namespace PrintToImageConverter
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.alternateApplicationTextBox = new System.Windows.Forms.TextBox();
            this.alternateApplicationPickerButton = new System.Windows.Forms.Button();
            this.alternateApplicationLabel = new System.Windows.Forms.Label();
            this.postProcessLabel = new System.Windows.Forms.Label();
            this.postProcessTextBox = new System.Windows.Forms.TextBox();
            this.postProcessNothingRadioButton = new System.Windows.Forms.RadioButton();
            this.postProcessGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.postProcessRunButton = new System.Windows.Forms.Button();
            this.delayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayProcessCheckBox = new System.Windows.Forms.CheckBox();
            this.postProcessAllSimultaneousRadioButton = new System.Windows.Forms.RadioButton();
            this.postProcessAllSequentialRadioButton = new System.Windows.Forms.RadioButton();
            this.postProcessSingleRadioButton = new System.Windows.Forms.RadioButton();
            this.postProcessPickerButton = new System.Windows.Forms.Button();
            this.alternateApplicationRunButton = new System.Windows.Forms.Button();
            this.alternateApplicationGroupBox = new System.Windows.Forms.GroupBox();
            this.previewGroupBox = new System.Windows.Forms.GroupBox();
            this.previewElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.nextPageButton = new System.Windows.Forms.Button();
            this.previousPageButton = new System.Windows.Forms.Button();
            this.outputFileGroupBox = new System.Windows.Forms.GroupBox();
            this.createSubFolderCheckBox = new System.Windows.Forms.CheckBox();
            this.currentDateCheckBox = new System.Windows.Forms.CheckBox();
            this.imageQualityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dpiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.useInputFilenameCheckBox = new System.Windows.Forms.CheckBox();
            this.outputFilenameButton = new System.Windows.Forms.Button();
            this.outputFilenameTextBox = new System.Windows.Forms.TextBox();
            this.outputFilenameLabel = new System.Windows.Forms.Label();
            this.outputJPGRadioButton = new System.Windows.Forms.RadioButton();
            this.outputPNGRadioButton = new System.Windows.Forms.RadioButton();
            this.outputBMPRadioButton = new System.Windows.Forms.RadioButton();
            this.interlaceCheckBox = new System.Windows.Forms.CheckBox();
            this.imageQualityLabel = new System.Windows.Forms.Label();
            this.inputFilenameLabel = new System.Windows.Forms.Label();
            this.instantProcessButton = new System.Windows.Forms.Button();
            this.autoStartTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.autoCloseCheckBox = new System.Windows.Forms.CheckBox();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.loadFileButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.confimProcessedCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteInputCheckBox = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.pageToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.filenameToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.postProcessGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayNumericUpDown)).BeginInit();
            this.alternateApplicationGroupBox.SuspendLayout();
            this.previewGroupBox.SuspendLayout();
            this.outputFileGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageQualityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // alternateApplicationTextBox
            // 
            this.alternateApplicationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.alternateApplicationTextBox.Location = new System.Drawing.Point(74, 21);
            this.alternateApplicationTextBox.Name = "alternateApplicationTextBox";
            this.alternateApplicationTextBox.Size = new System.Drawing.Size(209, 20);
            this.alternateApplicationTextBox.TabIndex = 0;
            this.alternateApplicationTextBox.TextChanged += new System.EventHandler(this.alternateApplicationTextBox_TextChanged);
            // 
            // alternateApplicationPickerButton
            // 
            this.alternateApplicationPickerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.alternateApplicationPickerButton.Location = new System.Drawing.Point(289, 19);
            this.alternateApplicationPickerButton.Name = "alternateApplicationPickerButton";
            this.alternateApplicationPickerButton.Size = new System.Drawing.Size(30, 23);
            this.alternateApplicationPickerButton.TabIndex = 1;
            this.alternateApplicationPickerButton.Text = "...";
            this.alternateApplicationPickerButton.UseVisualStyleBackColor = true;
            this.alternateApplicationPickerButton.Click += new System.EventHandler(this.alternateApplicationPickerButton_Click);
            // 
            // alternateApplicationLabel
            // 
            this.alternateApplicationLabel.AutoSize = true;
            this.alternateApplicationLabel.Location = new System.Drawing.Point(6, 24);
            this.alternateApplicationLabel.Name = "alternateApplicationLabel";
            this.alternateApplicationLabel.Size = new System.Drawing.Size(62, 13);
            this.alternateApplicationLabel.TabIndex = 2;
            this.alternateApplicationLabel.Text = "Application:";
            // 
            // postProcessLabel
            // 
            this.postProcessLabel.AutoSize = true;
            this.postProcessLabel.Location = new System.Drawing.Point(6, 140);
            this.postProcessLabel.Name = "postProcessLabel";
            this.postProcessLabel.Size = new System.Drawing.Size(86, 13);
            this.postProcessLabel.TabIndex = 3;
            this.postProcessLabel.Text = "Post Processing:";
            // 
            // postProcessTextBox
            // 
            this.postProcessTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.postProcessTextBox.Location = new System.Drawing.Point(98, 137);
            this.postProcessTextBox.Name = "postProcessTextBox";
            this.postProcessTextBox.Size = new System.Drawing.Size(181, 20);
            this.postProcessTextBox.TabIndex = 6;
            this.postProcessTextBox.TextChanged += new System.EventHandler(this.postProcessTextBox_TextChanged);
            // 
            // postProcessNothingRadioButton
            // 
            this.postProcessNothingRadioButton.AutoSize = true;
            this.postProcessNothingRadioButton.Location = new System.Drawing.Point(6, 19);
            this.postProcessNothingRadioButton.Name = "postProcessNothingRadioButton";
            this.postProcessNothingRadioButton.Size = new System.Drawing.Size(79, 17);
            this.postProcessNothingRadioButton.TabIndex = 9;
            this.postProcessNothingRadioButton.Text = "Do Nothing";
            this.postProcessNothingRadioButton.UseVisualStyleBackColor = true;
            this.postProcessNothingRadioButton.CheckedChanged += new System.EventHandler(this.postProcessNothingRadioButton_CheckedChanged);
            // 
            // postProcessGroupBox
            // 
            this.postProcessGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.postProcessGroupBox.Controls.Add(this.label1);
            this.postProcessGroupBox.Controls.Add(this.postProcessRunButton);
            this.postProcessGroupBox.Controls.Add(this.delayNumericUpDown);
            this.postProcessGroupBox.Controls.Add(this.delayProcessCheckBox);
            this.postProcessGroupBox.Controls.Add(this.postProcessAllSimultaneousRadioButton);
            this.postProcessGroupBox.Controls.Add(this.postProcessAllSequentialRadioButton);
            this.postProcessGroupBox.Controls.Add(this.postProcessSingleRadioButton);
            this.postProcessGroupBox.Controls.Add(this.postProcessPickerButton);
            this.postProcessGroupBox.Controls.Add(this.postProcessNothingRadioButton);
            this.postProcessGroupBox.Controls.Add(this.postProcessLabel);
            this.postProcessGroupBox.Controls.Add(this.postProcessTextBox);
            this.postProcessGroupBox.Location = new System.Drawing.Point(12, 307);
            this.postProcessGroupBox.Name = "postProcessGroupBox";
            this.postProcessGroupBox.Size = new System.Drawing.Size(368, 163);
            this.postProcessGroupBox.TabIndex = 4;
            this.postProcessGroupBox.TabStop = false;
            this.postProcessGroupBox.Text = "Post Processing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(147, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Delay Seconds:";
            // 
            // postProcessRunButton
            // 
            this.postProcessRunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.postProcessRunButton.AutoSize = true;
            this.postProcessRunButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.postProcessRunButton.Location = new System.Drawing.Point(321, 134);
            this.postProcessRunButton.Name = "postProcessRunButton";
            this.postProcessRunButton.Size = new System.Drawing.Size(41, 23);
            this.postProcessRunButton.TabIndex = 8;
            this.postProcessRunButton.Text = "Load";
            this.postProcessRunButton.UseVisualStyleBackColor = true;
            this.postProcessRunButton.Click += new System.EventHandler(this.postProcessRunButton_Click);
            // 
            // delayNumericUpDown
            // 
            this.delayNumericUpDown.DecimalPlaces = 1;
            this.delayNumericUpDown.Location = new System.Drawing.Point(235, 110);
            this.delayNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.delayNumericUpDown.Name = "delayNumericUpDown";
            this.delayNumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.delayNumericUpDown.TabIndex = 5;
            this.delayNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.delayNumericUpDown.ValueChanged += new System.EventHandler(this.delayNumericUpDown_ValueChanged);
            // 
            // delayProcessCheckBox
            // 
            this.delayProcessCheckBox.AutoSize = true;
            this.delayProcessCheckBox.Location = new System.Drawing.Point(6, 111);
            this.delayProcessCheckBox.Name = "delayProcessCheckBox";
            this.delayProcessCheckBox.Size = new System.Drawing.Size(94, 17);
            this.delayProcessCheckBox.TabIndex = 4;
            this.delayProcessCheckBox.Text = "Delay Process";
            this.delayProcessCheckBox.UseVisualStyleBackColor = true;
            this.delayProcessCheckBox.CheckedChanged += new System.EventHandler(this.delayProcessCheckBox_CheckedChanged);
            // 
            // postProcessAllSimultaneousRadioButton
            // 
            this.postProcessAllSimultaneousRadioButton.AutoSize = true;
            this.postProcessAllSimultaneousRadioButton.Location = new System.Drawing.Point(6, 88);
            this.postProcessAllSimultaneousRadioButton.Name = "postProcessAllSimultaneousRadioButton";
            this.postProcessAllSimultaneousRadioButton.Size = new System.Drawing.Size(221, 17);
            this.postProcessAllSimultaneousRadioButton.TabIndex = 3;
            this.postProcessAllSimultaneousRadioButton.TabStop = true;
            this.postProcessAllSimultaneousRadioButton.Text = "Start Application (All Pages Simultaneous)";
            this.postProcessAllSimultaneousRadioButton.UseVisualStyleBackColor = true;
            this.postProcessAllSimultaneousRadioButton.CheckedChanged += new System.EventHandler(this.postProcessAllSimultaneousRadioButton_CheckedChanged);
            // 
            // postProcessAllSequentialRadioButton
            // 
            this.postProcessAllSequentialRadioButton.AutoSize = true;
            this.postProcessAllSequentialRadioButton.Location = new System.Drawing.Point(6, 65);
            this.postProcessAllSequentialRadioButton.Name = "postProcessAllSequentialRadioButton";
            this.postProcessAllSequentialRadioButton.Size = new System.Drawing.Size(208, 17);
            this.postProcessAllSequentialRadioButton.TabIndex = 2;
            this.postProcessAllSequentialRadioButton.Text = "Start Application (All Pages Sequential)";
            this.postProcessAllSequentialRadioButton.UseVisualStyleBackColor = true;
            this.postProcessAllSequentialRadioButton.CheckedChanged += new System.EventHandler(this.postProcessAllSequentialRadioButton_CheckedChanged);
            this.postProcessAllSequentialRadioButton.Click += new System.EventHandler(this.postProcessAllSequentialRadioButton_Click);
            // 
            // postProcessSingleRadioButton
            // 
            this.postProcessSingleRadioButton.AutoSize = true;
            this.postProcessSingleRadioButton.Location = new System.Drawing.Point(6, 42);
            this.postProcessSingleRadioButton.Name = "postProcessSingleRadioButton";
            this.postProcessSingleRadioButton.Size = new System.Drawing.Size(158, 17);
            this.postProcessSingleRadioButton.TabIndex = 1;
            this.postProcessSingleRadioButton.Text = "Start Application (First Page)";
            this.postProcessSingleRadioButton.UseVisualStyleBackColor = true;
            this.postProcessSingleRadioButton.CheckedChanged += new System.EventHandler(this.postProcessSingleRadioButton_CheckedChanged);
            // 
            // postProcessPickerButton
            // 
            this.postProcessPickerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.postProcessPickerButton.Location = new System.Drawing.Point(285, 134);
            this.postProcessPickerButton.Name = "postProcessPickerButton";
            this.postProcessPickerButton.Size = new System.Drawing.Size(30, 23);
            this.postProcessPickerButton.TabIndex = 7;
            this.postProcessPickerButton.Text = "...";
            this.postProcessPickerButton.UseVisualStyleBackColor = true;
            this.postProcessPickerButton.Click += new System.EventHandler(this.postProcessPickerButton_Click);
            // 
            // alternateApplicationRunButton
            // 
            this.alternateApplicationRunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.alternateApplicationRunButton.Location = new System.Drawing.Point(325, 19);
            this.alternateApplicationRunButton.Name = "alternateApplicationRunButton";
            this.alternateApplicationRunButton.Size = new System.Drawing.Size(37, 23);
            this.alternateApplicationRunButton.TabIndex = 2;
            this.alternateApplicationRunButton.Text = "Run";
            this.alternateApplicationRunButton.UseVisualStyleBackColor = true;
            this.alternateApplicationRunButton.Click += new System.EventHandler(this.alternateApplicationRunButton_Click);
            // 
            // alternateApplicationGroupBox
            // 
            this.alternateApplicationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.alternateApplicationGroupBox.Controls.Add(this.alternateApplicationLabel);
            this.alternateApplicationGroupBox.Controls.Add(this.alternateApplicationRunButton);
            this.alternateApplicationGroupBox.Controls.Add(this.alternateApplicationTextBox);
            this.alternateApplicationGroupBox.Controls.Add(this.alternateApplicationPickerButton);
            this.alternateApplicationGroupBox.Location = new System.Drawing.Point(12, 53);
            this.alternateApplicationGroupBox.Name = "alternateApplicationGroupBox";
            this.alternateApplicationGroupBox.Size = new System.Drawing.Size(368, 48);
            this.alternateApplicationGroupBox.TabIndex = 1;
            this.alternateApplicationGroupBox.TabStop = false;
            this.alternateApplicationGroupBox.Text = "Launch Other Application";
            // 
            // previewGroupBox
            // 
            this.previewGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.previewGroupBox.Controls.Add(this.previewElementHost);
            this.previewGroupBox.Controls.Add(this.nextPageButton);
            this.previewGroupBox.Controls.Add(this.previousPageButton);
            this.previewGroupBox.Location = new System.Drawing.Point(12, 107);
            this.previewGroupBox.Name = "previewGroupBox";
            this.previewGroupBox.Size = new System.Drawing.Size(368, 70);
            this.previewGroupBox.TabIndex = 2;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "Preview";
            // 
            // previewElementHost
            // 
            this.previewElementHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.previewElementHost.Location = new System.Drawing.Point(87, 19);
            this.previewElementHost.Name = "previewElementHost";
            this.previewElementHost.Size = new System.Drawing.Size(194, 45);
            this.previewElementHost.TabIndex = 3;
            this.previewElementHost.TabStop = false;
            this.previewElementHost.Text = "elementHost1";
            this.previewElementHost.Child = null;
            // 
            // nextPageButton
            // 
            this.nextPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextPageButton.Location = new System.Drawing.Point(287, 19);
            this.nextPageButton.Name = "nextPageButton";
            this.nextPageButton.Size = new System.Drawing.Size(75, 23);
            this.nextPageButton.TabIndex = 1;
            this.nextPageButton.Text = ">>";
            this.nextPageButton.UseVisualStyleBackColor = true;
            this.nextPageButton.Click += new System.EventHandler(this.nextPageButton_Click);
            // 
            // previousPageButton
            // 
            this.previousPageButton.Location = new System.Drawing.Point(6, 19);
            this.previousPageButton.Name = "previousPageButton";
            this.previousPageButton.Size = new System.Drawing.Size(75, 23);
            this.previousPageButton.TabIndex = 0;
            this.previousPageButton.Text = "<<";
            this.previousPageButton.UseVisualStyleBackColor = true;
            this.previousPageButton.Click += new System.EventHandler(this.previousPageButton_Click);
            // 
            // outputFileGroupBox
            // 
            this.outputFileGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.outputFileGroupBox.Controls.Add(this.createSubFolderCheckBox);
            this.outputFileGroupBox.Controls.Add(this.currentDateCheckBox);
            this.outputFileGroupBox.Controls.Add(this.imageQualityNumericUpDown);
            this.outputFileGroupBox.Controls.Add(this.dpiNumericUpDown);
            this.outputFileGroupBox.Controls.Add(this.useInputFilenameCheckBox);
            this.outputFileGroupBox.Controls.Add(this.outputFilenameButton);
            this.outputFileGroupBox.Controls.Add(this.outputFilenameTextBox);
            this.outputFileGroupBox.Controls.Add(this.outputFilenameLabel);
            this.outputFileGroupBox.Controls.Add(this.outputJPGRadioButton);
            this.outputFileGroupBox.Controls.Add(this.outputPNGRadioButton);
            this.outputFileGroupBox.Controls.Add(this.outputBMPRadioButton);
            this.outputFileGroupBox.Controls.Add(this.interlaceCheckBox);
            this.outputFileGroupBox.Controls.Add(this.imageQualityLabel);
            this.outputFileGroupBox.Location = new System.Drawing.Point(12, 183);
            this.outputFileGroupBox.Name = "outputFileGroupBox";
            this.outputFileGroupBox.Size = new System.Drawing.Size(368, 118);
            this.outputFileGroupBox.TabIndex = 3;
            this.outputFileGroupBox.TabStop = false;
            this.outputFileGroupBox.Text = "Output File";
            // 
            // createSubFolderCheckBox
            // 
            this.createSubFolderCheckBox.AutoSize = true;
            this.createSubFolderCheckBox.Location = new System.Drawing.Point(245, 66);
            this.createSubFolderCheckBox.Name = "createSubFolderCheckBox";
            this.createSubFolderCheckBox.Size = new System.Drawing.Size(111, 17);
            this.createSubFolderCheckBox.TabIndex = 24;
            this.createSubFolderCheckBox.Text = "Create Sub Folder";
            this.createSubFolderCheckBox.UseVisualStyleBackColor = true;
            this.createSubFolderCheckBox.CheckedChanged += new System.EventHandler(this.createSubFolderCheckBox_CheckedChanged);
            // 
            // currentDateCheckBox
            // 
            this.currentDateCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currentDateCheckBox.AutoSize = true;
            this.currentDateCheckBox.Location = new System.Drawing.Point(245, 20);
            this.currentDateCheckBox.Name = "currentDateCheckBox";
            this.currentDateCheckBox.Size = new System.Drawing.Size(95, 17);
            this.currentDateCheckBox.TabIndex = 6;
            this.currentDateCheckBox.Text = "Prepend Date:";
            this.currentDateCheckBox.UseVisualStyleBackColor = true;
            this.currentDateCheckBox.CheckedChanged += new System.EventHandler(this.currentDateCheckBox_CheckedChanged);
            // 
            // imageQualityNumericUpDown
            // 
            this.imageQualityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.imageQualityNumericUpDown.Location = new System.Drawing.Point(131, 53);
            this.imageQualityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.imageQualityNumericUpDown.Name = "imageQualityNumericUpDown";
            this.imageQualityNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.imageQualityNumericUpDown.TabIndex = 5;
            this.toolTip.SetToolTip(this.imageQualityNumericUpDown, "1 (lowest quality) to 100 (highest quality)");
            this.imageQualityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.imageQualityNumericUpDown.ValueChanged += new System.EventHandler(this.imageQualityNumericUpDown_ValueChanged);
            // 
            // dpiNumericUpDown
            // 
            this.dpiNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dpiNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.dpiNumericUpDown.Location = new System.Drawing.Point(181, 19);
            this.dpiNumericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.dpiNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dpiNumericUpDown.Name = "dpiNumericUpDown";
            this.dpiNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.dpiNumericUpDown.TabIndex = 3;
            this.dpiNumericUpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.dpiNumericUpDown.ValueChanged += new System.EventHandler(this.dpiNumericUpDown_ValueChanged);
            // 
            // useInputFilenameCheckBox
            // 
            this.useInputFilenameCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.useInputFilenameCheckBox.AutoSize = true;
            this.useInputFilenameCheckBox.Location = new System.Drawing.Point(245, 43);
            this.useInputFilenameCheckBox.Name = "useInputFilenameCheckBox";
            this.useInputFilenameCheckBox.Size = new System.Drawing.Size(117, 17);
            this.useInputFilenameCheckBox.TabIndex = 7;
            this.useInputFilenameCheckBox.Text = "Use Input Filename";
            this.useInputFilenameCheckBox.UseVisualStyleBackColor = true;
            this.useInputFilenameCheckBox.CheckedChanged += new System.EventHandler(this.useInputFilenameCheckBox_CheckedChanged);
            // 
            // outputFilenameButton
            // 
            this.outputFilenameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outputFilenameButton.Location = new System.Drawing.Point(332, 89);
            this.outputFilenameButton.Name = "outputFilenameButton";
            this.outputFilenameButton.Size = new System.Drawing.Size(30, 23);
            this.outputFilenameButton.TabIndex = 9;
            this.outputFilenameButton.Text = "...";
            this.outputFilenameButton.UseVisualStyleBackColor = true;
            this.outputFilenameButton.Click += new System.EventHandler(this.outputFileButton_Click);
            // 
            // outputFilenameTextBox
            // 
            this.outputFilenameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.outputFilenameTextBox.Location = new System.Drawing.Point(131, 91);
            this.outputFilenameTextBox.Name = "outputFilenameTextBox";
            this.outputFilenameTextBox.Size = new System.Drawing.Size(195, 20);
            this.outputFilenameTextBox.TabIndex = 8;
            this.outputFilenameTextBox.TextChanged += new System.EventHandler(this.outputFilenameTextBox_TextChanged);
            // 
            // outputFilenameLabel
            // 
            this.outputFilenameLabel.AutoSize = true;
            this.outputFilenameLabel.Location = new System.Drawing.Point(6, 94);
            this.outputFilenameLabel.Name = "outputFilenameLabel";
            this.outputFilenameLabel.Size = new System.Drawing.Size(119, 13);
            this.outputFilenameLabel.TabIndex = 3;
            this.outputFilenameLabel.Text = "Output File Name Base:";
            // 
            // outputJPGRadioButton
            // 
            this.outputJPGRadioButton.AutoSize = true;
            this.outputJPGRadioButton.Location = new System.Drawing.Point(117, 19);
            this.outputJPGRadioButton.Name = "outputJPGRadioButton";
            this.outputJPGRadioButton.Size = new System.Drawing.Size(45, 17);
            this.outputJPGRadioButton.TabIndex = 2;
            this.outputJPGRadioButton.TabStop = true;
            this.outputJPGRadioButton.Text = "JPG";
            this.outputJPGRadioButton.UseVisualStyleBackColor = true;
            this.outputJPGRadioButton.CheckedChanged += new System.EventHandler(this.outputJPGRadioButton_CheckedChanged);
            // 
            // outputPNGRadioButton
            // 
            this.outputPNGRadioButton.AutoSize = true;
            this.outputPNGRadioButton.Location = new System.Drawing.Point(63, 19);
            this.outputPNGRadioButton.Name = "outputPNGRadioButton";
            this.outputPNGRadioButton.Size = new System.Drawing.Size(48, 17);
            this.outputPNGRadioButton.TabIndex = 1;
            this.outputPNGRadioButton.TabStop = true;
            this.outputPNGRadioButton.Text = "PNG";
            this.outputPNGRadioButton.UseVisualStyleBackColor = true;
            this.outputPNGRadioButton.CheckedChanged += new System.EventHandler(this.outputPNGRadioButton_CheckedChanged);
            // 
            // outputBMPRadioButton
            // 
            this.outputBMPRadioButton.AutoSize = true;
            this.outputBMPRadioButton.Location = new System.Drawing.Point(9, 19);
            this.outputBMPRadioButton.Name = "outputBMPRadioButton";
            this.outputBMPRadioButton.Size = new System.Drawing.Size(48, 17);
            this.outputBMPRadioButton.TabIndex = 0;
            this.outputBMPRadioButton.TabStop = true;
            this.outputBMPRadioButton.Text = "BMP";
            this.outputBMPRadioButton.UseVisualStyleBackColor = true;
            this.outputBMPRadioButton.CheckedChanged += new System.EventHandler(this.outputBMPRadioButton_CheckedChanged);
            // 
            // interlaceCheckBox
            // 
            this.interlaceCheckBox.AutoSize = true;
            this.interlaceCheckBox.Location = new System.Drawing.Point(9, 54);
            this.interlaceCheckBox.Name = "interlaceCheckBox";
            this.interlaceCheckBox.Size = new System.Drawing.Size(67, 17);
            this.interlaceCheckBox.TabIndex = 4;
            this.interlaceCheckBox.Text = "Interlace";
            this.interlaceCheckBox.ThreeState = true;
            this.toolTip.SetToolTip(this.interlaceCheckBox, "Checked Interlace, Unchecked No Interlace, Tristate .NET Default");
            this.interlaceCheckBox.UseVisualStyleBackColor = true;
            this.interlaceCheckBox.CheckStateChanged += new System.EventHandler(this.interlaceCheckBox_CheckedChanged);
            // 
            // imageQualityLabel
            // 
            this.imageQualityLabel.AutoSize = true;
            this.imageQualityLabel.Location = new System.Drawing.Point(6, 55);
            this.imageQualityLabel.Name = "imageQualityLabel";
            this.imageQualityLabel.Size = new System.Drawing.Size(71, 13);
            this.imageQualityLabel.TabIndex = 23;
            this.imageQualityLabel.Text = "Image Quality";
            // 
            // inputFilenameLabel
            // 
            this.inputFilenameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.inputFilenameLabel.Location = new System.Drawing.Point(12, 9);
            this.inputFilenameLabel.Name = "inputFilenameLabel";
            this.inputFilenameLabel.Size = new System.Drawing.Size(368, 41);
            this.inputFilenameLabel.TabIndex = 11;
            // 
            // instantProcessButton
            // 
            this.instantProcessButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.instantProcessButton.AutoSize = true;
            this.instantProcessButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.instantProcessButton.Location = new System.Drawing.Point(304, 36);
            this.instantProcessButton.Name = "instantProcessButton";
            this.instantProcessButton.Size = new System.Drawing.Size(58, 23);
            this.instantProcessButton.TabIndex = 3;
            this.instantProcessButton.Text = " Process";
            this.instantProcessButton.UseVisualStyleBackColor = true;
            this.instantProcessButton.Click += new System.EventHandler(this.instantProcessButton_Click);
            // 
            // autoStartTimer
            // 
            this.autoStartTimer.Tick += new System.EventHandler(this.autoStartTimer_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "exe";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "1";
            // 
            // autoCloseCheckBox
            // 
            this.autoCloseCheckBox.AutoSize = true;
            this.autoCloseCheckBox.Location = new System.Drawing.Point(6, 42);
            this.autoCloseCheckBox.Name = "autoCloseCheckBox";
            this.autoCloseCheckBox.Size = new System.Drawing.Size(139, 17);
            this.autoCloseCheckBox.TabIndex = 1;
            this.autoCloseCheckBox.Text = "Auto Close (when done)";
            this.autoCloseCheckBox.UseVisualStyleBackColor = true;
            this.autoCloseCheckBox.CheckedChanged += new System.EventHandler(this.autoCloseCheckBox_CheckedChanged);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.AutoSize = true;
            this.autoStartCheckBox.Location = new System.Drawing.Point(6, 19);
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Size = new System.Drawing.Size(73, 17);
            this.autoStartCheckBox.TabIndex = 0;
            this.autoStartCheckBox.Text = "Auto Start";
            this.autoStartCheckBox.UseVisualStyleBackColor = true;
            this.autoStartCheckBox.CheckedChanged += new System.EventHandler(this.autoStartCheckBox_CheckedChanged);
            // 
            // loadFileButton
            // 
            this.loadFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadFileButton.Location = new System.Drawing.Point(305, 27);
            this.loadFileButton.Name = "loadFileButton";
            this.loadFileButton.Size = new System.Drawing.Size(75, 23);
            this.loadFileButton.TabIndex = 1;
            this.loadFileButton.Text = "Load File";
            this.loadFileButton.UseVisualStyleBackColor = true;
            this.loadFileButton.Click += new System.EventHandler(this.loadFileButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.confimProcessedCheckBox);
            this.groupBox1.Controls.Add(this.deleteInputCheckBox);
            this.groupBox1.Controls.Add(this.autoCloseCheckBox);
            this.groupBox1.Controls.Add(this.instantProcessButton);
            this.groupBox1.Controls.Add(this.autoStartCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 476);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 65);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Processing";
            // 
            // confimProcessedCheckBox
            // 
            this.confimProcessedCheckBox.AutoSize = true;
            this.confimProcessedCheckBox.Location = new System.Drawing.Point(176, 42);
            this.confimProcessedCheckBox.Name = "confimProcessedCheckBox";
            this.confimProcessedCheckBox.Size = new System.Drawing.Size(114, 17);
            this.confimProcessedCheckBox.TabIndex = 4;
            this.confimProcessedCheckBox.Text = "Confirm Processed";
            this.confimProcessedCheckBox.UseVisualStyleBackColor = true;
            this.confimProcessedCheckBox.CheckedChanged += new System.EventHandler(this.confimProcessedCheckBox_CheckedChanged);
            // 
            // deleteInputCheckBox
            // 
            this.deleteInputCheckBox.AutoSize = true;
            this.deleteInputCheckBox.Location = new System.Drawing.Point(176, 19);
            this.deleteInputCheckBox.Name = "deleteInputCheckBox";
            this.deleteInputCheckBox.Size = new System.Drawing.Size(103, 17);
            this.deleteInputCheckBox.TabIndex = 2;
            this.deleteInputCheckBox.Text = "Delete Input File";
            this.deleteInputCheckBox.UseVisualStyleBackColor = true;
            this.deleteInputCheckBox.CheckedChanged += new System.EventHandler(this.deleteInputCheckBox_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar,
            this.pageToolStripStatusLabel,
            this.filenameToolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(392, 22);
            this.statusStrip.TabIndex = 21;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // pageToolStripStatusLabel
            // 
            this.pageToolStripStatusLabel.AutoSize = false;
            this.pageToolStripStatusLabel.Name = "pageToolStripStatusLabel";
            this.pageToolStripStatusLabel.Size = new System.Drawing.Size(100, 17);
            // 
            // filenameToolStripStatusLabel
            // 
            this.filenameToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.filenameToolStripStatusLabel.Name = "filenameToolStripStatusLabel";
            this.filenameToolStripStatusLabel.Size = new System.Drawing.Size(175, 17);
            this.filenameToolStripStatusLabel.Spring = true;
            this.filenameToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 566);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.loadFileButton);
            this.Controls.Add(this.outputFileGroupBox);
            this.Controls.Add(this.previewGroupBox);
            this.Controls.Add(this.alternateApplicationGroupBox);
            this.Controls.Add(this.postProcessGroupBox);
            this.Controls.Add(this.inputFilenameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 600);
            this.Name = "MainForm";
            this.Text = "Print To Image Converter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.postProcessGroupBox.ResumeLayout(false);
            this.postProcessGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayNumericUpDown)).EndInit();
            this.alternateApplicationGroupBox.ResumeLayout(false);
            this.alternateApplicationGroupBox.PerformLayout();
            this.previewGroupBox.ResumeLayout(false);
            this.outputFileGroupBox.ResumeLayout(false);
            this.outputFileGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageQualityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox alternateApplicationTextBox;
        private System.Windows.Forms.Button alternateApplicationPickerButton;
        private System.Windows.Forms.Label alternateApplicationLabel;
        private System.Windows.Forms.Label postProcessLabel;
        private System.Windows.Forms.TextBox postProcessTextBox;
        private System.Windows.Forms.RadioButton postProcessNothingRadioButton;
        private System.Windows.Forms.GroupBox postProcessGroupBox;
        private System.Windows.Forms.RadioButton postProcessAllSequentialRadioButton;
        private System.Windows.Forms.RadioButton postProcessSingleRadioButton;
        private System.Windows.Forms.Button postProcessPickerButton;
        private System.Windows.Forms.Button alternateApplicationRunButton;
        private System.Windows.Forms.GroupBox alternateApplicationGroupBox;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private System.Windows.Forms.Button nextPageButton;
        private System.Windows.Forms.Button previousPageButton;
        private System.Windows.Forms.GroupBox outputFileGroupBox;
        private System.Windows.Forms.Button outputFilenameButton;
        private System.Windows.Forms.TextBox outputFilenameTextBox;
        private System.Windows.Forms.Label outputFilenameLabel;
        private System.Windows.Forms.RadioButton outputJPGRadioButton;
        private System.Windows.Forms.RadioButton outputPNGRadioButton;
        private System.Windows.Forms.RadioButton outputBMPRadioButton;
        private System.Windows.Forms.Label inputFilenameLabel;
        private System.Windows.Forms.Button instantProcessButton;
        private System.Windows.Forms.NumericUpDown delayNumericUpDown;
        private System.Windows.Forms.Timer autoStartTimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.CheckBox useInputFilenameCheckBox;
        private System.Windows.Forms.CheckBox autoCloseCheckBox;
        private System.Windows.Forms.CheckBox autoStartCheckBox;
        private System.Windows.Forms.CheckBox delayProcessCheckBox;
        private System.Windows.Forms.Button loadFileButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton postProcessAllSimultaneousRadioButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel pageToolStripStatusLabel;
        private System.Windows.Forms.Button postProcessRunButton;
        private System.Windows.Forms.NumericUpDown dpiNumericUpDown;
        private System.Windows.Forms.Integration.ElementHost previewElementHost;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox deleteInputCheckBox;
        private System.Windows.Forms.ToolStripStatusLabel filenameToolStripStatusLabel;
        private System.Windows.Forms.Label imageQualityLabel;
        private System.Windows.Forms.NumericUpDown imageQualityNumericUpDown;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox interlaceCheckBox;
        private System.Windows.Forms.CheckBox currentDateCheckBox;
        private System.Windows.Forms.CheckBox createSubFolderCheckBox;
        private System.Windows.Forms.CheckBox confimProcessedCheckBox;
    }
}
