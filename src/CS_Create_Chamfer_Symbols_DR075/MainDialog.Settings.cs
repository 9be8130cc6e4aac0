/*
 * Each handler here copies the current value of one symbol, extra-symbol or chamfer control into
 * the dialog's attribute store through SetAttributeValue. CollectSymbols and CollectChamfers later
 * read those values back with GetAttributeValue. CollectSymbols builds ten DialogSymbol records
 * with CreateSymbol, and CollectChamfers builds five Chamfering records with CreateChamfer.
 * ParseViewNames reads a stored name list in the same way. UpdatePartControlStates enables the
 * chamfer edge and symbol inputs from two combo selections. The three run buttons store a
 * selection mode in buttonClickedOptions and start backgroundWorker, with the run and close
 * buttons disabled while it is busy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Tekla.Structures.Dialog;

namespace CS_Create_Chamfer_Symbols_DR075
{
    public partial class MainDialog : ApplicationFormBase
    {
        /// <summary>
        /// Stores the selected index, not the item text. An index of -1 (no selection) is skipped,
        /// so the last stored value stays. Every index-based handler below follows this rule, and
        /// CollectSymbols reads these values back as int.
        /// </summary>
        private void OnSymbol1ColorChanged(object sender, EventArgs e)
        {
            if (firstColorCombo.SelectedIndex >= 0)
                SetAttributeValue(firstColorCombo, firstColorCombo.SelectedIndex);
        }

        /// <summary>
        /// Empty text and text that double.TryParse rejects both store 4.0, so the stored height is
        /// always a number. For example, "abc" stores 4.0, and "2.5" stores 2.5 when the current
        /// culture uses a dot as its decimal separator.
        /// </summary>
        private void OnSymbol1HeightChanged(object sender, EventArgs e)
        {
            if (spacingTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(spacingTextBox.Text, out result))
                {
                    SetAttributeValue(spacingTextBox, result);
                    // Leaves early so that a parsed value is not overwritten by the 4.0 fallback
                    // below.
                    return;
                }
            }
            // This 4.0 fallback is separate from the 3.0 that CreateSymbol uses when the height
            // string it receives is empty.
            SetAttributeValue(spacingTextBox, 4.0);
        }

        private void OnSymbol1AngleChanged(object sender, EventArgs e)
        {
            if (angleValueCombo.SelectedIndex >= 0)
                SetAttributeValue(angleValueCombo, angleValueCombo.SelectedIndex);
        }

        /// <summary>
        /// File handlers store the combo's text rather than its index, because CollectSymbols reads
        /// the file as a string. Empty text is skipped, which keeps the previously stored file.
        /// </summary>
        private void OnSymbol2FileChanged(object sender, EventArgs e)
        {
            if (fourthCombo.Text != string.Empty)
                SetAttributeValue(fourthCombo, fourthCombo.Text);
        }

        private void OnSymbol2NumberChanged(object sender, EventArgs e)
        {
            if (fifthIndexCombo.SelectedIndex >= 0)
                SetAttributeValue(fifthIndexCombo, fifthIndexCombo.SelectedIndex);
        }

        private void OnSymbol2ColorChanged(object sender, EventArgs e)
        {
            if (fourthColorCombo.SelectedIndex >= 0)
                SetAttributeValue(fourthColorCombo, fourthColorCombo.SelectedIndex);
        }

        /// <summary>
        /// The same parse-or-4.0 rule applies to the second symbol's height box.
        /// </summary>
        private void OnSymbol2HeightChanged(object sender, EventArgs e)
        {
            if (fourthTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(fourthTextBox.Text, out result))
                {
                    SetAttributeValue(fourthTextBox, result);
                    return;
                }
            }
            SetAttributeValue(fourthTextBox, 4.0);
        }

        private void OnSymbol2AngleChanged(object sender, EventArgs e)
        {
            if (fourthAngleCombo.SelectedIndex >= 0)
                SetAttributeValue(fourthAngleCombo, fourthAngleCombo.SelectedIndex);
        }

        /// <summary>
        /// The third symbol's file and number are held in fourthIndexCombo and fourthRotationCombo.
        /// CollectSymbols reads this same pair for its third record, so renaming or swapping either
        /// control means changing both places.
        /// </summary>
        private void OnSymbol3FileChanged(object sender, EventArgs e)
        {
            if (fourthIndexCombo.Text != string.Empty)
                SetAttributeValue(fourthIndexCombo, fourthIndexCombo.Text);
        }

        private void OnSymbol3NumberChanged(object sender, EventArgs e)
        {
            if (fourthRotationCombo.SelectedIndex >= 0)
                SetAttributeValue(fourthRotationCombo, fourthRotationCombo.SelectedIndex);
        }

        private void OnSymbol3ColorChanged(object sender, EventArgs e)
        {
            if (symbol3Color.SelectedIndex >= 0)
                SetAttributeValue(symbol3Color, symbol3Color.SelectedIndex);
        }

        private void OnSymbol3HeightChanged(object sender, EventArgs e)
        {
            if (symbol3Height.Text != string.Empty)
            {
                double result;

                if (double.TryParse(symbol3Height.Text, out result))
                {
                    SetAttributeValue(symbol3Height, result);
                    return;
                }
            }
            SetAttributeValue(symbol3Height, 4.0);
        }

        private void OnSymbol3AngleChanged(object sender, EventArgs e)
        {
            if (symbol3Angle.SelectedIndex >= 0)
                SetAttributeValue(symbol3Angle, symbol3Angle.SelectedIndex);
        }

        /// <summary>
        /// The fourth symbol's file is held in secondaryIndexCombo. CollectSymbols passes it as the
        /// fourth record's file, together with symbol4Number, secondColorCombo, secondaryTextBox
        /// and secondaryAngleCombo.
        /// </summary>
        private void OnSymbol4FileChanged(object sender, EventArgs e)
        {
            if (secondaryIndexCombo.Text != string.Empty)
                SetAttributeValue(secondaryIndexCombo, secondaryIndexCombo.Text);
        }

        private void OnSymbol4NumberChanged(object sender, EventArgs e)
        {
            if (symbol4Number.SelectedIndex >= 0)
                SetAttributeValue(symbol4Number, symbol4Number.SelectedIndex);
        }

        private void OnSymbol4ColorChanged(object sender, EventArgs e)
        {
            if (secondColorCombo.SelectedIndex >= 0)
                SetAttributeValue(secondColorCombo, secondColorCombo.SelectedIndex);
        }

        private void OnSymbol4HeightChanged(object sender, EventArgs e)
        {
            if (secondaryTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(secondaryTextBox.Text, out result))
                {
                    SetAttributeValue(secondaryTextBox, result);
                    return;
                }
            }
            SetAttributeValue(secondaryTextBox, 4.0);
        }

        private void OnSymbol4AngleChanged(object sender, EventArgs e)
        {
            if (secondaryAngleCombo.SelectedIndex >= 0)
                SetAttributeValue(secondaryAngleCombo, secondaryAngleCombo.SelectedIndex);
        }

        /// <summary>
        /// The fifth symbol's controls are circleCombo, plusCombo, crossCombo, lineTextBox and
        /// lineCombo, in the order CreateSymbol takes them: file, number, color, height and angle.
        /// </summary>
        private void OnSymbol5FileChanged(object sender, EventArgs e)
        {
            if (circleCombo.Text != string.Empty)
                SetAttributeValue(circleCombo, circleCombo.Text);
        }

        private void OnSymbol5NumberChanged(object sender, EventArgs e)
        {
            if (plusCombo.SelectedIndex >= 0)
                SetAttributeValue(plusCombo, plusCombo.SelectedIndex);
        }

        private void OnSymbol5ColorChanged(object sender, EventArgs e)
        {
            if (crossCombo.SelectedIndex >= 0)
                SetAttributeValue(crossCombo, crossCombo.SelectedIndex);
        }

        private void OnSymbol5HeightChanged(object sender, EventArgs e)
        {
            if (lineTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(lineTextBox.Text, out result))
                {
                    SetAttributeValue(lineTextBox, result);
                    return;
                }
            }
            SetAttributeValue(lineTextBox, 4.0);
        }

        private void OnSymbol5AngleChanged(object sender, EventArgs e)
        {
            if (lineCombo.SelectedIndex >= 0)
                SetAttributeValue(lineCombo, lineCombo.SelectedIndex);
        }

        /// <summary>
        /// The sixth symbol's controls are gridCombo, offsetCombo, snapCombo, hatchTextBox and
        /// hatchCombo, matching the sixth CreateSymbol call in CollectSymbols.
        /// </summary>
        private void OnSymbol6FileChanged(object sender, EventArgs e)
        {
            if (gridCombo.Text != string.Empty)
                SetAttributeValue(gridCombo, gridCombo.Text);
        }

        private void OnSymbol6NumberChanged(object sender, EventArgs e)
        {
            if (offsetCombo.SelectedIndex >= 0)
                SetAttributeValue(offsetCombo, offsetCombo.SelectedIndex);
        }

        private void OnSymbol6ColorChanged(object sender, EventArgs e)
        {
            if (snapCombo.SelectedIndex >= 0)
                SetAttributeValue(snapCombo, snapCombo.SelectedIndex);
        }

        private void OnSymbol6HeightChanged(object sender, EventArgs e)
        {
            if (hatchTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(hatchTextBox.Text, out result))
                {
                    SetAttributeValue(hatchTextBox, result);
                    return;
                }
            }
            SetAttributeValue(hatchTextBox, 4.0);
        }

        private void OnSymbol6AngleChanged(object sender, EventArgs e)
        {
            if (hatchCombo.SelectedIndex >= 0)
                SetAttributeValue(hatchCombo, hatchCombo.SelectedIndex);
        }

        /// <summary>
        /// The seventh symbol's file comes from colorNameCombo, whatever its name suggests. It is
        /// stored as text and read back as the seventh record's file.
        /// </summary>
        private void OnSymbol7FileChanged(object sender, EventArgs e)
        {
            if (colorNameCombo.Text != string.Empty)
                SetAttributeValue(colorNameCombo, colorNameCombo.Text);
        }

        private void OnSymbol7NumberChanged(object sender, EventArgs e)
        {
            if (fillCombo.SelectedIndex >= 0)
                SetAttributeValue(fillCombo, fillCombo.SelectedIndex);
        }

        private void OnSymbol7ColorChanged(object sender, EventArgs e)
        {
            if (colorCombo.SelectedIndex >= 0)
                SetAttributeValue(colorCombo, colorCombo.SelectedIndex);
        }

        private void OnSymbol7HeightChanged(object sender, EventArgs e)
        {
            if (symbol7Height.Text != string.Empty)
            {
                double result;

                if (double.TryParse(symbol7Height.Text, out result))
                {
                    SetAttributeValue(symbol7Height, result);
                    return;
                }
            }
            SetAttributeValue(symbol7Height, 4.0);
        }

        private void OnSymbol7AngleChanged(object sender, EventArgs e)
        {
            if (symbol7Angle.SelectedIndex >= 0)
                SetAttributeValue(symbol7Angle, symbol7Angle.SelectedIndex);
        }

        /// <summary>
        /// The eighth symbol's controls are repeatCombo, styleCombo, patternCombo, scaleTextBox and
        /// scaleCombo, matching the eighth CreateSymbol call.
        /// </summary>
        private void OnSymbol8FileChanged(object sender, EventArgs e)
        {
            if (repeatCombo.Text != string.Empty)
                SetAttributeValue(repeatCombo, repeatCombo.Text);
        }

        private void OnSymbol8NumberChanged(object sender, EventArgs e)
        {
            if (styleCombo.SelectedIndex >= 0)
                SetAttributeValue(styleCombo, styleCombo.SelectedIndex);
        }

        private void OnSymbol8ColorChanged(object sender, EventArgs e)
        {
            if (patternCombo.SelectedIndex >= 0)
                SetAttributeValue(patternCombo, patternCombo.SelectedIndex);
        }

        private void OnSymbol8HeightChanged(object sender, EventArgs e)
        {
            if (scaleTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(scaleTextBox.Text, out result))
                {
                    SetAttributeValue(scaleTextBox, result);
                    return;
                }
            }
            SetAttributeValue(scaleTextBox, 4.0);
        }

        private void OnSymbol8AngleChanged(object sender, EventArgs e)
        {
            if (scaleCombo.SelectedIndex >= 0)
                SetAttributeValue(scaleCombo, scaleCombo.SelectedIndex);
        }

        /// <summary>
        /// The ninth symbol's file and number are held in cornerHatchCombo and cornerSnapCombo.
        /// </summary>
        private void OnSymbol9FileChanged(object sender, EventArgs e)
        {
            if (cornerHatchCombo.Text != string.Empty)
                SetAttributeValue(cornerHatchCombo, cornerHatchCombo.Text);
        }

        private void OnSymbol9NumberChanged(object sender, EventArgs e)
        {
            if (cornerSnapCombo.SelectedIndex >= 0)
                SetAttributeValue(cornerSnapCombo, cornerSnapCombo.SelectedIndex);
        }

        /// <summary>
        /// Stores nothing. The ninth record's color in CollectSymbols is read from
        /// cornerFillColorCombo.
        /// </summary>
        private void OnSymbol9ColorChanged(object sender, EventArgs e)
        {
        }

        private void OnSymbol9HeightChanged(object sender, EventArgs e)
        {
            if (cornerPatternTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(cornerPatternTextBox.Text, out result))
                {
                    SetAttributeValue(cornerPatternTextBox, result);
                    return;
                }
            }
            SetAttributeValue(cornerPatternTextBox, 4.0);
        }

        private void OnSymbol9AngleChanged(object sender, EventArgs e)
        {
            if (cornerRepeatCombo.SelectedIndex >= 0)
                SetAttributeValue(cornerRepeatCombo, cornerRepeatCombo.SelectedIndex);
        }

        /// <summary>
        /// The tenth symbol's controls are cornerStyleCombo, cornerScaleCombo, cornerWeightCombo,
        /// cornerTextBox and cornerCombo, read back as the last of the ten records.
        /// </summary>
        private void OnSymbol10FileChanged(object sender, EventArgs e)
        {
            if (cornerStyleCombo.Text != string.Empty)
                SetAttributeValue(cornerStyleCombo, cornerStyleCombo.Text);
        }

        private void OnSymbol10NumberChanged(object sender, EventArgs e)
        {
            if (cornerScaleCombo.SelectedIndex >= 0)
                SetAttributeValue(cornerScaleCombo, cornerScaleCombo.SelectedIndex);
        }

        private void OnSymbol10ColorChanged(object sender, EventArgs e)
        {
            if (cornerWeightCombo.SelectedIndex >= 0)
                SetAttributeValue(cornerWeightCombo, cornerWeightCombo.SelectedIndex);
        }

        private void OnSymbol10HeightChanged(object sender, EventArgs e)
        {
            if (cornerTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(cornerTextBox.Text, out result))
                {
                    SetAttributeValue(cornerTextBox, result);
                    return;
                }
            }
            SetAttributeValue(cornerTextBox, 4.0);
        }

        private void OnSymbol10AngleChanged(object sender, EventArgs e)
        {
            if (cornerCombo.SelectedIndex >= 0)
                SetAttributeValue(cornerCombo, cornerCombo.SelectedIndex);
        }

        /// <summary>
        /// All ten symbol color lists, and the extra color list, paint their items through the
        /// shared DrawColorItem. A change to how colors are shown needs to be made only there.
        /// </summary>
        private void OnSymbolListDrawItem1(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem2(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem3(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem4(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem5(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem6(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem7(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem8(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem9(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnSymbolListDrawItem10(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        /// <summary>
        /// Only the values 3 and 4 of angleImageCombo turn controls on. CreateChamfer maps these
        /// two modes to APPLY_ON_SELECTED and APPLY_ON_ONLY_OUTER, which are the only modes that
        /// read the edge and symbol strings.
        /// </summary>
        private void UpdatePartControlStates(object sender, EventArgs e)
        {
            // Both flags start false, so any other selection, including -1, disables every control
            // listed below.
            bool enabled = false;
            bool edgesEnabled = false;

            if (angleImageCombo.SelectedIndex == 3 || angleImageCombo.SelectedIndex == 4)
            {
                enabled = true;
                // The fourth chamfer's controls also need customViewTypeComboBox past its first
                // entry. This is why edgesEnabled can be false while enabled is true.
                edgesEnabled = enabled && customViewTypeComboBox.SelectedIndex > 0;
            }

            // The fourth chamfer's edge and symbol inputs follow edgesEnabled, so they also need
            // customViewTypeComboBox past its first entry.
            chamfer4Edges.Enabled = edgesEnabled;
            extraEdgeCheckBox.Enabled = edgesEnabled;
            chamfer4Symbols.Enabled = edgesEnabled;
            chamfer4SymbolsCheckBox.Enabled = edgesEnabled;
            // These controls follow enabled alone. customViewTypeComboBox itself is among them, so
            // it stays usable and can switch the fourth chamfer's inputs on.
            cutCheckBox.Enabled = enabled;
            customViewTypeComboBox.Enabled = enabled;
            chamfer1Edges.Enabled = enabled;
            mirrorCheckBox.Enabled = enabled;
            chamfer1Symbols.Enabled = enabled;
            chamferCheckBox.Enabled = enabled;
            chamfer2Edges.Enabled = enabled;
            extrasCheckBox7.Enabled = enabled;
            chamfer2Symbols.Enabled = enabled;
            extrasCheckBox6.Enabled = enabled;
        }

        /// <summary>
        /// Reads the name list stored for viewNamesTextBox and returns the names in upper case. An
        /// empty value gives an empty list, not null.
        /// </summary>
        private List<string> ParseViewNames()
        {
            List<string> strings = new List<string>();
            // Two separators come from ResourceStrings. The first splits the stored value into
            // names, and the second splits each name into pieces.
            string[] strArray = new string[] { ResourceStrings.aro(17297) };
            string[] str = new string[] { ResourceStrings.aro(22891) };
            // The value is read from the attribute store rather than from viewNamesTextBox.Text.
            string attributeValue = GetAttributeValue<string>(viewNamesTextBox);

            if (attributeValue != string.Empty)
            {
                // RemoveEmptyEntries drops empty names, so repeated or trailing outer separators
                // add nothing to the list.
                string[] names = attributeValue.Split(strArray, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < names.Length; i++)
                {
                    // Splitting on the inner separator and joining again with that separator
                    // removes empty pieces. For example, with inner separator s, "asbss" becomes
                    // "A" s "B": the doubled and trailing separators collapse, and the result is
                    // upper-cased.
                    string[] parts = names[i].Split(str, StringSplitOptions.RemoveEmptyEntries);
                    names[i] = string.Join(ResourceStrings.aro(22891), parts).ToUpper();
                }

                strings.AddRange(names);
            }

            return strings;
        }

        private List<Constants.DialogSymbol> CollectSymbols()
        {
            // The records are added in symbol order 1 to 10. CreateChamfer turns symbol numbers 1
            // to 10 into 0 to 9, the same range as positions in this list.
            List<Constants.DialogSymbol> symbols = new List<Constants.DialogSymbol>();

            // Arguments follow CreateSymbol's order: file (string), number index (int), color
            // index (int), height (string) and angle index (int).
            Constants.DialogSymbol item = CreateSymbol(GetAttributeValue<string>(primaryAngleCombo), GetAttributeValue<int>(primaryIndexCombo), GetAttributeValue<int>(firstColorCombo), GetAttributeValue<string>(spacingTextBox), GetAttributeValue<int>(angleValueCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(fourthCombo), GetAttributeValue<int>(fifthIndexCombo), GetAttributeValue<int>(fourthColorCombo), GetAttributeValue<string>(fourthTextBox), GetAttributeValue<int>(fourthAngleCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(fourthIndexCombo), GetAttributeValue<int>(fourthRotationCombo), GetAttributeValue<int>(symbol3Color), GetAttributeValue<string>(symbol3Height), GetAttributeValue<int>(symbol3Angle));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(secondaryIndexCombo), GetAttributeValue<int>(symbol4Number), GetAttributeValue<int>(secondColorCombo), GetAttributeValue<string>(secondaryTextBox), GetAttributeValue<int>(secondaryAngleCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(circleCombo), GetAttributeValue<int>(plusCombo), GetAttributeValue<int>(crossCombo), GetAttributeValue<string>(lineTextBox), GetAttributeValue<int>(lineCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(gridCombo), GetAttributeValue<int>(offsetCombo), GetAttributeValue<int>(snapCombo), GetAttributeValue<string>(hatchTextBox), GetAttributeValue<int>(hatchCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(colorNameCombo), GetAttributeValue<int>(fillCombo), GetAttributeValue<int>(colorCombo), GetAttributeValue<string>(symbol7Height), GetAttributeValue<int>(symbol7Angle));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(repeatCombo), GetAttributeValue<int>(styleCombo), GetAttributeValue<int>(patternCombo), GetAttributeValue<string>(scaleTextBox), GetAttributeValue<int>(scaleCombo));
            symbols.Add(item);

            // The ninth record's color comes from cornerFillColorCombo.
            item = CreateSymbol(GetAttributeValue<string>(cornerHatchCombo), GetAttributeValue<int>(cornerSnapCombo), GetAttributeValue<int>(cornerFillColorCombo), GetAttributeValue<string>(cornerPatternTextBox), GetAttributeValue<int>(cornerRepeatCombo));
            symbols.Add(item);

            item = CreateSymbol(GetAttributeValue<string>(cornerStyleCombo), GetAttributeValue<int>(cornerScaleCombo), GetAttributeValue<int>(cornerWeightCombo), GetAttributeValue<string>(cornerTextBox), GetAttributeValue<int>(cornerCombo));
            symbols.Add(item);

            return symbols;
        }

        /// <summary>
        /// Builds one symbol record from values read back from the attribute store. The file,
        /// number and color are copied unchanged.
        /// </summary>
        private Constants.DialogSymbol CreateSymbol(string fileName, int number, int color, string height, int angleIndex)
        {
            Constants.DialogSymbol dialogSymbol = new Constants.DialogSymbol();

            dialogSymbol.file = fileName;

            dialogSymbol.number = number;

            dialogSymbol.color = color;

            // 3.0 is the height used when the height string is empty.
            dialogSymbol.height = 3.0;

            if (height != string.Empty)
                dialogSymbol.height = double.Parse(height.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

            // Angle index 0 gives -1.0. Index k above 0 reads entry k-1 of
            // symbolAngleRotationValues, so index 1 takes the first entry. An index past the end
            // of the table throws.
            if (angleIndex != 0)
                dialogSymbol.angle = Constants.symbolAngleRotationValues[angleIndex - 1];
            else
                dialogSymbol.angle = -1.0;

            return dialogSymbol;
        }

        /// <summary>
        /// Records 1, 2 and 4 take their mode from angleImageCombo. Records 3 and 5 take
        /// extrasImageCombo minus one, so its index 0 gives mode -1 (APPLY_ON_NONE) and index 1
        /// gives mode 0 (APPLY_ON_ALL). Each record pairs chamferN's edge and symbol controls in
        /// order 1 to 5.
        /// </summary>
        private List<Constants.Chamfering> CollectChamfers()
        {
            return new List<Constants.Chamfering>
        {
            CreateChamfer(GetAttributeValue<int>(angleImageCombo), GetAttributeValue<string>(chamfer1Edges), GetAttributeValue<string>(chamfer1Symbols)),
            CreateChamfer(GetAttributeValue<int>(angleImageCombo), GetAttributeValue<string>(chamfer2Edges), GetAttributeValue<string>(chamfer2Symbols)),
            CreateChamfer(GetAttributeValue<int>(extrasImageCombo) - 1, GetAttributeValue<string>(chamfer3Edges), GetAttributeValue<string>(chamfer3Symbols)),
            CreateChamfer(GetAttributeValue<int>(angleImageCombo), GetAttributeValue<string>(chamfer4Edges), GetAttributeValue<string>(chamfer4Symbols)),
            CreateChamfer(GetAttributeValue<int>(extrasImageCombo) - 1, GetAttributeValue<string>(chamfer5Edges), GetAttributeValue<string>(chamfer5Symbols)) };
        }

        /// <summary>
        /// Turns a mode number and two separated strings into a Chamfering. Modes 3 and 4 are the
        /// only ones that parse edgeString and symbolString; the other modes leave both lists
        /// empty.
        /// </summary>
        private Constants.Chamfering CreateChamfer(int mode, string edgeString, string symbolString)
        {
            Constants.Chamfering chamfering = new Constants.Chamfering();

            List<int> edgeList = new List<int>();

            List<int> symbolList = new List<int>();

            // Uses the same inner separator as ParseViewNames.
            string[] delimiters = new string[] { ResourceStrings.aro(22891) };

            // APPLY_ON_ALL is also the result for any mode outside -1 to 4, for example 7, and
            // such a mode leaves both lists empty.
            Constants.ChamferApplyOptions applyOn = Constants.ChamferApplyOptions.APPLY_ON_ALL;

            int result;

            switch (mode)
            {
                case -1:
                    applyOn = Constants.ChamferApplyOptions.APPLY_ON_NONE;
                    break;
                case 0:
                    applyOn = Constants.ChamferApplyOptions.APPLY_ON_ALL;
                    break;
                case 1:
                    applyOn = Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER;
                    break;
                case 2:
                    applyOn = Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED;
                    break;
                case 3:
                case 4:
                    applyOn = Constants.ChamferApplyOptions.APPLY_ON_SELECTED;

                    // Mode 4 parses edges and symbols exactly like mode 3 and differs only in the
                    // apply option.
                    if (mode == 4)
                        applyOn = Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER;

                    // Edge numbers are 1-based in the text and stored 0-based. Zero, negative and
                    // non-numeric tokens are dropped, so the tokens "3", "0" and "x" give [2].
                    foreach (string edge in edgeString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (int.TryParse(edge, out result) && result > 0)
                            edgeList.Add(result - 1);
                    }

                    // Unlike edges, every symbol token adds one entry, and an invalid token adds
                    // -1. Positions in symbolList therefore match token positions: "2", "x" and
                    // "11" give [1, -1, -1].
                    string[] tokens = symbolString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < tokens.Length; i++)
                    {
                        // A token longer than one character that starts with a non-digit has that
                        // character skipped before parsing, so "S4" gives 3 and "10" gives 9.
                        if (tokens[i].Length > 1 && !char.IsDigit(tokens[i][0]) && int.TryParse(tokens[i].Substring(1), out result))
                        {
                            // 1 to 10 is the range of symbol numbers, matching the ten records
                            // built by CollectSymbols. "S0" and "S11" both add -1.
                            if (result > 0 && result <= 10)
                                symbolList.Add(result - 1);
                            else
                                symbolList.Add(-1);
                        }
                        else if (int.TryParse(tokens[i], out result) && result > 0 && result <= 10)
                        {
                            symbolList.Add(result - 1);
                        }
                        else
                        {
                            symbolList.Add(-1);
                        }
                    }
                    break;
            }

            // Both lists are assigned even when empty, so a record has empty lists rather than
            // null ones.
            chamfering.edgeList = edgeList;
            chamfering.symbolList = symbolList;
            chamfering.chamferApplyOn = applyOn;

            return chamfering;
        }

        /// <summary>
        /// The extra symbol follows the same pattern as the ten numbered symbols: its file is
        /// stored as text, and the number, color and angle are stored as selected indexes.
        /// </summary>
        private void OnExtraSymbolChanged(object sender, EventArgs e)
        {
            if (extraSymbolComboBox.Text != string.Empty)
                SetAttributeValue(extraSymbolComboBox, extraSymbolComboBox.Text);
        }

        private void OnExtraNumberChanged(object sender, EventArgs e)
        {
            if (extraNumberComboBox.SelectedIndex >= 0)
                SetAttributeValue(extraNumberComboBox, extraNumberComboBox.SelectedIndex);
        }

        private void OnExtraColorChanged(object sender, EventArgs e)
        {
            if (extraColorComboBox.SelectedIndex >= 0)
                SetAttributeValue(extraColorComboBox, extraColorComboBox.SelectedIndex);
        }

        private void OnExtraDrawItem(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        /// <summary>
        /// The extra height follows the same rule: empty or unparsable text stores 4.0.
        /// </summary>
        private void OnExtraHeightChanged(object sender, EventArgs e)
        {
            if (extraHeightTextBox.Text != string.Empty)
            {
                double result;

                if (double.TryParse(extraHeightTextBox.Text, out result))
                {
                    SetAttributeValue(extraHeightTextBox, result);
                    return;
                }
            }
            SetAttributeValue(extraHeightTextBox, 4.0);
        }

        private void OnExtraAngleChanged(object sender, EventArgs e)
        {
            if (extraAngleComboBox.SelectedIndex >= 0)
                SetAttributeValue(extraAngleComboBox, extraAngleComboBox.SelectedIndex);
        }

        private void OnDrawingsButtonClick(object sender, EventArgs e)
        {
            try
            {
                // RunWorkerAsync throws InvalidOperationException on a busy BackgroundWorker, so a
                // click during a run does nothing.
                if (!backgroundWorker.IsBusy)
                {
                    SetButtonsEnabled(false);
                    // The selection mode is set before RunWorkerAsync, so the mode is already in
                    // place when the job starts.
                    buttonClickedOptions = Constants.ButtonClickedOptions.SELECTED_DRAWINGS;
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // An exception raised while starting the job is shown in a message box instead of
                // leaving the click handler.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // A started job turns the buttons back on when it completes.
                if (!backgroundWorker.IsBusy)
                    SetButtonsEnabled(true);
            }
        }

        /// <summary>
        /// This works like OnDrawingsButtonClick but sets SELECTED_VIEWS.
        /// </summary>
        private void OnViewsButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorker.IsBusy)
                {
                    SetButtonsEnabled(false);
                    buttonClickedOptions = Constants.ButtonClickedOptions.SELECTED_VIEWS;
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // A started job turns the buttons back on when it completes.
                if (!backgroundWorker.IsBusy)
                    SetButtonsEnabled(true);
            }
        }

        /// <summary>
        /// This works like OnDrawingsButtonClick but sets SELECTED_PARTS.
        /// </summary>
        private void OnPartsButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorker.IsBusy)
                {
                    SetButtonsEnabled(false);
                    buttonClickedOptions = Constants.ButtonClickedOptions.SELECTED_PARTS;
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // A started job turns the buttons back on when it completes.
                if (!backgroundWorker.IsBusy)
                    SetButtonsEnabled(true);
            }
        }

        /// <summary>
        /// The close button is switched together with the three run buttons, so the dialog cannot
        /// be closed through it while a job is running.
        /// </summary>
        private void SetButtonsEnabled(bool enable)
        {
            drawingsButton.Enabled = enable;
            viewsButton.Enabled = enable;
            partsButton.Enabled = enable;
            closeButton.Enabled = enable;
        }
    }
}
