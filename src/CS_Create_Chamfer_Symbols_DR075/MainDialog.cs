/*
 * Builds a Tekla Structures dialog. Once a model connection is confirmed, it fills its option
 * controls with symbol library names, numeric position lists, colour swatches, angle choices and
 * drawing types, and it writes some of the user's picks into the dialog's attribute values. The
 * constructor runs in a fixed order: designer setup, form base setup, model connection check,
 * exit-event registration, localization, then LoadSymbolLibraries, which ends by calling
 * LoadAngleRotationValues. Without a model connection the process exits after a message box. When
 * Tekla Structures exits, OnExitTS calls closeDialogDelegate, which reaches CloseMyDialog and
 * closes the form through Invoke. DrawColorItem paints one colour entry by its index into
 * Constants.SymbolColorComboboxColors.
 */
#region Options.dlg Usings
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
#endregion  // Options.dlg Usings

namespace CS_Create_Chamfer_Symbols_DR075
{
    /// <summary>
    /// Parameterless signature held by closeDialogDelegate. The exit handler calls it without
    /// knowing which method closes the form; here that method is CloseMyDialog.
    /// </summary>
    public delegate void CloseDialog();

    public partial class MainDialog : ApplicationFormBase
    {
        /// <summary>
        /// Created in the constructor and used only to check the model connection there; it is
        /// public, so other code can reach the same instance.
        /// </summary>
        public Tekla.Structures.Model.Model model;
        /// <summary>
        /// Backing field of TSEvents. It is set only when the model connection succeeds, so it
        /// stays null in the branch that exits the process.
        /// </summary>
        private Tekla.Structures.Model.Events teklaEvents;
        /// <summary>
        /// Assigned before TSEvents.Register, so OnExitTS always has a target once the exit event
        /// can fire.
        /// </summary>
        public CloseDialog closeDialogDelegate;
        private const string SourceFileName = "CS_Create_Chamfer_Symbols_(DR075).cs";
        /// <summary>
        /// Created only after a connection is confirmed and after LoadSymbolLibraries has run, so
        /// it is null while the dialog is being filled.
        /// </summary>
        private Tekla.Structures.Drawing.DrawingHandler drawingHandler;
        private CreateChamfers chamferCreator;
        private Constants.ButtonClickedOptions buttonClickedOptions;
        /// <summary>
        /// Must exist before LoadSymbolLibraries runs, because that method passes every
        /// drawing-type name through localization.GetText.
        /// </summary>
        private cs_net_lib.CSLocalization localization;
        private ComboboxItem customViewTypeItem;
        private ComboboxItem customViewOpenTypeItem;
        #region Options.dlg Dialog
            #region Instance Fields

        private System.ComponentModel.IContainer components;
        private Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TabPage generalTab;
        private System.Windows.Forms.TabPage symbolTab;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Label logoLabel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.TabPage anglesTab;
        private System.Windows.Forms.CheckBox useAnglesCheckBox;
        private Tekla.Structures.Dialog.UIControls.ImageListComboBox angleImageCombo;
        private System.Windows.Forms.Label angleLabel;
        private System.Windows.Forms.CheckBox angleCheckBox;
        private System.Windows.Forms.TextBox viewNamesTextBox;
        private System.Windows.Forms.Label angleValueLabel;
        private System.Windows.Forms.ImageList angleImageList;
        private System.Windows.Forms.Label spacingLabel;
        private System.Windows.Forms.TextBox spacingTextBox;
        private System.Windows.Forms.Label spacingUnitLabel;
        private System.Windows.Forms.Label rotationLabel;
        private System.Windows.Forms.ComboBox primaryAngleCombo;
        private System.Windows.Forms.Label primaryLabel;
        private System.Windows.Forms.ComboBox firstColorCombo;
        private System.Windows.Forms.ComboBox primaryIndexCombo;
        private System.Windows.Forms.ComboBox angleValueCombo;
        private System.Windows.Forms.Label symbolAngleLabel;
        private System.Windows.Forms.ComboBox secondaryAngleCombo;
        private System.Windows.Forms.TextBox secondaryTextBox;
        private System.Windows.Forms.ComboBox secondaryIndexCombo;
        private System.Windows.Forms.ComboBox secondColorCombo;
        private System.Windows.Forms.ComboBox symbol4Number;
        private System.Windows.Forms.ComboBox symbol3Angle;
        private System.Windows.Forms.TextBox symbol3Height;
        private System.Windows.Forms.ComboBox fourthIndexCombo;
        private System.Windows.Forms.ComboBox symbol3Color;
        private System.Windows.Forms.ComboBox fourthRotationCombo;
        private System.Windows.Forms.ComboBox fourthAngleCombo;
        private System.Windows.Forms.TextBox fourthTextBox;
        private System.Windows.Forms.ComboBox fourthCombo;
        private System.Windows.Forms.ComboBox fourthColorCombo;
        private System.Windows.Forms.ComboBox fifthIndexCombo;
        private System.Windows.Forms.Label fifthLabel;
        private System.Windows.Forms.Label sixthLabel;
        private System.Windows.Forms.Label seventhLabel;
        private System.Windows.Forms.Label eighthLabel;
        private System.Windows.Forms.Label ninthLabel;
        private System.Windows.Forms.TextBox chamfer1Edges;
        private System.Windows.Forms.Button partsButton;
        private System.Windows.Forms.Button drawingsButton;
        private System.Windows.Forms.Button viewsButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.CheckBox mirrorCheckBox;
        private System.Windows.Forms.ComboBox deleteOldComboBox;
        private System.Windows.Forms.CheckBox progressOptionCheckBox;
        private System.Windows.Forms.Label progressOptionLabel;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox partDistanceTextBox;
        private System.Windows.Forms.CheckBox progressEnableCheckBox;
        private System.Windows.Forms.PictureBox progressPictureBox;
        private System.Windows.Forms.CheckBox chamferCheckBox;
        private System.Windows.Forms.Label chamferLabel;
        private System.Windows.Forms.TextBox chamfer1Symbols;
        private System.Windows.Forms.Label chamferUnitLabel;
        private System.Windows.Forms.CheckBox chamferOptionCheckBox;
        private System.Windows.Forms.CheckBox chamferSideCheckBox;
        private System.Windows.Forms.CheckBox chamferFlipCheckBox;
        private System.Windows.Forms.CheckBox chamferMirrorCheckBox;
        private System.Windows.Forms.CheckBox chamferRoundCheckBox;
        private System.Windows.Forms.CheckBox chamferLockCheckBox;
        private System.Windows.Forms.CheckBox chamferAlignCheckBox;
        private System.Windows.Forms.CheckBox chamferGapCheckBox;
        private System.Windows.Forms.CheckBox chamferTrimCheckBox;
        private System.Windows.Forms.CheckBox chamferExtendCheckBox;
        private System.Windows.Forms.CheckBox chamferHideCheckBox;
        private System.Windows.Forms.CheckBox chamferShowCheckBox;
        private System.Windows.Forms.CheckBox chamferDimCheckBox;
        private System.Windows.Forms.CheckBox chamferTagCheckBox;
        private System.Windows.Forms.CheckBox chamferNoteCheckBox;
        private System.Windows.Forms.CheckBox chamferLeaderCheckBox;
        private System.Windows.Forms.CheckBox chamferArrowCheckBox;
        private System.Windows.Forms.CheckBox chamferSymbolCheckBox;
        private System.Windows.Forms.CheckBox chamferTextCheckBox;
        private System.Windows.Forms.CheckBox chamferBoxCheckBox;
        private System.Windows.Forms.CheckBox chamferFrameCheckBox;
        private System.Windows.Forms.CheckBox chamferMarkCheckBox;
        private System.Windows.Forms.CheckBox chamferLineCheckBox;
        private System.Windows.Forms.CheckBox chamferDotCheckBox;
        private System.Windows.Forms.CheckBox chamferCircleCheckBox;
        private System.Windows.Forms.CheckBox chamferCrossCheckBox;
        private System.Windows.Forms.CheckBox chamferPlusCheckBox;
        private System.Windows.Forms.CheckBox chamferStarCheckBox;
        private System.Windows.Forms.CheckBox chamferHatchCheckBox;
        private System.Windows.Forms.CheckBox chamferFillCheckBox;
        private System.Windows.Forms.CheckBox chamferGridCheckBox;
        private System.Windows.Forms.CheckBox chamferSnapCheckBox;
        private System.Windows.Forms.CheckBox chamferAngleCheckBox;
        private System.Windows.Forms.CheckBox chamferOffsetCheckBox;
        private System.Windows.Forms.CheckBox chamferScaleCheckBox;
        private System.Windows.Forms.CheckBox chamferRepeatCheckBox;
        private System.Windows.Forms.CheckBox chamferPatternCheckBox;
        private System.Windows.Forms.CheckBox chamferStyleCheckBox;
        private System.Windows.Forms.CheckBox chamferWeightCheckBox;
        private System.Windows.Forms.CheckBox chamferColorCheckBox;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.Label styleLabel;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.Label scaleLabel;
        private System.Windows.Forms.ComboBox scaleCombo;
        private System.Windows.Forms.TextBox scaleTextBox;
        private System.Windows.Forms.ComboBox repeatCombo;
        private System.Windows.Forms.ComboBox patternCombo;
        private System.Windows.Forms.ComboBox styleCombo;
        private System.Windows.Forms.ComboBox symbol7Angle;
        private System.Windows.Forms.TextBox symbol7Height;
        private System.Windows.Forms.ComboBox colorNameCombo;
        private System.Windows.Forms.ComboBox colorCombo;
        private System.Windows.Forms.ComboBox fillCombo;
        private System.Windows.Forms.ComboBox hatchCombo;
        private System.Windows.Forms.TextBox hatchTextBox;
        private System.Windows.Forms.ComboBox gridCombo;
        private System.Windows.Forms.ComboBox snapCombo;
        private System.Windows.Forms.ComboBox offsetCombo;
        private System.Windows.Forms.ComboBox lineCombo;
        private System.Windows.Forms.TextBox lineTextBox;
        private System.Windows.Forms.ComboBox circleCombo;
        private System.Windows.Forms.ComboBox crossCombo;
        private System.Windows.Forms.ComboBox plusCombo;
        private System.Windows.Forms.CheckBox cornerCheckBox;
        private System.Windows.Forms.CheckBox cornerOptionCheckBox;
        private System.Windows.Forms.CheckBox cornerLockCheckBox;
        private System.Windows.Forms.CheckBox cornerSnapCheckBox;
        private System.Windows.Forms.CheckBox cornerGridCheckBox;
        private System.Windows.Forms.CheckBox cornerFillCheckBox;
        private System.Windows.Forms.CheckBox cornerHatchCheckBox;
        private System.Windows.Forms.CheckBox cornerLineCheckBox;
        private System.Windows.Forms.CheckBox cornerCircleCheckBox;
        private System.Windows.Forms.CheckBox cornerCrossCheckBox;
        private System.Windows.Forms.Label cornerLabel;
        private System.Windows.Forms.Label cornerValueLabel;
        private System.Windows.Forms.ComboBox cornerCombo;
        private System.Windows.Forms.TextBox cornerTextBox;
        private System.Windows.Forms.ComboBox cornerStyleCombo;
        private System.Windows.Forms.ComboBox cornerWeightCombo;
        private System.Windows.Forms.ComboBox cornerScaleCombo;
        private System.Windows.Forms.ComboBox cornerRepeatCombo;
        private System.Windows.Forms.TextBox cornerPatternTextBox;
        private System.Windows.Forms.ComboBox cornerHatchCombo;
        private System.Windows.Forms.ComboBox cornerFillColorCombo;
        private System.Windows.Forms.ComboBox cornerSnapCombo;
        private System.Windows.Forms.TabPage extrasTab;
        private System.Windows.Forms.CheckBox enableSymbolCheckBox;
        private System.Windows.Forms.Label extrasLabel;
        private System.Windows.Forms.TextBox chamfer3Symbols;
        private System.Windows.Forms.CheckBox extrasOptionCheckBox;
        private System.Windows.Forms.Label extrasUnitLabel;
        private System.Windows.Forms.TextBox chamfer3Edges;
        private System.Windows.Forms.CheckBox extrasEnableCheckBox;
        private Tekla.Structures.Dialog.UIControls.ImageListComboBox extrasImageCombo;
        private System.Windows.Forms.Label extrasImageLabel;
        private System.Windows.Forms.ImageList extrasImageList;
        private System.Windows.Forms.CheckBox extrasCheckBox1;
        private System.Windows.Forms.CheckBox extrasCheckBox2;
        private System.Windows.Forms.CheckBox extrasCheckBox3;
        private System.Windows.Forms.CheckBox extrasCheckBox4;
        private System.Windows.Forms.CheckBox extrasCheckBox5;
        private System.Windows.Forms.Label extrasLabel1;
        private System.Windows.Forms.ComboBox openingSymbolAngle;
        private System.Windows.Forms.Label extrasLabel2;
        private System.Windows.Forms.Label extrasLabel3;
        private System.Windows.Forms.TextBox openingSymbolHeight;
        private System.Windows.Forms.Label extrasLabel4;
        private System.Windows.Forms.Label extrasLabel5;
        private System.Windows.Forms.ComboBox openingSymbolFile;
        private System.Windows.Forms.Label extrasLabel6;
        private System.Windows.Forms.ComboBox openingSymbolColor;
        private System.Windows.Forms.ComboBox openingSymbolNumber;
        private System.Windows.Forms.CheckBox extrasCheckBox6;
        private System.Windows.Forms.Label extrasLabel7;
        private System.Windows.Forms.TextBox chamfer2Symbols;
        private System.Windows.Forms.CheckBox extrasCheckBox7;
        private System.Windows.Forms.Label extrasLabel8;
        private System.Windows.Forms.TextBox chamfer2Edges;
        private System.Windows.Forms.ComboBox secondaryPartsComboBox;
        private System.Windows.Forms.CheckBox extrasCheckBox8;
        private System.Windows.Forms.ComboBox mainPartsComboBox;
        private System.Windows.Forms.CheckBox extrasCheckBox9;
        private System.Windows.Forms.Label extrasLabel9;
        private System.Windows.Forms.Label extrasLabel10;
        private System.Windows.Forms.Label extrasLabel11;
        private System.Windows.Forms.CheckBox extrasCheckBox10;
        private System.Windows.Forms.CheckBox extrasCheckBox11;
        private System.Windows.Forms.CheckBox extrasCheckBox12;
        private System.Windows.Forms.CheckBox extrasCheckBox13;
        private System.Windows.Forms.CheckBox extrasCheckBox14;
        private System.Windows.Forms.ComboBox extraAngleComboBox;
        private System.Windows.Forms.Label extrasLabel12;
        private System.Windows.Forms.Label extrasLabel13;
        private System.Windows.Forms.TextBox extraHeightTextBox;
        private System.Windows.Forms.Label extrasLabel14;
        private System.Windows.Forms.Label extrasLabel15;
        private System.Windows.Forms.ComboBox extraSymbolComboBox;
        private System.Windows.Forms.Label extrasLabel16;
        private System.Windows.Forms.ComboBox extraColorComboBox;
        private System.Windows.Forms.ComboBox extraNumberComboBox;
        private System.Windows.Forms.Label extrasLabel17;
        private System.Windows.Forms.TextBox openingDistanceTextBox;
        private System.Windows.Forms.CheckBox extrasCheckBox15;
        private System.Windows.Forms.PictureBox extrasPictureBox;
        private System.Windows.Forms.CheckBox extrasCheckBox16;
        private System.Windows.Forms.Label extrasLabel18;
        private System.Windows.Forms.ComboBox frontViewsComboBox;
        private System.Windows.Forms.Label extrasLabel19;
        private System.Windows.Forms.TabPage summaryTab;
        private System.Windows.Forms.TextBox chamfer4Edges;
        private System.Windows.Forms.CheckBox extraEdgeCheckBox;
        private System.Windows.Forms.ComboBox customViewTypeComboBox;
        private System.Windows.Forms.TextBox chamfer4Symbols;
        private System.Windows.Forms.Label summaryLabel;
        private System.Windows.Forms.Label summaryLabel1;
        private System.Windows.Forms.CheckBox cutCheckBox;
        private System.Windows.Forms.CheckBox chamfer4SymbolsCheckBox;
        private System.Windows.Forms.TextBox chamfer5Edges;
        private System.Windows.Forms.Label summaryLabel2;
        private System.Windows.Forms.Label summaryLabel3;
        private System.Windows.Forms.TextBox chamfer5Symbols;
        private System.Windows.Forms.CheckBox secondOptionCheckBox;
        private System.Windows.Forms.CheckBox secondExtraCheckBox;
        private System.Windows.Forms.CheckBox enableCheckBox2;
        private System.Windows.Forms.ComboBox customViewOpenTypeComboBox;
            #endregion
        #endregion  // Options.dlg Dialog members

        /// <summary>
        /// Read access to the model event hub that carries the exit notification. The setter is
        /// protected, so only this class or a subclass can replace the registered instance.
        /// </summary>
        public Tekla.Structures.Model.Events TSEvents
        {
            get { return teklaEvents; }
            protected set { teklaEvents = value; }
        }

        #region Options.dlg Constructor
        /// <summary>
        /// The order of steps is required. InitializeComponent creates the controls, InitializeForm
        /// then sets up the dialog base over them, and the connection check decides whether
        /// anything model-dependent is built at all.
        /// </summary>
        public MainDialog() {
        #region InitEvents

        InitializeComponent();
        // Comes after InitializeComponent, so the base form works on controls that already exist.
        base.InitializeForm();
        // The label shows whatever cs_net_lib.Constants.GetProtectedVersion returns, before any
        // model access.
        versionLabel.Text = cs_net_lib.Constants.GetProtectedVersion();

        model = new Tekla.Structures.Model.Model();
        // Both helper objects are created and not kept; the form is passed to each of them, and
        // the constructor keeps no reference.
        new cs_net_lib.UIPosition(this, true);
        new cs_net_lib.UIHelp(this, helpProvider, saveLoad, ResourceStrings.aro(16403));

        // Only a live connection leads on to event registration and list filling. Any other status
        // takes the else branch and ends the process.
        if (model.GetConnectionStatus() == true)
        {
            // Set before the event is wired, so an exit notice never finds a null delegate.
            closeDialogDelegate = new CloseDialog(CloseMyDialog);
            TSEvents = new Tekla.Structures.Model.Events();
            // The handler is attached before Register, so it is already in place when registration
            // takes effect.
            TSEvents.TeklaStructuresExit += new Tekla.Structures.Model.Events.TeklaStructuresExitDelegate(OnExitTS);
            TSEvents.Register();

            // The argument is a resource string passed as it stands. Localize then runs over the
            // whole form before the lists are filled, so the filled entries are not overwritten by
            // it.
            localization = new cs_net_lib.CSLocalization(ResourceStrings.aro(16413));
            localization.Localize(this);
            // Depends on localization being set on the line above, since drawing-type items are
            // translated inside this call.
            LoadSymbolLibraries();
            // Switches to the third tab and back, so the dialog always opens with the first tab
            // selected after the third has been selected once. Removing either line changes which
            // tab is shown first.
            mainTabControl.SelectedIndex = 2;
            mainTabControl.SelectedIndex = 0;
            drawingHandler = new Tekla.Structures.Drawing.DrawingHandler();

        } else {
            // The title and text both come from ResourceStrings.aro. The Stop icon marks this as a
            // terminal message.
            MessageBox.Show(ResourceStrings.aro(16455), ResourceStrings.aro(16506), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // Ends the whole process with exit code -1 instead of closing the form, so no later
            // code in the constructor or dialog runs.
            Environment.Exit(-1);
        }
        #endregion
        }
        #endregion

        #region Instance Methods

        #region Event Related
        /// <summary>
        /// Raised by the model event hub when Tekla Structures exits. It forwards to
        /// closeDialogDelegate, which was assigned in the same connected branch that subscribed
        /// this handler.
        /// </summary>
        private void OnExitTS() {
            closeDialogDelegate();
        }

        /// <summary>
        /// Invoke runs Close on the thread that owns the form's handle, so this can be called from
        /// the exit-event callback whatever thread raises it. Invoke blocks the caller until Close
        /// has run.
        /// </summary>
        public void CloseMyDialog() {
            this.Invoke((MethodInvoker)delegate {
                this.Close();
            });
        }

        /// <summary>
        /// Activates the Tekla Structures main window first and then closes the form, so focus
        /// moves to the main window rather than to whatever window was behind the dialog.
        /// </summary>
        private void ActivateMainWindowAndClose(object sender, EventArgs e) {
            TeklaStructures.MainWindow.Activate();
            this.Close();
        }

        #endregion

        private void OnAttributesLoaded(object sender, EventArgs e) {
        }

        #endregion

            // =========================================
            // Set up the dialog boxes
            // =========================================
            private void LoadSymbolLibraries()
        {
            // Every library name returned here is added to all twelve library combo boxes below.
            // An empty result leaves them empty and sends control to the blank-text branch.
            Tekla.Structures.Drawing.StringList symbolLibraries = Tekla.Structures.Drawing.SymbolLibrary.GetSymbolLibraries(true);

            // Each list is cleared first, so running this method again does not double the library
            // entries.
            primaryAngleCombo.Items.Clear();
            fourthCombo.Items.Clear();
            fourthIndexCombo.Items.Clear();
            secondaryIndexCombo.Items.Clear();
            circleCombo.Items.Clear();
            gridCombo.Items.Clear();
            colorNameCombo.Items.Clear();
            repeatCombo.Items.Clear();
            cornerHatchCombo.Items.Clear();
            cornerStyleCombo.Items.Clear();
            extraSymbolComboBox.Items.Clear();
            openingSymbolFile.Items.Clear();

            // Same order in every box. For example, a third library name sits at index 2 in all
            // twelve lists.
            foreach (String oneLibrary in symbolLibraries)
            {
                primaryAngleCombo.Items.Add(oneLibrary);
                fourthCombo.Items.Add(oneLibrary);
                fourthIndexCombo.Items.Add(oneLibrary);
                secondaryIndexCombo.Items.Add(oneLibrary);
                circleCombo.Items.Add(oneLibrary);
                gridCombo.Items.Add(oneLibrary);
                colorNameCombo.Items.Add(oneLibrary);
                repeatCombo.Items.Add(oneLibrary);
                cornerHatchCombo.Items.Add(oneLibrary);
                cornerStyleCombo.Items.Add(oneLibrary);
                extraSymbolComboBox.Items.Add(oneLibrary);
                openingSymbolFile.Items.Add(oneLibrary);
            }

            // The default name is a resource string. It is applied only if the returned library
            // list actually contains it.
            string defaultLibrary = ResourceStrings.aro(17291);
            // When the libraries are empty or lack the default name, every box is blanked instead
            // of getting a name that is not in its list.
            if (primaryAngleCombo.Items.Count > 0 && symbolLibraries.Contains(defaultLibrary))
            {
                primaryAngleCombo.Text = defaultLibrary;
                fourthCombo.Text = defaultLibrary;
                fourthIndexCombo.Text = defaultLibrary;
                secondaryIndexCombo.Text = defaultLibrary;
                circleCombo.Text = defaultLibrary;
                gridCombo.Text = defaultLibrary;
                colorNameCombo.Text = defaultLibrary;
                repeatCombo.Text = defaultLibrary;
                cornerHatchCombo.Text = defaultLibrary;
                cornerStyleCombo.Text = defaultLibrary;
                extraSymbolComboBox.Text = defaultLibrary;
                openingSymbolFile.Text = defaultLibrary;
            }
            else
            {
                // An empty Text is ignored by OnSymbol1FileChanged, so a blank library is never
                // written as an attribute value.
                primaryAngleCombo.Text = "";
                // The remaining library boxes are blanked in the same way, so they all match
                // primaryAngleCombo in this case.
                fourthCombo.Text = "";
                fourthIndexCombo.Text = "";
                secondaryIndexCombo.Text = "";
                circleCombo.Text = "";
                gridCombo.Text = "";
                colorNameCombo.Text = "";
                repeatCombo.Text = "";
                cornerHatchCombo.Text = "";
                cornerStyleCombo.Text = "";
                extraSymbolComboBox.Text = "";
                openingSymbolFile.Text = "";
            }

            // setup the vertical position lists
            object[] Positions = new object[256];
            // Fills slots 0 to 255 with their own index, boxed as int. For example, Positions[7]
            // holds 7.
            for (int i = 0; i < Positions.Length; i++) { Positions[i] = i; }

            // The same boxed values are added to twelve combo boxes. Unlike the library lists
            // above, these are not cleared first.
            primaryIndexCombo.Items.AddRange(Positions);
            // Every position list starts at value 2, and OnSymbol1NumberChanged stores the index,
            // which is also the value.
            primaryIndexCombo.SelectedIndex = 2;
            // Every later position list repeats the same pattern: the same 256 values with index 2
            // (value 2) selected.
            fifthIndexCombo.Items.AddRange(Positions);
            fifthIndexCombo.SelectedIndex = 2;
            fourthRotationCombo.Items.AddRange(Positions);
            fourthRotationCombo.SelectedIndex = 2;
            symbol4Number.Items.AddRange(Positions);
            symbol4Number.SelectedIndex = 2;
            plusCombo.Items.AddRange(Positions);
            plusCombo.SelectedIndex = 2;
            offsetCombo.Items.AddRange(Positions);
            offsetCombo.SelectedIndex = 2;
            fillCombo.Items.AddRange(Positions);
            fillCombo.SelectedIndex = 2;
            styleCombo.Items.AddRange(Positions);
            styleCombo.SelectedIndex = 2;
            cornerSnapCombo.Items.AddRange(Positions);
            cornerSnapCombo.SelectedIndex = 2;
            cornerScaleCombo.Items.AddRange(Positions);
            cornerScaleCombo.SelectedIndex = 2;
            extraNumberComboBox.Items.AddRange(Positions);
            extraNumberComboBox.SelectedIndex = 2;
            openingSymbolNumber.Items.AddRange(Positions);
            openingSymbolNumber.SelectedIndex = 2;

            // set combobox color list comboboxes and parameter for drawing color
            firstColorCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            // Set to the number of colour names, so the drop-down tries to show the whole palette
            // without scrolling.
            firstColorCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            // OwnerDrawFixed means the box paints nothing itself. Each entry must be drawn by a
            // DrawItem handler such as one calling DrawColorItem.
            firstColorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            // DropDownList stops typed input, so the selection can only be one of the listed
            // colours.
            firstColorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Cleared before selecting, then index 4 picks the fifth colour name. The same steps
            // repeat for each of the twelve colour boxes below.
            firstColorCombo.Text = "";
            firstColorCombo.SelectedIndex = 4;
            // Same set-up as firstColorCombo: full palette, owner drawn, list only, fifth colour
            // selected.
            fourthColorCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            fourthColorCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            fourthColorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            fourthColorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            fourthColorCombo.Text = "";
            fourthColorCombo.SelectedIndex = 4;
            symbol3Color.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            symbol3Color.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            symbol3Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            symbol3Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            symbol3Color.Text = "";
            symbol3Color.SelectedIndex = 4;
            secondColorCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            secondColorCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            secondColorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            secondColorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            secondColorCombo.Text = "";
            secondColorCombo.SelectedIndex = 4;
            crossCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            crossCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            crossCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            crossCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            crossCombo.Text = "";
            crossCombo.SelectedIndex = 4;
            snapCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            snapCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            snapCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            snapCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            snapCombo.Text = "";
            snapCombo.SelectedIndex = 4;
            colorCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            colorCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            colorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            colorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            colorCombo.Text = "";
            colorCombo.SelectedIndex = 4;
            patternCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            patternCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            patternCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            patternCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            patternCombo.Text = "";
            patternCombo.SelectedIndex = 4;
            cornerFillColorCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            cornerFillColorCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            cornerFillColorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cornerFillColorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cornerFillColorCombo.Text = "";
            cornerFillColorCombo.SelectedIndex = 4;
            cornerWeightCombo.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            cornerWeightCombo.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            cornerWeightCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cornerWeightCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cornerWeightCombo.Text = "";
            cornerWeightCombo.SelectedIndex = 4;
            extraColorComboBox.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            extraColorComboBox.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            extraColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            extraColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            extraColorComboBox.Text = "";
            extraColorComboBox.SelectedIndex = 4;
            openingSymbolColor.Items.AddRange(Constants.SymbolColorComboboxColorNames);
            openingSymbolColor.MaxDropDownItems = Constants.SymbolColorComboboxColorNames.Length;
            openingSymbolColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            openingSymbolColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            openingSymbolColor.Text = "";
            openingSymbolColor.SelectedIndex = 4;

            // add drawing type list items
            int i_drawingType = 0;
            // Walks Constants.drawingTypes in order. Item1 is passed to localization.GetText for
            // the shown text and Item2 is stored with it, so the displayed order matches the
            // constant array.
            while (i_drawingType < Constants.drawingTypes.Length)
            {
                // Each box gets its own ComboboxItem instance, built from the same tuple.
                customViewTypeComboBox.Items.Add(new ComboboxItem(localization.GetText(Constants.drawingTypes[i_drawingType].Item1), Constants.drawingTypes[i_drawingType].Item2));
                customViewOpenTypeComboBox.Items.Add(new ComboboxItem(localization.GetText(Constants.drawingTypes[i_drawingType].Item1), Constants.drawingTypes[i_drawingType].Item2));
                i_drawingType ++;
            }

            // Called last, so the angle lists are filled after every library, position, colour and
            // drawing-type list.
            LoadAngleRotationValues();
        }

        /// <summary>
        /// Paints one colour entry for an owner-drawn colour box. It uses e.Index both to validate
        /// and to pick the brush colour from Constants.SymbolColorComboboxColors.
        /// </summary>
        private void DrawColorItem(DrawItemEventArgs e)
        {
            // Index -1 arrives when nothing is selected. Indexes past the colour name list have no
            // matching colour, so both cases draw nothing.
            if (e.Index < 0 || e.Index >= Constants.SymbolColorComboboxColorNames.Length)
            {
                return;
            }

            System.Drawing.Rectangle colorRectangle = new System.Drawing.Rectangle();
            // The swatch starts 5 pixels from the left edge of the entry.
            colorRectangle.X = e.Bounds.X + 5;
            // Centres the swatch vertically. For example, a 17-pixel row with a 9-pixel swatch
            // gives (17 - 9) / 2 = 4, so the swatch starts 4 pixels below the row top. Integer
            // division drops any half pixel.
            colorRectangle.Y = e.Bounds.Y + (e.Bounds.Height - Constants.COLOR_COMBOBOX_ITEM_SIZE.Height) / 2;
            colorRectangle.Size = Constants.COLOR_COMBOBOX_ITEM_SIZE;

            // True for the closed box's edit field or a disabled box. Those draws skip the outer
            // frame but may draw a focus rectangle.
            bool isEditArea = (e.State & DrawItemState.Disabled) == DrawItemState.Disabled
                || (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;

            // The brush is disposed right after the fill by the using block.
            using (System.Drawing.SolidBrush colorBrush = new System.Drawing.SolidBrush(Constants.SymbolColorComboboxColors[e.Index]))
                e.Graphics.FillRectangle(colorBrush, colorRectangle);

            if (!isEditArea)
            {
                // Outlines the whole entry in the background colour. Width - 1 and Height - 1 keep
                // the outline inside the bounds, because DrawRectangle covers one pixel more than
                // its size in each direction.
                using (System.Drawing.Pen framePen = new System.Drawing.Pen(e.BackColor))
                    e.Graphics.DrawRectangle(framePen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            }

            // the first color gets a dotted frame
            if (e.Index == 0)
            {
                // The pen draws 1 pixel on and 3 off, giving a dotted outline just outside the
                // first colour's swatch.
                System.Drawing.Pen dottedPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1f);
                dottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                dottedPen.DashPattern = new float[] { 1f, 3f };
                // The frame sits one pixel outside the filled area. FillRectangle covers up to
                // Right - 1 and Bottom - 1, so Right and Bottom mark the first pixels outside, and
                // Left - 1 and Top - 1 mark the outer edges on the other sides.
                System.Drawing.Point[] corners = new System.Drawing.Point[]
                {
                    new System.Drawing.Point(colorRectangle.Left - 1, colorRectangle.Top - 1),
                    new System.Drawing.Point(colorRectangle.Right, colorRectangle.Top - 1),
                    new System.Drawing.Point(colorRectangle.Right, colorRectangle.Bottom),
                    new System.Drawing.Point(colorRectangle.Left - 1, colorRectangle.Bottom)
                };
                e.Graphics.DrawLine(dottedPen, corners[0], corners[1]);
                e.Graphics.DrawLine(dottedPen, corners[1], corners[2]);
                e.Graphics.DrawLine(dottedPen, corners[2], corners[3]);
                e.Graphics.DrawLine(dottedPen, corners[3], corners[0]);
                // This pen is not in a using block, so it is disposed by hand after the four lines
                // are drawn.
                dottedPen.Dispose();
            }

            // The focus rectangle is drawn only for the closed box's field when it has focus, not
            // for entries in the open list.
            if (isEditArea && (e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Builds one list of nine angle entries and gives it to twelve combo boxes. Each box
        /// starts on entry 0, the resource-string entry, not on a degree value.
        /// </summary>
        private void LoadAngleRotationValues()
        {
            // marking angle options
            string degreeSuffix = ResourceStrings.aro(17298);
            // Entry 0 is a resource string, and entries 1 to 8 are
            // Constants.symbolAngleRotationValues[0..7] with the degree suffix appended. So the
            // combo index k for k of 1 or more maps to symbolAngleRotationValues[k - 1]; for
            // example, index 3 shows value [2].
            string[] General_Mark_Angles  =  {ResourceStrings.aro(22891),
                                              Constants.symbolAngleRotationValues[0].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[1].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[2].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[3].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[4].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[5].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[6].ToString() + degreeSuffix,
                                              Constants.symbolAngleRotationValues[7].ToString() + degreeSuffix
            };

            // setup the angle lists
            angleValueCombo.Items.AddRange(General_Mark_Angles);
            // Index 0 selects the leading resource-string entry. Every other angle box below is
            // set the same way.
            angleValueCombo.SelectedIndex = 0;
            fourthAngleCombo.Items.AddRange(General_Mark_Angles);
            fourthAngleCombo.SelectedIndex = 0;
            symbol3Angle.Items.AddRange(General_Mark_Angles);
            symbol3Angle.SelectedIndex = 0;
            secondaryAngleCombo.Items.AddRange(General_Mark_Angles);
            secondaryAngleCombo.SelectedIndex = 0;
            lineCombo.Items.AddRange(General_Mark_Angles);
            lineCombo.SelectedIndex = 0;
            hatchCombo.Items.AddRange(General_Mark_Angles);
            hatchCombo.SelectedIndex = 0;
            symbol7Angle.Items.AddRange(General_Mark_Angles);
            symbol7Angle.SelectedIndex = 0;
            scaleCombo.Items.AddRange(General_Mark_Angles);
            scaleCombo.SelectedIndex = 0;
            cornerRepeatCombo.Items.AddRange(General_Mark_Angles);
            cornerRepeatCombo.SelectedIndex = 0;
            cornerCombo.Items.AddRange(General_Mark_Angles);
            cornerCombo.SelectedIndex = 0;
            extraAngleComboBox.Items.AddRange(General_Mark_Angles);
            extraAngleComboBox.SelectedIndex = 0;
            openingSymbolAngle.Items.AddRange(General_Mark_Angles);
            openingSymbolAngle.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the chosen library name for primaryAngleCombo into the dialog's attribute values.
        /// The name is the combo's Text, so a typed name is stored as well as a picked one.
        /// </summary>
        private void OnSymbol1FileChanged(object sender, EventArgs e)
        {
            if (primaryAngleCombo.Text != String.Empty)
            {
                SetAttributeValue(primaryAngleCombo, primaryAngleCombo.Text);
            }
        }

        /// <summary>
        /// Stores the selected index of primaryIndexCombo. Because position lists hold their own
        /// index as value, selecting 5 stores 5.
        /// </summary>
        private void OnSymbol1NumberChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so no value is written in that state.
            if (primaryIndexCombo.SelectedIndex >= 0)
            {
                SetAttributeValue(primaryIndexCombo, primaryIndexCombo.SelectedIndex);
            }
        }

    }
}
