using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace CS_Create_Chamfer_Symbols_DR075
{
	public partial class MainDialog : ApplicationFormBase
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainDialog));
			saveLoad = new SaveLoad();
			helpProvider = new HelpProvider();
			closeButton = new Button();
			generalTab = new TabPage();
			versionLabel = new Label();
			modelLabel = new Label();
			logoLabel = new Label();
			logoPictureBox = new PictureBox();
			symbolTab = new TabPage();
			chamfer4SymbolsCheckBox = new CheckBox();
			cutCheckBox = new CheckBox();
			summaryLabel = new Label();
			summaryLabel1 = new Label();
			chamfer4Symbols = new TextBox();
			customViewTypeComboBox = new ComboBox();
			extraEdgeCheckBox = new CheckBox();
			chamfer4Edges = new TextBox();
			secondaryPartsComboBox = new ComboBox();
			extrasCheckBox8 = new CheckBox();
			mainPartsComboBox = new ComboBox();
			extrasCheckBox9 = new CheckBox();
			extrasLabel9 = new Label();
			extrasLabel10 = new Label();
			extrasLabel11 = new Label();
			extrasCheckBox10 = new CheckBox();
			extrasCheckBox11 = new CheckBox();
			extrasCheckBox12 = new CheckBox();
			extrasCheckBox13 = new CheckBox();
			extrasCheckBox14 = new CheckBox();
			extraAngleComboBox = new ComboBox();
			extrasLabel12 = new Label();
			extrasLabel13 = new Label();
			extraHeightTextBox = new TextBox();
			extrasLabel14 = new Label();
			extrasLabel15 = new Label();
			extraSymbolComboBox = new ComboBox();
			extrasLabel16 = new Label();
			extraColorComboBox = new ComboBox();
			extraNumberComboBox = new ComboBox();
			extrasCheckBox6 = new CheckBox();
			extrasLabel7 = new Label();
			chamfer2Symbols = new TextBox();
			extrasCheckBox7 = new CheckBox();
			extrasLabel8 = new Label();
			chamfer2Edges = new TextBox();
			chamferUnitLabel = new Label();
			chamferCheckBox = new CheckBox();
			chamferLabel = new Label();
			chamfer1Symbols = new TextBox();
			partDistanceTextBox = new TextBox();
			progressEnableCheckBox = new CheckBox();
			progressPictureBox = new PictureBox();
			mirrorCheckBox = new CheckBox();
			deleteOldComboBox = new ComboBox();
			progressOptionCheckBox = new CheckBox();
			progressOptionLabel = new Label();
			progressLabel = new Label();
			ninthLabel = new Label();
			chamfer1Edges = new TextBox();
			useAnglesCheckBox = new CheckBox();
			angleImageCombo = new ImageListComboBox();
			angleImageList = new ImageList(components);
			angleLabel = new Label();
			angleCheckBox = new CheckBox();
			viewNamesTextBox = new TextBox();
			angleValueLabel = new Label();
			mainTabControl = new TabControl();
			extrasTab = new TabPage();
			enableCheckBox2 = new CheckBox();
			customViewOpenTypeComboBox = new ComboBox();
			secondOptionCheckBox = new CheckBox();
			secondExtraCheckBox = new CheckBox();
			summaryLabel2 = new Label();
			summaryLabel3 = new Label();
			chamfer5Symbols = new TextBox();
			chamfer5Edges = new TextBox();
			extrasLabel17 = new Label();
			openingDistanceTextBox = new TextBox();
			extrasCheckBox15 = new CheckBox();
			extrasPictureBox = new PictureBox();
			extrasCheckBox1 = new CheckBox();
			extrasCheckBox2 = new CheckBox();
			extrasCheckBox3 = new CheckBox();
			extrasCheckBox4 = new CheckBox();
			extrasCheckBox5 = new CheckBox();
			extrasLabel1 = new Label();
			openingSymbolAngle = new ComboBox();
			extrasLabel2 = new Label();
			extrasLabel3 = new Label();
			openingSymbolHeight = new TextBox();
			extrasLabel4 = new Label();
			extrasLabel5 = new Label();
			openingSymbolFile = new ComboBox();
			extrasLabel6 = new Label();
			openingSymbolColor = new ComboBox();
			openingSymbolNumber = new ComboBox();
			enableSymbolCheckBox = new CheckBox();
			extrasLabel = new Label();
			chamfer3Symbols = new TextBox();
			extrasOptionCheckBox = new CheckBox();
			extrasUnitLabel = new Label();
			chamfer3Edges = new TextBox();
			extrasEnableCheckBox = new CheckBox();
			extrasImageCombo = new ImageListComboBox();
			extrasImageList = new ImageList(components);
			extrasImageLabel = new Label();
			anglesTab = new TabPage();
			cornerCheckBox = new CheckBox();
			cornerOptionCheckBox = new CheckBox();
			cornerLockCheckBox = new CheckBox();
			cornerSnapCheckBox = new CheckBox();
			cornerGridCheckBox = new CheckBox();
			cornerFillCheckBox = new CheckBox();
			cornerHatchCheckBox = new CheckBox();
			cornerLineCheckBox = new CheckBox();
			cornerCircleCheckBox = new CheckBox();
			cornerCrossCheckBox = new CheckBox();
			cornerLabel = new Label();
			cornerValueLabel = new Label();
			cornerCombo = new ComboBox();
			cornerTextBox = new TextBox();
			cornerStyleCombo = new ComboBox();
			cornerWeightCombo = new ComboBox();
			cornerScaleCombo = new ComboBox();
			cornerRepeatCombo = new ComboBox();
			cornerPatternTextBox = new TextBox();
			cornerHatchCombo = new ComboBox();
			cornerFillColorCombo = new ComboBox();
			cornerSnapCombo = new ComboBox();
			chamferFrameCheckBox = new CheckBox();
			chamferMarkCheckBox = new CheckBox();
			chamferLineCheckBox = new CheckBox();
			chamferDotCheckBox = new CheckBox();
			chamferCircleCheckBox = new CheckBox();
			chamferCrossCheckBox = new CheckBox();
			chamferPlusCheckBox = new CheckBox();
			chamferStarCheckBox = new CheckBox();
			chamferHatchCheckBox = new CheckBox();
			chamferFillCheckBox = new CheckBox();
			chamferGridCheckBox = new CheckBox();
			chamferSnapCheckBox = new CheckBox();
			chamferAngleCheckBox = new CheckBox();
			chamferOffsetCheckBox = new CheckBox();
			chamferScaleCheckBox = new CheckBox();
			chamferRepeatCheckBox = new CheckBox();
			chamferPatternCheckBox = new CheckBox();
			chamferStyleCheckBox = new CheckBox();
			chamferWeightCheckBox = new CheckBox();
			chamferColorCheckBox = new CheckBox();
			weightLabel = new Label();
			styleLabel = new Label();
			offsetLabel = new Label();
			scaleLabel = new Label();
			scaleCombo = new ComboBox();
			scaleTextBox = new TextBox();
			repeatCombo = new ComboBox();
			patternCombo = new ComboBox();
			styleCombo = new ComboBox();
			symbol7Angle = new ComboBox();
			symbol7Height = new TextBox();
			colorNameCombo = new ComboBox();
			colorCombo = new ComboBox();
			fillCombo = new ComboBox();
			hatchCombo = new ComboBox();
			hatchTextBox = new TextBox();
			gridCombo = new ComboBox();
			snapCombo = new ComboBox();
			offsetCombo = new ComboBox();
			lineCombo = new ComboBox();
			lineTextBox = new TextBox();
			circleCombo = new ComboBox();
			crossCombo = new ComboBox();
			plusCombo = new ComboBox();
			chamferOptionCheckBox = new CheckBox();
			chamferSideCheckBox = new CheckBox();
			chamferFlipCheckBox = new CheckBox();
			chamferMirrorCheckBox = new CheckBox();
			chamferRoundCheckBox = new CheckBox();
			chamferLockCheckBox = new CheckBox();
			chamferAlignCheckBox = new CheckBox();
			chamferGapCheckBox = new CheckBox();
			chamferTrimCheckBox = new CheckBox();
			chamferExtendCheckBox = new CheckBox();
			chamferHideCheckBox = new CheckBox();
			chamferShowCheckBox = new CheckBox();
			chamferDimCheckBox = new CheckBox();
			chamferTagCheckBox = new CheckBox();
			chamferNoteCheckBox = new CheckBox();
			chamferLeaderCheckBox = new CheckBox();
			chamferArrowCheckBox = new CheckBox();
			chamferSymbolCheckBox = new CheckBox();
			chamferTextCheckBox = new CheckBox();
			chamferBoxCheckBox = new CheckBox();
			fifthLabel = new Label();
			sixthLabel = new Label();
			seventhLabel = new Label();
			eighthLabel = new Label();
			secondaryAngleCombo = new ComboBox();
			secondaryTextBox = new TextBox();
			secondaryIndexCombo = new ComboBox();
			secondColorCombo = new ComboBox();
			symbol4Number = new ComboBox();
			symbol3Angle = new ComboBox();
			symbol3Height = new TextBox();
			fourthIndexCombo = new ComboBox();
			symbol3Color = new ComboBox();
			fourthRotationCombo = new ComboBox();
			fourthAngleCombo = new ComboBox();
			fourthTextBox = new TextBox();
			fourthCombo = new ComboBox();
			fourthColorCombo = new ComboBox();
			fifthIndexCombo = new ComboBox();
			angleValueCombo = new ComboBox();
			symbolAngleLabel = new Label();
			spacingLabel = new Label();
			spacingTextBox = new TextBox();
			spacingUnitLabel = new Label();
			rotationLabel = new Label();
			primaryAngleCombo = new ComboBox();
			primaryLabel = new Label();
			firstColorCombo = new ComboBox();
			primaryIndexCombo = new ComboBox();
			summaryTab = new TabPage();
			extrasLabel19 = new Label();
			extrasLabel18 = new Label();
			frontViewsComboBox = new ComboBox();
			extrasCheckBox16 = new CheckBox();
			partsButton = new Button();
			drawingsButton = new Button();
			viewsButton = new Button();
			backgroundWorker = new System.ComponentModel.BackgroundWorker();
			progressBar1 = new ProgressBar();
			generalTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(logoPictureBox)).BeginInit();
			symbolTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(progressPictureBox)).BeginInit();
			mainTabControl.SuspendLayout();
			extrasTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(extrasPictureBox)).BeginInit();
			anglesTab.SuspendLayout();
			summaryTab.SuspendLayout();
			SuspendLayout();
			// 
			// saveLoad
			// 
			structuresExtender.SetAttributeName(saveLoad, null);
			structuresExtender.SetAttributeTypeName(saveLoad, null);
			saveLoad.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			structuresExtender.SetBindPropertyName(saveLoad, null);
			saveLoad.Dock = System.Windows.Forms.DockStyle.Top;
			saveLoad.HelpFileType = SaveLoad.HelpFileTypeEnum.General;
			saveLoad.HelpKeyword = "";
			saveLoad.HelpUrl = "";
			saveLoad.Location = new System.Drawing.Point(0, 0);
			saveLoad.Name = ResourceStrings.aro(17372);
			saveLoad.SaveAsText = "";
			saveLoad.Size = new Size(627, 47);
			saveLoad.TabIndex = 21;
			saveLoad.UserDefinedHelpFilePath = null;
			saveLoad.AttributesLoaded += new System.EventHandler(OnAttributesLoaded);
			// 
			// closeButton
			// 
			structuresExtender.SetAttributeName(closeButton, null);
			structuresExtender.SetAttributeTypeName(closeButton, null);
			structuresExtender.SetBindPropertyName(closeButton, null);
			closeButton.Location = new System.Drawing.Point(535, 442);
			closeButton.Name = ResourceStrings.aro(17378);
			closeButton.Size = new Size(80, 25);
			closeButton.TabIndex = 26;
			closeButton.Text = ResourceStrings.aro(17396);
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += new System.EventHandler(ActivateMainWindowAndClose);
			// 
			// generalTab
			// 
			structuresExtender.SetAttributeName(generalTab, null);
			structuresExtender.SetAttributeTypeName(generalTab, null);
			structuresExtender.SetBindPropertyName(generalTab, null);
			generalTab.Controls.Add(versionLabel);
			generalTab.Controls.Add(modelLabel);
			generalTab.Controls.Add(logoLabel);
			generalTab.Controls.Add(logoPictureBox);
			generalTab.Location = new System.Drawing.Point(4, 22);
			generalTab.Name = ResourceStrings.aro(17400);
			generalTab.Size = new Size(619, 341);
			generalTab.TabIndex = 5;
			generalTab.Text = ResourceStrings.aro(17162);
			generalTab.UseVisualStyleBackColor = true;
			// 
			// versionLabel
			// 
			structuresExtender.SetAttributeName(versionLabel, null);
			structuresExtender.SetAttributeTypeName(versionLabel, null);
			versionLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(versionLabel, null);
			versionLabel.Location = new System.Drawing.Point(187, 14);
			versionLabel.Name = ResourceStrings.aro(17169);
			versionLabel.Size = new Size(0, 13);
			versionLabel.TabIndex = 11;
			// 
			// modelLabel
			// 
			structuresExtender.SetAttributeName(modelLabel, null);
			structuresExtender.SetAttributeTypeName(modelLabel, null);
			modelLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(modelLabel, null);
			modelLabel.Location = new System.Drawing.Point(93, 14);
			modelLabel.Name = ResourceStrings.aro(17184);
			modelLabel.Size = new Size(61, 13);
			modelLabel.TabIndex = 10;
			modelLabel.Text = ResourceStrings.aro(17192);
			// 
			// logoLabel
			// 
			structuresExtender.SetAttributeName(logoLabel, null);
			structuresExtender.SetAttributeTypeName(logoLabel, null);
			logoLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(logoLabel, null);
			logoLabel.Location = new System.Drawing.Point(35, 14);
			logoLabel.Name = ResourceStrings.aro(23798);
			logoLabel.Size = new Size(52, 13);
			logoLabel.TabIndex = 9;
			logoLabel.Text = ResourceStrings.aro(17215);
			// 
			// logoPictureBox
			// 
			structuresExtender.SetAttributeName(logoPictureBox, null);
			structuresExtender.SetAttributeTypeName(logoPictureBox, null);
			structuresExtender.SetBindPropertyName(logoPictureBox, null);
			logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.aro(23800))));
			logoPictureBox.Location = new System.Drawing.Point(15, 30);
			logoPictureBox.Name = ResourceStrings.aro(23573);
			logoPictureBox.Size = new System.Drawing.Size(155, 155);
			logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			logoPictureBox.TabIndex = 6;
			logoPictureBox.TabStop = false;
			// 
			// symbolTab
			// 
			structuresExtender.SetAttributeName(symbolTab, null);
			structuresExtender.SetAttributeTypeName(symbolTab, null);
			structuresExtender.SetBindPropertyName(symbolTab, null);
			symbolTab.Controls.Add(chamfer4SymbolsCheckBox);
			symbolTab.Controls.Add(cutCheckBox);
			symbolTab.Controls.Add(summaryLabel);
			symbolTab.Controls.Add(summaryLabel1);
			symbolTab.Controls.Add(chamfer4Symbols);
			symbolTab.Controls.Add(customViewTypeComboBox);
			symbolTab.Controls.Add(extraEdgeCheckBox);
			symbolTab.Controls.Add(chamfer4Edges);
			symbolTab.Controls.Add(secondaryPartsComboBox);
			symbolTab.Controls.Add(extrasCheckBox8);
			symbolTab.Controls.Add(mainPartsComboBox);
			symbolTab.Controls.Add(extrasCheckBox9);
			symbolTab.Controls.Add(extrasLabel9);
			symbolTab.Controls.Add(extrasLabel10);
			symbolTab.Controls.Add(extrasLabel11);
			symbolTab.Controls.Add(extrasCheckBox10);
			symbolTab.Controls.Add(extrasCheckBox11);
			symbolTab.Controls.Add(extrasCheckBox12);
			symbolTab.Controls.Add(extrasCheckBox13);
			symbolTab.Controls.Add(extrasCheckBox14);
			symbolTab.Controls.Add(extraAngleComboBox);
			symbolTab.Controls.Add(extrasLabel12);
			symbolTab.Controls.Add(extrasLabel13);
			symbolTab.Controls.Add(extraHeightTextBox);
			symbolTab.Controls.Add(extrasLabel14);
			symbolTab.Controls.Add(extrasLabel15);
			symbolTab.Controls.Add(extraSymbolComboBox);
			symbolTab.Controls.Add(extrasLabel16);
			symbolTab.Controls.Add(extraColorComboBox);
			symbolTab.Controls.Add(extraNumberComboBox);
			symbolTab.Controls.Add(extrasCheckBox6);
			symbolTab.Controls.Add(extrasLabel7);
			symbolTab.Controls.Add(chamfer2Symbols);
			symbolTab.Controls.Add(extrasCheckBox7);
			symbolTab.Controls.Add(extrasLabel8);
			symbolTab.Controls.Add(chamfer2Edges);
			symbolTab.Controls.Add(chamferUnitLabel);
			symbolTab.Controls.Add(chamferCheckBox);
			symbolTab.Controls.Add(chamferLabel);
			symbolTab.Controls.Add(chamfer1Symbols);
			symbolTab.Controls.Add(partDistanceTextBox);
			symbolTab.Controls.Add(progressEnableCheckBox);
			symbolTab.Controls.Add(progressPictureBox);
			symbolTab.Controls.Add(mirrorCheckBox);
			symbolTab.Controls.Add(deleteOldComboBox);
			symbolTab.Controls.Add(progressOptionCheckBox);
			symbolTab.Controls.Add(progressOptionLabel);
			symbolTab.Controls.Add(progressLabel);
			symbolTab.Controls.Add(ninthLabel);
			symbolTab.Controls.Add(chamfer1Edges);
			symbolTab.Controls.Add(useAnglesCheckBox);
			symbolTab.Controls.Add(angleImageCombo);
			symbolTab.Controls.Add(angleLabel);
			symbolTab.Controls.Add(angleCheckBox);
			symbolTab.Controls.Add(viewNamesTextBox);
			symbolTab.Controls.Add(angleValueLabel);
			symbolTab.Location = new System.Drawing.Point(4, 22);
			symbolTab.Name = ResourceStrings.aro(17221);
			symbolTab.Padding = new System.Windows.Forms.Padding(3);
			symbolTab.Size = new Size(619, 341);
			symbolTab.TabIndex = 0;
			symbolTab.Text = ResourceStrings.aro(17239);
			symbolTab.UseVisualStyleBackColor = true;
			// 
			// chamfer4SymbolsCheckBox
			// 
			structuresExtender.SetAttributeName(chamfer4SymbolsCheckBox, ResourceStrings.aro(17242));
			structuresExtender.SetAttributeTypeName(chamfer4SymbolsCheckBox, null);
			chamfer4SymbolsCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamfer4SymbolsCheckBox, null);
			chamfer4SymbolsCheckBox.Checked = true;
			chamfer4SymbolsCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamfer4SymbolsCheckBox, true);
			chamfer4SymbolsCheckBox.Location = new System.Drawing.Point(417, 261);
			chamfer4SymbolsCheckBox.Name = ResourceStrings.aro(17249);
			chamfer4SymbolsCheckBox.Size = new Size(15, 14);
			chamfer4SymbolsCheckBox.TabIndex = 146;
			chamfer4SymbolsCheckBox.UseVisualStyleBackColor = true;
			// 
			// cutCheckBox
			// 
			structuresExtender.SetAttributeName(cutCheckBox, ResourceStrings.aro(17027));
			structuresExtender.SetAttributeTypeName(cutCheckBox, null);
			cutCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cutCheckBox, null);
			cutCheckBox.Checked = true;
			cutCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cutCheckBox, true);
			cutCheckBox.Location = new System.Drawing.Point(181, 236);
			cutCheckBox.Name = ResourceStrings.aro(17046);
			cutCheckBox.Size = new Size(15, 14);
			cutCheckBox.TabIndex = 145;
			cutCheckBox.UseVisualStyleBackColor = true;
			// 
			// summaryLabel
			// 
			structuresExtender.SetAttributeName(summaryLabel, null);
			structuresExtender.SetAttributeTypeName(summaryLabel, null);
			summaryLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(summaryLabel, null);
			summaryLabel.Location = new System.Drawing.Point(306, 261);
			summaryLabel.Name = ResourceStrings.aro(17056);
			summaryLabel.Size = new Size(114, 13);
			summaryLabel.TabIndex = 144;
			summaryLabel.Text = ResourceStrings.aro(17064);
			// 
			// summaryLabel1
			// 
			structuresExtender.SetAttributeName(summaryLabel1, null);
			structuresExtender.SetAttributeTypeName(summaryLabel1, null);
			summaryLabel1.AutoSize = true;
			structuresExtender.SetBindPropertyName(summaryLabel1, null);
			summaryLabel1.Location = new System.Drawing.Point(308, 237);
			summaryLabel1.Name = ResourceStrings.aro(17093);
			summaryLabel1.Size = new Size(105, 13);
			summaryLabel1.TabIndex = 143;
			summaryLabel1.Text = ResourceStrings.aro(17101);
			// 
			// chamfer4Symbols
			// 
			structuresExtender.SetAttributeName(chamfer4Symbols, ResourceStrings.aro(17242));
			structuresExtender.SetAttributeTypeName(chamfer4Symbols, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer4Symbols, ResourceStrings.aro(20668));
			chamfer4Symbols.Location = new System.Drawing.Point(436, 258);
			chamfer4Symbols.Name = ResourceStrings.aro(17123);
			chamfer4Symbols.Size = new Size(165, 20);
			chamfer4Symbols.TabIndex = 141;
			// 
			// customViewTypeComboBox
			// 
			structuresExtender.SetAttributeName(customViewTypeComboBox, ResourceStrings.aro(17027));
			structuresExtender.SetAttributeTypeName(customViewTypeComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(customViewTypeComboBox, ResourceStrings.aro(16911));
			customViewTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			customViewTypeComboBox.FormattingEnabled = true;
			customViewTypeComboBox.Location = new System.Drawing.Point(202, 232);
			customViewTypeComboBox.Name = ResourceStrings.aro(16913);
			customViewTypeComboBox.Size = new Size(100, 21);
			customViewTypeComboBox.TabIndex = 140;
			customViewTypeComboBox.SelectedIndexChanged += new System.EventHandler(OnCustomViewTypeChanged);
			// 
			// extraEdgeCheckBox
			// 
			structuresExtender.SetAttributeName(extraEdgeCheckBox, ResourceStrings.aro(16928));
			structuresExtender.SetAttributeTypeName(extraEdgeCheckBox, null);
			extraEdgeCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(extraEdgeCheckBox, null);
			extraEdgeCheckBox.Checked = true;
			extraEdgeCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extraEdgeCheckBox, true);
			extraEdgeCheckBox.Location = new System.Drawing.Point(417, 237);
			extraEdgeCheckBox.Name = ResourceStrings.aro(16948);
			extraEdgeCheckBox.Size = new Size(15, 14);
			extraEdgeCheckBox.TabIndex = 139;
			extraEdgeCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamfer4Edges
			// 
			structuresExtender.SetAttributeName(chamfer4Edges, ResourceStrings.aro(16928));
			structuresExtender.SetAttributeTypeName(chamfer4Edges, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer4Edges, ResourceStrings.aro(20668));
			chamfer4Edges.Location = new System.Drawing.Point(436, 232);
			chamfer4Edges.Name = ResourceStrings.aro(16982);
			chamfer4Edges.Size = new Size(165, 20);
			chamfer4Edges.TabIndex = 138;
			// 
			// secondaryPartsComboBox
			// 
			structuresExtender.SetAttributeName(secondaryPartsComboBox, ResourceStrings.aro(17004));
			structuresExtender.SetAttributeTypeName(secondaryPartsComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(secondaryPartsComboBox, ResourceStrings.aro(16911));
			secondaryPartsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			secondaryPartsComboBox.FormattingEnabled = true;
			secondaryPartsComboBox.Items.AddRange(new object[] {
            ResourceStrings.aro(17020),
            ResourceStrings.aro(17797)});
			secondaryPartsComboBox.Location = new System.Drawing.Point(541, 145);
			secondaryPartsComboBox.Name = ResourceStrings.aro(17805);
			secondaryPartsComboBox.Size = new Size(60, 21);
			secondaryPartsComboBox.TabIndex = 137;
			// 
			// extrasCheckBox8
			// 
			structuresExtender.SetAttributeName(extrasCheckBox8, ResourceStrings.aro(17004));
			structuresExtender.SetAttributeTypeName(extrasCheckBox8, null);
			extrasCheckBox8.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox8, null);
			extrasCheckBox8.Checked = true;
			extrasCheckBox8.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox8, true);
			extrasCheckBox8.Location = new System.Drawing.Point(522, 148);
			extrasCheckBox8.Name = ResourceStrings.aro(17817);
			extrasCheckBox8.Size = new Size(15, 14);
			extrasCheckBox8.TabIndex = 136;
			extrasCheckBox8.UseVisualStyleBackColor = true;
			// 
			// mainPartsComboBox
			// 
			structuresExtender.SetAttributeName(mainPartsComboBox, ResourceStrings.aro(17842));
			structuresExtender.SetAttributeTypeName(mainPartsComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(mainPartsComboBox, ResourceStrings.aro(16911));
			mainPartsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			mainPartsComboBox.FormattingEnabled = true;
			mainPartsComboBox.Items.AddRange(new object[] {
            ResourceStrings.aro(17020),
            ResourceStrings.aro(17797)});
			mainPartsComboBox.Location = new System.Drawing.Point(541, 63);
			mainPartsComboBox.Name = ResourceStrings.aro(17849);
			mainPartsComboBox.Size = new Size(60, 21);
			mainPartsComboBox.TabIndex = 135;
			// 
			// extrasCheckBox9
			// 
			structuresExtender.SetAttributeName(extrasCheckBox9, ResourceStrings.aro(17842));
			structuresExtender.SetAttributeTypeName(extrasCheckBox9, null);
			extrasCheckBox9.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox9, null);
			extrasCheckBox9.Checked = true;
			extrasCheckBox9.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox9, true);
			extrasCheckBox9.Location = new System.Drawing.Point(522, 66);
			extrasCheckBox9.Name = ResourceStrings.aro(17864);
			extrasCheckBox9.Size = new Size(15, 14);
			extrasCheckBox9.TabIndex = 134;
			extrasCheckBox9.UseVisualStyleBackColor = true;
			// 
			// extrasLabel9
			// 
			structuresExtender.SetAttributeName(extrasLabel9, null);
			structuresExtender.SetAttributeTypeName(extrasLabel9, null);
			extrasLabel9.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel9, null);
			extrasLabel9.Location = new System.Drawing.Point(306, 148);
			extrasLabel9.Name = ResourceStrings.aro(17881);
			extrasLabel9.Size = new Size(184, 13);
			extrasLabel9.TabIndex = 133;
			extrasLabel9.Text = ResourceStrings.aro(17889);
			// 
			// extrasLabel10
			// 
			structuresExtender.SetAttributeName(extrasLabel10, null);
			structuresExtender.SetAttributeTypeName(extrasLabel10, null);
			extrasLabel10.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel10, null);
			extrasLabel10.Location = new System.Drawing.Point(306, 66);
			extrasLabel10.Name = ResourceStrings.aro(17677);
			extrasLabel10.Size = new Size(178, 13);
			extrasLabel10.TabIndex = 132;
			extrasLabel10.Text = ResourceStrings.aro(17685);
			// 
			// extrasLabel11
			// 
			structuresExtender.SetAttributeName(extrasLabel11, null);
			structuresExtender.SetAttributeTypeName(extrasLabel11, null);
			extrasLabel11.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel11, null);
			extrasLabel11.Location = new System.Drawing.Point(5, 279);
			extrasLabel11.Name = ResourceStrings.aro(17712);
			extrasLabel11.Size = new Size(101, 13);
			extrasLabel11.TabIndex = 131;
			extrasLabel11.Text = ResourceStrings.aro(17720);
			// 
			// extrasCheckBox10
			// 
			structuresExtender.SetAttributeName(extrasCheckBox10, ResourceStrings.aro(17748));
			structuresExtender.SetAttributeTypeName(extrasCheckBox10, null);
			extrasCheckBox10.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox10, null);
			extrasCheckBox10.Checked = true;
			extrasCheckBox10.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox10, true);
			extrasCheckBox10.Location = new System.Drawing.Point(519, 314);
			extrasCheckBox10.Name = ResourceStrings.aro(17767);
			extrasCheckBox10.Size = new Size(15, 14);
			extrasCheckBox10.TabIndex = 130;
			extrasCheckBox10.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox11
			// 
			structuresExtender.SetAttributeName(extrasCheckBox11, ResourceStrings.aro(17776));
			structuresExtender.SetAttributeTypeName(extrasCheckBox11, null);
			extrasCheckBox11.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox11, null);
			extrasCheckBox11.Checked = true;
			extrasCheckBox11.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox11, true);
			extrasCheckBox11.Location = new System.Drawing.Point(305, 314);
			extrasCheckBox11.Name = ResourceStrings.aro(17537);
			extrasCheckBox11.Size = new Size(15, 14);
			extrasCheckBox11.TabIndex = 129;
			extrasCheckBox11.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox12
			// 
			structuresExtender.SetAttributeName(extrasCheckBox12, ResourceStrings.aro(17560));
			structuresExtender.SetAttributeTypeName(extrasCheckBox12, null);
			extrasCheckBox12.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox12, null);
			extrasCheckBox12.Checked = true;
			extrasCheckBox12.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox12, true);
			extrasCheckBox12.Location = new System.Drawing.Point(209, 314);
			extrasCheckBox12.Name = ResourceStrings.aro(17579);
			extrasCheckBox12.Size = new Size(15, 14);
			extrasCheckBox12.TabIndex = 128;
			extrasCheckBox12.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox13
			// 
			structuresExtender.SetAttributeName(extrasCheckBox13, ResourceStrings.aro(17604));
			structuresExtender.SetAttributeTypeName(extrasCheckBox13, null);
			extrasCheckBox13.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox13, null);
			extrasCheckBox13.Checked = true;
			extrasCheckBox13.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox13, true);
			extrasCheckBox13.Location = new System.Drawing.Point(431, 314);
			extrasCheckBox13.Name = ResourceStrings.aro(17618);
			extrasCheckBox13.Size = new Size(15, 14);
			extrasCheckBox13.TabIndex = 127;
			extrasCheckBox13.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox14
			// 
			structuresExtender.SetAttributeName(extrasCheckBox14, ResourceStrings.aro(17642));
			structuresExtender.SetAttributeTypeName(extrasCheckBox14, null);
			extrasCheckBox14.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox14, null);
			extrasCheckBox14.Checked = true;
			extrasCheckBox14.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox14, true);
			extrasCheckBox14.Location = new System.Drawing.Point(33, 314);
			extrasCheckBox14.Name = ResourceStrings.aro(17658);
			extrasCheckBox14.Size = new Size(15, 14);
			extrasCheckBox14.TabIndex = 126;
			extrasCheckBox14.UseVisualStyleBackColor = true;
			// 
			// extraAngleComboBox
			// 
			structuresExtender.SetAttributeName(extraAngleComboBox, ResourceStrings.aro(17748));
			structuresExtender.SetAttributeTypeName(extraAngleComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(extraAngleComboBox, ResourceStrings.aro(16911));
			extraAngleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			extraAngleComboBox.FormattingEnabled = true;
			extraAngleComboBox.Location = new System.Drawing.Point(538, 311);
			extraAngleComboBox.Name = ResourceStrings.aro(17428);
			extraAngleComboBox.Size = new Size(60, 21);
			extraAngleComboBox.TabIndex = 124;
			extraAngleComboBox.SelectedIndexChanged += new System.EventHandler(OnExtraAngleChanged);
			// 
			// extrasLabel12
			// 
			structuresExtender.SetAttributeName(extrasLabel12, null);
			structuresExtender.SetAttributeTypeName(extrasLabel12, null);
			extrasLabel12.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel12, null);
			extrasLabel12.Location = new System.Drawing.Point(535, 292);
			extrasLabel12.Name = ResourceStrings.aro(17443);
			extrasLabel12.Size = new Size(69, 13);
			extrasLabel12.TabIndex = 125;
			extrasLabel12.Text = ResourceStrings.aro(17451);
			// 
			// extrasLabel13
			// 
			structuresExtender.SetAttributeName(extrasLabel13, null);
			structuresExtender.SetAttributeTypeName(extrasLabel13, null);
			extrasLabel13.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel13, null);
			extrasLabel13.Location = new System.Drawing.Point(444, 292);
			extrasLabel13.Name = ResourceStrings.aro(17469);
			extrasLabel13.Size = new Size(60, 13);
			extrasLabel13.TabIndex = 123;
			extrasLabel13.Text = ResourceStrings.aro(17477);
			// 
			// extraHeightTextBox
			// 
			structuresExtender.SetAttributeName(extraHeightTextBox, ResourceStrings.aro(17604));
			structuresExtender.SetAttributeTypeName(extraHeightTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(extraHeightTextBox, ResourceStrings.aro(20668));
			extraHeightTextBox.Location = new System.Drawing.Point(450, 311);
			extraHeightTextBox.Name = ResourceStrings.aro(17502);
			extraHeightTextBox.Size = new Size(57, 20);
			extraHeightTextBox.TabIndex = 122;
			// 
			// extrasLabel14
			// 
			structuresExtender.SetAttributeName(extrasLabel14, null);
			structuresExtender.SetAttributeTypeName(extrasLabel14, null);
			extrasLabel14.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel14, null);
			extrasLabel14.Location = new System.Drawing.Point(50, 292);
			extrasLabel14.Name = ResourceStrings.aro(17512);
			extrasLabel14.Size = new Size(45, 13);
			extrasLabel14.TabIndex = 116;
			extrasLabel14.Text = ResourceStrings.aro(17520);
			// 
			// extrasLabel15
			// 
			structuresExtender.SetAttributeName(extrasLabel15, null);
			structuresExtender.SetAttributeTypeName(extrasLabel15, null);
			extrasLabel15.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel15, null);
			extrasLabel15.Location = new System.Drawing.Point(318, 292);
			extrasLabel15.Name = ResourceStrings.aro(18310);
			extrasLabel15.Size = new Size(53, 13);
			extrasLabel15.TabIndex = 121;
			extrasLabel15.Text = ResourceStrings.aro(18318);
			// 
			// extraSymbolComboBox
			// 
			structuresExtender.SetAttributeName(extraSymbolComboBox, ResourceStrings.aro(17642));
			structuresExtender.SetAttributeTypeName(extraSymbolComboBox, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(extraSymbolComboBox, ResourceStrings.aro(20668));
			extraSymbolComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			extraSymbolComboBox.FormattingEnabled = true;
			extraSymbolComboBox.Location = new System.Drawing.Point(52, 311);
			extraSymbolComboBox.Name = ResourceStrings.aro(18325);
			extraSymbolComboBox.Size = new Size(144, 21);
			extraSymbolComboBox.TabIndex = 117;
			extraSymbolComboBox.SelectedIndexChanged += new System.EventHandler(OnExtraSymbolChanged);
			// 
			// extrasLabel16
			// 
			structuresExtender.SetAttributeName(extrasLabel16, null);
			structuresExtender.SetAttributeTypeName(extrasLabel16, null);
			extrasLabel16.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel16, null);
			extrasLabel16.Location = new System.Drawing.Point(222, 292);
			extrasLabel16.Name = ResourceStrings.aro(18337);
			extrasLabel16.Size = new Size(63, 13);
			extrasLabel16.TabIndex = 120;
			extrasLabel16.Text = ResourceStrings.aro(18345);
			// 
			// extraColorComboBox
			// 
			structuresExtender.SetAttributeName(extraColorComboBox, ResourceStrings.aro(17776));
			structuresExtender.SetAttributeTypeName(extraColorComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(extraColorComboBox, ResourceStrings.aro(16911));
			extraColorComboBox.FormattingEnabled = true;
			extraColorComboBox.Location = new System.Drawing.Point(324, 311);
			extraColorComboBox.Name = ResourceStrings.aro(18365);
			extraColorComboBox.Size = new Size(95, 21);
			extraColorComboBox.TabIndex = 119;
			extraColorComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnExtraDrawItem);
			extraColorComboBox.SelectedIndexChanged += new System.EventHandler(OnExtraColorChanged);
			// 
			// extraNumberComboBox
			// 
			structuresExtender.SetAttributeName(extraNumberComboBox, ResourceStrings.aro(17560));
			structuresExtender.SetAttributeTypeName(extraNumberComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(extraNumberComboBox, ResourceStrings.aro(20668));
			extraNumberComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			extraNumberComboBox.FormattingEnabled = true;
			extraNumberComboBox.Location = new System.Drawing.Point(228, 311);
			extraNumberComboBox.Name = ResourceStrings.aro(18390);
			extraNumberComboBox.Size = new Size(65, 21);
			extraNumberComboBox.TabIndex = 118;
			extraNumberComboBox.SelectedIndexChanged += new System.EventHandler(OnExtraNumberChanged);
			// 
			// extrasCheckBox6
			// 
			structuresExtender.SetAttributeName(extrasCheckBox6, ResourceStrings.aro(18405));
			structuresExtender.SetAttributeTypeName(extrasCheckBox6, null);
			extrasCheckBox6.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox6, null);
			extrasCheckBox6.Checked = true;
			extrasCheckBox6.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox6, true);
			extrasCheckBox6.Location = new System.Drawing.Point(417, 201);
			extrasCheckBox6.Name = ResourceStrings.aro(18409);
			extrasCheckBox6.Size = new Size(15, 14);
			extrasCheckBox6.TabIndex = 25;
			extrasCheckBox6.UseVisualStyleBackColor = true;
			// 
			// extrasLabel7
			// 
			structuresExtender.SetAttributeName(extrasLabel7, null);
			structuresExtender.SetAttributeTypeName(extrasLabel7, null);
			extrasLabel7.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel7, null);
			extrasLabel7.Location = new System.Drawing.Point(306, 201);
			extrasLabel7.Name = ResourceStrings.aro(18183);
			extrasLabel7.Size = new Size(114, 13);
			extrasLabel7.TabIndex = 24;
			extrasLabel7.Text = ResourceStrings.aro(17064);
			// 
			// chamfer2Symbols
			// 
			structuresExtender.SetAttributeName(chamfer2Symbols, ResourceStrings.aro(18405));
			structuresExtender.SetAttributeTypeName(chamfer2Symbols, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer2Symbols, ResourceStrings.aro(20668));
			chamfer2Symbols.Location = new System.Drawing.Point(436, 198);
			chamfer2Symbols.Name = ResourceStrings.aro(18191);
			chamfer2Symbols.Size = new Size(165, 20);
			chamfer2Symbols.TabIndex = 23;
			// 
			// extrasCheckBox7
			// 
			structuresExtender.SetAttributeName(extrasCheckBox7, ResourceStrings.aro(18207));
			structuresExtender.SetAttributeTypeName(extrasCheckBox7, null);
			extrasCheckBox7.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox7, null);
			extrasCheckBox7.Checked = true;
			extrasCheckBox7.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox7, true);
			extrasCheckBox7.Location = new System.Drawing.Point(417, 175);
			extrasCheckBox7.Name = ResourceStrings.aro(18211);
			extrasCheckBox7.Size = new Size(15, 14);
			extrasCheckBox7.TabIndex = 22;
			extrasCheckBox7.UseVisualStyleBackColor = true;
			// 
			// extrasLabel8
			// 
			structuresExtender.SetAttributeName(extrasLabel8, null);
			structuresExtender.SetAttributeTypeName(extrasLabel8, null);
			extrasLabel8.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel8, null);
			extrasLabel8.Location = new System.Drawing.Point(306, 175);
			extrasLabel8.Name = ResourceStrings.aro(18225);
			extrasLabel8.Size = new Size(105, 13);
			extrasLabel8.TabIndex = 21;
			extrasLabel8.Text = ResourceStrings.aro(17101);
			// 
			// chamfer2Edges
			// 
			structuresExtender.SetAttributeName(chamfer2Edges, ResourceStrings.aro(18207));
			structuresExtender.SetAttributeTypeName(chamfer2Edges, ResourceStrings.aro(18233));
			structuresExtender.SetBindPropertyName(chamfer2Edges, ResourceStrings.aro(20668));
			chamfer2Edges.Location = new System.Drawing.Point(436, 172);
			chamfer2Edges.Name = ResourceStrings.aro(18250);
			chamfer2Edges.Size = new Size(165, 20);
			chamfer2Edges.TabIndex = 20;
			// 
			// chamferUnitLabel
			// 
			structuresExtender.SetAttributeName(chamferUnitLabel, null);
			structuresExtender.SetAttributeTypeName(chamferUnitLabel, null);
			chamferUnitLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferUnitLabel, null);
			chamferUnitLabel.Location = new System.Drawing.Point(8, 130);
			chamferUnitLabel.Name = ResourceStrings.aro(18266);
			chamferUnitLabel.Size = new Size(109, 13);
			chamferUnitLabel.TabIndex = 19;
			chamferUnitLabel.Text = ResourceStrings.aro(18274);
			// 
			// chamferCheckBox
			// 
			structuresExtender.SetAttributeName(chamferCheckBox, ResourceStrings.aro(18303));
			structuresExtender.SetAttributeTypeName(chamferCheckBox, null);
			chamferCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferCheckBox, null);
			chamferCheckBox.Checked = true;
			chamferCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferCheckBox, true);
			chamferCheckBox.Location = new System.Drawing.Point(417, 118);
			chamferCheckBox.Name = ResourceStrings.aro(18049);
			chamferCheckBox.Size = new Size(15, 14);
			chamferCheckBox.TabIndex = 18;
			chamferCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferLabel
			// 
			structuresExtender.SetAttributeName(chamferLabel, null);
			structuresExtender.SetAttributeTypeName(chamferLabel, null);
			chamferLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferLabel, null);
			chamferLabel.Location = new System.Drawing.Point(306, 118);
			chamferLabel.Name = ResourceStrings.aro(18077);
			chamferLabel.Size = new Size(114, 13);
			chamferLabel.TabIndex = 17;
			chamferLabel.Text = ResourceStrings.aro(17064);
			// 
			// chamfer1Symbols
			// 
			structuresExtender.SetAttributeName(chamfer1Symbols, ResourceStrings.aro(18303));
			structuresExtender.SetAttributeTypeName(chamfer1Symbols, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer1Symbols, ResourceStrings.aro(20668));
			chamfer1Symbols.Location = new System.Drawing.Point(436, 115);
			chamfer1Symbols.Name = ResourceStrings.aro(18085);
			chamfer1Symbols.Size = new Size(165, 20);
			chamfer1Symbols.TabIndex = 16;
			// 
			// partDistanceTextBox
			// 
			structuresExtender.SetAttributeName(partDistanceTextBox, ResourceStrings.aro(18099));
			structuresExtender.SetAttributeTypeName(partDistanceTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(partDistanceTextBox, ResourceStrings.aro(20668));
			partDistanceTextBox.Location = new System.Drawing.Point(30, 171);
			partDistanceTextBox.Name = ResourceStrings.aro(18115);
			partDistanceTextBox.Size = new Size(40, 20);
			partDistanceTextBox.TabIndex = 15;
			// 
			// progressEnableCheckBox
			// 
			structuresExtender.SetAttributeName(progressEnableCheckBox, ResourceStrings.aro(18099));
			structuresExtender.SetAttributeTypeName(progressEnableCheckBox, null);
			progressEnableCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(progressEnableCheckBox, null);
			progressEnableCheckBox.Checked = true;
			progressEnableCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(progressEnableCheckBox, true);
			progressEnableCheckBox.Location = new System.Drawing.Point(11, 174);
			progressEnableCheckBox.Name = ResourceStrings.aro(18143);
			progressEnableCheckBox.Size = new Size(15, 14);
			progressEnableCheckBox.TabIndex = 14;
			progressEnableCheckBox.UseVisualStyleBackColor = true;
			// 
			// progressPictureBox
			// 
			structuresExtender.SetAttributeName(progressPictureBox, null);
			structuresExtender.SetAttributeTypeName(progressPictureBox, null);
			structuresExtender.SetBindPropertyName(progressPictureBox, null);
			progressPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.aro(18153))));
			progressPictureBox.Location = new System.Drawing.Point(84, 146);
			progressPictureBox.Name = ResourceStrings.aro(17927);
			progressPictureBox.Size = new System.Drawing.Size(75, 72);
			progressPictureBox.TabIndex = 13;
			progressPictureBox.TabStop = false;
			// 
			// mirrorCheckBox
			// 
			structuresExtender.SetAttributeName(mirrorCheckBox, ResourceStrings.aro(17931));
			structuresExtender.SetAttributeTypeName(mirrorCheckBox, null);
			mirrorCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(mirrorCheckBox, null);
			mirrorCheckBox.Checked = true;
			mirrorCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(mirrorCheckBox, true);
			mirrorCheckBox.Location = new System.Drawing.Point(417, 92);
			mirrorCheckBox.Name = ResourceStrings.aro(17951);
			mirrorCheckBox.Size = new Size(15, 14);
			mirrorCheckBox.TabIndex = 12;
			mirrorCheckBox.UseVisualStyleBackColor = true;
			// 
			// deleteOldComboBox
			// 
			structuresExtender.SetAttributeName(deleteOldComboBox, ResourceStrings.aro(17965));
			structuresExtender.SetAttributeTypeName(deleteOldComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(deleteOldComboBox, ResourceStrings.aro(16911));
			deleteOldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			deleteOldComboBox.FormattingEnabled = true;
			deleteOldComboBox.Items.AddRange(new object[] {
            ResourceStrings.aro(17020),
            ResourceStrings.aro(17797)});
			deleteOldComboBox.Location = new System.Drawing.Point(182, 38);
			deleteOldComboBox.Name = ResourceStrings.aro(17971);
			deleteOldComboBox.Size = new Size(60, 21);
			deleteOldComboBox.TabIndex = 11;
			// 
			// progressOptionCheckBox
			// 
			structuresExtender.SetAttributeName(progressOptionCheckBox, ResourceStrings.aro(17965));
			structuresExtender.SetAttributeTypeName(progressOptionCheckBox, null);
			progressOptionCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(progressOptionCheckBox, null);
			progressOptionCheckBox.Checked = true;
			progressOptionCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(progressOptionCheckBox, true);
			progressOptionCheckBox.Location = new System.Drawing.Point(163, 41);
			progressOptionCheckBox.Name = ResourceStrings.aro(17989);
			progressOptionCheckBox.Size = new Size(15, 14);
			progressOptionCheckBox.TabIndex = 10;
			progressOptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// progressOptionLabel
			// 
			structuresExtender.SetAttributeName(progressOptionLabel, null);
			structuresExtender.SetAttributeTypeName(progressOptionLabel, null);
			progressOptionLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(progressOptionLabel, null);
			progressOptionLabel.Location = new System.Drawing.Point(34, 41);
			progressOptionLabel.Name = ResourceStrings.aro(18005);
			progressOptionLabel.Size = new Size(123, 13);
			progressOptionLabel.TabIndex = 9;
			progressOptionLabel.Text = ResourceStrings.aro(18013);
			// 
			// progressLabel
			// 
			structuresExtender.SetAttributeName(progressLabel, null);
			structuresExtender.SetAttributeTypeName(progressLabel, null);
			progressLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(progressLabel, null);
			progressLabel.Location = new System.Drawing.Point(450, 34);
			progressLabel.Name = ResourceStrings.aro(18037);
			progressLabel.Size = new Size(151, 13);
			progressLabel.TabIndex = 8;
			progressLabel.Text = ResourceStrings.aro(18045);
			// 
			// ninthLabel
			// 
			structuresExtender.SetAttributeName(ninthLabel, null);
			structuresExtender.SetAttributeTypeName(ninthLabel, null);
			ninthLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(ninthLabel, null);
			ninthLabel.Location = new System.Drawing.Point(306, 92);
			ninthLabel.Name = ResourceStrings.aro(18846);
			ninthLabel.Size = new Size(105, 13);
			ninthLabel.TabIndex = 7;
			ninthLabel.Text = ResourceStrings.aro(17101);
			// 
			// chamfer1Edges
			// 
			structuresExtender.SetAttributeName(chamfer1Edges, ResourceStrings.aro(17931));
			structuresExtender.SetAttributeTypeName(chamfer1Edges, ResourceStrings.aro(18233));
			structuresExtender.SetBindPropertyName(chamfer1Edges, ResourceStrings.aro(20668));
			chamfer1Edges.Location = new System.Drawing.Point(436, 89);
			chamfer1Edges.Name = ResourceStrings.aro(18854);
			chamfer1Edges.Size = new Size(165, 20);
			chamfer1Edges.TabIndex = 6;
			// 
			// useAnglesCheckBox
			// 
			structuresExtender.SetAttributeName(useAnglesCheckBox, ResourceStrings.aro(18870));
			structuresExtender.SetAttributeTypeName(useAnglesCheckBox, null);
			useAnglesCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(useAnglesCheckBox, null);
			useAnglesCheckBox.Checked = true;
			useAnglesCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(useAnglesCheckBox, true);
			useAnglesCheckBox.Location = new System.Drawing.Point(163, 66);
			useAnglesCheckBox.Name = ResourceStrings.aro(18873);
			useAnglesCheckBox.Size = new Size(15, 14);
			useAnglesCheckBox.TabIndex = 5;
			useAnglesCheckBox.UseVisualStyleBackColor = true;
			// 
			// angleImageCombo
			// 
			structuresExtender.SetAttributeName(angleImageCombo, ResourceStrings.aro(18870));
			structuresExtender.SetAttributeTypeName(angleImageCombo, ResourceStrings.aro(16903));
			angleImageCombo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			angleImageCombo.BackColor = Color.Transparent;
			angleImageCombo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			structuresExtender.SetBindPropertyName(angleImageCombo, ResourceStrings.aro(16911));
			angleImageCombo.DefaultValue = "";
			angleImageCombo.HoverColor = Color.DodgerBlue;
			angleImageCombo.ImageList = angleImageList;
			angleImageCombo.Location = new System.Drawing.Point(182, 66);
			angleImageCombo.MaximumSize = new System.Drawing.Size(130, 160);
			angleImageCombo.MinimumSize = new System.Drawing.Size(120, 149);
			angleImageCombo.Name = ResourceStrings.aro(18898);
			angleImageCombo.SelectedIndex = 0;
			angleImageCombo.SelectedItem = resources.GetObject(ResourceStrings.aro(18920));
			angleImageCombo.Size = new System.Drawing.Size(120, 149);
			angleImageCombo.TabIndex = 4;
			angleImageCombo.ToolTipText = "";
			angleImageCombo.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(UpdatePartControlStates);
			// 
			// angleImageList
			// 
			angleImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.aro(18707))));
			angleImageList.TransparentColor = Color.Transparent;
			angleImageList.Images.SetKeyName(0, ResourceStrings.aro(18737));
			angleImageList.Images.SetKeyName(1, ResourceStrings.aro(18753));
			angleImageList.Images.SetKeyName(2, ResourceStrings.aro(18778));
			angleImageList.Images.SetKeyName(3, ResourceStrings.aro(18807));
			angleImageList.Images.SetKeyName(4, ResourceStrings.aro(18560));
			// 
			// angleLabel
			// 
			structuresExtender.SetAttributeName(angleLabel, null);
			structuresExtender.SetAttributeTypeName(angleLabel, null);
			angleLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(angleLabel, null);
			angleLabel.Location = new System.Drawing.Point(86, 66);
			angleLabel.Name = ResourceStrings.aro(18586);
			angleLabel.Size = new Size(73, 13);
			angleLabel.TabIndex = 3;
			angleLabel.Text = ResourceStrings.aro(18597);
			// 
			// angleCheckBox
			// 
			structuresExtender.SetAttributeName(angleCheckBox, ResourceStrings.aro(18615));
			structuresExtender.SetAttributeTypeName(angleCheckBox, null);
			angleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(angleCheckBox, null);
			angleCheckBox.Checked = true;
			angleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(angleCheckBox, true);
			angleCheckBox.Location = new System.Drawing.Point(117, 14);
			angleCheckBox.Name = ResourceStrings.aro(18620);
			angleCheckBox.Size = new Size(15, 14);
			angleCheckBox.TabIndex = 2;
			angleCheckBox.UseVisualStyleBackColor = true;
			// 
			// viewNamesTextBox
			// 
			structuresExtender.SetAttributeName(viewNamesTextBox, ResourceStrings.aro(18615));
			structuresExtender.SetAttributeTypeName(viewNamesTextBox, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(viewNamesTextBox, ResourceStrings.aro(20668));
			viewNamesTextBox.Location = new System.Drawing.Point(136, 11);
			viewNamesTextBox.Name = ResourceStrings.aro(18639);
			viewNamesTextBox.Size = new Size(465, 20);
			viewNamesTextBox.TabIndex = 1;
			// 
			// angleValueLabel
			// 
			structuresExtender.SetAttributeName(angleValueLabel, null);
			structuresExtender.SetAttributeTypeName(angleValueLabel, null);
			angleValueLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(angleValueLabel, null);
			angleValueLabel.Location = new System.Drawing.Point(8, 14);
			angleValueLabel.Name = ResourceStrings.aro(18640);
			angleValueLabel.Size = new Size(100, 13);
			angleValueLabel.TabIndex = 0;
			angleValueLabel.Text = ResourceStrings.aro(18660);
			// 
			// mainTabControl
			// 
			structuresExtender.SetAttributeName(mainTabControl, null);
			structuresExtender.SetAttributeTypeName(mainTabControl, null);
			structuresExtender.SetBindPropertyName(mainTabControl, null);
			mainTabControl.Controls.Add(symbolTab);
			mainTabControl.Controls.Add(extrasTab);
			mainTabControl.Controls.Add(anglesTab);
			mainTabControl.Controls.Add(summaryTab);
			mainTabControl.Controls.Add(generalTab);
			mainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
			mainTabControl.Location = new System.Drawing.Point(0, 47);
			mainTabControl.Name = ResourceStrings.aro(18674);
			mainTabControl.SelectedIndex = 0;
			mainTabControl.Size = new Size(627, 367);
			mainTabControl.TabIndex = 24;
			// 
			// extrasTab
			// 
			structuresExtender.SetAttributeName(extrasTab, null);
			structuresExtender.SetAttributeTypeName(extrasTab, null);
			structuresExtender.SetBindPropertyName(extrasTab, null);
			extrasTab.Controls.Add(enableCheckBox2);
			extrasTab.Controls.Add(customViewOpenTypeComboBox);
			extrasTab.Controls.Add(secondOptionCheckBox);
			extrasTab.Controls.Add(secondExtraCheckBox);
			extrasTab.Controls.Add(summaryLabel2);
			extrasTab.Controls.Add(summaryLabel3);
			extrasTab.Controls.Add(chamfer5Symbols);
			extrasTab.Controls.Add(chamfer5Edges);
			extrasTab.Controls.Add(extrasLabel17);
			extrasTab.Controls.Add(openingDistanceTextBox);
			extrasTab.Controls.Add(extrasCheckBox15);
			extrasTab.Controls.Add(extrasPictureBox);
			extrasTab.Controls.Add(extrasCheckBox1);
			extrasTab.Controls.Add(extrasCheckBox2);
			extrasTab.Controls.Add(extrasCheckBox3);
			extrasTab.Controls.Add(extrasCheckBox4);
			extrasTab.Controls.Add(extrasCheckBox5);
			extrasTab.Controls.Add(extrasLabel1);
			extrasTab.Controls.Add(openingSymbolAngle);
			extrasTab.Controls.Add(extrasLabel2);
			extrasTab.Controls.Add(extrasLabel3);
			extrasTab.Controls.Add(openingSymbolHeight);
			extrasTab.Controls.Add(extrasLabel4);
			extrasTab.Controls.Add(extrasLabel5);
			extrasTab.Controls.Add(openingSymbolFile);
			extrasTab.Controls.Add(extrasLabel6);
			extrasTab.Controls.Add(openingSymbolColor);
			extrasTab.Controls.Add(openingSymbolNumber);
			extrasTab.Controls.Add(enableSymbolCheckBox);
			extrasTab.Controls.Add(extrasLabel);
			extrasTab.Controls.Add(chamfer3Symbols);
			extrasTab.Controls.Add(extrasOptionCheckBox);
			extrasTab.Controls.Add(extrasUnitLabel);
			extrasTab.Controls.Add(chamfer3Edges);
			extrasTab.Controls.Add(extrasEnableCheckBox);
			extrasTab.Controls.Add(extrasImageCombo);
			extrasTab.Controls.Add(extrasImageLabel);
			extrasTab.Location = new System.Drawing.Point(4, 22);
			extrasTab.Name = ResourceStrings.aro(18438);
			extrasTab.Padding = new System.Windows.Forms.Padding(3);
			extrasTab.Size = new Size(619, 341);
			extrasTab.TabIndex = 7;
			extrasTab.Text = ResourceStrings.aro(18455);
			extrasTab.UseVisualStyleBackColor = true;
			// 
			// enableCheckBox2
			// 
			structuresExtender.SetAttributeName(enableCheckBox2, ResourceStrings.aro(18457));
			structuresExtender.SetAttributeTypeName(enableCheckBox2, null);
			enableCheckBox2.AutoSize = true;
			structuresExtender.SetBindPropertyName(enableCheckBox2, null);
			enableCheckBox2.Checked = true;
			enableCheckBox2.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(enableCheckBox2, true);
			enableCheckBox2.Location = new System.Drawing.Point(417, 149);
			enableCheckBox2.Name = ResourceStrings.aro(18472);
			enableCheckBox2.Size = new Size(15, 14);
			enableCheckBox2.TabIndex = 147;
			enableCheckBox2.UseVisualStyleBackColor = true;
			// 
			// customViewOpenTypeComboBox
			// 
			structuresExtender.SetAttributeName(customViewOpenTypeComboBox, ResourceStrings.aro(18457));
			structuresExtender.SetAttributeTypeName(customViewOpenTypeComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(customViewOpenTypeComboBox, ResourceStrings.aro(16911));
			customViewOpenTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			customViewOpenTypeComboBox.FormattingEnabled = true;
			customViewOpenTypeComboBox.Location = new System.Drawing.Point(436, 142);
			customViewOpenTypeComboBox.Name = ResourceStrings.aro(18510);
			customViewOpenTypeComboBox.Size = new Size(100, 21);
			customViewOpenTypeComboBox.TabIndex = 146;
			customViewOpenTypeComboBox.SelectedIndexChanged += new System.EventHandler(OnCustomViewOpenTypeChanged);
			// 
			// secondOptionCheckBox
			// 
			structuresExtender.SetAttributeName(secondOptionCheckBox, ResourceStrings.aro(18525));
			structuresExtender.SetAttributeTypeName(secondOptionCheckBox, null);
			secondOptionCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(secondOptionCheckBox, null);
			secondOptionCheckBox.Checked = true;
			secondOptionCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(secondOptionCheckBox, true);
			secondOptionCheckBox.Location = new System.Drawing.Point(417, 198);
			secondOptionCheckBox.Name = ResourceStrings.aro(18541);
			secondOptionCheckBox.Size = new Size(15, 14);
			secondOptionCheckBox.TabIndex = 125;
			secondOptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// secondExtraCheckBox
			// 
			structuresExtender.SetAttributeName(secondExtraCheckBox, ResourceStrings.aro(19340));
			structuresExtender.SetAttributeTypeName(secondExtraCheckBox, null);
			secondExtraCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(secondExtraCheckBox, null);
			secondExtraCheckBox.Checked = true;
			secondExtraCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(secondExtraCheckBox, true);
			secondExtraCheckBox.Location = new System.Drawing.Point(417, 172);
			secondExtraCheckBox.Name = ResourceStrings.aro(19358);
			secondExtraCheckBox.Size = new Size(15, 14);
			secondExtraCheckBox.TabIndex = 124;
			secondExtraCheckBox.UseVisualStyleBackColor = true;
			// 
			// summaryLabel2
			// 
			structuresExtender.SetAttributeName(summaryLabel2, null);
			structuresExtender.SetAttributeTypeName(summaryLabel2, null);
			summaryLabel2.AutoSize = true;
			structuresExtender.SetBindPropertyName(summaryLabel2, null);
			summaryLabel2.Location = new System.Drawing.Point(306, 198);
			summaryLabel2.Name = ResourceStrings.aro(19379);
			summaryLabel2.Size = new Size(114, 13);
			summaryLabel2.TabIndex = 123;
			summaryLabel2.Text = ResourceStrings.aro(17064);
			// 
			// summaryLabel3
			// 
			structuresExtender.SetAttributeName(summaryLabel3, null);
			structuresExtender.SetAttributeTypeName(summaryLabel3, null);
			summaryLabel3.AutoSize = true;
			structuresExtender.SetBindPropertyName(summaryLabel3, null);
			summaryLabel3.Location = new System.Drawing.Point(306, 172);
			summaryLabel3.Name = ResourceStrings.aro(23791);
			summaryLabel3.Size = new Size(105, 13);
			summaryLabel3.TabIndex = 122;
			summaryLabel3.Text = ResourceStrings.aro(17101);
			// 
			// chamfer5Symbols
			// 
			structuresExtender.SetAttributeName(chamfer5Symbols, ResourceStrings.aro(18525));
			structuresExtender.SetAttributeTypeName(chamfer5Symbols, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer5Symbols, ResourceStrings.aro(20668));
			chamfer5Symbols.Location = new System.Drawing.Point(436, 195);
			chamfer5Symbols.Name = ResourceStrings.aro(19387);
			chamfer5Symbols.Size = new Size(172, 20);
			chamfer5Symbols.TabIndex = 121;
			// 
			// chamfer5Edges
			// 
			structuresExtender.SetAttributeName(chamfer5Edges, ResourceStrings.aro(19340));
			structuresExtender.SetAttributeTypeName(chamfer5Edges, ResourceStrings.aro(18233));
			structuresExtender.SetBindPropertyName(chamfer5Edges, ResourceStrings.aro(20668));
			chamfer5Edges.Location = new System.Drawing.Point(436, 169);
			chamfer5Edges.Name = ResourceStrings.aro(19420);
			chamfer5Edges.Size = new Size(172, 20);
			chamfer5Edges.TabIndex = 120;
			// 
			// extrasLabel17
			// 
			structuresExtender.SetAttributeName(extrasLabel17, null);
			structuresExtender.SetAttributeTypeName(extrasLabel17, null);
			extrasLabel17.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel17, null);
			extrasLabel17.Location = new System.Drawing.Point(8, 130);
			extrasLabel17.Name = ResourceStrings.aro(19443);
			extrasLabel17.Size = new Size(109, 13);
			extrasLabel17.TabIndex = 119;
			extrasLabel17.Text = ResourceStrings.aro(18274);
			// 
			// openingDistanceTextBox
			// 
			structuresExtender.SetAttributeName(openingDistanceTextBox, ResourceStrings.aro(19451));
			structuresExtender.SetAttributeTypeName(openingDistanceTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(openingDistanceTextBox, ResourceStrings.aro(20668));
			openingDistanceTextBox.Location = new System.Drawing.Point(30, 171);
			openingDistanceTextBox.Name = ResourceStrings.aro(19213);
			openingDistanceTextBox.Size = new Size(40, 20);
			openingDistanceTextBox.TabIndex = 118;
			// 
			// extrasCheckBox15
			// 
			structuresExtender.SetAttributeName(extrasCheckBox15, ResourceStrings.aro(19451));
			structuresExtender.SetAttributeTypeName(extrasCheckBox15, null);
			extrasCheckBox15.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox15, null);
			extrasCheckBox15.Checked = true;
			extrasCheckBox15.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox15, true);
			extrasCheckBox15.Location = new System.Drawing.Point(11, 174);
			extrasCheckBox15.Name = ResourceStrings.aro(19227);
			extrasCheckBox15.Size = new Size(15, 14);
			extrasCheckBox15.TabIndex = 117;
			extrasCheckBox15.UseVisualStyleBackColor = true;
			// 
			// extrasPictureBox
			// 
			structuresExtender.SetAttributeName(extrasPictureBox, null);
			structuresExtender.SetAttributeTypeName(extrasPictureBox, null);
			structuresExtender.SetBindPropertyName(extrasPictureBox, null);
			extrasPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.aro(19255))));
			extrasPictureBox.Location = new System.Drawing.Point(84, 152);
			extrasPictureBox.Name = ResourceStrings.aro(19269);
			extrasPictureBox.Size = new System.Drawing.Size(71, 65);
			extrasPictureBox.TabIndex = 116;
			extrasPictureBox.TabStop = false;
			// 
			// extrasCheckBox1
			// 
			structuresExtender.SetAttributeName(extrasCheckBox1, ResourceStrings.aro(19273));
			structuresExtender.SetAttributeTypeName(extrasCheckBox1, null);
			extrasCheckBox1.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox1, null);
			extrasCheckBox1.Checked = true;
			extrasCheckBox1.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox1, true);
			extrasCheckBox1.Location = new System.Drawing.Point(520, 271);
			extrasCheckBox1.Name = ResourceStrings.aro(19288);
			extrasCheckBox1.Size = new Size(15, 14);
			extrasCheckBox1.TabIndex = 115;
			extrasCheckBox1.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox2
			// 
			structuresExtender.SetAttributeName(extrasCheckBox2, ResourceStrings.aro(19317));
			structuresExtender.SetAttributeTypeName(extrasCheckBox2, null);
			extrasCheckBox2.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox2, null);
			extrasCheckBox2.Checked = true;
			extrasCheckBox2.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox2, true);
			extrasCheckBox2.Location = new System.Drawing.Point(306, 271);
			extrasCheckBox2.Name = ResourceStrings.aro(19074);
			extrasCheckBox2.Size = new Size(15, 14);
			extrasCheckBox2.TabIndex = 114;
			extrasCheckBox2.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox3
			// 
			structuresExtender.SetAttributeName(extrasCheckBox3, ResourceStrings.aro(19101));
			structuresExtender.SetAttributeTypeName(extrasCheckBox3, null);
			extrasCheckBox3.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox3, null);
			extrasCheckBox3.Checked = true;
			extrasCheckBox3.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox3, true);
			extrasCheckBox3.Location = new System.Drawing.Point(210, 271);
			extrasCheckBox3.Name = ResourceStrings.aro(19116);
			extrasCheckBox3.Size = new Size(15, 14);
			extrasCheckBox3.TabIndex = 113;
			extrasCheckBox3.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox4
			// 
			structuresExtender.SetAttributeName(extrasCheckBox4, ResourceStrings.aro(19129));
			structuresExtender.SetAttributeTypeName(extrasCheckBox4, null);
			extrasCheckBox4.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox4, null);
			extrasCheckBox4.Checked = true;
			extrasCheckBox4.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox4, true);
			extrasCheckBox4.Location = new System.Drawing.Point(432, 271);
			extrasCheckBox4.Name = ResourceStrings.aro(19159);
			extrasCheckBox4.Size = new Size(15, 14);
			extrasCheckBox4.TabIndex = 112;
			extrasCheckBox4.UseVisualStyleBackColor = true;
			// 
			// extrasCheckBox5
			// 
			structuresExtender.SetAttributeName(extrasCheckBox5, ResourceStrings.aro(19183));
			structuresExtender.SetAttributeTypeName(extrasCheckBox5, null);
			extrasCheckBox5.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox5, null);
			extrasCheckBox5.Checked = true;
			extrasCheckBox5.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox5, true);
			extrasCheckBox5.Location = new System.Drawing.Point(34, 271);
			extrasCheckBox5.Name = ResourceStrings.aro(19199);
			extrasCheckBox5.Size = new Size(15, 14);
			extrasCheckBox5.TabIndex = 111;
			extrasCheckBox5.UseVisualStyleBackColor = true;
			// 
			// extrasLabel1
			// 
			structuresExtender.SetAttributeName(extrasLabel1, null);
			structuresExtender.SetAttributeTypeName(extrasLabel1, null);
			extrasLabel1.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel1, null);
			extrasLabel1.Location = new System.Drawing.Point(8, 230);
			extrasLabel1.Name = ResourceStrings.aro(18953);
			extrasLabel1.Size = new Size(101, 13);
			extrasLabel1.TabIndex = 110;
			extrasLabel1.Text = ResourceStrings.aro(17720);
			// 
			// openingSymbolAngle
			// 
			structuresExtender.SetAttributeName(openingSymbolAngle, ResourceStrings.aro(19273));
			structuresExtender.SetAttributeTypeName(openingSymbolAngle, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(openingSymbolAngle, ResourceStrings.aro(16911));
			openingSymbolAngle.DropDownStyle = ComboBoxStyle.DropDownList;
			openingSymbolAngle.FormattingEnabled = true;
			openingSymbolAngle.Location = new System.Drawing.Point(539, 268);
			openingSymbolAngle.Name = ResourceStrings.aro(18961);
			openingSymbolAngle.Size = new Size(60, 21);
			openingSymbolAngle.TabIndex = 108;
			openingSymbolAngle.SelectedIndexChanged += new System.EventHandler(OnOpeningSymbolAngleChanged);
			// 
			// extrasLabel2
			// 
			structuresExtender.SetAttributeName(extrasLabel2, null);
			structuresExtender.SetAttributeTypeName(extrasLabel2, null);
			extrasLabel2.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel2, null);
			extrasLabel2.Location = new System.Drawing.Point(536, 249);
			extrasLabel2.Name = ResourceStrings.aro(18988);
			extrasLabel2.Size = new Size(69, 13);
			extrasLabel2.TabIndex = 109;
			extrasLabel2.Text = ResourceStrings.aro(17451);
			// 
			// extrasLabel3
			// 
			structuresExtender.SetAttributeName(extrasLabel3, null);
			structuresExtender.SetAttributeTypeName(extrasLabel3, null);
			extrasLabel3.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel3, null);
			extrasLabel3.Location = new System.Drawing.Point(445, 249);
			extrasLabel3.Name = ResourceStrings.aro(18996);
			extrasLabel3.Size = new Size(60, 13);
			extrasLabel3.TabIndex = 107;
			extrasLabel3.Text = ResourceStrings.aro(17477);
			// 
			// openingSymbolHeight
			// 
			structuresExtender.SetAttributeName(openingSymbolHeight, ResourceStrings.aro(19129));
			structuresExtender.SetAttributeTypeName(openingSymbolHeight, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(openingSymbolHeight, ResourceStrings.aro(20668));
			openingSymbolHeight.Location = new System.Drawing.Point(451, 268);
			openingSymbolHeight.Name = ResourceStrings.aro(19004);
			openingSymbolHeight.Size = new Size(57, 20);
			openingSymbolHeight.TabIndex = 106;
			// 
			// extrasLabel4
			// 
			structuresExtender.SetAttributeName(extrasLabel4, null);
			structuresExtender.SetAttributeTypeName(extrasLabel4, null);
			extrasLabel4.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel4, null);
			extrasLabel4.Location = new System.Drawing.Point(51, 249);
			extrasLabel4.Name = ResourceStrings.aro(19030);
			extrasLabel4.Size = new Size(45, 13);
			extrasLabel4.TabIndex = 100;
			extrasLabel4.Text = ResourceStrings.aro(17520);
			// 
			// extrasLabel5
			// 
			structuresExtender.SetAttributeName(extrasLabel5, null);
			structuresExtender.SetAttributeTypeName(extrasLabel5, null);
			extrasLabel5.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel5, null);
			extrasLabel5.Location = new System.Drawing.Point(319, 249);
			extrasLabel5.Name = ResourceStrings.aro(19038);
			extrasLabel5.Size = new Size(53, 13);
			extrasLabel5.TabIndex = 105;
			extrasLabel5.Text = ResourceStrings.aro(18318);
			// 
			// openingSymbolFile
			// 
			structuresExtender.SetAttributeName(openingSymbolFile, ResourceStrings.aro(19183));
			structuresExtender.SetAttributeTypeName(openingSymbolFile, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(openingSymbolFile, ResourceStrings.aro(20668));
			openingSymbolFile.DropDownStyle = ComboBoxStyle.DropDownList;
			openingSymbolFile.FormattingEnabled = true;
			openingSymbolFile.Location = new System.Drawing.Point(53, 268);
			openingSymbolFile.Name = ResourceStrings.aro(19046);
			openingSymbolFile.Size = new Size(144, 21);
			openingSymbolFile.TabIndex = 101;
			openingSymbolFile.SelectedIndexChanged += new System.EventHandler(OnOpeningSymbolFileChanged);
			// 
			// extrasLabel6
			// 
			structuresExtender.SetAttributeName(extrasLabel6, null);
			structuresExtender.SetAttributeTypeName(extrasLabel6, null);
			extrasLabel6.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel6, null);
			extrasLabel6.Location = new System.Drawing.Point(223, 249);
			extrasLabel6.Name = ResourceStrings.aro(19058);
			extrasLabel6.Size = new Size(63, 13);
			extrasLabel6.TabIndex = 104;
			extrasLabel6.Text = ResourceStrings.aro(18345);
			// 
			// openingSymbolColor
			// 
			structuresExtender.SetAttributeName(openingSymbolColor, ResourceStrings.aro(19317));
			structuresExtender.SetAttributeTypeName(openingSymbolColor, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(openingSymbolColor, ResourceStrings.aro(16911));
			openingSymbolColor.FormattingEnabled = true;
			openingSymbolColor.Location = new System.Drawing.Point(325, 268);
			openingSymbolColor.Name = ResourceStrings.aro(19066);
			openingSymbolColor.Size = new Size(95, 21);
			openingSymbolColor.TabIndex = 103;
			openingSymbolColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnOpeningSymbolDrawItem);
			openingSymbolColor.SelectedIndexChanged += new System.EventHandler(OnOpeningSymbolColorChanged);
			// 
			// openingSymbolNumber
			// 
			structuresExtender.SetAttributeName(openingSymbolNumber, ResourceStrings.aro(19101));
			structuresExtender.SetAttributeTypeName(openingSymbolNumber, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(openingSymbolNumber, ResourceStrings.aro(20668));
			openingSymbolNumber.DropDownStyle = ComboBoxStyle.DropDownList;
			openingSymbolNumber.FormattingEnabled = true;
			openingSymbolNumber.Location = new System.Drawing.Point(229, 268);
			openingSymbolNumber.Name = ResourceStrings.aro(19863);
			openingSymbolNumber.Size = new Size(65, 21);
			openingSymbolNumber.TabIndex = 102;
			openingSymbolNumber.SelectedIndexChanged += new System.EventHandler(OnOpeningSymbolNumberChanged);
			// 
			// enableSymbolCheckBox
			// 
			structuresExtender.SetAttributeName(enableSymbolCheckBox, ResourceStrings.aro(19874));
			structuresExtender.SetAttributeTypeName(enableSymbolCheckBox, null);
			enableSymbolCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(enableSymbolCheckBox, null);
			enableSymbolCheckBox.Checked = true;
			enableSymbolCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(enableSymbolCheckBox, true);
			enableSymbolCheckBox.Location = new System.Drawing.Point(417, 118);
			enableSymbolCheckBox.Name = ResourceStrings.aro(19893);
			enableSymbolCheckBox.Size = new Size(15, 14);
			enableSymbolCheckBox.TabIndex = 28;
			enableSymbolCheckBox.UseVisualStyleBackColor = true;
			// 
			// extrasLabel
			// 
			structuresExtender.SetAttributeName(extrasLabel, null);
			structuresExtender.SetAttributeTypeName(extrasLabel, null);
			extrasLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel, null);
			extrasLabel.Location = new System.Drawing.Point(306, 118);
			extrasLabel.Name = ResourceStrings.aro(19918);
			extrasLabel.Size = new Size(114, 13);
			extrasLabel.TabIndex = 27;
			extrasLabel.Text = ResourceStrings.aro(17064);
			// 
			// chamfer3Symbols
			// 
			structuresExtender.SetAttributeName(chamfer3Symbols, ResourceStrings.aro(19874));
			structuresExtender.SetAttributeTypeName(chamfer3Symbols, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(chamfer3Symbols, ResourceStrings.aro(20668));
			chamfer3Symbols.Location = new System.Drawing.Point(436, 115);
			chamfer3Symbols.Name = ResourceStrings.aro(19926);
			chamfer3Symbols.Size = new Size(172, 20);
			chamfer3Symbols.TabIndex = 26;
			// 
			// extrasOptionCheckBox
			// 
			structuresExtender.SetAttributeName(extrasOptionCheckBox, ResourceStrings.aro(19941));
			structuresExtender.SetAttributeTypeName(extrasOptionCheckBox, null);
			extrasOptionCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasOptionCheckBox, null);
			extrasOptionCheckBox.Checked = true;
			extrasOptionCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasOptionCheckBox, true);
			extrasOptionCheckBox.Location = new System.Drawing.Point(417, 92);
			extrasOptionCheckBox.Name = ResourceStrings.aro(19958);
			extrasOptionCheckBox.Size = new Size(15, 14);
			extrasOptionCheckBox.TabIndex = 25;
			extrasOptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// extrasUnitLabel
			// 
			structuresExtender.SetAttributeName(extrasUnitLabel, null);
			structuresExtender.SetAttributeTypeName(extrasUnitLabel, null);
			extrasUnitLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasUnitLabel, null);
			extrasUnitLabel.Location = new System.Drawing.Point(306, 92);
			extrasUnitLabel.Name = ResourceStrings.aro(19717);
			extrasUnitLabel.Size = new Size(105, 13);
			extrasUnitLabel.TabIndex = 23;
			extrasUnitLabel.Text = ResourceStrings.aro(17101);
			// 
			// chamfer3Edges
			// 
			structuresExtender.SetAttributeName(chamfer3Edges, ResourceStrings.aro(19941));
			structuresExtender.SetAttributeTypeName(chamfer3Edges, ResourceStrings.aro(18233));
			structuresExtender.SetBindPropertyName(chamfer3Edges, ResourceStrings.aro(20668));
			chamfer3Edges.Location = new System.Drawing.Point(436, 89);
			chamfer3Edges.Name = ResourceStrings.aro(19725);
			chamfer3Edges.Size = new Size(172, 20);
			chamfer3Edges.TabIndex = 22;
			// 
			// extrasEnableCheckBox
			// 
			structuresExtender.SetAttributeName(extrasEnableCheckBox, ResourceStrings.aro(19738));
			structuresExtender.SetAttributeTypeName(extrasEnableCheckBox, null);
			extrasEnableCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasEnableCheckBox, null);
			extrasEnableCheckBox.Checked = true;
			extrasEnableCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasEnableCheckBox, true);
			extrasEnableCheckBox.Location = new System.Drawing.Point(163, 66);
			extrasEnableCheckBox.Name = ResourceStrings.aro(19759);
			extrasEnableCheckBox.Size = new Size(15, 14);
			extrasEnableCheckBox.TabIndex = 21;
			extrasEnableCheckBox.UseVisualStyleBackColor = true;
			// 
			// extrasImageCombo
			// 
			structuresExtender.SetAttributeName(extrasImageCombo, ResourceStrings.aro(19738));
			structuresExtender.SetAttributeTypeName(extrasImageCombo, ResourceStrings.aro(16903));
			extrasImageCombo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			extrasImageCombo.BackColor = Color.Transparent;
			extrasImageCombo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			structuresExtender.SetBindPropertyName(extrasImageCombo, ResourceStrings.aro(16911));
			extrasImageCombo.DefaultValue = "";
			extrasImageCombo.HoverColor = Color.DodgerBlue;
			extrasImageCombo.ImageList = extrasImageList;
			extrasImageCombo.Location = new System.Drawing.Point(182, 66);
			extrasImageCombo.MaximumSize = new System.Drawing.Size(120, 160);
			extrasImageCombo.MinimumSize = new System.Drawing.Size(120, 149);
			extrasImageCombo.Name = ResourceStrings.aro(19770);
			extrasImageCombo.SelectedIndex = 0;
			extrasImageCombo.SelectedItem = resources.GetObject(ResourceStrings.aro(19794));
			extrasImageCombo.Size = new System.Drawing.Size(120, 149);
			extrasImageCombo.TabIndex = 20;
			extrasImageCombo.ToolTipText = "";
			extrasImageCombo.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(UpdateOpeningControlStates);
			// 
			// extrasImageList
			// 
			extrasImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.aro(19839))));
			extrasImageList.TransparentColor = Color.Transparent;
			extrasImageList.Images.SetKeyName(0, ResourceStrings.aro(19609));
			extrasImageList.Images.SetKeyName(1, ResourceStrings.aro(19638));
			extrasImageList.Images.SetKeyName(2, ResourceStrings.aro(19650));
			extrasImageList.Images.SetKeyName(3, ResourceStrings.aro(19675));
			extrasImageList.Images.SetKeyName(4, ResourceStrings.aro(19696));
			// 
			// extrasImageLabel
			// 
			structuresExtender.SetAttributeName(extrasImageLabel, null);
			structuresExtender.SetAttributeTypeName(extrasImageLabel, null);
			extrasImageLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasImageLabel, null);
			extrasImageLabel.Location = new System.Drawing.Point(86, 66);
			extrasImageLabel.Name = ResourceStrings.aro(19465);
			extrasImageLabel.Size = new Size(73, 13);
			extrasImageLabel.TabIndex = 19;
			extrasImageLabel.Text = ResourceStrings.aro(18597);
			// 
			// anglesTab
			// 
			structuresExtender.SetAttributeName(anglesTab, null);
			structuresExtender.SetAttributeTypeName(anglesTab, null);
			structuresExtender.SetBindPropertyName(anglesTab, null);
			anglesTab.Controls.Add(cornerCheckBox);
			anglesTab.Controls.Add(cornerOptionCheckBox);
			anglesTab.Controls.Add(cornerLockCheckBox);
			anglesTab.Controls.Add(cornerSnapCheckBox);
			anglesTab.Controls.Add(cornerGridCheckBox);
			anglesTab.Controls.Add(cornerFillCheckBox);
			anglesTab.Controls.Add(cornerHatchCheckBox);
			anglesTab.Controls.Add(cornerLineCheckBox);
			anglesTab.Controls.Add(cornerCircleCheckBox);
			anglesTab.Controls.Add(cornerCrossCheckBox);
			anglesTab.Controls.Add(cornerLabel);
			anglesTab.Controls.Add(cornerValueLabel);
			anglesTab.Controls.Add(cornerCombo);
			anglesTab.Controls.Add(cornerTextBox);
			anglesTab.Controls.Add(cornerStyleCombo);
			anglesTab.Controls.Add(cornerWeightCombo);
			anglesTab.Controls.Add(cornerScaleCombo);
			anglesTab.Controls.Add(cornerRepeatCombo);
			anglesTab.Controls.Add(cornerPatternTextBox);
			anglesTab.Controls.Add(cornerHatchCombo);
			anglesTab.Controls.Add(cornerFillColorCombo);
			anglesTab.Controls.Add(cornerSnapCombo);
			anglesTab.Controls.Add(chamferFrameCheckBox);
			anglesTab.Controls.Add(chamferMarkCheckBox);
			anglesTab.Controls.Add(chamferLineCheckBox);
			anglesTab.Controls.Add(chamferDotCheckBox);
			anglesTab.Controls.Add(chamferCircleCheckBox);
			anglesTab.Controls.Add(chamferCrossCheckBox);
			anglesTab.Controls.Add(chamferPlusCheckBox);
			anglesTab.Controls.Add(chamferStarCheckBox);
			anglesTab.Controls.Add(chamferHatchCheckBox);
			anglesTab.Controls.Add(chamferFillCheckBox);
			anglesTab.Controls.Add(chamferGridCheckBox);
			anglesTab.Controls.Add(chamferSnapCheckBox);
			anglesTab.Controls.Add(chamferAngleCheckBox);
			anglesTab.Controls.Add(chamferOffsetCheckBox);
			anglesTab.Controls.Add(chamferScaleCheckBox);
			anglesTab.Controls.Add(chamferRepeatCheckBox);
			anglesTab.Controls.Add(chamferPatternCheckBox);
			anglesTab.Controls.Add(chamferStyleCheckBox);
			anglesTab.Controls.Add(chamferWeightCheckBox);
			anglesTab.Controls.Add(chamferColorCheckBox);
			anglesTab.Controls.Add(weightLabel);
			anglesTab.Controls.Add(styleLabel);
			anglesTab.Controls.Add(offsetLabel);
			anglesTab.Controls.Add(scaleLabel);
			anglesTab.Controls.Add(scaleCombo);
			anglesTab.Controls.Add(scaleTextBox);
			anglesTab.Controls.Add(repeatCombo);
			anglesTab.Controls.Add(patternCombo);
			anglesTab.Controls.Add(styleCombo);
			anglesTab.Controls.Add(symbol7Angle);
			anglesTab.Controls.Add(symbol7Height);
			anglesTab.Controls.Add(colorNameCombo);
			anglesTab.Controls.Add(colorCombo);
			anglesTab.Controls.Add(fillCombo);
			anglesTab.Controls.Add(hatchCombo);
			anglesTab.Controls.Add(hatchTextBox);
			anglesTab.Controls.Add(gridCombo);
			anglesTab.Controls.Add(snapCombo);
			anglesTab.Controls.Add(offsetCombo);
			anglesTab.Controls.Add(lineCombo);
			anglesTab.Controls.Add(lineTextBox);
			anglesTab.Controls.Add(circleCombo);
			anglesTab.Controls.Add(crossCombo);
			anglesTab.Controls.Add(plusCombo);
			anglesTab.Controls.Add(chamferOptionCheckBox);
			anglesTab.Controls.Add(chamferSideCheckBox);
			anglesTab.Controls.Add(chamferFlipCheckBox);
			anglesTab.Controls.Add(chamferMirrorCheckBox);
			anglesTab.Controls.Add(chamferRoundCheckBox);
			anglesTab.Controls.Add(chamferLockCheckBox);
			anglesTab.Controls.Add(chamferAlignCheckBox);
			anglesTab.Controls.Add(chamferGapCheckBox);
			anglesTab.Controls.Add(chamferTrimCheckBox);
			anglesTab.Controls.Add(chamferExtendCheckBox);
			anglesTab.Controls.Add(chamferHideCheckBox);
			anglesTab.Controls.Add(chamferShowCheckBox);
			anglesTab.Controls.Add(chamferDimCheckBox);
			anglesTab.Controls.Add(chamferTagCheckBox);
			anglesTab.Controls.Add(chamferNoteCheckBox);
			anglesTab.Controls.Add(chamferLeaderCheckBox);
			anglesTab.Controls.Add(chamferArrowCheckBox);
			anglesTab.Controls.Add(chamferSymbolCheckBox);
			anglesTab.Controls.Add(chamferTextCheckBox);
			anglesTab.Controls.Add(chamferBoxCheckBox);
			anglesTab.Controls.Add(fifthLabel);
			anglesTab.Controls.Add(sixthLabel);
			anglesTab.Controls.Add(seventhLabel);
			anglesTab.Controls.Add(eighthLabel);
			anglesTab.Controls.Add(secondaryAngleCombo);
			anglesTab.Controls.Add(secondaryTextBox);
			anglesTab.Controls.Add(secondaryIndexCombo);
			anglesTab.Controls.Add(secondColorCombo);
			anglesTab.Controls.Add(symbol4Number);
			anglesTab.Controls.Add(symbol3Angle);
			anglesTab.Controls.Add(symbol3Height);
			anglesTab.Controls.Add(fourthIndexCombo);
			anglesTab.Controls.Add(symbol3Color);
			anglesTab.Controls.Add(fourthRotationCombo);
			anglesTab.Controls.Add(fourthAngleCombo);
			anglesTab.Controls.Add(fourthTextBox);
			anglesTab.Controls.Add(fourthCombo);
			anglesTab.Controls.Add(fourthColorCombo);
			anglesTab.Controls.Add(fifthIndexCombo);
			anglesTab.Controls.Add(angleValueCombo);
			anglesTab.Controls.Add(symbolAngleLabel);
			anglesTab.Controls.Add(spacingLabel);
			anglesTab.Controls.Add(spacingTextBox);
			anglesTab.Controls.Add(spacingUnitLabel);
			anglesTab.Controls.Add(rotationLabel);
			anglesTab.Controls.Add(primaryAngleCombo);
			anglesTab.Controls.Add(primaryLabel);
			anglesTab.Controls.Add(firstColorCombo);
			anglesTab.Controls.Add(primaryIndexCombo);
			anglesTab.Location = new System.Drawing.Point(4, 22);
			anglesTab.Name = ResourceStrings.aro(19473);
			anglesTab.Size = new Size(619, 341);
			anglesTab.TabIndex = 6;
			anglesTab.Text = ResourceStrings.aro(19489);
			anglesTab.UseVisualStyleBackColor = true;
			// 
			// cornerCheckBox
			// 
			structuresExtender.SetAttributeName(cornerCheckBox, ResourceStrings.aro(19506));
			structuresExtender.SetAttributeTypeName(cornerCheckBox, null);
			cornerCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerCheckBox, null);
			cornerCheckBox.Checked = true;
			cornerCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerCheckBox, true);
			cornerCheckBox.Location = new System.Drawing.Point(520, 271);
			cornerCheckBox.Name = ResourceStrings.aro(19523);
			cornerCheckBox.Size = new Size(15, 14);
			cornerCheckBox.TabIndex = 177;
			cornerCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerOptionCheckBox
			// 
			structuresExtender.SetAttributeName(cornerOptionCheckBox, ResourceStrings.aro(19546));
			structuresExtender.SetAttributeTypeName(cornerOptionCheckBox, null);
			cornerOptionCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerOptionCheckBox, null);
			cornerOptionCheckBox.Checked = true;
			cornerOptionCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerOptionCheckBox, true);
			cornerOptionCheckBox.Location = new System.Drawing.Point(432, 271);
			cornerOptionCheckBox.Name = ResourceStrings.aro(19565);
			cornerOptionCheckBox.Size = new Size(15, 14);
			cornerOptionCheckBox.TabIndex = 176;
			cornerOptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerLockCheckBox
			// 
			structuresExtender.SetAttributeName(cornerLockCheckBox, ResourceStrings.aro(20358));
			structuresExtender.SetAttributeTypeName(cornerLockCheckBox, null);
			cornerLockCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerLockCheckBox, null);
			cornerLockCheckBox.Checked = true;
			cornerLockCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerLockCheckBox, true);
			cornerLockCheckBox.Location = new System.Drawing.Point(306, 271);
			cornerLockCheckBox.Name = ResourceStrings.aro(20360);
			cornerLockCheckBox.Size = new Size(15, 14);
			cornerLockCheckBox.TabIndex = 175;
			cornerLockCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerSnapCheckBox
			// 
			structuresExtender.SetAttributeName(cornerSnapCheckBox, ResourceStrings.aro(20388));
			structuresExtender.SetAttributeTypeName(cornerSnapCheckBox, null);
			cornerSnapCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerSnapCheckBox, null);
			cornerSnapCheckBox.Checked = true;
			cornerSnapCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerSnapCheckBox, true);
			cornerSnapCheckBox.Location = new System.Drawing.Point(210, 271);
			cornerSnapCheckBox.Name = ResourceStrings.aro(20407);
			cornerSnapCheckBox.Size = new Size(15, 14);
			cornerSnapCheckBox.TabIndex = 174;
			cornerSnapCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerGridCheckBox
			// 
			structuresExtender.SetAttributeName(cornerGridCheckBox, ResourceStrings.aro(20416));
			structuresExtender.SetAttributeTypeName(cornerGridCheckBox, null);
			cornerGridCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerGridCheckBox, null);
			cornerGridCheckBox.Checked = true;
			cornerGridCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerGridCheckBox, true);
			cornerGridCheckBox.Location = new System.Drawing.Point(520, 245);
			cornerGridCheckBox.Name = ResourceStrings.aro(20432);
			cornerGridCheckBox.Size = new Size(15, 14);
			cornerGridCheckBox.TabIndex = 173;
			cornerGridCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerFillCheckBox
			// 
			structuresExtender.SetAttributeName(cornerFillCheckBox, ResourceStrings.aro(20458));
			structuresExtender.SetAttributeTypeName(cornerFillCheckBox, null);
			cornerFillCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerFillCheckBox, null);
			cornerFillCheckBox.Checked = true;
			cornerFillCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerFillCheckBox, true);
			cornerFillCheckBox.Location = new System.Drawing.Point(306, 245);
			cornerFillCheckBox.Name = ResourceStrings.aro(20479);
			cornerFillCheckBox.Size = new Size(15, 14);
			cornerFillCheckBox.TabIndex = 172;
			cornerFillCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerHatchCheckBox
			// 
			structuresExtender.SetAttributeName(cornerHatchCheckBox, ResourceStrings.aro(20234));
			structuresExtender.SetAttributeTypeName(cornerHatchCheckBox, null);
			cornerHatchCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerHatchCheckBox, null);
			cornerHatchCheckBox.Checked = true;
			cornerHatchCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerHatchCheckBox, true);
			cornerHatchCheckBox.Location = new System.Drawing.Point(210, 245);
			cornerHatchCheckBox.Name = ResourceStrings.aro(20252);
			cornerHatchCheckBox.Size = new Size(15, 14);
			cornerHatchCheckBox.TabIndex = 171;
			cornerHatchCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerLineCheckBox
			// 
			structuresExtender.SetAttributeName(cornerLineCheckBox, ResourceStrings.aro(20264));
			structuresExtender.SetAttributeTypeName(cornerLineCheckBox, null);
			cornerLineCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerLineCheckBox, null);
			cornerLineCheckBox.Checked = true;
			cornerLineCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerLineCheckBox, true);
			cornerLineCheckBox.Location = new System.Drawing.Point(432, 245);
			cornerLineCheckBox.Name = ResourceStrings.aro(20282);
			cornerLineCheckBox.Size = new Size(15, 14);
			cornerLineCheckBox.TabIndex = 170;
			cornerLineCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerCircleCheckBox
			// 
			structuresExtender.SetAttributeName(cornerCircleCheckBox, ResourceStrings.aro(20310));
			structuresExtender.SetAttributeTypeName(cornerCircleCheckBox, null);
			cornerCircleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerCircleCheckBox, null);
			cornerCircleCheckBox.Checked = true;
			cornerCircleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerCircleCheckBox, true);
			cornerCircleCheckBox.Location = new System.Drawing.Point(34, 271);
			cornerCircleCheckBox.Name = ResourceStrings.aro(20315);
			cornerCircleCheckBox.Size = new Size(15, 14);
			cornerCircleCheckBox.TabIndex = 169;
			cornerCircleCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerCrossCheckBox
			// 
			structuresExtender.SetAttributeName(cornerCrossCheckBox, ResourceStrings.aro(20342));
			structuresExtender.SetAttributeTypeName(cornerCrossCheckBox, null);
			cornerCrossCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerCrossCheckBox, null);
			cornerCrossCheckBox.Checked = true;
			cornerCrossCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(cornerCrossCheckBox, true);
			cornerCrossCheckBox.Location = new System.Drawing.Point(34, 245);
			cornerCrossCheckBox.Name = ResourceStrings.aro(20346);
			cornerCrossCheckBox.Size = new Size(15, 14);
			cornerCrossCheckBox.TabIndex = 168;
			cornerCrossCheckBox.UseVisualStyleBackColor = true;
			// 
			// cornerLabel
			// 
			structuresExtender.SetAttributeName(cornerLabel, null);
			structuresExtender.SetAttributeTypeName(cornerLabel, null);
			cornerLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerLabel, null);
			cornerLabel.Location = new System.Drawing.Point(3, 271);
			cornerLabel.Name = ResourceStrings.aro(20104);
			cornerLabel.Size = new Size(26, 13);
			cornerLabel.TabIndex = 167;
			cornerLabel.Text = ResourceStrings.aro(20112);
			// 
			// cornerValueLabel
			// 
			structuresExtender.SetAttributeName(cornerValueLabel, null);
			structuresExtender.SetAttributeTypeName(cornerValueLabel, null);
			cornerValueLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(cornerValueLabel, null);
			cornerValueLabel.Location = new System.Drawing.Point(8, 245);
			cornerValueLabel.Name = ResourceStrings.aro(20124);
			cornerValueLabel.Size = new Size(20, 13);
			cornerValueLabel.TabIndex = 166;
			cornerValueLabel.Text = ResourceStrings.aro(20132);
			// 
			// cornerCombo
			// 
			structuresExtender.SetAttributeName(cornerCombo, ResourceStrings.aro(19506));
			structuresExtender.SetAttributeTypeName(cornerCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerCombo, ResourceStrings.aro(16911));
			cornerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerCombo.FormattingEnabled = true;
			cornerCombo.Location = new System.Drawing.Point(539, 268);
			cornerCombo.Name = ResourceStrings.aro(20131);
			cornerCombo.Size = new Size(60, 21);
			cornerCombo.TabIndex = 165;
			cornerCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol10AngleChanged);
			// 
			// cornerTextBox
			// 
			structuresExtender.SetAttributeName(cornerTextBox, ResourceStrings.aro(19546));
			structuresExtender.SetAttributeTypeName(cornerTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(cornerTextBox, ResourceStrings.aro(20668));
			cornerTextBox.Location = new System.Drawing.Point(451, 268);
			cornerTextBox.Name = ResourceStrings.aro(20156);
			cornerTextBox.Size = new Size(57, 20);
			cornerTextBox.TabIndex = 164;
			// 
			// cornerStyleCombo
			// 
			structuresExtender.SetAttributeName(cornerStyleCombo, ResourceStrings.aro(20310));
			structuresExtender.SetAttributeTypeName(cornerStyleCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(cornerStyleCombo, ResourceStrings.aro(20668));
			cornerStyleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerStyleCombo.FormattingEnabled = true;
			cornerStyleCombo.Location = new System.Drawing.Point(53, 268);
			cornerStyleCombo.Name = ResourceStrings.aro(20171);
			cornerStyleCombo.Size = new Size(144, 21);
			cornerStyleCombo.TabIndex = 161;
			cornerStyleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol10FileChanged);
			// 
			// cornerWeightCombo
			// 
			structuresExtender.SetAttributeName(cornerWeightCombo, ResourceStrings.aro(20358));
			structuresExtender.SetAttributeTypeName(cornerWeightCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerWeightCombo, ResourceStrings.aro(16911));
			cornerWeightCombo.FormattingEnabled = true;
			cornerWeightCombo.Location = new System.Drawing.Point(325, 268);
			cornerWeightCombo.Name = ResourceStrings.aro(20188);
			cornerWeightCombo.Size = new Size(95, 21);
			cornerWeightCombo.TabIndex = 163;
			cornerWeightCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem10);
			cornerWeightCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol10ColorChanged);
			// 
			// cornerScaleCombo
			// 
			structuresExtender.SetAttributeName(cornerScaleCombo, ResourceStrings.aro(20388));
			structuresExtender.SetAttributeTypeName(cornerScaleCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerScaleCombo, ResourceStrings.aro(20668));
			cornerScaleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerScaleCombo.FormattingEnabled = true;
			cornerScaleCombo.Location = new System.Drawing.Point(229, 268);
			cornerScaleCombo.Name = ResourceStrings.aro(20202);
			cornerScaleCombo.Size = new Size(65, 21);
			cornerScaleCombo.TabIndex = 162;
			cornerScaleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol10NumberChanged);
			// 
			// cornerRepeatCombo
			// 
			structuresExtender.SetAttributeName(cornerRepeatCombo, ResourceStrings.aro(20416));
			structuresExtender.SetAttributeTypeName(cornerRepeatCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerRepeatCombo, ResourceStrings.aro(16911));
			cornerRepeatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerRepeatCombo.FormattingEnabled = true;
			cornerRepeatCombo.Location = new System.Drawing.Point(539, 242);
			cornerRepeatCombo.Name = ResourceStrings.aro(20217);
			cornerRepeatCombo.Size = new Size(60, 21);
			cornerRepeatCombo.TabIndex = 160;
			cornerRepeatCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol9AngleChanged);
			// 
			// cornerPatternTextBox
			// 
			structuresExtender.SetAttributeName(cornerPatternTextBox, ResourceStrings.aro(20264));
			structuresExtender.SetAttributeTypeName(cornerPatternTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(cornerPatternTextBox, ResourceStrings.aro(20668));
			cornerPatternTextBox.Location = new System.Drawing.Point(451, 242);
			cornerPatternTextBox.Name = ResourceStrings.aro(19989);
			cornerPatternTextBox.Size = new Size(57, 20);
			cornerPatternTextBox.TabIndex = 159;
			// 
			// cornerHatchCombo
			// 
			structuresExtender.SetAttributeName(cornerHatchCombo, ResourceStrings.aro(20342));
			structuresExtender.SetAttributeTypeName(cornerHatchCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(cornerHatchCombo, ResourceStrings.aro(20668));
			cornerHatchCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerHatchCombo.FormattingEnabled = true;
			cornerHatchCombo.Location = new System.Drawing.Point(53, 242);
			cornerHatchCombo.Name = ResourceStrings.aro(20003);
			cornerHatchCombo.Size = new Size(144, 21);
			cornerHatchCombo.TabIndex = 156;
			cornerHatchCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol9FileChanged);
			// 
			// cornerFillColorCombo
			// 
			structuresExtender.SetAttributeName(cornerFillColorCombo, ResourceStrings.aro(20458));
			structuresExtender.SetAttributeTypeName(cornerFillColorCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerFillColorCombo, ResourceStrings.aro(16911));
			cornerFillColorCombo.FormattingEnabled = true;
			cornerFillColorCombo.Location = new System.Drawing.Point(325, 242);
			cornerFillColorCombo.Name = ResourceStrings.aro(20023);
			cornerFillColorCombo.Size = new Size(95, 21);
			cornerFillColorCombo.TabIndex = 158;
			cornerFillColorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem9);
			cornerFillColorCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol9ColorChanged);
			// 
			// cornerSnapCombo
			// 
			structuresExtender.SetAttributeName(cornerSnapCombo, ResourceStrings.aro(20234));
			structuresExtender.SetAttributeTypeName(cornerSnapCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(cornerSnapCombo, ResourceStrings.aro(20668));
			cornerSnapCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			cornerSnapCombo.FormattingEnabled = true;
			cornerSnapCombo.Location = new System.Drawing.Point(229, 242);
			cornerSnapCombo.Name = ResourceStrings.aro(20036);
			cornerSnapCombo.Size = new Size(65, 21);
			cornerSnapCombo.TabIndex = 157;
			cornerSnapCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol9NumberChanged);
			// 
			// chamferFrameCheckBox
			// 
			structuresExtender.SetAttributeName(chamferFrameCheckBox, ResourceStrings.aro(20050));
			structuresExtender.SetAttributeTypeName(chamferFrameCheckBox, null);
			chamferFrameCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferFrameCheckBox, null);
			chamferFrameCheckBox.Checked = true;
			chamferFrameCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferFrameCheckBox, true);
			chamferFrameCheckBox.Location = new System.Drawing.Point(520, 219);
			chamferFrameCheckBox.Name = ResourceStrings.aro(20066);
			chamferFrameCheckBox.Size = new Size(15, 14);
			chamferFrameCheckBox.TabIndex = 155;
			chamferFrameCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferMarkCheckBox
			// 
			structuresExtender.SetAttributeName(chamferMarkCheckBox, ResourceStrings.aro(20092));
			structuresExtender.SetAttributeTypeName(chamferMarkCheckBox, null);
			chamferMarkCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferMarkCheckBox, null);
			chamferMarkCheckBox.Checked = true;
			chamferMarkCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferMarkCheckBox, true);
			chamferMarkCheckBox.Location = new System.Drawing.Point(520, 193);
			chamferMarkCheckBox.Name = ResourceStrings.aro(29068);
			chamferMarkCheckBox.Size = new Size(15, 14);
			chamferMarkCheckBox.TabIndex = 154;
			chamferMarkCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferLineCheckBox
			// 
			structuresExtender.SetAttributeName(chamferLineCheckBox, ResourceStrings.aro(29094));
			structuresExtender.SetAttributeTypeName(chamferLineCheckBox, null);
			chamferLineCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferLineCheckBox, null);
			chamferLineCheckBox.Checked = true;
			chamferLineCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferLineCheckBox, true);
			chamferLineCheckBox.Location = new System.Drawing.Point(520, 167);
			chamferLineCheckBox.Name = ResourceStrings.aro(29110);
			chamferLineCheckBox.Size = new Size(15, 14);
			chamferLineCheckBox.TabIndex = 153;
			chamferLineCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferDotCheckBox
			// 
			structuresExtender.SetAttributeName(chamferDotCheckBox, ResourceStrings.aro(29120));
			structuresExtender.SetAttributeTypeName(chamferDotCheckBox, null);
			chamferDotCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferDotCheckBox, null);
			chamferDotCheckBox.Checked = true;
			chamferDotCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferDotCheckBox, true);
			chamferDotCheckBox.Location = new System.Drawing.Point(432, 219);
			chamferDotCheckBox.Name = ResourceStrings.aro(29138);
			chamferDotCheckBox.Size = new Size(15, 14);
			chamferDotCheckBox.TabIndex = 152;
			chamferDotCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferCircleCheckBox
			// 
			structuresExtender.SetAttributeName(chamferCircleCheckBox, ResourceStrings.aro(29166));
			structuresExtender.SetAttributeTypeName(chamferCircleCheckBox, null);
			chamferCircleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferCircleCheckBox, null);
			chamferCircleCheckBox.Checked = true;
			chamferCircleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferCircleCheckBox, true);
			chamferCircleCheckBox.Location = new System.Drawing.Point(432, 193);
			chamferCircleCheckBox.Name = ResourceStrings.aro(29168);
			chamferCircleCheckBox.Size = new Size(15, 14);
			chamferCircleCheckBox.TabIndex = 151;
			chamferCircleCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferCrossCheckBox
			// 
			structuresExtender.SetAttributeName(chamferCrossCheckBox, ResourceStrings.aro(28940));
			structuresExtender.SetAttributeTypeName(chamferCrossCheckBox, null);
			chamferCrossCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferCrossCheckBox, null);
			chamferCrossCheckBox.Checked = true;
			chamferCrossCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferCrossCheckBox, true);
			chamferCrossCheckBox.Location = new System.Drawing.Point(432, 167);
			chamferCrossCheckBox.Name = ResourceStrings.aro(28958);
			chamferCrossCheckBox.Size = new Size(15, 14);
			chamferCrossCheckBox.TabIndex = 150;
			chamferCrossCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferPlusCheckBox
			// 
			structuresExtender.SetAttributeName(chamferPlusCheckBox, ResourceStrings.aro(28970));
			structuresExtender.SetAttributeTypeName(chamferPlusCheckBox, null);
			chamferPlusCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferPlusCheckBox, null);
			chamferPlusCheckBox.Checked = true;
			chamferPlusCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferPlusCheckBox, true);
			chamferPlusCheckBox.Location = new System.Drawing.Point(306, 219);
			chamferPlusCheckBox.Name = ResourceStrings.aro(28991);
			chamferPlusCheckBox.Size = new Size(15, 14);
			chamferPlusCheckBox.TabIndex = 149;
			chamferPlusCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferStarCheckBox
			// 
			structuresExtender.SetAttributeName(chamferStarCheckBox, ResourceStrings.aro(29002));
			structuresExtender.SetAttributeTypeName(chamferStarCheckBox, null);
			chamferStarCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferStarCheckBox, null);
			chamferStarCheckBox.Checked = true;
			chamferStarCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferStarCheckBox, true);
			chamferStarCheckBox.Location = new System.Drawing.Point(306, 193);
			chamferStarCheckBox.Name = ResourceStrings.aro(29023);
			chamferStarCheckBox.Size = new Size(15, 14);
			chamferStarCheckBox.TabIndex = 148;
			chamferStarCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferHatchCheckBox
			// 
			structuresExtender.SetAttributeName(chamferHatchCheckBox, ResourceStrings.aro(29034));
			structuresExtender.SetAttributeTypeName(chamferHatchCheckBox, null);
			chamferHatchCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferHatchCheckBox, null);
			chamferHatchCheckBox.Checked = true;
			chamferHatchCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferHatchCheckBox, true);
			chamferHatchCheckBox.Location = new System.Drawing.Point(306, 167);
			chamferHatchCheckBox.Name = ResourceStrings.aro(29055);
			chamferHatchCheckBox.Size = new Size(15, 14);
			chamferHatchCheckBox.TabIndex = 147;
			chamferHatchCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferFillCheckBox
			// 
			structuresExtender.SetAttributeName(chamferFillCheckBox, ResourceStrings.aro(28810));
			structuresExtender.SetAttributeTypeName(chamferFillCheckBox, null);
			chamferFillCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferFillCheckBox, null);
			chamferFillCheckBox.Checked = true;
			chamferFillCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferFillCheckBox, true);
			chamferFillCheckBox.Location = new System.Drawing.Point(210, 219);
			chamferFillCheckBox.Name = ResourceStrings.aro(28828);
			chamferFillCheckBox.Size = new Size(15, 14);
			chamferFillCheckBox.TabIndex = 146;
			chamferFillCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferGridCheckBox
			// 
			structuresExtender.SetAttributeName(chamferGridCheckBox, ResourceStrings.aro(28840));
			structuresExtender.SetAttributeTypeName(chamferGridCheckBox, null);
			chamferGridCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferGridCheckBox, null);
			chamferGridCheckBox.Checked = true;
			chamferGridCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferGridCheckBox, true);
			chamferGridCheckBox.Location = new System.Drawing.Point(210, 193);
			chamferGridCheckBox.Name = ResourceStrings.aro(28858);
			chamferGridCheckBox.Size = new Size(15, 14);
			chamferGridCheckBox.TabIndex = 145;
			chamferGridCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferSnapCheckBox
			// 
			structuresExtender.SetAttributeName(chamferSnapCheckBox, ResourceStrings.aro(28886));
			structuresExtender.SetAttributeTypeName(chamferSnapCheckBox, null);
			chamferSnapCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferSnapCheckBox, null);
			chamferSnapCheckBox.Checked = true;
			chamferSnapCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferSnapCheckBox, true);
			chamferSnapCheckBox.Location = new System.Drawing.Point(210, 167);
			chamferSnapCheckBox.Name = ResourceStrings.aro(28888);
			chamferSnapCheckBox.Size = new Size(15, 14);
			chamferSnapCheckBox.TabIndex = 144;
			chamferSnapCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferAngleCheckBox
			// 
			structuresExtender.SetAttributeName(chamferAngleCheckBox, ResourceStrings.aro(28916));
			structuresExtender.SetAttributeTypeName(chamferAngleCheckBox, null);
			chamferAngleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferAngleCheckBox, null);
			chamferAngleCheckBox.Checked = true;
			chamferAngleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferAngleCheckBox, true);
			chamferAngleCheckBox.Location = new System.Drawing.Point(520, 141);
			chamferAngleCheckBox.Name = ResourceStrings.aro(28676);
			chamferAngleCheckBox.Size = new Size(15, 14);
			chamferAngleCheckBox.TabIndex = 143;
			chamferAngleCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferOffsetCheckBox
			// 
			structuresExtender.SetAttributeName(chamferOffsetCheckBox, ResourceStrings.aro(28702));
			structuresExtender.SetAttributeTypeName(chamferOffsetCheckBox, null);
			chamferOffsetCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferOffsetCheckBox, null);
			chamferOffsetCheckBox.Checked = true;
			chamferOffsetCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferOffsetCheckBox, true);
			chamferOffsetCheckBox.Location = new System.Drawing.Point(306, 141);
			chamferOffsetCheckBox.Name = ResourceStrings.aro(28707);
			chamferOffsetCheckBox.Size = new Size(15, 14);
			chamferOffsetCheckBox.TabIndex = 142;
			chamferOffsetCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferScaleCheckBox
			// 
			structuresExtender.SetAttributeName(chamferScaleCheckBox, ResourceStrings.aro(28734));
			structuresExtender.SetAttributeTypeName(chamferScaleCheckBox, null);
			chamferScaleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferScaleCheckBox, null);
			chamferScaleCheckBox.Checked = true;
			chamferScaleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferScaleCheckBox, true);
			chamferScaleCheckBox.Location = new System.Drawing.Point(210, 141);
			chamferScaleCheckBox.Name = ResourceStrings.aro(28736);
			chamferScaleCheckBox.Size = new Size(15, 14);
			chamferScaleCheckBox.TabIndex = 141;
			chamferScaleCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferRepeatCheckBox
			// 
			structuresExtender.SetAttributeName(chamferRepeatCheckBox, ResourceStrings.aro(28764));
			structuresExtender.SetAttributeTypeName(chamferRepeatCheckBox, null);
			chamferRepeatCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferRepeatCheckBox, null);
			chamferRepeatCheckBox.Checked = true;
			chamferRepeatCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferRepeatCheckBox, true);
			chamferRepeatCheckBox.Location = new System.Drawing.Point(432, 141);
			chamferRepeatCheckBox.Name = ResourceStrings.aro(28782);
			chamferRepeatCheckBox.Size = new Size(15, 14);
			chamferRepeatCheckBox.TabIndex = 140;
			chamferRepeatCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferPatternCheckBox
			// 
			structuresExtender.SetAttributeName(chamferPatternCheckBox, ResourceStrings.aro(28794));
			structuresExtender.SetAttributeTypeName(chamferPatternCheckBox, null);
			chamferPatternCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferPatternCheckBox, null);
			chamferPatternCheckBox.Checked = true;
			chamferPatternCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferPatternCheckBox, true);
			chamferPatternCheckBox.Location = new System.Drawing.Point(34, 219);
			chamferPatternCheckBox.Name = ResourceStrings.aro(29582);
			chamferPatternCheckBox.Size = new Size(15, 14);
			chamferPatternCheckBox.TabIndex = 139;
			chamferPatternCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferStyleCheckBox
			// 
			structuresExtender.SetAttributeName(chamferStyleCheckBox, ResourceStrings.aro(29596));
			structuresExtender.SetAttributeTypeName(chamferStyleCheckBox, null);
			chamferStyleCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferStyleCheckBox, null);
			chamferStyleCheckBox.Checked = true;
			chamferStyleCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferStyleCheckBox, true);
			chamferStyleCheckBox.Location = new System.Drawing.Point(34, 193);
			chamferStyleCheckBox.Name = ResourceStrings.aro(29600);
			chamferStyleCheckBox.Size = new Size(15, 14);
			chamferStyleCheckBox.TabIndex = 138;
			chamferStyleCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferWeightCheckBox
			// 
			structuresExtender.SetAttributeName(chamferWeightCheckBox, ResourceStrings.aro(29630));
			structuresExtender.SetAttributeTypeName(chamferWeightCheckBox, null);
			chamferWeightCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferWeightCheckBox, null);
			chamferWeightCheckBox.Checked = true;
			chamferWeightCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferWeightCheckBox, true);
			chamferWeightCheckBox.Location = new System.Drawing.Point(34, 167);
			chamferWeightCheckBox.Name = ResourceStrings.aro(29634);
			chamferWeightCheckBox.Size = new Size(15, 14);
			chamferWeightCheckBox.TabIndex = 137;
			chamferWeightCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferColorCheckBox
			// 
			structuresExtender.SetAttributeName(chamferColorCheckBox, ResourceStrings.aro(29648));
			structuresExtender.SetAttributeTypeName(chamferColorCheckBox, null);
			chamferColorCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferColorCheckBox, null);
			chamferColorCheckBox.Checked = true;
			chamferColorCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferColorCheckBox, true);
			chamferColorCheckBox.Location = new System.Drawing.Point(34, 141);
			chamferColorCheckBox.Name = ResourceStrings.aro(29668);
			chamferColorCheckBox.Size = new Size(15, 14);
			chamferColorCheckBox.TabIndex = 136;
			chamferColorCheckBox.UseVisualStyleBackColor = true;
			// 
			// weightLabel
			// 
			structuresExtender.SetAttributeName(weightLabel, null);
			structuresExtender.SetAttributeTypeName(weightLabel, null);
			weightLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(weightLabel, null);
			weightLabel.Location = new System.Drawing.Point(8, 219);
			weightLabel.Name = ResourceStrings.aro(29682);
			weightLabel.Size = new Size(20, 13);
			weightLabel.TabIndex = 135;
			weightLabel.Text = ResourceStrings.aro(29690);
			// 
			// styleLabel
			// 
			structuresExtender.SetAttributeName(styleLabel, null);
			structuresExtender.SetAttributeTypeName(styleLabel, null);
			styleLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(styleLabel, null);
			styleLabel.Location = new System.Drawing.Point(8, 193);
			styleLabel.Name = ResourceStrings.aro(29689);
			styleLabel.Size = new Size(20, 13);
			styleLabel.TabIndex = 134;
			styleLabel.Text = ResourceStrings.aro(29441);
			// 
			// offsetLabel
			// 
			structuresExtender.SetAttributeName(offsetLabel, null);
			structuresExtender.SetAttributeTypeName(offsetLabel, null);
			offsetLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(offsetLabel, null);
			offsetLabel.Location = new System.Drawing.Point(8, 167);
			offsetLabel.Name = ResourceStrings.aro(29452);
			offsetLabel.Size = new Size(20, 13);
			offsetLabel.TabIndex = 133;
			offsetLabel.Text = ResourceStrings.aro(29460);
			// 
			// scaleLabel
			// 
			structuresExtender.SetAttributeName(scaleLabel, null);
			structuresExtender.SetAttributeTypeName(scaleLabel, null);
			scaleLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(scaleLabel, null);
			scaleLabel.Location = new System.Drawing.Point(8, 141);
			scaleLabel.Name = ResourceStrings.aro(29459);
			scaleLabel.Size = new Size(20, 13);
			scaleLabel.TabIndex = 132;
			scaleLabel.Text = ResourceStrings.aro(29467);
			// 
			// scaleCombo
			// 
			structuresExtender.SetAttributeName(scaleCombo, ResourceStrings.aro(20050));
			structuresExtender.SetAttributeTypeName(scaleCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(scaleCombo, ResourceStrings.aro(16911));
			scaleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			scaleCombo.FormattingEnabled = true;
			scaleCombo.Location = new System.Drawing.Point(539, 216);
			scaleCombo.Name = ResourceStrings.aro(29478);
			scaleCombo.Size = new Size(60, 21);
			scaleCombo.TabIndex = 131;
			scaleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol8AngleChanged);
			// 
			// scaleTextBox
			// 
			structuresExtender.SetAttributeName(scaleTextBox, ResourceStrings.aro(29120));
			structuresExtender.SetAttributeTypeName(scaleTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(scaleTextBox, ResourceStrings.aro(20668));
			scaleTextBox.Location = new System.Drawing.Point(451, 216);
			scaleTextBox.Name = ResourceStrings.aro(29490);
			scaleTextBox.Size = new Size(57, 20);
			scaleTextBox.TabIndex = 130;
			// 
			// repeatCombo
			// 
			structuresExtender.SetAttributeName(repeatCombo, ResourceStrings.aro(28794));
			structuresExtender.SetAttributeTypeName(repeatCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(repeatCombo, ResourceStrings.aro(20668));
			repeatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			repeatCombo.FormattingEnabled = true;
			repeatCombo.Location = new System.Drawing.Point(53, 216);
			repeatCombo.Name = ResourceStrings.aro(29504);
			repeatCombo.Size = new Size(144, 21);
			repeatCombo.TabIndex = 127;
			repeatCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol8FileChanged);
			// 
			// patternCombo
			// 
			structuresExtender.SetAttributeName(patternCombo, ResourceStrings.aro(28970));
			structuresExtender.SetAttributeTypeName(patternCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(patternCombo, ResourceStrings.aro(16911));
			patternCombo.FormattingEnabled = true;
			patternCombo.Location = new System.Drawing.Point(325, 216);
			patternCombo.Name = ResourceStrings.aro(29524);
			patternCombo.Size = new Size(95, 21);
			patternCombo.TabIndex = 129;
			patternCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem8);
			patternCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol8ColorChanged);
			// 
			// styleCombo
			// 
			structuresExtender.SetAttributeName(styleCombo, ResourceStrings.aro(28810));
			structuresExtender.SetAttributeTypeName(styleCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(styleCombo, ResourceStrings.aro(20668));
			styleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			styleCombo.FormattingEnabled = true;
			styleCombo.Location = new System.Drawing.Point(229, 216);
			styleCombo.Name = ResourceStrings.aro(29541);
			styleCombo.Size = new Size(65, 21);
			styleCombo.TabIndex = 128;
			styleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol8NumberChanged);
			// 
			// symbol7Angle
			// 
			structuresExtender.SetAttributeName(symbol7Angle, ResourceStrings.aro(20092));
			structuresExtender.SetAttributeTypeName(symbol7Angle, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(symbol7Angle, ResourceStrings.aro(16911));
			symbol7Angle.DropDownStyle = ComboBoxStyle.DropDownList;
			symbol7Angle.FormattingEnabled = true;
			symbol7Angle.Location = new System.Drawing.Point(539, 190);
			symbol7Angle.Name = ResourceStrings.aro(29555);
			symbol7Angle.Size = new Size(60, 21);
			symbol7Angle.TabIndex = 126;
			symbol7Angle.SelectedIndexChanged += new System.EventHandler(OnSymbol7AngleChanged);
			// 
			// symbol7Height
			// 
			structuresExtender.SetAttributeName(symbol7Height, ResourceStrings.aro(29166));
			structuresExtender.SetAttributeTypeName(symbol7Height, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(symbol7Height, ResourceStrings.aro(20668));
			symbol7Height.Location = new System.Drawing.Point(451, 190);
			symbol7Height.Name = ResourceStrings.aro(29327);
			symbol7Height.Size = new Size(57, 20);
			symbol7Height.TabIndex = 125;
			// 
			// colorNameCombo
			// 
			structuresExtender.SetAttributeName(colorNameCombo, ResourceStrings.aro(29596));
			structuresExtender.SetAttributeTypeName(colorNameCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(colorNameCombo, ResourceStrings.aro(20668));
			colorNameCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			colorNameCombo.FormattingEnabled = true;
			colorNameCombo.Location = new System.Drawing.Point(53, 190);
			colorNameCombo.Name = ResourceStrings.aro(29341);
			colorNameCombo.Size = new Size(144, 21);
			colorNameCombo.TabIndex = 122;
			colorNameCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol7FileChanged);
			// 
			// colorCombo
			// 
			structuresExtender.SetAttributeName(colorCombo, ResourceStrings.aro(29002));
			structuresExtender.SetAttributeTypeName(colorCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(colorCombo, ResourceStrings.aro(16911));
			colorCombo.FormattingEnabled = true;
			colorCombo.Location = new System.Drawing.Point(325, 190);
			colorCombo.Name = ResourceStrings.aro(29345);
			colorCombo.Size = new Size(95, 21);
			colorCombo.TabIndex = 124;
			colorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem7);
			colorCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol7ColorChanged);
			// 
			// fillCombo
			// 
			structuresExtender.SetAttributeName(fillCombo, ResourceStrings.aro(28840));
			structuresExtender.SetAttributeTypeName(fillCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(fillCombo, ResourceStrings.aro(20668));
			fillCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fillCombo.FormattingEnabled = true;
			fillCombo.Location = new System.Drawing.Point(229, 190);
			fillCombo.Name = ResourceStrings.aro(29374);
			fillCombo.Size = new Size(65, 21);
			fillCombo.TabIndex = 123;
			fillCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol7NumberChanged);
			// 
			// hatchCombo
			// 
			structuresExtender.SetAttributeName(hatchCombo, ResourceStrings.aro(29094));
			structuresExtender.SetAttributeTypeName(hatchCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(hatchCombo, ResourceStrings.aro(16911));
			hatchCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			hatchCombo.FormattingEnabled = true;
			hatchCombo.Location = new System.Drawing.Point(539, 164);
			hatchCombo.Name = ResourceStrings.aro(29388);
			hatchCombo.Size = new Size(60, 21);
			hatchCombo.TabIndex = 121;
			hatchCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol6AngleChanged);
			// 
			// hatchTextBox
			// 
			structuresExtender.SetAttributeName(hatchTextBox, ResourceStrings.aro(28940));
			structuresExtender.SetAttributeTypeName(hatchTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(hatchTextBox, ResourceStrings.aro(20668));
			hatchTextBox.Location = new System.Drawing.Point(451, 164);
			hatchTextBox.Name = ResourceStrings.aro(29400);
			hatchTextBox.Size = new Size(57, 20);
			hatchTextBox.TabIndex = 120;
			// 
			// gridCombo
			// 
			structuresExtender.SetAttributeName(gridCombo, ResourceStrings.aro(29630));
			structuresExtender.SetAttributeTypeName(gridCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(gridCombo, ResourceStrings.aro(20668));
			gridCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			gridCombo.FormattingEnabled = true;
			gridCombo.Location = new System.Drawing.Point(53, 164);
			gridCombo.Name = ResourceStrings.aro(29430);
			gridCombo.Size = new Size(144, 21);
			gridCombo.TabIndex = 117;
			gridCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol6FileChanged);
			// 
			// snapCombo
			// 
			structuresExtender.SetAttributeName(snapCombo, ResourceStrings.aro(29034));
			structuresExtender.SetAttributeTypeName(snapCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(snapCombo, ResourceStrings.aro(16911));
			snapCombo.FormattingEnabled = true;
			snapCombo.Location = new System.Drawing.Point(325, 164);
			snapCombo.Name = ResourceStrings.aro(29434);
			snapCombo.Size = new Size(95, 21);
			snapCombo.TabIndex = 119;
			snapCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem6);
			snapCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol6ColorChanged);
			// 
			// offsetCombo
			// 
			structuresExtender.SetAttributeName(offsetCombo, ResourceStrings.aro(28886));
			structuresExtender.SetAttributeTypeName(offsetCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(offsetCombo, ResourceStrings.aro(20668));
			offsetCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			offsetCombo.FormattingEnabled = true;
			offsetCombo.Location = new System.Drawing.Point(229, 164);
			offsetCombo.Name = ResourceStrings.aro(29195);
			offsetCombo.Size = new Size(65, 21);
			offsetCombo.TabIndex = 118;
			offsetCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol6NumberChanged);
			// 
			// lineCombo
			// 
			structuresExtender.SetAttributeName(lineCombo, ResourceStrings.aro(28916));
			structuresExtender.SetAttributeTypeName(lineCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(lineCombo, ResourceStrings.aro(16911));
			lineCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			lineCombo.FormattingEnabled = true;
			lineCombo.Location = new System.Drawing.Point(539, 138);
			lineCombo.Name = ResourceStrings.aro(29209);
			lineCombo.Size = new Size(60, 21);
			lineCombo.TabIndex = 116;
			lineCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol5AngleChanged);
			// 
			// lineTextBox
			// 
			structuresExtender.SetAttributeName(lineTextBox, ResourceStrings.aro(28764));
			structuresExtender.SetAttributeTypeName(lineTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(lineTextBox, ResourceStrings.aro(20668));
			lineTextBox.Location = new System.Drawing.Point(451, 138);
			lineTextBox.Name = ResourceStrings.aro(29237);
			lineTextBox.Size = new Size(57, 20);
			lineTextBox.TabIndex = 115;
			// 
			// circleCombo
			// 
			structuresExtender.SetAttributeName(circleCombo, ResourceStrings.aro(29648));
			structuresExtender.SetAttributeTypeName(circleCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(circleCombo, ResourceStrings.aro(20668));
			circleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			circleCombo.FormattingEnabled = true;
			circleCombo.Location = new System.Drawing.Point(53, 138);
			circleCombo.Name = ResourceStrings.aro(29251);
			circleCombo.Size = new Size(144, 21);
			circleCombo.TabIndex = 112;
			circleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol5FileChanged);
			// 
			// crossCombo
			// 
			structuresExtender.SetAttributeName(crossCombo, ResourceStrings.aro(28702));
			structuresExtender.SetAttributeTypeName(crossCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(crossCombo, ResourceStrings.aro(16911));
			crossCombo.FormattingEnabled = true;
			crossCombo.Location = new System.Drawing.Point(325, 138);
			crossCombo.Name = ResourceStrings.aro(29271);
			crossCombo.Size = new Size(95, 21);
			crossCombo.TabIndex = 114;
			crossCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem5);
			crossCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol5ColorChanged);
			// 
			// plusCombo
			// 
			structuresExtender.SetAttributeName(plusCombo, ResourceStrings.aro(28734));
			structuresExtender.SetAttributeTypeName(plusCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(plusCombo, ResourceStrings.aro(20668));
			plusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			plusCombo.FormattingEnabled = true;
			plusCombo.Location = new System.Drawing.Point(229, 138);
			plusCombo.Name = ResourceStrings.aro(29284);
			plusCombo.Size = new Size(65, 21);
			plusCombo.TabIndex = 113;
			plusCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol5NumberChanged);
			// 
			// chamferOptionCheckBox
			// 
			structuresExtender.SetAttributeName(chamferOptionCheckBox, ResourceStrings.aro(29298));
			structuresExtender.SetAttributeTypeName(chamferOptionCheckBox, null);
			chamferOptionCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferOptionCheckBox, null);
			chamferOptionCheckBox.Checked = true;
			chamferOptionCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferOptionCheckBox, true);
			chamferOptionCheckBox.Location = new System.Drawing.Point(520, 115);
			chamferOptionCheckBox.Name = ResourceStrings.aro(30082);
			chamferOptionCheckBox.Size = new Size(15, 14);
			chamferOptionCheckBox.TabIndex = 111;
			chamferOptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferSideCheckBox
			// 
			structuresExtender.SetAttributeName(chamferSideCheckBox, ResourceStrings.aro(30108));
			structuresExtender.SetAttributeTypeName(chamferSideCheckBox, null);
			chamferSideCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferSideCheckBox, null);
			chamferSideCheckBox.Checked = true;
			chamferSideCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferSideCheckBox, true);
			chamferSideCheckBox.Location = new System.Drawing.Point(520, 89);
			chamferSideCheckBox.Name = ResourceStrings.aro(30124);
			chamferSideCheckBox.Size = new Size(15, 14);
			chamferSideCheckBox.TabIndex = 110;
			chamferSideCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferFlipCheckBox
			// 
			structuresExtender.SetAttributeName(chamferFlipCheckBox, ResourceStrings.aro(30150));
			structuresExtender.SetAttributeTypeName(chamferFlipCheckBox, null);
			chamferFlipCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferFlipCheckBox, null);
			chamferFlipCheckBox.Checked = true;
			chamferFlipCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferFlipCheckBox, true);
			chamferFlipCheckBox.Location = new System.Drawing.Point(520, 63);
			chamferFlipCheckBox.Name = ResourceStrings.aro(30166);
			chamferFlipCheckBox.Size = new Size(15, 14);
			chamferFlipCheckBox.TabIndex = 109;
			chamferFlipCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferMirrorCheckBox
			// 
			structuresExtender.SetAttributeName(chamferMirrorCheckBox, ResourceStrings.aro(30176));
			structuresExtender.SetAttributeTypeName(chamferMirrorCheckBox, null);
			chamferMirrorCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferMirrorCheckBox, null);
			chamferMirrorCheckBox.Checked = true;
			chamferMirrorCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferMirrorCheckBox, true);
			chamferMirrorCheckBox.Location = new System.Drawing.Point(432, 115);
			chamferMirrorCheckBox.Name = ResourceStrings.aro(30194);
			chamferMirrorCheckBox.Size = new Size(15, 14);
			chamferMirrorCheckBox.TabIndex = 108;
			chamferMirrorCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferRoundCheckBox
			// 
			structuresExtender.SetAttributeName(chamferRoundCheckBox, ResourceStrings.aro(29966));
			structuresExtender.SetAttributeTypeName(chamferRoundCheckBox, null);
			chamferRoundCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferRoundCheckBox, null);
			chamferRoundCheckBox.Checked = true;
			chamferRoundCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferRoundCheckBox, true);
			chamferRoundCheckBox.Location = new System.Drawing.Point(432, 89);
			chamferRoundCheckBox.Name = ResourceStrings.aro(29968);
			chamferRoundCheckBox.Size = new Size(15, 14);
			chamferRoundCheckBox.TabIndex = 107;
			chamferRoundCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferLockCheckBox
			// 
			structuresExtender.SetAttributeName(chamferLockCheckBox, ResourceStrings.aro(29996));
			structuresExtender.SetAttributeTypeName(chamferLockCheckBox, null);
			chamferLockCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferLockCheckBox, null);
			chamferLockCheckBox.Checked = true;
			chamferLockCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferLockCheckBox, true);
			chamferLockCheckBox.Location = new System.Drawing.Point(432, 63);
			chamferLockCheckBox.Name = ResourceStrings.aro(30014);
			chamferLockCheckBox.Size = new Size(15, 14);
			chamferLockCheckBox.TabIndex = 106;
			chamferLockCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferAlignCheckBox
			// 
			structuresExtender.SetAttributeName(chamferAlignCheckBox, ResourceStrings.aro(30026));
			structuresExtender.SetAttributeTypeName(chamferAlignCheckBox, null);
			chamferAlignCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferAlignCheckBox, null);
			chamferAlignCheckBox.Checked = true;
			chamferAlignCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferAlignCheckBox, true);
			chamferAlignCheckBox.Location = new System.Drawing.Point(306, 115);
			chamferAlignCheckBox.Name = ResourceStrings.aro(30047);
			chamferAlignCheckBox.Size = new Size(15, 14);
			chamferAlignCheckBox.TabIndex = 105;
			chamferAlignCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferGapCheckBox
			// 
			structuresExtender.SetAttributeName(chamferGapCheckBox, ResourceStrings.aro(30058));
			structuresExtender.SetAttributeTypeName(chamferGapCheckBox, null);
			chamferGapCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferGapCheckBox, null);
			chamferGapCheckBox.Checked = true;
			chamferGapCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferGapCheckBox, true);
			chamferGapCheckBox.Location = new System.Drawing.Point(306, 89);
			chamferGapCheckBox.Name = ResourceStrings.aro(30079);
			chamferGapCheckBox.Size = new Size(15, 14);
			chamferGapCheckBox.TabIndex = 104;
			chamferGapCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferTrimCheckBox
			// 
			structuresExtender.SetAttributeName(chamferTrimCheckBox, ResourceStrings.aro(29834));
			structuresExtender.SetAttributeTypeName(chamferTrimCheckBox, null);
			chamferTrimCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferTrimCheckBox, null);
			chamferTrimCheckBox.Checked = true;
			chamferTrimCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferTrimCheckBox, true);
			chamferTrimCheckBox.Location = new System.Drawing.Point(306, 63);
			chamferTrimCheckBox.Name = ResourceStrings.aro(29855);
			chamferTrimCheckBox.Size = new Size(15, 14);
			chamferTrimCheckBox.TabIndex = 103;
			chamferTrimCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferExtendCheckBox
			// 
			structuresExtender.SetAttributeName(chamferExtendCheckBox, ResourceStrings.aro(29866));
			structuresExtender.SetAttributeTypeName(chamferExtendCheckBox, null);
			chamferExtendCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferExtendCheckBox, null);
			chamferExtendCheckBox.Checked = true;
			chamferExtendCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferExtendCheckBox, true);
			chamferExtendCheckBox.Location = new System.Drawing.Point(210, 115);
			chamferExtendCheckBox.Name = ResourceStrings.aro(29884);
			chamferExtendCheckBox.Size = new Size(15, 14);
			chamferExtendCheckBox.TabIndex = 102;
			chamferExtendCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferHideCheckBox
			// 
			structuresExtender.SetAttributeName(chamferHideCheckBox, ResourceStrings.aro(29896));
			structuresExtender.SetAttributeTypeName(chamferHideCheckBox, null);
			chamferHideCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferHideCheckBox, null);
			chamferHideCheckBox.Checked = true;
			chamferHideCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferHideCheckBox, true);
			chamferHideCheckBox.Location = new System.Drawing.Point(210, 89);
			chamferHideCheckBox.Name = ResourceStrings.aro(29914);
			chamferHideCheckBox.Size = new Size(15, 14);
			chamferHideCheckBox.TabIndex = 101;
			chamferHideCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferShowCheckBox
			// 
			structuresExtender.SetAttributeName(chamferShowCheckBox, ResourceStrings.aro(29942));
			structuresExtender.SetAttributeTypeName(chamferShowCheckBox, null);
			chamferShowCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferShowCheckBox, null);
			chamferShowCheckBox.Checked = true;
			chamferShowCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferShowCheckBox, true);
			chamferShowCheckBox.Location = new System.Drawing.Point(210, 63);
			chamferShowCheckBox.Name = ResourceStrings.aro(29944);
			chamferShowCheckBox.Size = new Size(15, 14);
			chamferShowCheckBox.TabIndex = 100;
			chamferShowCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferDimCheckBox
			// 
			structuresExtender.SetAttributeName(chamferDimCheckBox, ResourceStrings.aro(29716));
			structuresExtender.SetAttributeTypeName(chamferDimCheckBox, null);
			chamferDimCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferDimCheckBox, null);
			chamferDimCheckBox.Checked = true;
			chamferDimCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferDimCheckBox, true);
			chamferDimCheckBox.Location = new System.Drawing.Point(520, 37);
			chamferDimCheckBox.Name = ResourceStrings.aro(29735);
			chamferDimCheckBox.Size = new Size(15, 14);
			chamferDimCheckBox.TabIndex = 99;
			chamferDimCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferTagCheckBox
			// 
			structuresExtender.SetAttributeName(chamferTagCheckBox, ResourceStrings.aro(29744));
			structuresExtender.SetAttributeTypeName(chamferTagCheckBox, null);
			chamferTagCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferTagCheckBox, null);
			chamferTagCheckBox.Checked = true;
			chamferTagCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferTagCheckBox, true);
			chamferTagCheckBox.Location = new System.Drawing.Point(306, 37);
			chamferTagCheckBox.Name = ResourceStrings.aro(29764);
			chamferTagCheckBox.Size = new Size(15, 14);
			chamferTagCheckBox.TabIndex = 98;
			chamferTagCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferNoteCheckBox
			// 
			structuresExtender.SetAttributeName(chamferNoteCheckBox, ResourceStrings.aro(29778));
			structuresExtender.SetAttributeTypeName(chamferNoteCheckBox, null);
			chamferNoteCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferNoteCheckBox, null);
			chamferNoteCheckBox.Checked = true;
			chamferNoteCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferNoteCheckBox, true);
			chamferNoteCheckBox.Location = new System.Drawing.Point(210, 37);
			chamferNoteCheckBox.Name = ResourceStrings.aro(29799);
			chamferNoteCheckBox.Size = new Size(15, 14);
			chamferNoteCheckBox.TabIndex = 97;
			chamferNoteCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferLeaderCheckBox
			// 
			structuresExtender.SetAttributeName(chamferLeaderCheckBox, ResourceStrings.aro(29810));
			structuresExtender.SetAttributeTypeName(chamferLeaderCheckBox, null);
			chamferLeaderCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferLeaderCheckBox, null);
			chamferLeaderCheckBox.Checked = true;
			chamferLeaderCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferLeaderCheckBox, true);
			chamferLeaderCheckBox.Location = new System.Drawing.Point(432, 37);
			chamferLeaderCheckBox.Name = ResourceStrings.aro(30599);
			chamferLeaderCheckBox.Size = new Size(15, 14);
			chamferLeaderCheckBox.TabIndex = 96;
			chamferLeaderCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferArrowCheckBox
			// 
			structuresExtender.SetAttributeName(chamferArrowCheckBox, ResourceStrings.aro(30610));
			structuresExtender.SetAttributeTypeName(chamferArrowCheckBox, null);
			chamferArrowCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferArrowCheckBox, null);
			chamferArrowCheckBox.Checked = true;
			chamferArrowCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferArrowCheckBox, true);
			chamferArrowCheckBox.Location = new System.Drawing.Point(34, 115);
			chamferArrowCheckBox.Name = ResourceStrings.aro(30630);
			chamferArrowCheckBox.Size = new Size(15, 14);
			chamferArrowCheckBox.TabIndex = 95;
			chamferArrowCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferSymbolCheckBox
			// 
			structuresExtender.SetAttributeName(chamferSymbolCheckBox, ResourceStrings.aro(30644));
			structuresExtender.SetAttributeTypeName(chamferSymbolCheckBox, null);
			chamferSymbolCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferSymbolCheckBox, null);
			chamferSymbolCheckBox.Checked = true;
			chamferSymbolCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferSymbolCheckBox, true);
			chamferSymbolCheckBox.Location = new System.Drawing.Point(34, 89);
			chamferSymbolCheckBox.Name = ResourceStrings.aro(30648);
			chamferSymbolCheckBox.Size = new Size(15, 14);
			chamferSymbolCheckBox.TabIndex = 94;
			chamferSymbolCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferTextCheckBox
			// 
			structuresExtender.SetAttributeName(chamferTextCheckBox, ResourceStrings.aro(30678));
			structuresExtender.SetAttributeTypeName(chamferTextCheckBox, null);
			chamferTextCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferTextCheckBox, null);
			chamferTextCheckBox.Checked = true;
			chamferTextCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferTextCheckBox, true);
			chamferTextCheckBox.Location = new System.Drawing.Point(34, 63);
			chamferTextCheckBox.Name = ResourceStrings.aro(30682);
			chamferTextCheckBox.Size = new Size(15, 14);
			chamferTextCheckBox.TabIndex = 93;
			chamferTextCheckBox.UseVisualStyleBackColor = true;
			// 
			// chamferBoxCheckBox
			// 
			structuresExtender.SetAttributeName(chamferBoxCheckBox, ResourceStrings.aro(30696));
			structuresExtender.SetAttributeTypeName(chamferBoxCheckBox, null);
			chamferBoxCheckBox.AutoSize = true;
			structuresExtender.SetBindPropertyName(chamferBoxCheckBox, null);
			chamferBoxCheckBox.Checked = true;
			chamferBoxCheckBox.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(chamferBoxCheckBox, true);
			chamferBoxCheckBox.Location = new System.Drawing.Point(34, 37);
			chamferBoxCheckBox.Name = ResourceStrings.aro(30719);
			chamferBoxCheckBox.Size = new Size(15, 14);
			chamferBoxCheckBox.TabIndex = 92;
			chamferBoxCheckBox.UseVisualStyleBackColor = true;
			// 
			// fifthLabel
			// 
			structuresExtender.SetAttributeName(fifthLabel, null);
			structuresExtender.SetAttributeTypeName(fifthLabel, null);
			fifthLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(fifthLabel, null);
			fifthLabel.Location = new System.Drawing.Point(8, 115);
			fifthLabel.Name = ResourceStrings.aro(30476);
			fifthLabel.Size = new Size(20, 13);
			fifthLabel.TabIndex = 87;
			fifthLabel.Text = ResourceStrings.aro(30484);
			// 
			// sixthLabel
			// 
			structuresExtender.SetAttributeName(sixthLabel, null);
			structuresExtender.SetAttributeTypeName(sixthLabel, null);
			sixthLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(sixthLabel, null);
			sixthLabel.Location = new System.Drawing.Point(8, 89);
			sixthLabel.Name = ResourceStrings.aro(30483);
			sixthLabel.Size = new Size(20, 13);
			sixthLabel.TabIndex = 86;
			sixthLabel.Text = ResourceStrings.aro(30491);
			// 
			// seventhLabel
			// 
			structuresExtender.SetAttributeName(seventhLabel, null);
			structuresExtender.SetAttributeTypeName(seventhLabel, null);
			seventhLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(seventhLabel, null);
			seventhLabel.Location = new System.Drawing.Point(8, 63);
			seventhLabel.Name = ResourceStrings.aro(30502);
			seventhLabel.Size = new Size(20, 13);
			seventhLabel.TabIndex = 85;
			seventhLabel.Text = ResourceStrings.aro(30510);
			// 
			// eighthLabel
			// 
			structuresExtender.SetAttributeName(eighthLabel, null);
			structuresExtender.SetAttributeTypeName(eighthLabel, null);
			eighthLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(eighthLabel, null);
			eighthLabel.Location = new System.Drawing.Point(8, 37);
			eighthLabel.Name = ResourceStrings.aro(30509);
			eighthLabel.Size = new Size(20, 13);
			eighthLabel.TabIndex = 84;
			eighthLabel.Text = ResourceStrings.aro(30516);
			// 
			// secondaryAngleCombo
			// 
			structuresExtender.SetAttributeName(secondaryAngleCombo, ResourceStrings.aro(29298));
			structuresExtender.SetAttributeTypeName(secondaryAngleCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(secondaryAngleCombo, ResourceStrings.aro(16911));
			secondaryAngleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			secondaryAngleCombo.FormattingEnabled = true;
			secondaryAngleCombo.Location = new System.Drawing.Point(539, 112);
			secondaryAngleCombo.Name = ResourceStrings.aro(30515);
			secondaryAngleCombo.Size = new Size(60, 21);
			secondaryAngleCombo.TabIndex = 83;
			secondaryAngleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol4AngleChanged);
			// 
			// secondaryTextBox
			// 
			structuresExtender.SetAttributeName(secondaryTextBox, ResourceStrings.aro(30176));
			structuresExtender.SetAttributeTypeName(secondaryTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(secondaryTextBox, ResourceStrings.aro(20668));
			secondaryTextBox.Location = new System.Drawing.Point(451, 112);
			secondaryTextBox.Name = ResourceStrings.aro(30543);
			secondaryTextBox.Size = new Size(57, 20);
			secondaryTextBox.TabIndex = 82;
			// 
			// secondaryIndexCombo
			// 
			structuresExtender.SetAttributeName(secondaryIndexCombo, ResourceStrings.aro(30610));
			structuresExtender.SetAttributeTypeName(secondaryIndexCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(secondaryIndexCombo, ResourceStrings.aro(20668));
			secondaryIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			secondaryIndexCombo.FormattingEnabled = true;
			secondaryIndexCombo.Location = new System.Drawing.Point(53, 112);
			secondaryIndexCombo.Name = ResourceStrings.aro(30557);
			secondaryIndexCombo.Size = new Size(144, 21);
			secondaryIndexCombo.TabIndex = 79;
			secondaryIndexCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol4FileChanged);
			// 
			// secondColorCombo
			// 
			structuresExtender.SetAttributeName(secondColorCombo, ResourceStrings.aro(30026));
			structuresExtender.SetAttributeTypeName(secondColorCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(secondColorCombo, ResourceStrings.aro(16911));
			secondColorCombo.FormattingEnabled = true;
			secondColorCombo.Location = new System.Drawing.Point(325, 112);
			secondColorCombo.Name = ResourceStrings.aro(30561);
			secondColorCombo.Size = new Size(95, 21);
			secondColorCombo.TabIndex = 81;
			secondColorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem4);
			secondColorCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol4ColorChanged);
			// 
			// symbol4Number
			// 
			structuresExtender.SetAttributeName(symbol4Number, ResourceStrings.aro(29866));
			structuresExtender.SetAttributeTypeName(symbol4Number, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(symbol4Number, ResourceStrings.aro(20668));
			symbol4Number.DropDownStyle = ComboBoxStyle.DropDownList;
			symbol4Number.FormattingEnabled = true;
			symbol4Number.Location = new System.Drawing.Point(229, 112);
			symbol4Number.Name = ResourceStrings.aro(30590);
			symbol4Number.Size = new Size(65, 21);
			symbol4Number.TabIndex = 80;
			symbol4Number.SelectedIndexChanged += new System.EventHandler(OnSymbol4NumberChanged);
			// 
			// symbol3Angle
			// 
			structuresExtender.SetAttributeName(symbol3Angle, ResourceStrings.aro(30108));
			structuresExtender.SetAttributeTypeName(symbol3Angle, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(symbol3Angle, ResourceStrings.aro(16911));
			symbol3Angle.DropDownStyle = ComboBoxStyle.DropDownList;
			symbol3Angle.FormattingEnabled = true;
			symbol3Angle.Location = new System.Drawing.Point(539, 86);
			symbol3Angle.Name = ResourceStrings.aro(30348);
			symbol3Angle.Size = new Size(60, 21);
			symbol3Angle.TabIndex = 78;
			symbol3Angle.SelectedIndexChanged += new System.EventHandler(OnSymbol3AngleChanged);
			// 
			// symbol3Height
			// 
			structuresExtender.SetAttributeName(symbol3Height, ResourceStrings.aro(29966));
			structuresExtender.SetAttributeTypeName(symbol3Height, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(symbol3Height, ResourceStrings.aro(20668));
			symbol3Height.Location = new System.Drawing.Point(451, 86);
			symbol3Height.Name = ResourceStrings.aro(30360);
			symbol3Height.Size = new Size(57, 20);
			symbol3Height.TabIndex = 77;
			// 
			// fourthIndexCombo
			// 
			structuresExtender.SetAttributeName(fourthIndexCombo, ResourceStrings.aro(30644));
			structuresExtender.SetAttributeTypeName(fourthIndexCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(fourthIndexCombo, ResourceStrings.aro(20668));
			fourthIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fourthIndexCombo.FormattingEnabled = true;
			fourthIndexCombo.Location = new System.Drawing.Point(53, 86);
			fourthIndexCombo.Name = ResourceStrings.aro(30390);
			fourthIndexCombo.Size = new Size(144, 21);
			fourthIndexCombo.TabIndex = 74;
			fourthIndexCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol3FileChanged);
			// 
			// symbol3Color
			// 
			structuresExtender.SetAttributeName(symbol3Color, ResourceStrings.aro(30058));
			structuresExtender.SetAttributeTypeName(symbol3Color, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(symbol3Color, ResourceStrings.aro(16911));
			symbol3Color.FormattingEnabled = true;
			symbol3Color.Location = new System.Drawing.Point(325, 86);
			symbol3Color.Name = ResourceStrings.aro(30394);
			symbol3Color.Size = new Size(95, 21);
			symbol3Color.TabIndex = 76;
			symbol3Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem3);
			symbol3Color.SelectedIndexChanged += new System.EventHandler(OnSymbol3ColorChanged);
			// 
			// fourthRotationCombo
			// 
			structuresExtender.SetAttributeName(fourthRotationCombo, ResourceStrings.aro(29896));
			structuresExtender.SetAttributeTypeName(fourthRotationCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(fourthRotationCombo, ResourceStrings.aro(20668));
			fourthRotationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fourthRotationCombo.FormattingEnabled = true;
			fourthRotationCombo.Location = new System.Drawing.Point(229, 86);
			fourthRotationCombo.Name = ResourceStrings.aro(30411);
			fourthRotationCombo.Size = new Size(65, 21);
			fourthRotationCombo.TabIndex = 75;
			fourthRotationCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol3NumberChanged);
			// 
			// fourthAngleCombo
			// 
			structuresExtender.SetAttributeName(fourthAngleCombo, ResourceStrings.aro(30150));
			structuresExtender.SetAttributeTypeName(fourthAngleCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(fourthAngleCombo, ResourceStrings.aro(16911));
			fourthAngleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fourthAngleCombo.FormattingEnabled = true;
			fourthAngleCombo.Location = new System.Drawing.Point(539, 60);
			fourthAngleCombo.Name = ResourceStrings.aro(30425);
			fourthAngleCombo.Size = new Size(60, 21);
			fourthAngleCombo.TabIndex = 73;
			fourthAngleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol2AngleChanged);
			// 
			// fourthTextBox
			// 
			structuresExtender.SetAttributeName(fourthTextBox, ResourceStrings.aro(29996));
			structuresExtender.SetAttributeTypeName(fourthTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(fourthTextBox, ResourceStrings.aro(20668));
			fourthTextBox.Location = new System.Drawing.Point(451, 60);
			fourthTextBox.Name = ResourceStrings.aro(30453);
			fourthTextBox.Size = new Size(57, 20);
			fourthTextBox.TabIndex = 72;
			// 
			// fourthCombo
			// 
			structuresExtender.SetAttributeName(fourthCombo, ResourceStrings.aro(30678));
			structuresExtender.SetAttributeTypeName(fourthCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(fourthCombo, ResourceStrings.aro(20668));
			fourthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fourthCombo.FormattingEnabled = true;
			fourthCombo.Location = new System.Drawing.Point(53, 60);
			fourthCombo.Name = ResourceStrings.aro(30211);
			fourthCombo.Size = new Size(144, 21);
			fourthCombo.TabIndex = 69;
			fourthCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol2FileChanged);
			// 
			// fourthColorCombo
			// 
			structuresExtender.SetAttributeName(fourthColorCombo, ResourceStrings.aro(29834));
			structuresExtender.SetAttributeTypeName(fourthColorCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(fourthColorCombo, ResourceStrings.aro(16911));
			fourthColorCombo.FormattingEnabled = true;
			fourthColorCombo.Location = new System.Drawing.Point(325, 60);
			fourthColorCombo.Name = ResourceStrings.aro(30231);
			fourthColorCombo.Size = new Size(95, 21);
			fourthColorCombo.TabIndex = 71;
			fourthColorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem2);
			fourthColorCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol2ColorChanged);
			// 
			// fifthIndexCombo
			// 
			structuresExtender.SetAttributeName(fifthIndexCombo, ResourceStrings.aro(29942));
			structuresExtender.SetAttributeTypeName(fifthIndexCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(fifthIndexCombo, ResourceStrings.aro(20668));
			fifthIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			fifthIndexCombo.FormattingEnabled = true;
			fifthIndexCombo.Location = new System.Drawing.Point(229, 60);
			fifthIndexCombo.Name = ResourceStrings.aro(30244);
			fifthIndexCombo.Size = new Size(65, 21);
			fifthIndexCombo.TabIndex = 70;
			fifthIndexCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol2NumberChanged);
			// 
			// angleValueCombo
			// 
			structuresExtender.SetAttributeName(angleValueCombo, ResourceStrings.aro(29716));
			structuresExtender.SetAttributeTypeName(angleValueCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(angleValueCombo, ResourceStrings.aro(16911));
			angleValueCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			angleValueCombo.FormattingEnabled = true;
			angleValueCombo.Location = new System.Drawing.Point(539, 34);
			angleValueCombo.Name = ResourceStrings.aro(30258);
			angleValueCombo.Size = new Size(60, 21);
			angleValueCombo.TabIndex = 67;
			angleValueCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol1AngleChanged);
			// 
			// symbolAngleLabel
			// 
			structuresExtender.SetAttributeName(symbolAngleLabel, null);
			structuresExtender.SetAttributeTypeName(symbolAngleLabel, null);
			symbolAngleLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(symbolAngleLabel, null);
			symbolAngleLabel.Location = new System.Drawing.Point(536, 14);
			symbolAngleLabel.Name = ResourceStrings.aro(30273);
			symbolAngleLabel.Size = new Size(69, 13);
			symbolAngleLabel.TabIndex = 68;
			symbolAngleLabel.Text = ResourceStrings.aro(17451);
			// 
			// spacingLabel
			// 
			structuresExtender.SetAttributeName(spacingLabel, null);
			structuresExtender.SetAttributeTypeName(spacingLabel, null);
			spacingLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(spacingLabel, null);
			spacingLabel.Location = new System.Drawing.Point(445, 14);
			spacingLabel.Name = ResourceStrings.aro(30281);
			spacingLabel.Size = new Size(60, 13);
			spacingLabel.TabIndex = 66;
			spacingLabel.Text = ResourceStrings.aro(17477);
			// 
			// spacingTextBox
			// 
			structuresExtender.SetAttributeName(spacingTextBox, ResourceStrings.aro(29810));
			structuresExtender.SetAttributeTypeName(spacingTextBox, ResourceStrings.aro(17481));
			structuresExtender.SetBindPropertyName(spacingTextBox, ResourceStrings.aro(20668));
			spacingTextBox.Location = new System.Drawing.Point(451, 34);
			spacingTextBox.Name = ResourceStrings.aro(30288);
			spacingTextBox.Size = new Size(57, 20);
			spacingTextBox.TabIndex = 65;
			// 
			// spacingUnitLabel
			// 
			structuresExtender.SetAttributeName(spacingUnitLabel, null);
			structuresExtender.SetAttributeTypeName(spacingUnitLabel, null);
			spacingUnitLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(spacingUnitLabel, null);
			spacingUnitLabel.Location = new System.Drawing.Point(51, 14);
			spacingUnitLabel.Name = ResourceStrings.aro(30305);
			spacingUnitLabel.Size = new Size(45, 13);
			spacingUnitLabel.TabIndex = 59;
			spacingUnitLabel.Text = ResourceStrings.aro(17520);
			// 
			// rotationLabel
			// 
			structuresExtender.SetAttributeName(rotationLabel, null);
			structuresExtender.SetAttributeTypeName(rotationLabel, null);
			rotationLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(rotationLabel, null);
			rotationLabel.Location = new System.Drawing.Point(319, 14);
			rotationLabel.Name = ResourceStrings.aro(30312);
			rotationLabel.Size = new Size(53, 13);
			rotationLabel.TabIndex = 64;
			rotationLabel.Text = ResourceStrings.aro(18318);
			// 
			// primaryAngleCombo
			// 
			structuresExtender.SetAttributeName(primaryAngleCombo, ResourceStrings.aro(30696));
			structuresExtender.SetAttributeTypeName(primaryAngleCombo, ResourceStrings.aro(17112));
			structuresExtender.SetBindPropertyName(primaryAngleCombo, ResourceStrings.aro(20668));
			primaryAngleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			primaryAngleCombo.FormattingEnabled = true;
			primaryAngleCombo.Location = new System.Drawing.Point(53, 34);
			primaryAngleCombo.Name = ResourceStrings.aro(30323);
			primaryAngleCombo.Size = new Size(144, 21);
			primaryAngleCombo.TabIndex = 60;
			primaryAngleCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol1FileChanged);
			// 
			// primaryLabel
			// 
			structuresExtender.SetAttributeName(primaryLabel, null);
			structuresExtender.SetAttributeTypeName(primaryLabel, null);
			primaryLabel.AutoSize = true;
			structuresExtender.SetBindPropertyName(primaryLabel, null);
			primaryLabel.Location = new System.Drawing.Point(223, 14);
			primaryLabel.Name = ResourceStrings.aro(31110);
			primaryLabel.Size = new Size(63, 13);
			primaryLabel.TabIndex = 63;
			primaryLabel.Text = ResourceStrings.aro(18345);
			// 
			// firstColorCombo
			// 
			structuresExtender.SetAttributeName(firstColorCombo, ResourceStrings.aro(29744));
			structuresExtender.SetAttributeTypeName(firstColorCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(firstColorCombo, ResourceStrings.aro(16911));
			firstColorCombo.FormattingEnabled = true;
			firstColorCombo.Location = new System.Drawing.Point(325, 34);
			firstColorCombo.Name = ResourceStrings.aro(31105);
			firstColorCombo.Size = new Size(95, 21);
			firstColorCombo.TabIndex = 62;
			firstColorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnSymbolListDrawItem1);
			firstColorCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol1ColorChanged);
			// 
			// primaryIndexCombo
			// 
			structuresExtender.SetAttributeName(primaryIndexCombo, ResourceStrings.aro(29778));
			structuresExtender.SetAttributeTypeName(primaryIndexCombo, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(primaryIndexCombo, ResourceStrings.aro(20668));
			primaryIndexCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			primaryIndexCombo.FormattingEnabled = true;
			primaryIndexCombo.Location = new System.Drawing.Point(229, 34);
			primaryIndexCombo.Name = ResourceStrings.aro(31121);
			primaryIndexCombo.Size = new Size(65, 21);
			primaryIndexCombo.TabIndex = 61;
			primaryIndexCombo.SelectedIndexChanged += new System.EventHandler(OnSymbol1NumberChanged);
			// 
			// summaryTab
			// 
			structuresExtender.SetAttributeName(summaryTab, null);
			structuresExtender.SetAttributeTypeName(summaryTab, null);
			structuresExtender.SetBindPropertyName(summaryTab, null);
			summaryTab.Controls.Add(extrasLabel19);
			summaryTab.Controls.Add(extrasLabel18);
			summaryTab.Controls.Add(frontViewsComboBox);
			summaryTab.Controls.Add(extrasCheckBox16);
			summaryTab.Location = new System.Drawing.Point(4, 22);
			summaryTab.Name = ResourceStrings.aro(31150);
			summaryTab.Size = new Size(619, 341);
			summaryTab.TabIndex = 8;
			summaryTab.Text = ResourceStrings.aro(31167);
			summaryTab.UseVisualStyleBackColor = true;
			// 
			// extrasLabel19
			// 
			structuresExtender.SetAttributeName(extrasLabel19, null);
			structuresExtender.SetAttributeTypeName(extrasLabel19, null);
			extrasLabel19.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel19, null);
			extrasLabel19.Location = new System.Drawing.Point(283, 23);
			extrasLabel19.Name = ResourceStrings.aro(31169);
			extrasLabel19.Size = new Size(192, 13);
			extrasLabel19.TabIndex = 137;
			extrasLabel19.Text = ResourceStrings.aro(31177);
			// 
			// extrasLabel18
			// 
			structuresExtender.SetAttributeName(extrasLabel18, null);
			structuresExtender.SetAttributeTypeName(extrasLabel18, null);
			extrasLabel18.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasLabel18, null);
			extrasLabel18.Location = new System.Drawing.Point(8, 23);
			extrasLabel18.Name = ResourceStrings.aro(31219);
			extrasLabel18.Size = new Size(166, 13);
			extrasLabel18.TabIndex = 33;
			extrasLabel18.Text = ResourceStrings.aro(31227);
			// 
			// frontViewsComboBox
			// 
			structuresExtender.SetAttributeName(frontViewsComboBox, ResourceStrings.aro(31000));
			structuresExtender.SetAttributeTypeName(frontViewsComboBox, ResourceStrings.aro(16903));
			structuresExtender.SetBindPropertyName(frontViewsComboBox, ResourceStrings.aro(16911));
			frontViewsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			frontViewsComboBox.FormattingEnabled = true;
			frontViewsComboBox.Items.AddRange(new object[] {
            ResourceStrings.aro(17020),
            ResourceStrings.aro(17797)});
			frontViewsComboBox.Location = new System.Drawing.Point(189, 20);
			frontViewsComboBox.Name = ResourceStrings.aro(31016);
			frontViewsComboBox.Size = new Size(60, 21);
			frontViewsComboBox.TabIndex = 136;
			// 
			// extrasCheckBox16
			// 
			structuresExtender.SetAttributeName(extrasCheckBox16, ResourceStrings.aro(31000));
			structuresExtender.SetAttributeTypeName(extrasCheckBox16, null);
			extrasCheckBox16.AutoSize = true;
			structuresExtender.SetBindPropertyName(extrasCheckBox16, null);
			extrasCheckBox16.Checked = true;
			extrasCheckBox16.CheckState = CheckState.Checked;
			structuresExtender.SetIsFilter(extrasCheckBox16, true);
			extrasCheckBox16.Location = new System.Drawing.Point(168, 23);
			extrasCheckBox16.Name = ResourceStrings.aro(31042);
			extrasCheckBox16.Size = new Size(15, 14);
			extrasCheckBox16.TabIndex = 32;
			extrasCheckBox16.UseVisualStyleBackColor = true;
			// 
			// partsButton
			// 
			structuresExtender.SetAttributeName(partsButton, null);
			structuresExtender.SetAttributeTypeName(partsButton, null);
			structuresExtender.SetBindPropertyName(partsButton, null);
			partsButton.Location = new System.Drawing.Point(395, 442);
			partsButton.Name = ResourceStrings.aro(31066);
			partsButton.Size = new Size(134, 25);
			partsButton.TabIndex = 30;
			partsButton.Text = ResourceStrings.aro(31093);
			partsButton.UseVisualStyleBackColor = true;
			partsButton.Click += new System.EventHandler(OnPartsButtonClick);
			// 
			// drawingsButton
			// 
			structuresExtender.SetAttributeName(drawingsButton, null);
			structuresExtender.SetAttributeTypeName(drawingsButton, null);
			structuresExtender.SetBindPropertyName(drawingsButton, null);
			drawingsButton.Location = new System.Drawing.Point(7, 442);
			drawingsButton.Name = ResourceStrings.aro(30860);
			drawingsButton.Size = new Size(196, 25);
			drawingsButton.TabIndex = 28;
			drawingsButton.Text = ResourceStrings.aro(30882);
			drawingsButton.UseVisualStyleBackColor = true;
			drawingsButton.Click += new System.EventHandler(OnDrawingsButtonClick);
			// 
			// viewsButton
			// 
			structuresExtender.SetAttributeName(viewsButton, null);
			structuresExtender.SetAttributeTypeName(viewsButton, null);
			structuresExtender.SetBindPropertyName(viewsButton, null);
			viewsButton.Location = new System.Drawing.Point(209, 442);
			viewsButton.Name = ResourceStrings.aro(30913);
			viewsButton.Size = new Size(180, 25);
			viewsButton.TabIndex = 29;
			viewsButton.Text = ResourceStrings.aro(30936);
			viewsButton.UseVisualStyleBackColor = true;
			viewsButton.Click += new System.EventHandler(OnViewsButtonClick);
			// 
			// backgroundWorker
			// 
			backgroundWorker.WorkerReportsProgress = true;
			backgroundWorker.WorkerSupportsCancellation = true;
			backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(RunChamferWork);
			backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(UpdateProgressBar);
			backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkerCompleted);
			// 
			// progressBar1
			// 
			structuresExtender.SetAttributeName(progressBar1, null);
			structuresExtender.SetAttributeTypeName(progressBar1, null);
			structuresExtender.SetBindPropertyName(progressBar1, null);
			progressBar1.Location = new System.Drawing.Point(16, 419);
			progressBar1.Maximum = 1000;
			progressBar1.Name = ResourceStrings.aro(30968);
			progressBar1.Size = new Size(593, 17);
			progressBar1.TabIndex = 31;
			// 
			// MainDialog
			// 
			structuresExtender.SetAttributeName(this, null);
			structuresExtender.SetAttributeTypeName(this, null);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			structuresExtender.SetBindPropertyName(this, null);
			ClientSize = new Size(627, 476);
			Controls.Add(progressBar1);
			Controls.Add(partsButton);
			Controls.Add(drawingsButton);
			Controls.Add(viewsButton);
			Controls.Add(closeButton);
			Controls.Add(mainTabControl);
			Controls.Add(saveLoad);
			Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.aro(24449))));
			MaximumSize = new Size(643, 515);
			MinimumSize = new Size(643, 515);
			Name = ResourceStrings.aro(30733);
			Text = ResourceStrings.aro(30736);
			generalTab.ResumeLayout(false);
			generalTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(logoPictureBox)).EndInit();
			symbolTab.ResumeLayout(false);
			symbolTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(progressPictureBox)).EndInit();
			mainTabControl.ResumeLayout(false);
			extrasTab.ResumeLayout(false);
			extrasTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(extrasPictureBox)).EndInit();
			anglesTab.ResumeLayout(false);
			anglesTab.PerformLayout();
			summaryTab.ResumeLayout(false);
			summaryTab.PerformLayout();
			ResumeLayout(false);
		}
	}
}
