/*
 * Adds chamfer symbols to Tekla drawing views for the model parts chosen in a dialog. Process
 * first backs up the model's symbol file and writes a generated one in its place. It then collects
 * parts per view from selected drawing parts, selected views or selected drawings, and can first
 * delete symbols tagged by this tool. Each collected PartsInView then creates its symbols under a
 * work plane set to its view. After a successful backup, each return path restores the symbol
 * file. CreateChamfersInit must run before Process because it sets every option Process reads, and
 * failures are gathered for GetWarningMessages.
 */
namespace CS_Create_Chamfer_Symbols_DR075 {

	#region References

	using Tekla.Structures;
	using Tekla.Structures.Drawing;
	using Tekla.Structures.Geometry3d;

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	#endregion

	public class CreateChamfers{
		/// <summary>
		/// Pairs a view with the model part IDs collected in it, so deleting old symbols can be
		/// limited to symbols of those parts in that view.
		/// </summary>
		private struct ViewPartGroup{
			public View DrawingView;
			public List<int> PartIds;
		};
		#region Public Members

		// Constructor
		public CreateChamfers(Tekla.Structures.Model.Model _model, DrawingHandler drawHandler, cs_net_lib.CSLocalization localization) {
			// The lists start empty here, and the dialog options stay unset until
			// CreateChamfersInit is called.
			model = _model;
			partsInViews = new List<PartsInView>();
			symbols = new List<Symbol>();
			drawingHandler = drawHandler;
			this.localization = localization;
			warningMessages = new List<string>();
			viewPartGroups = new List<ViewPartGroup>();
		}

		// Read initial values from the interface
		public void CreateChamfersInit(List<Constants.DialogSymbol> symList, Constants.DialogSymbol defPartSymb, Constants.DialogSymbol defOpenSymb, Constants.ButtonClickedOptions applyOption,
			List<string> viewNames, bool deleteOld, List<Constants.Chamfering> chamferItem, double distance, double openDistance, bool createMain, bool createSec, bool createFrontView, 
			ComboboxItem customViewTypeComboBoxItem, ComboboxItem customViewOpenTypeComboBoxItem, bool treatSections) {
			// The lists are stored by reference, so later changes by the caller are seen here.
			// viewNames is matched against upper-cased view names, so its entries must be upper
			// case to match.
			dialogSymbols = symList;
			defaultPartSymbol = defPartSymb;
			defaultOpeningSymbol = defOpenSymb;
			this.applyOption = applyOption;
			this.viewNames = viewNames;
			this.deleteOld = deleteOld;

			chamferItems = chamferItem;
			this.distance = distance;
			this.openDistance = openDistance;
			this.createMain = createMain;
			createSecondary = createSec;
			this.createFrontView = createFrontView;
			this.customViewTypeItem = customViewTypeComboBoxItem;
			this.customViewOpenTypeItem = customViewOpenTypeComboBoxItem;
			this.treatSections = treatSections;
		}

		// Main execution for creation
		public bool Process( BackgroundWorker bgWorker) {
			// If the backup fails, nothing in the drawings has been touched, so there is nothing
			// to restore.
			if( !CreateBackupSymbolFile()) return false;

			// The backup counts as the first 20 of the default 1000 units, and the remaining 980
			// are split among the later steps.
			progressValue = 20;
			bgWorker.ReportProgress( progressValue);

			progressRange = progressRange - 20;

			// Get PartsInView lists
			Drawing drawing = drawingHandler.GetActiveDrawing();

			// With no active drawing nothing is collected, so the empty check below restores the
			// file and returns false.
			if( applyOption == Constants.ButtonClickedOptions.SELECTED_PARTS) {
				if( drawing != null) {
					DrawingObjectEnumerator drawingSelectedObjects = drawingHandler.GetDrawingObjectSelector().GetSelected();
					// Shared across all selected objects, so a model part reached through several
					// drawing parts is added only once.
					List<int> mpTreatedList = new List<int>();
					
					int size1 = drawingSelectedObjects.GetSize();
					int sizeCounter1 = 1;
					// A third of the progress range is used for collecting the parts
					int startProgress = progressValue;
					while( drawingSelectedObjects.MoveNext()) {
						if( drawingSelectedObjects.Current is Part) {
							CreatePartsInViewForDrawingPartList( drawingSelectedObjects.Current as Part, drawing, ref mpTreatedList);
						}

						// Example: with 4 selected objects and 980 units, the third is 326.67, and
						// after the second object (int)(0.5 * 326.67) = 163 gives progress 20 +
						// 163 = 183.
						int itemsProgress = (int)( ( (double)sizeCounter1 / size1) * ( progressRange / 3.0));
						progressValue = itemsProgress + startProgress;
						bgWorker.ReportProgress( progressValue);
						sizeCounter1++;
					}

					// Deletion runs only after collection, so each group holds every selected part
					// of its view, and only tagged symbols that carry one of those part IDs are
					// removed.
					if( deleteOld) {
						// Delete the symbols of the collected parts only in their views
						for( int j = 0; j < viewPartGroups.Count; j++) {
							DeleteSymbols( viewPartGroups[j].DrawingView.GetAllObjects(), viewPartGroups[j].PartIds);
						}
					}

					drawing.CommitChanges();
				}
			} else if( applyOption == Constants.ButtonClickedOptions.SELECTED_VIEWS) {
				if( drawing != null) {
					DrawingObjectEnumerator selectedObjects = drawingHandler.GetDrawingObjectSelector().GetSelected();

					// A third of the progress range is used for collecting the parts
					int size1 = selectedObjects.GetSize();
					int sizeCounter1 = 1;

					int startProgress = progressValue;
					while( selectedObjects.MoveNext()) {
						if( selectedObjects.Current is View) {
							View view = ( selectedObjects.Current as View);
							view.Select();
							// An empty name list accepts every view. Otherwise the upper-cased
							// name must be listed, or the view must be a section view while
							// treatSections is set.
							if( viewNames.Count == 0 || ( viewNames.Count > 0 && ( viewNames.Contains( view.Name.ToUpper()) || ( treatSections && ( view.ViewType == View.ViewTypes.SectionView))))) {
								CreatePartsInView( drawing, view);
							}
						}
						int itemsProgress = (int)( ( (double)sizeCounter1 / size1) * ( progressRange / 3));
						progressValue = itemsProgress + startProgress;
						bgWorker.ReportProgress( progressValue);
						sizeCounter1++;
					}

					drawing.CommitChanges();
				}
			} else if( applyOption == Constants.ButtonClickedOptions.SELECTED_DRAWINGS) {
				// The drawings path does its own collection, creation and restore, and returns its
				// own result.
				return HandleMultiDrawings( bgWorker);
			}

			// Calculate the list of parts to be object the symbol creation
			if( partsInViews.Count == 0) {
				RestoreSymbolFile();
				return false;
			}

			// Two thirds of the range is shared among the views. Example: 980 * 0.66 = 646.8, and
			// with 3 views each view gets 215 units.
			int loopCount = (int)( progressRange * 0.66 / partsInViews.Count);
			for( int k = 0; k < partsInViews.Count; k++) {
				CreateSymbolsInView( partsInViews[k], bgWorker, loopCount);
			}

			RestoreSymbolFile();

			if( drawing != null) drawing.CommitChanges();
			
			return true;
		}

		// Multi drawing operation
		private bool HandleMultiDrawings( BackgroundWorker progressUpdater) {
			// An empty selection adds a warning, restores the symbol file and returns false.
			List<Drawing> selectedDrawings = GetSelectedDrawings();
			if( selectedDrawings.Count == 0) {
				warningMessages.Add( localization.GetText( ResourceStrings.aro( 16652)));
				RestoreSymbolFile();
				return false;
			}

			int loopCount = selectedDrawings.Count;
			bool isAnalysed = false;
			// A third of the progress range is used per drawing for collecting and two thirds for creating
			int eachDrawingProgressLoop = (int)( ( progressRange * 0.33) / selectedDrawings.Count);
			int eachPartProgressLoop = (int)( ( progressRange * 0.66) / selectedDrawings.Count);

			// The drawing that was active before the loop, so that it can be made active again at
			// the end.
			Drawing selectedDrawing = drawingHandler.GetActiveDrawing();
			for( int i = 0; i < loopCount; i ++) {
				// Each drawing is made active in turn. If a different drawing is open, it is
				// closed first with true passed.
				if( drawingHandler.GetActiveDrawing() != null) {
					if( !drawingHandler.GetActiveDrawing().IsSameDatabaseObject( selectedDrawings[i])) {
						drawingHandler.CloseActiveDrawing( true);
						drawingHandler.SetActiveDrawing( selectedDrawings[i], true);
					}
				} else {
					drawingHandler.SetActiveDrawing( selectedDrawings[i], true);
				}

				DrawingObjectEnumerator subDrawingsSelected = selectedDrawings[i].GetSheet().GetViews();
				// Reset for each drawing, so that symbols are only created for the parts of the
				// current drawing.
				partsInViews = new List<PartsInView>();

				bool isViewAssumedToBeFront = false;
				while( subDrawingsSelected.MoveNext()) {
					View currentView = ( subDrawingsSelected.Current as View);
					if( currentView != null) {
						if( viewNames.Count == 0 || ( viewNames.Count > 0 && ( viewNames.Contains( currentView.Name.ToUpper()) || ( treatSections && ( currentView.ViewType == View.ViewTypes.SectionView))))) {
							// Front and back views pass only when createFrontView is set. The name
							// filter has already been applied above.
							isViewAssumedToBeFront = ( ( currentView.ViewType == View.ViewTypes.FrontView) || ( currentView.ViewType == View.ViewTypes.BackView));
							if( createFrontView || ( !createFrontView && !isViewAssumedToBeFront))
								CreatePartsInView( selectedDrawings[i], currentView);
						}
					}
				}
				selectedDrawings[i].CommitChanges();

				progressValue += eachDrawingProgressLoop;
				progressUpdater.ReportProgress( progressValue);

				// The method returns true when at least one drawing gave parts to work on.
				if( partsInViews.Count > 0) 
					isAnalysed = true;

				for( int j = 0; j < partsInViews.Count; j++) {
					partsInViews[j].GetView().Select();
					// Example: with 323 units for the drawing and 4 views, each view's
					// CreateSymbols gets 80 units.
					CreateSymbolsInView( partsInViews[j], progressUpdater, eachPartProgressLoop / partsInViews.Count);
				}
				selectedDrawings[i].CommitChanges();
			}

			//Reset to the original active drawing
			Drawing currentActive = drawingHandler.GetActiveDrawing();
			if( selectedDrawing == null && currentActive != null) {
				drawingHandler.CloseActiveDrawing( true);
			} else if( selectedDrawing != null && currentActive != null && !selectedDrawing.IsSameDatabaseObject( currentActive)) {
				drawingHandler.CloseActiveDrawing( true);
				drawingHandler.SetActiveDrawing( selectedDrawing, true);
			}

			RestoreSymbolFile();

			return isAnalysed;
		}

		// Create all the symbols of the parts in a view
		private void CreateSymbolsInView( PartsInView partsInView, BackgroundWorker bgWorker, int eachPartProgress) {
			View view = partsInView.GetView();
			// The work plane is set to the view's display coordinate system while symbols are
			// made, and End runs in finally so it is reset even when creation throws.
			CoordinateSystem coordSys = view.DisplayCoordinateSystem;
			cs_net_lib.SetPlane workPlane = new cs_net_lib.SetPlane( model);
			workPlane.Begin( coordSys);
			view.Select();
			try {
				// progressValue is passed by ref so the per-part work advances the shared counter.
				// The main-only flag is true only when main parts were chosen without secondary
				// parts.
				partsInView.CreateSymbols( dialogSymbols, this.defaultPartSymbol, this.defaultOpeningSymbol, model, this.chamferItems, ref progressValue, bgWorker, eachPartProgress, distance, this.openDistance, createMain && !createSecondary, customViewTypeItem, customViewOpenTypeItem);
			} catch( Exception ex) {
				// An exception becomes a warning, so the remaining views and drawings are still
				// processed.
				warningMessages.Add( ex.Message);
			} finally{
				workPlane.End();
			}

		}

		// Code needed to get the list of multi drawings
		public List<Drawing> GetSelectedDrawings() {
			// Returns the drawings selected in the drawing list, in enumerator order, and an empty
			// list when none are selected.
			List<Drawing> drawings = new List<Drawing>();

			Drawing activeDrawing = drawingHandler.GetActiveDrawing();
			DrawingEnumerator drawingsSelected = drawingHandler.GetDrawingSelector().GetSelected();
			while( drawingsSelected.MoveNext()) {
				drawings.Add( drawingsSelected.Current);
			}
			
			return drawings;
		}

		/// <summary>
		/// Builds one PartsInView for the view and adds it to partsInViews only if at least one
		/// part passes the filters. With deleteOld set, every tagged symbol in the view is deleted
		/// first, with no part filter.
		/// </summary>
		private void CreatePartsInView( Drawing currentDrawing, View currentView) {
			PartsInView partsInView = new PartsInView( currentDrawing, currentView);

			DrawingObjectEnumerator viewAllObjects = null;

			// Select only the current view
			currentView.Select();

			// Delete the symbols only in the current view if needed 
			if( deleteOld) {
				DeleteSymbols( currentView.GetAllObjects());
			}

			// Get all the parts
			viewAllObjects = currentView.GetAllObjects( new System.Type[1] { typeof( Tekla.Structures.Drawing.Part)});
			List<int> mpTreatedList = new List<int>();
			if( viewAllObjects != null) {
				while( viewAllObjects.MoveNext()) {
					if( viewAllObjects.Current is Part) {
						Constants.PartItem partItem = new Constants.PartItem();
						partItem.drawingPart = ( viewAllObjects.Current as Part);
						Identifier modelPartIdentifier = ( viewAllObjects.Current as Part).ModelIdentifier;
						// ID 0 is skipped, and a model part already taken through another drawing
						// part of this view is skipped too.
						if( modelPartIdentifier.ID == 0 || mpTreatedList.Contains( modelPartIdentifier.ID)) continue;		// Already found this part

						partItem.modelPart = model.SelectModelObject( modelPartIdentifier) as Tekla.Structures.Model.Part;
						partItem.modelPart?.Select();
						if( !Constants.IsPartValidToUse( partItem.modelPart)) {
						continue;
						}

						// A part is main when its ID equals the ID of its assembly's main part.
						bool mainpart = ( modelPartIdentifier.ID == partItem.modelPart.GetAssembly().GetMainPart().Identifier.ID);
						// A part is kept when it is main and createMain is set, or secondary and
						// createSecondary is set. With both flags false, nothing is kept.
						if( !( createMain && mainpart) && !( createSecondary && !mainpart)) {
						continue;
						}

						partItem.isMainPart = mainpart;
						partsInView.AddPartItem( partItem);
						mpTreatedList.Add( modelPartIdentifier.ID);
					}
				}
				if( partsInView.GetListCount() > 0)
				partsInViews.Add( partsInView);
			}
		}

		// Add a selected drawing part to the parts of its view
		private void CreatePartsInViewForDrawingPartList( Tekla.Structures.Drawing.Part drawPart, Drawing currentDrawing, ref List<int>mpTreatedList){
			// Handles one selected drawing part: it is filtered as in CreatePartsInView, then
			// added to the PartsInView of its own view, which is created on first use.
			Constants.PartItem partItem = new Constants.PartItem();
			partItem.drawingPart = drawPart;

			Identifier modelPartIdentifier = drawPart.ModelIdentifier;
			if( modelPartIdentifier.ID == 0 || mpTreatedList.Contains( modelPartIdentifier.ID)) {
				return;
			}

			// Get model part and if its not valid, then skip this part
			partItem.modelPart = model.SelectModelObject( modelPartIdentifier) as Tekla.Structures.Model.Part;
			partItem.modelPart?.Select();
			if( !Constants.IsPartValidToUse( partItem.modelPart)) {
				return;
			}

			// Check if we are supposed to create a symbol on this part
			bool isAssemblyMainPart = modelPartIdentifier.ID == partItem.modelPart.GetAssembly().GetMainPart().Identifier.ID;
			bool isFound = false;
			if( !( createMain && isAssemblyMainPart) && !( createSecondary && !isAssemblyMainPart)) {
				return;
			}

			// Add the part to the correct view
			for( int loopCounter = 0; loopCounter < partsInViews.Count; loopCounter++) {
				if( partsInViews[loopCounter].GetView().IsSameDatabaseObject( drawPart.GetView() as View)) {
					partItem.isMainPart = isAssemblyMainPart;
					partsInViews[loopCounter].AddPartItem( partItem);
					isFound = true;
					break;
				}
			}

			if( !isFound) {
				PartsInView partsInView = new PartsInView( currentDrawing, drawPart.GetView() as View);
				partItem.isMainPart = isAssemblyMainPart;
				partsInView.AddPartItem( partItem);
				partsInViews.Add( partsInView);
			}

			mpTreatedList.Add( modelPartIdentifier.ID);

			// The view and part groups are only needed for the deletion step in Process, so they
			// are built only when deleteOld is set.
			if( !deleteOld) {
				return;
			}

			// Remember the part in its view, so that its old symbols can be deleted
			View view = ( drawPart.GetView() as View);
			isFound = false;
			for( int w = 0; w < viewPartGroups.Count; w++) {
				if( viewPartGroups[w].DrawingView.IsSameDatabaseObject( view)) {
					// Present, then just add this part and break the loop
					viewPartGroups[w].PartIds.Add( modelPartIdentifier.ID);
					isFound = true;
					break;
				}
			}

			if( isFound) {
				return;
			}

			// Reached here so not present, add new item to list
			List<int> partIds = new List<int>();
			partIds.Add( modelPartIdentifier.ID);
			ViewPartGroup viewPartGroup = new ViewPartGroup();
			viewPartGroup.DrawingView = view;
			viewPartGroup.PartIds = partIds;

			viewPartGroups.Add( viewPartGroup);
		}

		// Check if any of the boolean parts are in view
		private bool CheckIfAnyBooleanPartsInView( View currentView) {
			// Traced through the loop: the result is true only when the first part with a nonzero
			// ID has a normal parallel or antiparallel to the view normal, and no further part
			// follows it. A second part resets the result to false, and a non-parallel first part
			// stops the loop with false.
			bool foundModelObject = false;
			currentView.Select();

			System.Type[] tType = new System.Type[1];

			// Get only parts
			tType.SetValue( typeof( Tekla.Structures.Drawing.Part), 0);

			// Get the view object enum
			DrawingObjectEnumerator viewAllObjects = currentView.GetAllObjects( tType);

			List<int> mpTreatedList = new List<int>();
			// Create normal valid vector
			Vector normalVector = currentView.DisplayCoordinateSystem.AxisX.Cross( currentView.DisplayCoordinateSystem.AxisY);
			normalVector.Normalize();
			if( viewAllObjects == null) {
				return foundModelObject;
			}

			while( viewAllObjects.MoveNext()) {
				if( !( viewAllObjects.Current is Part)) continue;

				Identifier modelPartIdentifier = ( viewAllObjects.Current as Part).ModelIdentifier;
				if( modelPartIdentifier.ID == 0 || mpTreatedList.Contains( modelPartIdentifier.ID)) continue;

				if( foundModelObject) {
					foundModelObject = false;
					break;
				}

				// Get model part
				Tekla.Structures.Model.Part modelPart = model.SelectModelObject( modelPartIdentifier) as Tekla.Structures.Model.Part;
				modelPart.Select();
				CoordinateSystem partCoordinateSys = modelPart.GetCoordinateSystem();
				Vector partNormVector = partCoordinateSys.AxisX.Cross( partCoordinateSys.AxisY);
				partNormVector.Normalize();

				// Both signs are accepted, so a part facing away from the view still counts as
				// parallel.
				if( Point.AreEqual( normalVector, partNormVector) || Point.AreEqual( normalVector, partNormVector * -1.0)) {
					foundModelObject = true;
					continue;
				}
				break;
			}

			return foundModelObject;
		}

		/// <summary>
		/// Collects the operative part of each BooleanPart on the part. Other boolean objects are
		/// skipped, and the list is empty when there are none.
		/// </summary>
		private List<Tekla.Structures.Model.Part> ProcessBoolean( Tekla.Structures.Model.Part part) {
			List<Tekla.Structures.Model.Part> partList = new List<Tekla.Structures.Model.Part>();

			part.Select();
			// First the operative part of the boolean part
			foreach( Tekla.Structures.Model.ModelObject partBoolPart in part.GetBooleans()) {
				if( partBoolPart != null && partBoolPart is Tekla.Structures.Model.BooleanPart) {
					partBoolPart.Select();
					Tekla.Structures.Model.Part currentPart = ( partBoolPart as Tekla.Structures.Model.BooleanPart).OperativePart;
					currentPart.Select();
					partList.Add( currentPart);
				}

			}
			return partList;
		}

		// Delete all the symbols
		private static void DeleteSymbols( DrawingObjectEnumerator viewAllObjects, List<int> mpTreatedList = null) {
			// Only symbols whose marker user property equals this tool's tag are candidates. A
			// null or empty ID list deletes every tagged symbol, and otherwise only those whose
			// stored part ID is in the list.
			string tagValue = "";
			int partModelId = 0;
			List<DrawingObject> deleteableItems = new List<DrawingObject>();
			// Asks the enumerator to select each object's instance before returning it.
			viewAllObjects.SelectInstances = true;

			while( viewAllObjects.MoveNext()) {
				Symbol symbol = ( viewAllObjects.Current as Symbol);
				if( symbol == null) continue;

				symbol.Select();
				// A symbol without the property leaves the value alone, so it is cleared first.
				tagValue = "";
				symbol.GetUserProperty( ResourceStrings.aro( 16701), ref tagValue);
				if( !ResourceStrings.aro( 16726).Equals( tagValue)) continue;

				if( mpTreatedList != null && mpTreatedList.Count > 0) {
					// Get the model item
					symbol.GetUserProperty( ResourceStrings.aro( 16748), ref partModelId);
					if( mpTreatedList.Contains( partModelId)) {
						// Symbols are collected first and deleted after the loop, so the set being
						// enumerated does not change mid-walk.
						deleteableItems.Add( symbol);
					}
				} else {
					deleteableItems.Add( symbol);
				}
			}

			// Delete the symbols if any found
			foreach( DrawingObject it in deleteableItems) {
				it.Delete();
			}
		}

		// Check whether a particular model part is main part in the assembly or not
		private bool CheckIfMainPart( Tekla.Structures.Model.Part modelPart, int nodeid) {
			// Same main-part test as in the collecting methods: the part ID is compared with the
			// ID of its assembly's main part.
			return( nodeid == modelPart.GetAssembly().GetMainPart().Identifier.ID);
		}


		// Back up the symbol file of the model and replace it for the symbol creation
		private bool CreateBackupSymbolFile() {
			// If the symbol file exists, it is copied to the backup name (overwriting) and then
			// replaced by three generated lines, with symbolFileCreated false. Otherwise the file
			// is created with the same lines, and symbolFileCreated true tells RestoreSymbolFile
			// to delete it. Any exception makes the result false, and the writer is flushed and
			// closed in finally.
			bool result = true;
			StreamWriter swFile = null;
			string modelFolder = GetModelFolder();
			try {
				FileInfo fInfo = new FileInfo( modelFolder + ResourceStrings.aro( 16762));
				if( fInfo.Exists) {
					fInfo.CopyTo( modelFolder + ResourceStrings.aro( 16527), true);
					swFile = fInfo.CreateText();
					swFile.WriteLine( ResourceStrings.aro( 16546));
					swFile.WriteLine( ResourceStrings.aro( 16581));
					swFile.WriteLine( ResourceStrings.aro( 16613));
					symbolFileCreated = false;
				} else {
					swFile = fInfo.CreateText();
					swFile.WriteLine( ResourceStrings.aro( 16546));
					swFile.WriteLine( ResourceStrings.aro( 16581));
					swFile.WriteLine( ResourceStrings.aro( 16613));
					symbolFileCreated = true;
				}
			} catch {
				result = false;
			} finally {
				if( swFile != null) {
					swFile.Flush();
					swFile.Close();
				}
			}
			return result;
		}

		// Restore the symbol file of the model
		private void RestoreSymbolFile() {
			String modelFolder = GetModelFolder();
			try {
				// A file that this tool created is deleted. Otherwise the backup is copied back
				// and removed. A failure is reported with the warnings.
				if( symbolFileCreated) {
					File.Delete( modelFolder + ResourceStrings.aro( 16762));
				} else {
					// If no backup exists, the current symbol file is left as it is.
					FileInfo backupInfo = new FileInfo( modelFolder + ResourceStrings.aro( 16527));
					if( backupInfo.Exists) {
						backupInfo.CopyTo( modelFolder + ResourceStrings.aro( 16762), true);
						// This is done to make sure copying does not happen again to some other model
						backupInfo.Delete();
					}
				}
			} catch( System.Exception ex) {
				warningMessages.Add( ex.Message);
			}
		}

		// Get the model folder
		private string GetModelFolder() {
			// Any failure to read the model info gives an empty string, so the paths built from it
			// consist of the file name alone.
			string rVal = "";
			try {
				rVal = model.GetInfo().ModelPath + ResourceStrings.aro( 16398);
			} catch( System.Exception) {
				rVal = "";
			}
			return rVal;
		}

		// Gets the warning messages
		public string GetWarningMessages() {
			// Each message is followed by a separator string, the last one included. The result is
			// empty when there are no warnings.
			string rstr = string.Empty;
			int irw = 0;

			for( ; irw < warningMessages.Count; irw++) {
				rstr += warningMessages[irw] + ResourceStrings.aro( 21440);
			}

			return rstr;
		}
		#endregion

		#region Private Members

		// Main Model
		private Tekla.Structures.Model.Model model;

		// Processes variables
		private int progressRange = 1000;
		/// <summary>
		/// Shared progress counter, advanced here and by reference inside
		/// PartsInView.CreateSymbols.
		/// </summary>
		private int progressValue;
		private List<Symbol> symbols;
		/// <summary>
		/// Parts grouped per view. In drawings mode this list is replaced for each drawing.
		/// </summary>
		private List<PartsInView> partsInViews;
		private List<Constants.DialogSymbol> dialogSymbols;
		private Constants.DialogSymbol defaultPartSymbol;
		private Constants.DialogSymbol defaultOpeningSymbol;
		private Constants.ButtonClickedOptions applyOption;
		private List<string> viewNames;
		private DrawingHandler drawingHandler;
		private cs_net_lib.CSLocalization localization;
		private List<string> warningMessages;

		private bool deleteOld;
		private List<Constants.Chamfering> chamferItems;
		private double distance;
		private double openDistance;

		private bool createMain;
		private bool createSecondary;
		private bool createFrontView;
		private ComboboxItem customViewTypeItem;
		private ComboboxItem customViewOpenTypeItem;
		private bool treatSections;
		private const string StandardSymbolFile = "standard.sbl";
		private const string StandardSymbolBackupFile = "standard.sbl_csdr075backup";
		/// <summary>
		/// Set by CreateBackupSymbolFile. It decides whether RestoreSymbolFile deletes the file or
		/// copies the backup back.
		/// </summary>
		private bool symbolFileCreated;

		/// <summary>
		/// Filled only in the selected parts path with deleteOld set. Each view appears once,
		/// matched by IsSameDatabaseObject.
		/// </summary>
		private List<ViewPartGroup> viewPartGroups;
		#endregion

	}

}
