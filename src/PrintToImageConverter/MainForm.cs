/*
 * Runs a form that turns each page of an XPS document into a numbered BMP, PNG or JPEG file and
 * can then pass those files to another program. Each setting lives in a private field behind a
 * property. The property's setter also pushes the value into its control, and the control's change
 * handler writes back through the same property, so field and control stay in step. Load reads the
 * command line and then the stored settings. The auto-start timer or the Process button calls
 * process, which renders, saves and previews every page, then runs post-processing, optional
 * deletion of the input and optional exit. Settings are written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using ShellInteraction;
using System.Windows.Media;
using System.Threading;

namespace PrintToImageConverter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Output format. Its member names are written to and parsed back from the stored settings
        /// as text, so renaming a member makes Enum.Parse in loadSettings throw on values saved
        /// under the old name.
        /// </summary>
        private enum ImageType : uint
        {
            bmp = 0,
            png = 1,
            jpg = 2
        };

        /// <summary>
        /// How the saved images are passed on: not at all, the first file only, one launch per file
        /// in turn, or one launch with every file as arguments. Like ImageType, the member names
        /// are stored in the settings as text.
        /// </summary>
        private enum PostProcessType : uint
        {
            Nothing = 0,
            Single = 1,
            AllSequential = 2,
            AllSimultaneous = 3
        }

        //
        // Constants
        //
        private const string bmpExt = @".bmp";
        private const string pngExt = @".png";
        private const string jpgExt = @".jpg";
        /// <summary>
        /// Start of the save dialog's filter text. outputFileButton_Click appends the current
        /// extension, giving for PNG the filter "Image Files (*.png) |*.png".
        /// </summary>
        private const string imageFilterStart = @"Image Files";
        private const string exeFilter = @"Executable Files (*.exe)|*.exe";
        private const string xpsFilter = @"XPS Files (*.xps)|*.xps";

        /// <summary>
        /// The AutoStart setter multiplies this by 1000 because the timer's Interval is in
        /// milliseconds, giving 5000.
        /// </summary>
        private const int AutoStartTime = 5;             // 5 seconds before auto starting

        //
        // Members
        //

        private System.Windows.Controls.Image previewImage = new System.Windows.Controls.Image();
        /// <summary>
        /// The initial values of these fields are overwritten by loadSettings during Load. The
        /// exceptions are inputFilename_ and currentPage_, which the settings never touch.
        /// </summary>
        private string inputFilename_ = @"";
        private string alternateApplication_ = @"";
        private uint currentPage_ = 0;
        private uint outputDPI_ = 300;
        /// <summary>
        /// Starts at bmp, the enum's zero value. Loading a stored bmp therefore does not count as a
        /// change in the OutputImageFileType setter, and the output name's extension stays as it
        /// was stored.
        /// </summary>
        private ImageType outputImageFileType_;
        private PngInterlaceOption pngInterlace_;
        private uint jpgQuality_ = 100;
        private bool useInputFilename_;
        private bool createSubFolder_;
        private bool useCurrentDateInFilename_;
        private string outputFilenameBase_ = @"";
        private PostProcessType postProcess_;
        private string postProcessApplication_ = @"";
        private bool delayProcess_ = true;
        private float delaySeconds_ = 5;
        private bool deleteWhenDone_;
        private bool autoStart_ = true;
        private bool autoClose_ = true;          // Should this application exit after everything is done?!?
        private bool confirmProcessed_ = true;  // Confirm that everything has been processed before closing


        /// <summary>
        /// The preview image can only be placed in the ElementHost after InitializeComponent has
        /// created the host, which it leaves with a null Child.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            setUpPreview();
        }

        /// <summary>
        /// args[0] is the program path, so args[1] is the first real argument, and a path that does
        /// not exist is ignored. The focus choice at the end reads InputFilename after both the
        /// argument and the settings have been applied.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs();

            // Has a file been passed in as argument?
            if( args.Length >=2 )
            {
                if( File.Exists(args[1]) )
                {
                    InputFilename = args[1];
                }
            }

            loadSettings();

            if (File.Exists(InputFilename))
            {
                this.instantProcessButton.Select();
            }
            else
            {
                this.loadFileButton.Select();
            }
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            saveSettings();
        }

        /// <summary>
        /// The same openFileDialog serves three pickers, so each picker sets its own Filter and
        /// FileName before showing it.
        /// </summary>
        private void loadFileButton_Click(object sender, EventArgs e)
        {
            openFileDialog.FileName = this.InputFilename;
            openFileDialog.Filter = xpsFilter;
            DialogResult result = openFileDialog.ShowDialog();

            if( result == System.Windows.Forms.DialogResult.OK)
            {
                this.InputFilename = openFileDialog.FileName;
            }
        }
        private void alternateApplicationTextBox_TextChanged(object sender, EventArgs e)
        {
            this.AlternateApplication = alternateApplicationTextBox.Text;
        }
        private void alternateApplicationPickerButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog.FileName = this.alternateApplicationTextBox.Text;
            this.openFileDialog.Filter = exeFilter;
            DialogResult result = openFileDialog.ShowDialog();

            if( result == System.Windows.Forms.DialogResult.OK)
            {
                this.AlternateApplication = this.openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Hands the loaded XPS file, quoted, to the chosen program and closes this one only when
        /// the launch succeeded. With no input file, or a program path that does not exist, nothing
        /// happens and the form stays open.
        /// </summary>
        private void alternateApplicationRunButton_Click(object sender, EventArgs e)
        {
            bool ret = false;
            if (File.Exists(this.InputFilename))
            {
                ret = startProcess(this.AlternateApplication, wrapFilename(this.InputFilename));
            }

            if (ret)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Decrementing from page 0 wraps the uint to UInt32.MaxValue, and the CurrentPage setter
        /// maps that value to the last page.
        /// </summary>
        private void previousPageButton_Click(object sender, EventArgs e)
        {
            this.CurrentPage--;
        }
        private void nextPageButton_Click(object sender, EventArgs e)
        {
            this.CurrentPage++;
        }
        /// <summary>
        /// All three format buttons take this path. Checking one raises CheckedChanged on both the
        /// button turned on and the one turned off, and each call rereads the buttons through
        /// getImageFileType.
        /// </summary>
        private void outputBMPRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updateOutputImageFileType();
        }
        private void outputPNGRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updateOutputImageFileType();
        }
        private void outputJPGRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updateOutputImageFileType();
        }
        /// <summary>
        /// The control has no decimal places and a minimum of 1, so the cast to uint always
        /// receives a whole, positive value up to 600.
        /// </summary>
        private void dpiNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.OutputDPI = (uint)this.dpiNumericUpDown.Value;
        }
        /// <summary>
        /// Wired to CheckStateChanged because the box is three-state. The indeterminate state maps
        /// to the encoder's default interlace choice.
        /// </summary>
        private void interlaceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            switch( this.interlaceCheckBox.CheckState )
            {
                case CheckState.Checked:
                    this.PngInterlace = PngInterlaceOption.On;
                    break;
                case CheckState.Unchecked:
                    this.PngInterlace = PngInterlaceOption.Off;
                    break;
                case CheckState.Indeterminate:
                    this.PngInterlace = PngInterlaceOption.Default;
                    break;
            }
        }
        /// <summary>
        /// The control's minimum is 1 and its default maximum is 100, which matches the range
        /// JpegBitmapEncoder accepts for QualityLevel.
        /// </summary>
        private void imageQualityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.JpgQuality = (uint)this.imageQualityNumericUpDown.Value;
        }

        private void currentDateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UseCurrentDateInFilename = this.currentDateCheckBox.Checked;
        }
        private void useInputFilenameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UseInputFilename = this.useInputFilenameCheckBox.Checked;
        }
        private void createSubFolderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.CreateSubFolder = this.createSubFolderCheckBox.Checked;
        }
        private void outputFilenameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.OutputFilenameBase = this.outputFilenameTextBox.Text;
        }

        /// <summary>
        /// Only picks the base name; nothing is written here. The chosen path keeps its extension,
        /// which generateImageFileName later splits off and reattaches after the sequence number.
        /// </summary>
        private void outputFileButton_Click(object sender, EventArgs e)
        {
            string ext = getImageExt();
            this.saveFileDialog.FileName = this.outputFilenameTextBox.Text;
            this.saveFileDialog.Filter = imageFilterStart + @" (*" + ext + @") |" + @"*" + ext;

            DialogResult result = this.saveFileDialog.ShowDialog();

            if( result == System.Windows.Forms.DialogResult.OK)
            {
                this.OutputFilenameBase = this.saveFileDialog.FileName;
            }
        }
        private void postProcessNothingRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updatePostProcess();
        }
        private void postProcessSingleRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updatePostProcess();
        }
        private void postProcessAllSequentialRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updatePostProcess();
        }


        /// <summary>
        /// For a radio button, Click is raised after Checked has been set and CheckedChanged has
        /// updated PostProcess. Checked is therefore true here whenever the user picked this
        /// option, and the warning follows every such click.
        /// </summary>
        private void postProcessAllSequentialRadioButton_Click(object sender, EventArgs e)
        {
            if (this.postProcessAllSequentialRadioButton.Checked)
            {
                MessageBox.Show("Warning, this can cause many instances of a program to load which may make your computer unresponsive. Please only use this option if you know what you are doing.");
            }
        }
        private void postProcessAllSimultaneousRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updatePostProcess();
        }
        private void postProcessTextBox_TextChanged(object sender, EventArgs e)
        {
            this.PostProcessApplication = this.postProcessTextBox.Text;
        }
        private void postProcessPickerButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog.FileName = this.postProcessTextBox.Text;
            this.openFileDialog.Filter = exeFilter;

            DialogResult result = this.openFileDialog.ShowDialog();

            if( result == System.Windows.Forms.DialogResult.OK)
            {
                this.PostProcessApplication = this.openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Launches the post-process program with an empty argument string. startProcess returns
        /// quietly if the path does not exist.
        /// </summary>
        private void postProcessRunButton_Click(object sender, EventArgs e)
        {
            startProcess(this.PostProcessApplication, "");
        }
        private void delayProcessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.DelayProcess = this.delayProcessCheckBox.Checked;
        }
        /// <summary>
        /// The control allows 0 to 60 in steps of one decimal place. For example, 2.5 is stored as
        /// 2.5f and becomes a 2500 ms sleep in postProcess.
        /// </summary>
        private void delayNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.DelaySeconds = (float)this.delayNumericUpDown.Value;
        }



        private void autoStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.AutoStart = this.autoStartCheckBox.Checked;
        }
        private void autoCloseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.AutoClose = this.autoCloseCheckBox.Checked;
        }
        private void deleteInputCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.DeleteWhenDone = this.deleteInputCheckBox.Checked;
        }
        private void confimProcessedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfirmProcessed = this.confimProcessedCheckBox.Checked;
        }

        /// <summary>
        /// The timer is enabled by the AutoStart setter. process disables it first, so each
        /// enabling produces at most one tick.
        /// </summary>
        private void autoStartTimer_Tick(object sender, EventArgs e)
        {
            process();
        }
        private void instantProcessButton_Click(object sender, EventArgs e)
        {
            process();
        }

        /// <summary>
        /// Only updates the label. The preview and the page counter are not refreshed, so the
        /// preview keeps its old image until a page button or a conversion renders a page.
        /// </summary>
        private string InputFilename
        {
            get { return inputFilename_; }
            set
            {
                inputFilename_ = value;
                this.inputFilenameLabel.Text = inputFilename_;
            }
        }
        private string AlternateApplication
        {
            get { return alternateApplication_; }
            set
            {
                alternateApplication_ = value;
                this.alternateApplicationTextBox.Text = alternateApplication_;
            }
        }
        /// <summary>
        /// Each set reads the page count and then reopens the document, so every page change opens
        /// the XPS file twice. A missing or unreadable file yields 0 pages, page 0 and no preview
        /// change. Otherwise forward steps wrap by modulo: with 3 pages, a value of 3 gives page 0.
        /// The preview renders at 96 DPI, one pixel per device-independent unit.
        /// </summary>
        private uint CurrentPage
        {
            get { return currentPage_; }
            set
            {
                uint pages = getXPSPages(this.InputFilename);

                if (pages == 0)
                {
                    currentPage_ = 0;
                }
                else
                {
                    // Stepping back from the first page wraps the uint: go to the last page
                    currentPage_ = (value == UInt32.MaxValue) ? pages - 1 : value % pages;

                    XpsDocument xpsDocument = new XpsDocument(this.InputFilename, FileAccess.Read);
                    this.loadPreview(renderPage(xpsDocument.GetFixedDocumentSequence().DocumentPaginator, currentPage_, 96));
                    xpsDocument.Close();
                }
            }
        }
        /// <summary>
        /// Comparing with the old value before storing it means the output name's extension is
        /// rewritten only on an actual change. Checking the matching radio button raises its
        /// CheckedChanged, which calls back in with the same type. Interlace is shown only for PNG
        /// and quality only for JPEG; BMP hides both.
        /// </summary>
        private ImageType OutputImageFileType
        {
            get { return outputImageFileType_; }
            set 
            {
                bool showPNGInterlace = false;
                bool showJpgQuality = false;
                bool updateFileExtension = outputImageFileType_ != value;

                outputImageFileType_ = value;

                switch (outputImageFileType_)
                {
                    case ImageType.bmp:
                        this.outputBMPRadioButton.Checked = true;
                        break;
                    case ImageType.png:
                        this.outputPNGRadioButton.Checked = true;
                        showPNGInterlace = true;
                        break;
                    case ImageType.jpg:
                        this.outputJPGRadioButton.Checked = true;
                        showJpgQuality = true;
                        break;
                    default:
                        break;
                }

                this.interlaceCheckBox.Visible = showPNGInterlace;
                this.imageQualityLabel.Visible = showJpgQuality;
                this.imageQualityNumericUpDown.Visible = showJpgQuality;

                // Check to see if the extension needs to be updated
                if (updateFileExtension)
                {
                    updateOutputFilenameExtension();
                }
            }
        }
        /// <summary>
        /// Assigning the control throws if the value lies outside its 1 to 600 range, so a stored
        /// setting outside that range makes loadSettings fail.
        /// </summary>
        private uint OutputDPI
        {
            get { return outputDPI_; }
            set
            {
                outputDPI_ = value;
                this.dpiNumericUpDown.Value = outputDPI_;
            }
        }
        /// <summary>
        /// Maps the three encoder options onto the three check states. The CheckStateChanged event
        /// this raises maps back to the same option.
        /// </summary>
        private PngInterlaceOption PngInterlace
        {
            get { return pngInterlace_; }
            set
            {
                pngInterlace_ = value;

                switch (pngInterlace_)
                {
                    case PngInterlaceOption.On:
                        this.interlaceCheckBox.CheckState = CheckState.Checked;
                        break;
                    case PngInterlaceOption.Off:
                        this.interlaceCheckBox.CheckState = CheckState.Unchecked;
                        break;
                    case PngInterlaceOption.Default:
                        this.interlaceCheckBox.CheckState = CheckState.Indeterminate;
                        break;
                }
            }
        }
        /// <summary>
        /// The control's range is 1 to 100, and assigning any other value makes the control throw.
        /// </summary>
        private uint JpgQuality
        {
            get { return jpgQuality_; }
            set 
            { 
                jpgQuality_ = value;
                this.imageQualityNumericUpDown.Value = value;
            }
        }

        /// <summary>
        /// Ties three controls to this flag. While the input name is used, the custom base name and
        /// its picker are disabled, and only then can a sub-folder be chosen. This matches
        /// generateImageFileName, which honours CreateSubFolder only together with this flag.
        /// </summary>
        private bool UseInputFilename
        {
            get { return useInputFilename_; }
            set 
            {
                useInputFilename_ = value;
                this.useInputFilenameCheckBox.Checked = useInputFilename_;
                this.outputFilenameButton.Enabled = !useInputFilename_;
                this.outputFilenameTextBox.Enabled = !useInputFilename_;
                this.createSubFolderCheckBox.Enabled = useInputFilename_;
            }
        }
        /// <summary>
        /// Stored even while its box is disabled. It takes effect only when UseInputFilename is
        /// also true.
        /// </summary>
        private bool CreateSubFolder
        {
            get { return createSubFolder_; }
            set
            {
                createSubFolder_ = value;
                this.createSubFolderCheckBox.Checked = createSubFolder_;    
            }
        }
        private bool UseCurrentDateInFilename
        {
            get { return useCurrentDateInFilename_; }
            set
            {
                useCurrentDateInFilename_ = value;
                this.currentDateCheckBox.Checked = useCurrentDateInFilename_;
            }
        }

        /// <summary>
        /// Holds a path that normally includes an extension. When the input name is not used,
        /// generateImageFileName reattaches this extension after the sequence number, and
        /// updateOutputFilenameExtension keeps it matched to the chosen format.
        /// </summary>
        private string OutputFilenameBase
        {
            get { return outputFilenameBase_; }
            set
            {
                outputFilenameBase_ = value;
                this.outputFilenameTextBox.Text = outputFilenameBase_;
            }
        }

        /// <summary>
        /// The delay controls are enabled only for AllSequential, the one mode in which postProcess
        /// sleeps between launches.
        /// </summary>
        private PostProcessType PostProcess
        {
            get { return postProcess_; }
            set
            {
                bool showDelayProcess = false;
                postProcess_ = value;

                switch (postProcess_)
                {
                    case PostProcessType.Nothing:
                        this.postProcessNothingRadioButton.Checked = true;
                        showDelayProcess = false;
                        break;
                    case PostProcessType.Single:
                        this.postProcessSingleRadioButton.Checked = true;
                        showDelayProcess = false;
                        break;
                    case PostProcessType.AllSequential:
                        this.postProcessAllSequentialRadioButton.Checked = true;
                        showDelayProcess = true;
                        break;
                    case PostProcessType.AllSimultaneous:
                        this.postProcessAllSimultaneousRadioButton.Checked = true;
                        showDelayProcess = false;
                        break;
                    default:
                        break;
                }

                this.delayProcessCheckBox.Enabled = showDelayProcess;

                // Enabling/Disabling of DelaySeconds done in case it is the only setter
                this.delayNumericUpDown.Enabled = showDelayProcess && this.delayProcessCheckBox.Checked;

            }
        }
        private string PostProcessApplication
        {
            get { return postProcessApplication_; }
            set 
            { 
                postProcessApplication_ = value;
                this.postProcessTextBox.Text = postProcessApplication_;
            }
        }
        /// <summary>
        /// Applies the same rule as the PostProcess setter from the other side. Whichever of the
        /// two runs last leaves the delay box enabled only when the box is checked and the mode is
        /// AllSequential.
        /// </summary>
        private bool DelayProcess
        {
            get { return delayProcess_; }
            set 
            {
                delayProcess_ = value;
                this.delayProcessCheckBox.Checked = delayProcess_;
                this.delayNumericUpDown.Enabled = delayProcess_ && (this.PostProcess == PostProcessType.AllSequential);
            }
        }
        /// <summary>
        /// Converted to decimal for the control. Values above the control's maximum of 60 make the
        /// assignment throw.
        /// </summary>
        private float DelaySeconds
        {
            get { return delaySeconds_; }
            set 
            { 
                delaySeconds_ = value;
                this.delayNumericUpDown.Value = (Decimal)delaySeconds_;
            }
        }

        /// <summary>
        /// DeleteWhenDone, AutoClose and ConfirmProcessed are read only after a run without errors
        /// in convertXPSToImage.
        /// </summary>
        private bool DeleteWhenDone
        {
            get { return deleteWhenDone_; }
            set 
            { 
                deleteWhenDone_ = value;
                this.deleteInputCheckBox.Checked = deleteWhenDone_;
            }
        }

        /// <summary>
        /// When true, the timer is enabled with a 5000 ms interval and process runs on its first
        /// tick. Setting false stops any pending tick.
        /// </summary>
        private bool AutoStart
        {
            get { return autoStart_; }
            set 
            { 
                autoStart_ = value;
                this.autoStartCheckBox.Checked = autoStart_;
                this.autoStartTimer.Interval = AutoStartTime * 1000;                
                this.autoStartTimer.Enabled = autoStart_;
            }
        }
        private bool AutoClose
        {
            get { return autoClose_; }
            set 
            { 
                autoClose_ = value;
                this.autoCloseCheckBox.Checked = autoClose_;
            }
        }
        private bool ConfirmProcessed
        {
            get { return confirmProcessed_; }
            set { confirmProcessed_ = value;
            this.confimProcessedCheckBox.Checked = confirmProcessed_;
            }
        }

        /// <summary>
        /// Starting point for converting the loaded input file with the current settings
        /// </summary>
        private void process()
        {
            // Disable the autostart timer so the actions act properly, but don't change the setting in the app object.
            autoStartTimer.Enabled = false;
            
            // Do a last minute catch to correct the root path of the output file if it is just a filename with no file path.
            fixRootOutputFilenameBase();

            // Covert the input file into the output file
            convertXPSToImage();
        }

        /// <summary>
        /// Converts the input XPS file to one image file per page
        /// </summary>
        private void convertXPSToImage()
        {
            // Hold onto this in case we need to reference it while converting
            bool noErrors = false;
            // pages is still 0 when the first progress update runs. The bar therefore starts at 0
            // and the label reads "Page 0 of 0." until the first page is saved.
            uint pages = 0;
            string inputFilenameLocal = this.InputFilename; // Force this to use the currently loaded value
            string outputFilename = "";
            List<string> outputFilenames = new List<string>();

            // Verify that the input file exists
            if( File.Exists(inputFilenameLocal) )
            {
                // Any exception while opening, rendering or saving ends the loop and leaves
                // noErrors false. Post-processing, deletion and auto close are then skipped, while
                // pages saved before the failure stay on disk.
                try
                {
                    // Get a fixed document to work with from the XPS file
                    XpsDocument xpsDocument = new XpsDocument(inputFilenameLocal, FileAccess.Read);
                    FixedDocumentSequence fds = xpsDocument.GetFixedDocumentSequence();

                    // Update the progress
                    updateProgress(0, pages);

                    // Get the page count
                    pages = (uint)fds.DocumentPaginator.PageCount;

                    // Loop over the pages
                    for( uint curPage=0; curPage<pages; curPage++ )
                    {
                        // Convert the fixed page's content (a single visual) into a bitmap

                        RenderTargetBitmap curRenderTargetBitmap = renderPage(fds.DocumentPaginator, curPage, OutputDPI);

                        // Load the preview
                        this.loadPreview(curRenderTargetBitmap);

                        // A fresh encoder is made for every page because a WPF BitmapEncoder can
                        // be saved only once. It also picks up the format, interlace and quality
                        // settings as they stand at that moment.
                        BitmapEncoder imageFileEncoder = generateImageFileEncoder();

                        // Add the rendered bitmap to the encoder
                        imageFileEncoder.Frames.Clear();
                        imageFileEncoder.Frames.Add(BitmapFrame.Create(curRenderTargetBitmap));

                        // Save the file
                        outputFilename = generateImageFileName();
                        // An empty name means every numbered name was taken. Breaking here, like
                        // declining an overwrite below, still lets the code after the loop run, so
                        // noErrors becomes true and the files saved so far are post-processed.
                        if( outputFilename == "")
                        {
                            MessageBox.Show("Unable to generate filename to save image.");
                            break;
                        }

                        if( File.Exists(outputFilename) )
                        {
                            DialogResult userResult = MessageBox.Show("The converted filename " + outputFilename + " already exists, overwrite?" , "Confirm Overwrite", MessageBoxButtons.YesNo);
                            if( userResult != DialogResult.Yes)
                            {
                                break;
                            }
                        }

                        // CreateDirectory creates every missing folder in the path and does
                        // nothing for folders that already exist, so the sub-folder option needs
                        // no separate step.
                        if (!Directory.Exists(outputFilename))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(outputFilename));
                        }

                        FileStream fs = new FileStream(outputFilename, FileMode.Create, FileAccess.Write);

                        imageFileEncoder.Save(fs);

                        fs.Close();

                        // Log the file for post processing
                        outputFilenames.Add(outputFilename);

                        // Update the progress
                        updateProgress(curPage+1, pages, outputFilename);

                        // Sleep(0) yields the rest of the time slice. updateProgress has already
                        // pumped UI messages through DoEvents.
                        Thread.Sleep(0);
                    }

                    xpsDocument.Close();

                    noErrors = true;

                 }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Error converting file.\n\n Error: " + ex.Message);
                }
            }

            // If things went well, try post processing
            if( noErrors )
            {
                // Post-processing runs before deletion, so launched programs receive the images
                // and never the input file. Its result does not change noErrors.
                postProcess(outputFilenames);

                // Delete the input file if specified
                if( DeleteWhenDone )
                {
                    FileInfo fileInfo = new FileInfo(inputFilenameLocal);
                    // Passes the form's window handle. Deletion counts as done only if the call
                    // reports success and the file is gone afterwards. A failure clears noErrors,
                    // which keeps the window open.
                    bool deleted = ShellInteraction.FileFolderShellInteraction.recycle(fileInfo, this.Handle, true);

                    // If file exists still, reset noErrors
                    if( !deleted || File.Exists(inputFilenameLocal) )
                    {
                        MessageBox.Show("Unable to delete input file. \n\n" + inputFilenameLocal);

                        noErrors = false;
                    }
                }

                if( ConfirmProcessed )
                {
                    MessageBox.Show("Processed!");
                }
            }


            // if xps process successful, autoclose if process is successful
            if( noErrors == true && this.AutoClose == true)
            {
                // Exit happens only after a run without errors, so a failed run leaves the form
                // open.
                Application.Exit();
            }

        } // convertXPSToImage()

        /// <summary>
        /// Returns true for Nothing. For Single it returns true only if the first saved file exists
        /// and its launch succeeded. AllSequential starts at true on the first file and ANDs in
        /// each launch, so one failed launch makes the result false, and an empty list gives false.
        /// Names whose file no longer exists are skipped without affecting the result.
        /// </summary>
        private bool postProcess(List<string> filenames)
        {
            bool success = false;
            string arguments = "";

            switch( this.PostProcess )
            {
                case PostProcessType.Nothing:
                    success = true;
                    break;
                case PostProcessType.Single:
                    if( filenames.Count >= 1)
                    {
                        arguments = filenames[0];
                        if( File.Exists(arguments))
                        {
                            success = startProcess(this.PostProcessApplication, wrapFilename(arguments));
                        }
                    }
                    break;
                case PostProcessType.AllSequential:
                    for( int i=0; i<filenames.Count; i++ )
                    {
                        if( i==0 )
                        {
                            success = true;
                        }
                        arguments = filenames[i];
                        if( File.Exists(arguments) )
                        {
                            success &= startProcess(this.PostProcessApplication, wrapFilename(arguments));
                        }

                        // The sleep runs on the UI thread after every file, including the last.
                        // With 3 files and 5 seconds, for example, the form is blocked for 15
                        // seconds.
                        if( this.DelayProcess )
                        {
                            System.Threading.Thread.Sleep((int)(this.DelaySeconds*1000));
                        }
                    }
                    break;
                case PostProcessType.AllSimultaneous:
                    for( int i=0; i<filenames.Count; i++ )
                    {
                        if( File.Exists(filenames[i]))
                        {
                            // Quoted names are joined with a trailing space after each one. If
                            // none of the files exist, the program still starts, with an empty
                            // argument string.
                            arguments += wrapFilename(filenames[i]) + " ";
                        }
                    }

                    success = startProcess(this.PostProcessApplication, arguments);

                    break;
             }

            return success;
        }

        /// <summary>
        /// Chooses the encoder from the radio buttons rather than from the field. Any other type
        /// falls back to BMP.
        /// </summary>
        private BitmapEncoder generateImageFileEncoder()
        {
            BitmapEncoder imageFileEncoder;
            ImageType outputFileType = getImageFileType();

            switch (outputFileType)
            {
                case ImageType.bmp:
                    imageFileEncoder = new BmpBitmapEncoder();
                    break;
                case ImageType.png:
                    PngBitmapEncoder pngBitmapEncoder = new PngBitmapEncoder();
                    pngBitmapEncoder.Interlace = this.PngInterlace;
                    imageFileEncoder = pngBitmapEncoder;
                    break;
                case ImageType.jpg:
                    JpegBitmapEncoder jpgBitmapEncoder = new JpegBitmapEncoder();
                    jpgBitmapEncoder.QualityLevel = (int)JpgQuality;
                    imageFileEncoder = jpgBitmapEncoder;
                    break;
                default:
                    imageFileEncoder = new BmpBitmapEncoder();
                    break;
            }

            return imageFileEncoder;
            
        }

        /// <summary>
        /// Builds the base from the stored name or, when chosen, from the input path with the image
        /// extension, then adds the date prefix and the sub-folder. It then splits off the
        /// extension and tries numbered names from 1 upward. Example: input D:\in\report.xps, PNG,
        /// sub-folder on, no date gives D:\in\report.png, then D:\in\report\report.png, then the
        /// candidates D:\in\report\report 0001.png, 0002 and so on.
        /// </summary>
        private string generateImageFileName()
        {
            bool foundName = false;
            string tmpOutputFilenameBase = this.OutputFilenameBase;
            string outputFilename = @"";

            if (this.UseInputFilename)
            {
                tmpOutputFilenameBase = Path.ChangeExtension(this.InputFilename, getImageExt());
            }

            if( this.UseCurrentDateInFilename )
            {
                string tmpFilename = DateTime.Now.ToString("yyyy-MM-dd ") + Path.GetFileName(tmpOutputFilenameBase);
                tmpOutputFilenameBase = Path.Combine(Path.GetDirectoryName(tmpOutputFilenameBase), tmpFilename);
            }

            if( this.UseInputFilename && this.CreateSubFolder )
            {
                // Path.ChangeExtension keeps the full path, so the second part is rooted and
                // Path.Combine returns it alone. The folder is therefore the base path without its
                // extension, for example D:\in\report.
                string tmpFolder = Path.Combine(Path.GetDirectoryName(tmpOutputFilenameBase), Path.ChangeExtension(tmpOutputFilenameBase, null));

                tmpOutputFilenameBase = Path.Combine(tmpFolder, Path.GetFileName(tmpOutputFilenameBase));
            }

            string ext = Path.GetExtension(tmpOutputFilenameBase);
            tmpOutputFilenameBase = Path.ChangeExtension(tmpOutputFilenameBase, null);

            // Find an unused filename
            for (uint i = 1; i < UInt32.MaxValue; i++)
            {
                // Called once for every page, so pages saved earlier in the same run take the
                // lower numbers. A fresh 3-page run into an empty folder gives 0001, 0002 and
                // 0003.
                outputFilename = tmpOutputFilenameBase + uintToSequenceString(i) + ext;

                if (!File.Exists(outputFilename))
                {
                    foundName = true;
                    break;
                }
            }

            if (!foundName)
            {
                outputFilename = "";
            }

            return outputFilename;
        }

        /// <summary>
        /// A space followed by the number padded to at least four digits. For example, 7 gives "
        /// 0007", while 12345 keeps all five digits as " 12345".
        /// </summary>
        private static string uintToSequenceString(uint number)
        {
            return ' ' + number.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Renders one page's content (a single visual) into a bitmap at the given DPI
        /// </summary>
        private static RenderTargetBitmap renderPage(DocumentPaginator paginator, uint page, double dpi)
        {
            // The pixel size scales the page's 96-per-inch units by dpi/96 and truncates. An 816
            // by 1056 page at 300 DPI, for example, gives 2550 by 3300 pixels. Passing the same
            // DPI to the bitmap keeps the printed size unchanged.
            DocumentPage documentPage = paginator.GetPage((int)page);
            RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap(
                (int)(documentPage.Size.Width * (dpi/96.0)),
                (int)(documentPage.Size.Height * (dpi/96.0)),
                dpi,
                dpi,
                PixelFormats.Default);

            renderTargetBitmap.Render(documentPage.Visual);

            return renderTargetBitmap;
        }

        /// <summary>
        /// Any error while opening or reading the document is swallowed and reported as 0 pages,
        /// which CurrentPage treats as nothing to show.
        /// </summary>
        private static uint getXPSPages(string inputFilename)
        {
            uint pages = 0 ;
            if (File.Exists(inputFilename))
            {
                try
                {
                    // Get a fixed document to work with from the XPS file
                    XpsDocument xpsDocument = new XpsDocument(inputFilename, FileAccess.Read);
                    FixedDocumentSequence fds = xpsDocument.GetFixedDocumentSequence();

                    // Get the page count
                    pages = (uint)fds.DocumentPaginator.PageCount;

                    xpsDocument.Close();
                }
                catch (System.Exception)
                {
                }
            }
            return pages;
        }

        /// <summary>
        /// Every generated name contains a space before its sequence number, and input paths may
        /// contain spaces too. Without the quotes, the launched program would see several
        /// arguments.
        /// </summary>
        private static string wrapFilename(string filename)
        {
            return @"""" + filename + @"""";
        }

        /// <summary>
        /// A path that does not exist returns false without a message; only a launch that throws
        /// shows one. Process.Start does not wait for the program to finish.
        /// </summary>
        private static bool startProcess( string filename, string argument)
        {
            bool ret = false;
            if( File.Exists(filename))
            {
                try
                {
                    Process.Start(filename, argument);
                    ret = true;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Failed to start application. \n\nError: " + ex.Message, "Application Start Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            return ret;
        }
        private void setUpPreview()
        {
            this.previewElementHost.Child = this.previewImage;
        }

        /// <summary>
        /// Takes any WPF image source. During conversion, each page bitmap is shown as soon as it
        /// has been rendered.
        /// </summary>
        private void loadPreview( System.Windows.Media.ImageSource s )
        {
            this.previewImage.Source = s;
        }

        private void updateOutputImageFileType()
        {
            this.OutputImageFileType = getImageFileType();
        }
        private void updatePostProcess()
        {
            this.PostProcess = getPostProcessType();
        }
        /// <summary>
        /// Swaps only the extension of the stored base name. For example, C:\Pics\scan.bmp becomes
        /// C:\Pics\scan.png when PNG is chosen.
        /// </summary>
        private void updateOutputFilenameExtension()
        {
            this.OutputFilenameBase = Path.ChangeExtension(this.OutputFilenameBase, getImageExt());
        }

        /// <summary>
        /// The percentage is page divided by pages, truncated: page 2 of 3 gives 66, and zero pages
        /// gives 0 instead of dividing by zero. DoEvents lets the form repaint and handle input
        /// while the conversion loop runs on the UI thread, so handlers such as the page buttons
        /// can run in the middle of a conversion.
        /// </summary>
        private void updateProgress(uint page, uint pages, string lastFilename = "")
        {
            // Calculate the percent complete
            double percentComplete = 0;
            if (pages != 0)
            {
                percentComplete = (double)page / pages;
            }

            // update the progress bar
            this.toolStripProgressBar.ProgressBar.Minimum = 0;
            this.toolStripProgressBar.ProgressBar.Maximum = 100;
            this.toolStripProgressBar.ProgressBar.Value = (int)(percentComplete * 100);

            // update the page
            this.pageToolStripStatusLabel.Text = @"Page " + page + @" of " + pages + @".";

            // update the file
            filenameToolStripStatusLabel.Text = lastFilename;

            // Force it to redraw and process any pending events.
            Application.DoEvents();
        }

        /// <summary>
        /// Enum.Parse ignores case but throws on a name that is not a member. PostProcess is set
        /// before DelayProcess, and both setters compute whether the delay box is enabled, so the
        /// second setter leaves it consistent. A relative base name is rooted at the end, once the
        /// stored value is in place.
        /// </summary>
        private void loadSettings()
        {
            this.AlternateApplication = Properties.Settings.Default.alternateApplication;
            this.OutputImageFileType = (ImageType)Enum.Parse(typeof(ImageType), Properties.Settings.Default.outputImageFileType, true);
            this.OutputDPI = Properties.Settings.Default.outputDPI;
            this.PngInterlace = Properties.Settings.Default.pngInterlace;
            this.JpgQuality = Properties.Settings.Default.jpgQuality;
            this.UseInputFilename = Properties.Settings.Default.useInputFilename;
            this.CreateSubFolder = Properties.Settings.Default.createSubFolder;
            this.UseCurrentDateInFilename = Properties.Settings.Default.useCurrentDateInFilename;
            this.OutputFilenameBase = Properties.Settings.Default.outputFilenameBase;
            this.PostProcess = (PostProcessType)Enum.Parse(typeof(PostProcessType), Properties.Settings.Default.postProcess, true);
            this.PostProcessApplication = Properties.Settings.Default.postProcessApplication;
            this.DelayProcess = Properties.Settings.Default.delayProcess;
            this.DelaySeconds = Properties.Settings.Default.delaySeconds;
            this.DeleteWhenDone = Properties.Settings.Default.deleteWhenDone;
            this.AutoStart = Properties.Settings.Default.autoStart;
            this.AutoClose = Properties.Settings.Default.autoClose;
            this.ConfirmProcessed = Properties.Settings.Default.confirmProcessed;

            fixRootOutputFilenameBase();
        }

        /// <summary>
        /// The enum settings are saved by name, the form that loadSettings parses back. Save
        /// persists all the values in one call.
        /// </summary>
        private void saveSettings()
        {
            Properties.Settings.Default.alternateApplication = AlternateApplication;
            Properties.Settings.Default.outputImageFileType = OutputImageFileType.ToString();
            Properties.Settings.Default.outputDPI = OutputDPI;
            Properties.Settings.Default.pngInterlace = PngInterlace;
            Properties.Settings.Default.jpgQuality = JpgQuality;
            Properties.Settings.Default.useInputFilename = UseInputFilename;
            Properties.Settings.Default.createSubFolder = CreateSubFolder;
            Properties.Settings.Default.useCurrentDateInFilename = UseCurrentDateInFilename;
            Properties.Settings.Default.outputFilenameBase = OutputFilenameBase;
            Properties.Settings.Default.postProcess = PostProcess.ToString();
            Properties.Settings.Default.postProcessApplication = PostProcessApplication;
            Properties.Settings.Default.delayProcess = DelayProcess;
            Properties.Settings.Default.delaySeconds = DelaySeconds;
            Properties.Settings.Default.deleteWhenDone = DeleteWhenDone;
            Properties.Settings.Default.autoStart = AutoStart;
            Properties.Settings.Default.autoClose = AutoClose;
            Properties.Settings.Default.confirmProcessed = ConfirmProcessed;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// BMP is the fallback when no button is checked.
        /// </summary>
        private ImageType getImageFileType()
        {
            if (outputBMPRadioButton.Checked)
            {
                return ImageType.bmp;
            }
            else if (outputPNGRadioButton.Checked)
            {
                return ImageType.png;
            }
            else if (outputJPGRadioButton.Checked)
            {
                return ImageType.jpg;
            }

            return ImageType.bmp;
        }
        /// <summary>
        /// Nothing is the fallback when no button is checked.
        /// </summary>
        private PostProcessType getPostProcessType()
        {
            if( postProcessNothingRadioButton.Checked )
            {
                return PostProcessType.Nothing;
            }
            else if( postProcessSingleRadioButton.Checked )
            {
                return PostProcessType.Single;
            }
            else if( postProcessAllSequentialRadioButton.Checked )
            {
                return PostProcessType.AllSequential;
            }
            else if (postProcessAllSimultaneousRadioButton.Checked)
            {
                return PostProcessType.AllSimultaneous;
            }

            return PostProcessType.Nothing;
        }
        private string getImageExt()
        {
            return getImageExt(this.OutputImageFileType);
        }
        /// <summary>
        /// Returns an empty string for a value outside the three members, in which case generated
        /// names get no extension.
        /// </summary>
        private string getImageExt(ImageType imageType)
        {
            string ext = @"";

            switch( imageType)
            {
                case ImageType.bmp:
                    ext = bmpExt;
                    break;
                case ImageType.png:
                    ext = pngExt;
                    break;
                case ImageType.jpg:
                    ext = jpgExt;
                    break;
                default:
                    break;
            }

            return ext;
        }

        /// <summary>
        /// A bare name such as scan.png becomes a file in the user's Pictures folder. An empty
        /// base, or one ending in a separator, has no file-name part and is left unchanged, as are
        /// paths that are already rooted.
        /// </summary>
        private void fixRootOutputFilenameBase()
        {
            if( !Path.IsPathRooted(this.OutputFilenameBase) 
                && (Path.GetFileName(this.OutputFilenameBase) != @"")
                )
            {
                this.OutputFilenameBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),this.OutputFilenameBase);
            }
        }
    } // class
} // namespace
