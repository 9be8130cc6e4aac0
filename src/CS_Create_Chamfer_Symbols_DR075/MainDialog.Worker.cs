/*
 * Runs chamfer symbol creation on a background worker and keeps the opening-symbol and custom-view
 * controls in step with the user's choices. RunChamferWork connects to the model and drawing
 * editor, reads distances, flags and two symbol definitions from the dialog attributes, passes
 * them to a CreateChamfers instance and runs its Process method, reporting progress through the
 * worker. UpdateProgressBar clamps the reported values into the bar's range, and OnWorkerCompleted
 * re-enables the buttons and shows any error. The change handlers store control values as dialog
 * attributes and enable or disable dependent controls; the custom view items they store are later
 * handed to the chamfer run.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Drawing;
using System.ComponentModel;
using Tekla.Structures.Catalogs;
using T3D = Tekla.Structures.Geometry3d;
using cs_net_lib;
using Tekla.Structures.Datatype;

namespace CS_Create_Chamfer_Symbols_DR075
{
    #pragma warning disable 0108
    #pragma warning disable 1591

    /// <summary>
    /// main and only form of application.
    /// </summary>
    public partial class MainDialog : ApplicationFormBase
    {
        /// <summary>
        /// DoWork handler: any early return before SetPlane leaves the workplane untouched and
        /// commits nothing to the model.
        /// </summary>
        void RunChamferWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failure while creating the model or drawing handler gets the same message as a
                // false connection status, and the run stops.
                model = new Model();
                drawingHandler = new DrawingHandler();
                if( ! drawingHandler.GetConnectionStatus() )
                {
                    //Show connection errors
                    MessageBox.Show(localization.GetText("connectionErrors"), localization.GetText("main"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception)
            {
                //Show connection errors
                MessageBox.Show(localization.GetText("connectionErrors"), localization.GetText("main"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            //workplane restoring
            SetPlane workplane = new SetPlane(model);
            // Begin is paired with End in the finally block below, so the workplane is restored
            // even when Process throws.
            workplane.Begin();

            backgroundWorker.ReportProgress(0);

            // -1 stays only when the text box is empty; a non-empty text that fails to parse makes
            // TryParse write 0, so "abc" gives 0, not -1.
            double partDistance = -1;
            string distanceText = GetAttributeValue<string>(partDistanceTextBox);
            if (distanceText != string.Empty)
            {
                // Commas are turned into dots and the text is read in the invariant culture, so
                // "2.5" and "2,5" give the same number in any culture.
                double.TryParse(distanceText.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out partDistance);
            }

            double openingDistance = -1;
            distanceText = GetAttributeValue<string>(openingDistanceTextBox);
            if (distanceText != string.Empty)
            {
                double.TryParse(distanceText.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out openingDistance);
            }

            // A negative stored index is reset to 0 here, so the flag passed below as
            // frontViewsComboBox == 0 is true in that case.
            if (GetAttributeValue<int>(frontViewsComboBox) < 0)
            {
                SetAttributeValue(frontViewsComboBox, 0);
            }

            //get symbols user selected in listboxes
            Constants.DialogSymbol partSymbol = CreateSymbol(GetAttributeValue<string>(extraSymbolComboBox), GetAttributeValue<int>(extraNumberComboBox), GetAttributeValue<int>(extraColorComboBox),
                GetAttributeValue<string>(extraHeightTextBox), GetAttributeValue<int>(extraAngleComboBox));
            // The opening symbol is built the same way as the part symbol, from the five
            // opening-symbol controls.
            Constants.DialogSymbol openingSymbol = CreateSymbol(GetAttributeValue<string>(openingSymbolFile), GetAttributeValue<int>(openingSymbolNumber), GetAttributeValue<int>(openingSymbolColor),
                GetAttributeValue<string>(openingSymbolHeight), GetAttributeValue<int>(openingSymbolAngle));


            // CreateChamfersInit must run before Process; each combo flag is true when its stored
            // index is 0.
            chamferCreator = new CreateChamfers(model, drawingHandler, localization);
            chamferCreator.CreateChamfersInit(CollectSymbols(), partSymbol, openingSymbol, buttonClickedOptions,
                                                 ParseViewNames(),
                                                 GetAttributeValue<int>(deleteOldComboBox) == 0,
                                                 CollectChamfers(),
                                                 partDistance, openingDistance,
                                                 GetAttributeValue<int>(mainPartsComboBox) == 0,
                                                 GetAttributeValue<int>(secondaryPartsComboBox) == 0,
                                                 GetAttributeValue<int>(frontViewsComboBox) == 0,
                                                 customViewTypeItem,
                                                 customViewOpenTypeItem,
                                                 HasValidSectionNames());


            try
            {
                // On a false result, 1000 is reported and the method returns, but the finally
                // block still shows warnings, ends the workplane and commits the model.
                if (!chamferCreator.Process(backgroundWorker))
                {
                    backgroundWorker.ReportProgress(1000);
                    return;
                }
            }
            finally
            {
                //if there were warnings, the warnings will be shown
                string warnings = chamferCreator.GetWarningMessages();
                if (warnings != string.Empty)
                {
                    MessageBox.Show(warnings, localization.GetText("main"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                //restore workplane and commit model
                workplane.End();
                model.CommitChanges();
            }

            // 1000 is clamped by UpdateProgressBar; with a Maximum of 100 the bar shows 100.
            backgroundWorker.ReportProgress(1000);
        }

        /// <summary>
        /// Values inside the range are shown as they are, values at or above Maximum give Maximum,
        /// and zero or negative values give 0; with Maximum 100, 1000 gives 100 and -5 gives 0.
        /// </summary>
        void UpdateProgressBar(object sender, ProgressChangedEventArgs e)
        {
            //update report
            if ((e.ProgressPercentage < progressBar1.Maximum) && (e.ProgressPercentage > 0))
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            else if (e.ProgressPercentage >= progressBar1.Maximum)
            {
                //max if over
                progressBar1.Value = progressBar1.Maximum;
            }
            else
            {
                //min if under
                progressBar1.Value = 0;
            }
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker puts an exception thrown in DoWork into e.Error; ToString shows its
            // full text and stack trace.
            SetButtonsEnabled(true);
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString());
            }
            //if cancelled
            if (e.Cancelled)
            {
                progressBar1.Value = 0;
            }
        }

        /// <summary>
        /// When selection is changed, enable other needed controls
        /// </summary>
        private void UpdateOpeningControlStates(object sender, EventArgs e)
        {
            bool enable1, enable2;

            // Only index 4 enables the opening controls; every other index, including -1, disables
            // both groups.
            switch (extrasImageCombo.SelectedIndex)
            {
                case 4:
                    enable2 = true;
                    // The second group also needs a custom open view type chosen past index 0, the
                    // same rule OnCustomViewOpenTypeChanged applies.
                    enable1 = customViewOpenTypeComboBox.SelectedIndex > 0;
                    break;

                //others
                default:
                    enable2 = false;
                    enable1 = false;
                    break;
            }

            enableCheckBox2.Enabled = enable2;
            customViewOpenTypeComboBox.Enabled = enable2;
            chamfer3Edges.Enabled = enable2;
            extrasOptionCheckBox.Enabled = enable2;
            chamfer3Symbols.Enabled = enable2;
            enableSymbolCheckBox.Enabled = enable2;

            chamfer5Edges.Enabled = enable1;
            secondExtraCheckBox.Enabled = enable1;
            chamfer5Symbols.Enabled = enable1;
            secondOptionCheckBox.Enabled = enable1;
        }

        private void OnOpeningSymbolFileChanged(object sender, EventArgs e)
        {
            // Empty text is not stored, so the previous attribute value stays in place.
            if (openingSymbolFile.Text != string.Empty)
            {
                SetAttributeValue(openingSymbolFile, openingSymbolFile.Text);
            }
        }

        private void OnOpeningSymbolNumberChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; that case is skipped so no invalid
            // index is stored.
            if (openingSymbolNumber.SelectedIndex >= 0)
            {
                SetAttributeValue(openingSymbolNumber, openingSymbolNumber.SelectedIndex);
            }
        }

        private void OnOpeningSymbolColorChanged(object sender, EventArgs e)
        {
            if (openingSymbolColor.SelectedIndex >= 0)
            {
                SetAttributeValue(openingSymbolColor, openingSymbolColor.SelectedIndex);
            }
        }

        /// <summary>
        /// The opening symbol's colour list uses the same owner-draw routine as the ten symbol lists.
        /// </summary>
        private void OnOpeningSymbolDrawItem(object sender, DrawItemEventArgs e)
        {
            DrawColorItem(e);
        }

        private void OnOpeningSymbolHeightChanged(object sender, EventArgs e)
        {
            //check if is double
            if ((openingSymbolHeight.Text != string.Empty) && (double.TryParse(openingSymbolHeight.Text, out double test)))
            {
                SetAttributeValue(openingSymbolHeight, test);
            }
            else
            {
                //default           
                SetAttributeValue(openingSymbolHeight, 4.0);
            }
        }

        private void OnOpeningSymbolAngleChanged(object sender, EventArgs e)
        {
            if (openingSymbolAngle.SelectedIndex >= 0)
            {
                SetAttributeValue(openingSymbolAngle, openingSymbolAngle.SelectedIndex);
            }
        }

        private void OnCustomViewTypeChanged(object sender, EventArgs e)
        {
            // Index 0 and -1 both clear the stored item, so null is passed to the chamfer run and
            // the dependent controls are disabled.
            ComboBox combo = (ComboBox)sender;
            bool enable = false;

            //user selected comboboxitem?
            if (combo.SelectedIndex > 0)
            {
                // The selected object is stored as it is and later passed to CreateChamfersInit as
                // the custom view type.
                customViewTypeItem = (ComboboxItem)combo.SelectedItem;
                enable = true;
            }
            else
            {
                customViewTypeItem = null;
            }

            chamfer4Edges.Enabled = enable;
            extraEdgeCheckBox.Enabled = enable;
            chamfer4Symbols.Enabled = enable;
            chamfer4SymbolsCheckBox.Enabled = enable;
        }

        private void OnCustomViewOpenTypeChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            bool enable = false;

            //user selected comboboxitem?
            if (combo.SelectedIndex > 0)
            {
                // Stored for CreateChamfersInit as the custom open view type; it drives the same
                // chamfer5 controls as UpdateOpeningControlStates.
                customViewOpenTypeItem = (ComboboxItem)combo.SelectedItem;
                enable = true;
            }
            else
            {
                customViewOpenTypeItem = null;
            }

            chamfer5Edges.Enabled = enable;
            secondExtraCheckBox.Enabled = enable;
            chamfer5Symbols.Enabled = enable;
            secondOptionCheckBox.Enabled = enable;
        }

        /// <summary>
        /// Checks if any of the entered texts is a known section name.
        /// </summary>
        private bool HasValidSectionNames()
        {
            // An empty text box yields one empty part; parts are neither trimmed nor skipped, so "
            // x" with a leading space does not match "X".
            string[] inputSplitted = viewNamesTextBox.Text.Split(';');
            bool found = false;
            foreach (var part in inputSplitted)
            {
                // found ends both loops at the first match, so the rest of the parts are not
                // checked.
                if (found)
                {
                    break;
                }

                for (int i = 0; i < Constants.sectionNames.Length && !found; i++)
                {
                    // Each part is upper-cased and compared exactly with each entry of
                    // Constants.sectionNames.
                    found = part.ToUpper() == Constants.sectionNames[i];
                }
            }

            return found;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects; they are disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
