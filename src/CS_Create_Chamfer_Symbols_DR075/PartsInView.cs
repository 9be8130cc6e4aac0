using cs_net_lib;
using cs_net_lib.Extensions;
using static cs_net_lib.PolygonOperation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace CS_Create_Chamfer_Symbols_DR075
{
    public class PartsInView
    {
        private Tekla.Structures.Drawing.Drawing drawing;
        private View drawingView;
        private List<Constants.PartItem> partItems;
        private Dictionary<int, Constants.PartProperties> tempDictionary;

        public PartsInView(Tekla.Structures.Drawing.Drawing currentDrawing, View currentView)
        {
            drawing = currentDrawing;
            drawingView = currentView;
            partItems = new List<Constants.PartItem>();
        }

        public Tekla.Structures.Drawing.Drawing GetDrawing()
        {
            return drawing;
        }

        public View GetView()
        {
            return drawingView;
        }

        public void AddPartItem(Constants.PartItem item)
        {
            partItems.Add(item);
        }

        public int GetListCount()
        {
            return partItems.Count;
        }

        private bool SelectParts(Tekla.Structures.Model.Model model, List<Constants.Chamfering> chamferList, ref int progressBarValue, BackgroundWorker backgroundWorker, int maxSize)
        {
            tempDictionary = new Dictionary<int, Constants.PartProperties>();

            // Each part gets an equal integer share of the progress range. With a range of 50 and
            // 3 parts each step is 16, so the total can fall short of the range.
            int temp = Convert.ToInt32(maxSize / partItems.Count);

            for (int i = 0; i < partItems.Count; i++)
            {
                Tekla.Structures.Model.Part currentPart = partItems[i].modelPart;
                currentPart.Select();
                List<List<Point>> openingPolygonList;
                List<Point> outerPointList;
                List<List<Point>> openingOuterPointList;
                // The last argument tells the geometry code whether this is a general arrangement
                // drawing.
                List<List<Point>> temp2 = ChamferGeometry.GetChamferPolygons(currentPart, model, drawingView, (drawing as GADrawing != null), chamferList, out outerPointList, out openingPolygonList, out openingOuterPointList);

                if (temp2.Count > 0)
                {
                    Constants.PartProperties tempPartProp = new Constants.PartProperties
                    {
                        partPolygonList = temp2,
                        outerPointsList = outerPointList,
                        modelPart = currentPart,
                        isMainPart = partItems[i].isMainPart,
                        openingPolygonList = openingPolygonList,
                        openingOuterPointList = openingOuterPointList
                    };
                    // Parts are keyed by model identifier; the same part added twice makes Add
                    // throw.
                    tempDictionary.Add(currentPart.Identifier.ID, tempPartProp);
                }
                progressBarValue += temp;
                backgroundWorker.ReportProgress(progressBarValue);
            }

            return tempDictionary.Count > 0;
        }

        public void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultPartSymbol, Constants.DialogSymbol defaultOpeningSymbol, Tekla.Structures.Model.Model model, List<Constants.Chamfering> chamferList, ref int progressBarValue, BackgroundWorker backgroundWorker, int maxSize, double chamferDistance, double chamferOpenDistance, bool createMainOnly, ComboboxItem customViewComboBoxItem, ComboboxItem customViewOpenComboBoxItem)
        {
            // Offsets are given in paper units and are multiplied by the view scale. With a scale
            // of 20, a distance of 2.5 gives 50 model units, and a negative distance gives the
            // scale times 1, which is 20.
            double tempPart = chamferDistance * drawingView.Attributes.Scale;
            if (Compare.LT(chamferDistance, 0)) tempPart = drawingView.Attributes.Scale * 1.0;
            double tempOpening = chamferOpenDistance * drawingView.Attributes.Scale;
            if (Compare.LT(chamferOpenDistance, 0)) tempOpening = drawingView.Attributes.Scale * 1.0;

            // Half of the progress range is spent on collecting geometry and half on placing
            // symbols. The run stops when no part has chamfer polygons.
            if (!SelectParts(model, chamferList, ref progressBarValue, backgroundWorker, maxSize / 2)) return;

            // All objects of the view are read once and passed down so the inside-other-part test
            // does not enumerate the view for every part.
            DrawingObjectEnumerator enumerateAllObjects = drawingView.GetAllObjects();

            int temp = (int)(maxSize / 2.0 / tempDictionary.Count);

            foreach (KeyValuePair<int, Constants.PartProperties> item in tempDictionary)
            {
                Constants.PartProperties currentPart = item.Value;
                bool isMainPart = currentPart.isMainPart;
                // The chamfer settings are indexed by position: 0 for main parts, 1 for secondary
                // parts, 2 for openings, and 3 and 4 for the custom view type of parts and of
                // openings.
                Constants.Chamfering currentChamfering = chamferList[0];
                Constants.Chamfering currentOpeningChamfering = chamferList[2];
                List<Point> createdOpening = new List<Point>();
                
                if (!isMainPart) currentChamfering = chamferList[1];
               
                // if view is custom or GA view custom
                if (customViewComboBoxItem != null && drawingView.ViewType == (View.ViewTypes)customViewComboBoxItem.Value) currentChamfering = chamferList[3];
                if (customViewOpenComboBoxItem != null && drawingView.ViewType == (View.ViewTypes)customViewOpenComboBoxItem.Value) currentOpeningChamfering = chamferList[4];

                if (currentPart.openingPolygonList.Count > 0 && currentOpeningChamfering.chamferApplyOn != Constants.ChamferApplyOptions.APPLY_ON_NONE)
                {
                    List<List<Point>> temp3 = currentPart.openingPolygonList;

                    for (int i = 0; i < temp3.Count; i++)
                    {
                        // Openings run first and fill the shared point list, so part corners that
                        // coincide with opening corners get no second symbol.
                        CreateSymbols(dialogSymbolList, defaultOpeningSymbol, currentPart, currentOpeningChamfering, temp3[i], tempOpening, model, true, createMainOnly, currentPart.openingOuterPointList[i], ref createdOpening);
                    }
                }

                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER)
                {
                    // The list is cleared before the merged-outline pass for selected and outer
                    // modes, so opening points do not block part corners there.
                    createdOpening.Clear();
                    CreateSymbols(dialogSymbolList, defaultPartSymbol, currentPart, currentChamfering, tempPart, model, false, createMainOnly, currentPart.outerPointsList, ref createdOpening, enumerateAllObjects);
                }
                else
                {
                    for (int i = 0; i < currentPart.partPolygonList.Count; i++)
                    {
                        CreateSymbols(dialogSymbolList, defaultPartSymbol, currentPart, currentChamfering, currentPart.partPolygonList[i], tempPart, model, false, createMainOnly, currentPart.outerPointsList, ref createdOpening, enumerateAllObjects);
                    }
                }

                progressBarValue = temp + progressBarValue;
                backgroundWorker.ReportProgress(progressBarValue);
            }
        }

        private void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.PartProperties currentPart, Constants.Chamfering currentChamfering, List<Point> pointList, double safetyDistance, Tekla.Structures.Model.Model model, bool isOpening, bool createMainOnly, List<Point> outerPointsList, ref List<Point> createdOpening, DrawingObjectEnumerator dObjects = null)
        {
            int partId = currentPart.modelPart.Identifier.ID;
            int first = 0, symbolAngleSet = 0;

            Point origin = ChamferGeometry.FindCornerPointInList(pointList, ref first, out _);

            // The point list is rotated to begin at the found corner; index 0 of the edge list in
            // the settings then means this corner.
            ChamferGeometry.NormalizePointOrder(ref pointList, first);
            
            List<Point> tempOtherPartsInside = new List<Point>();
            List<Point> tempPartsWithHole = new List<Point>();
            if (!isOpening)
            {
                tempOtherPartsInside = ChamferGeometry.GetChamferPointsForPart(partId, currentPart, tempDictionary, model, drawingView, createMainOnly, dObjects, (drawing as GADrawing != null));
            }

            Constants.DialogSymbol tempGlobalSymbol = defaultSymbol;
            for (first = 0; first < pointList.Count; first++)
            {
                // A point is skipped if any earlier call already placed a symbol there, if this
                // call already handled or rejected it, or, for parts only, if it lies inside
                // another part in the view.
                if (createdOpening.Contains(pointList[first]) || tempPartsWithHole.Contains(pointList[first]) || (!isOpening && tempOtherPartsInside.Contains(pointList[first]))) continue;

                // The empty branches accept the point; any other combination of mode and point
                // falls to the else branch, which marks the point as handled without a symbol.
                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER && !outerPointsList.Contains(pointList[first])) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED && currentChamfering.edgeList.Contains(first)) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER && currentChamfering.edgeList.Contains(first)) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED && !outerPointsList.Contains(pointList[first])) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL) { }
                else
                {
                    tempPartsWithHole.Add(pointList[first]);
                    continue;
                }

                Point tempPoint;
                int valuedSymbolIndex;
                double valuedSymbolAngle;
               
                if (!isOpening)
                {
                    tempPoint = ChamferGeometry.GetChamferLabelPoint(pointList, first, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }
                else
                {
                    tempPoint = ChamferGeometry.GetLabelPointWithAngle(pointList, first, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }

                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER)
                {
                    tempGlobalSymbol = defaultSymbol;
                }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER)
                {
                    // Selected and outer-only modes take symbols from the settings in the order
                    // symbols are placed, not by point index. A missing or out-of-range entry
                    // falls back to the default symbol.
                    if (currentChamfering.symbolList.Count > symbolAngleSet)
                    {
                        int tempSymbolAngle = currentChamfering.symbolList[symbolAngleSet];
                        if (tempSymbolAngle < 0 || tempSymbolAngle >= dialogSymbolList.Count)
                        {
                            tempGlobalSymbol = defaultSymbol;
                        }
                        else
                        {
                            tempGlobalSymbol = dialogSymbolList[tempSymbolAngle];
                        }
                    }
                    else
                    {
                        tempGlobalSymbol = defaultSymbol;
                    }
                }
                else
                {
                    // In the remaining modes the symbol is the one that the label point
                    // calculation picked for this corner.
                    tempGlobalSymbol = dialogSymbolList[valuedSymbolIndex];
                }

                // A negative symbol angle means the angle is taken from the corner geometry
                // instead of a fixed value.
                if (tempGlobalSymbol.angle < 0)
                {
                    // automatic
                    CreateSymbol(drawingView, tempPoint, tempGlobalSymbol, valuedSymbolAngle, partId);
                }
                else
                {
                    CreateSymbol(drawingView, tempPoint, tempGlobalSymbol, tempGlobalSymbol.angle, partId);
                }
                
                symbolAngleSet++;

                // The point is recorded in the shared list so later calls for the same part do not
                // place a second symbol on it.
                createdOpening.Add(pointList[first]);
                tempPartsWithHole.Add(pointList[first]);
            }
        }

        private void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.PartProperties currentPart, Constants.Chamfering currentChamfering, double safetyDistance, Tekla.Structures.Model.Model model, bool isOpening, bool createMainOnly, List<Point> outerPointsList, ref List<Point> createdOpening, DrawingObjectEnumerator dObjects = null)
        {
            int partId = currentPart.modelPart.Identifier.ID;

            int chamferIndex = 0;
            List<Point> otherPartInside = new List<Point>();
            bool createOtherPartsInside = isOpening;
            List<List<Point>> polygons;

            if (createOtherPartsInside)
            {
                polygons = currentPart.openingPolygonList;
            }
            else
            {
                polygons = currentPart.partPolygonList;
                otherPartInside = ChamferGeometry.GetChamferPointsForPart(partId, currentPart, tempDictionary, model, drawingView, createMainOnly, dObjects, (drawing as GADrawing != null));
            }

            #region Adjustment
            // Every polygon is rotated to start at its corner point so that edge indices from the
            // settings refer to the same corner on every run.
            for (int i = 0; i < polygons.Count; i++)
            {
                List<Point> tempi = polygons[i];
                ChamferGeometry.FindCornerPointInList(tempi, ref chamferIndex, out _);
                ChamferGeometry.NormalizePointOrder(ref tempi, chamferIndex);
                polygons[i] = tempi;
            }
            #endregion

            List<int> p = new List<int>();
            List<List<List<Point>>> groupedPoints = new List<List<List<Point>>>();
            
            #region Grouping separate polygons
            // Polygons are grouped greedily: each ungrouped polygon opens a group and pulls in
            // every later polygon whose segment intersection test gives more than two points.
            // Grouping is not transitive through later members.
            for (int i = 0; i < polygons.Count; i++)
            {
                if (!p.Contains(i))
                {
                    p.Add(i);
                    List<List<Point>> tempList = new List<List<Point>>();
                    tempList.Add(polygons[i]);
                    for (int j = i + 1; j < polygons.Count; j++)
                    {
                        if (!p.Contains(j))
                        {
                            if (ChamferGeometry.GetSegmentIntersections(polygons[i], polygons[j], out List<Point> tempPoly))
                            {
                                if (tempPoly.Count > 2)
                                {
                                    tempList.Add(polygons[j]);
                                    p.Add(j);
                                }
                            }
                        }
                    }

                    groupedPoints.Add(tempList);
                }
            }
            #endregion
            
            for (int h = 0; h < groupedPoints.Count; h++)
            {
                int chamferCounter = 0;
                List<List<Point>> tempList = groupedPoints[h];
                if (tempList.Count > 1)
                {
                    if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED)
                    {
                        // For selected edges the merged outline is numbered together with the
                        // inner points of each source polygon, so edge numbers chosen in the
                        // dialog stay stable for overlapping polygons.
                        Union(tempList, ref createdOpening, createOtherPartsInside, safetyDistance, otherPartInside, dialogSymbolList, defaultSymbol, currentChamfering, partId);
                        continue;
                    }
                    else
                    {
                        // Other modes keep just the merged contour of the first two polygons and
                        // then fall through to the single-polygon branch below. If the merge
                        // yields nothing, the group keeps more than one entry and gets no symbols.
                        List<PolygonWithHoles> tempGlobalresultList = tempList[0].Union2D(tempList[1]);
                        if (tempGlobalresultList.Count > 0)
                        {
                            List<Point> tempOutline = Geo.ConvertPolygon(tempGlobalresultList[0].contourPolygon);
                            int p2 = 0;
                            ChamferGeometry.FindCornerPointInList(tempOutline, ref p2, out _);
                            ChamferGeometry.NormalizePointOrder(ref tempOutline, p2);

                            tempList.Clear();
                            tempList.Add(tempOutline);
                        }
                    }
                }
                
                if (tempList.Count == 1)
                {
                    List<Point> tempListPoint = tempList[0];
                    for (int i = 0; i < tempListPoint.Count; i++)
                    {
                        CreateChamferSymbols(tempListPoint, i, ref createdOpening, createOtherPartsInside, safetyDistance, otherPartInside, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref chamferCounter, i);
                    }
                }
            }
        }

        private void Union(List<List<Point>> polygons, ref List<Point> createdOpening, bool createOtherPartsInside, double safetyDistance, List<Point> otherPartInside, List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.Chamfering currentChamfering, int partId)
        {
            int symbolCounter = 0;
            // Only the first two polygons of the group are merged and only the first contour of
            // the result is used, so the outcome depends on this order.
            List<PolygonWithHoles> unionResult = polygons[0].Union2D(polygons[1]);
            if (unionResult.Count <= 0) return;

            List<Point> outline = Geo.ConvertPolygon(unionResult[0].contourPolygon);
            int cornerIndex = 0;
            ChamferGeometry.FindCornerPointInList(outline, ref cornerIndex, out _);
            ChamferGeometry.NormalizePointOrder(ref outline, cornerIndex);

            List<PolygonPoint> secondUniquePoints;
            // Points of the two source outlines that are not vertices of the merged outline are
            // gathered here. The rest of this method slots each one onto the merged edge it lies
            // on, so symbols follow the order of the merged contour.
            List<PolygonPoint> firstUniquePoints = RaceToTheBottomLeft(outline, polygons[0], polygons[1], out secondUniquePoints);

            int edgeIndex = 0;
            // Edge numbering counts the merged outline's own corners plus each inserted source
            // point in order along the contour. The edge list of the chamfer settings is matched
            // against these running numbers.
            for (int i = 0; i < outline.Count; i++)
            {
                CreateChamferSymbols(outline, i, ref createdOpening, createOtherPartsInside, safetyDistance, otherPartInside, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                edgeIndex++;

                int next = i + 1;
                if (next >= outline.Count) next = 0;

                List<PolygonPoint> pointsOnEdge = new List<PolygonPoint>();
                for (int j = 0; j < firstUniquePoints.Count; j++)
                {
                    if (Geo.IsPointInLineSegment2D(outline[i], outline[next], firstUniquePoints[j].point))
                    {
                        pointsOnEdge.Add(firstUniquePoints[j]);
                        // The matched point is removed so a point lying on two adjacent edges,
                        // such as at a shared corner, is only handled once; j is stepped back
                        // because the list shifted.
                        firstUniquePoints.RemoveAt(j);
                        j--;
                    }
                }

                for (int j = 0; j < secondUniquePoints.Count; j++)
                {
                    if (Geo.IsPointInLineSegment2D(outline[i], outline[next], secondUniquePoints[j].point))
                    {
                        pointsOnEdge.Add(secondUniquePoints[j]);
                        secondUniquePoints.RemoveAt(j);
                        j--;
                    }
                }

                if (pointsOnEdge.Count == 1)
                {
                    CreateChamferSymbols(pointsOnEdge[0].polygon, pointsOnEdge[0].index, ref createdOpening, createOtherPartsInside, safetyDistance, otherPartInside, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                    edgeIndex++;
                }
                else if (pointsOnEdge.Count > 1)
                {
                    // order the points by their distance along the edge
                    List<double> distances = new List<double>();
                    LineSegment segment = new LineSegment(outline[i], outline[next]);
                    // Each point is ranked by its projection onto the edge direction from the edge
                    // start, so for an edge from (0,0) to (100,0), a point at (30,5) gets 30 and
                    // one at (70,0) gets 70, and the one at 30 is placed first.
                    pointsOnEdge.ForEach(x => distances.Add(segment.GetDirectionVector().Dot(new Vector(x.point - segment.Point1))));

                    while (distances.Count > 0)
                    {
                        int nearest = distances.IndexOf(distances.Min());
                        CreateChamferSymbols(pointsOnEdge[nearest].polygon, pointsOnEdge[nearest].index, ref createdOpening, createOtherPartsInside, safetyDistance, otherPartInside, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                        edgeIndex++;
                        pointsOnEdge.RemoveAt(nearest);
                        distances.RemoveAt(nearest);
                    }
                }
            }
        }

        private void CreateChamferSymbols(List<Point> tempListPoint, int i, ref List<Point> createdOpening, bool createOtherPartsInside, double safetyDistance, List<Point> otherPartInside, List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.Chamfering currentChamfering, int partId, ref int symbolSetAngle, int edgeIndex)
        {
            // A symbol is placed only when the point has no symbol yet, when it is not covered by
            // another part (openings skip this test), and when the running edge number is among
            // the selected edges.
            if (!createdOpening.Contains(tempListPoint[i]) && (createOtherPartsInside || !otherPartInside.Contains(tempListPoint[i])) && currentChamfering.edgeList.Contains(edgeIndex))
            {
                Point tempPoint; 
                int valuedSymbolIndex;
                double valuedSymbolAngle;
                if (!createOtherPartsInside)
                {
                    tempPoint = ChamferGeometry.GetChamferLabelPoint(tempListPoint, i, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }
                else
                {
                    tempPoint = ChamferGeometry.GetLabelPointWithAngle(tempListPoint, i, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }

                Constants.DialogSymbol tempSymbol;
                if (currentChamfering.symbolList.Count > symbolSetAngle)
                {
                    int tempSymbolAngle = currentChamfering.symbolList[symbolSetAngle];
                    if (tempSymbolAngle < 0 || tempSymbolAngle >= dialogSymbolList.Count)
                    {
                        tempSymbol = defaultSymbol;
                    }
                    else
                    {
                        tempSymbol = dialogSymbolList[tempSymbolAngle];
                    }
                }
                else
                {
                    tempSymbol = defaultSymbol;
                }

                if (tempSymbol.angle < 0)
                {
                    // automatic
                    CreateSymbol(drawingView, tempPoint, tempSymbol, valuedSymbolAngle, partId);
                }
                else
                {
                    CreateSymbol(drawingView, tempPoint, tempSymbol, tempSymbol.angle, partId);
                }

                // The counter advances only when a symbol is placed, so the n-th entry of the
                // symbol list applies to the n-th placed symbol.
                symbolSetAngle++;
                createdOpening.Add(tempListPoint[i]);
            }
        }

        private static void CreateSymbol(View drawingView, Point tempPoint, Constants.DialogSymbol tempSymbol, double symbolAngle, int itemId)
        {
            Symbol chamferSymbol = null;
            // An empty file name means no symbol is created, and nothing is inserted.
            if (tempSymbol.file != "")
            {
                SymbolInfo symbolInfo = new SymbolInfo(tempSymbol.file, tempSymbol.number);
                Symbol.SymbolAttributes symbolAttributes = new Symbol.SymbolAttributes();

                symbolAttributes.Height = tempSymbol.height;

                symbolAttributes.Color = GetColor(tempSymbol.color);
                symbolAttributes.Angle = symbolAngle;
                symbolAttributes.PreferredPlacing = Tekla.Structures.Drawing.PreferredSymbolPlacingTypes.PointPlacingType();

                chamferSymbol = new Symbol(drawingView, tempPoint, symbolInfo, symbolAttributes);
            }

            if (chamferSymbol != null && chamferSymbol.Insert())
            {
                // After insertion the symbol is tagged with a marker property and the part
                // identifier so symbols from this tool can be found and removed later. Modify
                // saves the properties.
                chamferSymbol.SetUserProperty(ResourceStrings.aro(16701), ResourceStrings.aro(16726));
                chamferSymbol.SetUserProperty(ResourceStrings.aro(16748), itemId);

                chamferSymbol.Modify();
            }
        }

        private static DrawingColors GetColor(int color)
        {
            DrawingColors tempColor = DrawingColors.Black;
            Array colorArray = Enum.GetValues(typeof(DrawingColors));
            // The color index chooses a name from the combo box list, and that name is looked up
            // among the enum names. Black is the default, also for a name the enum does not hold.
            int valueIndices = Array.FindIndex(Enum.GetNames(typeof(DrawingColors)), a => a.Equals(Constants.SymbolColorComboboxColorNames[color]));
            if (valueIndices >= 0 && Enum.IsDefined(typeof(DrawingColors), colorArray.GetValue(valueIndices)))
            {
                tempColor = (DrawingColors)colorArray.GetValue(valueIndices);
            }
            return tempColor;
        }

        /// <summary>
        /// The returned list holds points of the first source outline that are not on the merged
        /// outline. The out list holds such points of the second outline, except any already taken
        /// from the first. Each point keeps its source polygon and index.
        /// </summary>
        private static List<PolygonPoint> RaceToTheBottomLeft(List<Point> ownPolygon, List<Point> ownOuterPoints, List<Point> otherOuterPoints, out List<PolygonPoint> tempo2)
        {
            List<PolygonPoint> ownUncommonPoints = new List<PolygonPoint>(), otherUncommonPoints = new List<PolygonPoint>();
            List<Point> pointsAdded = new List<Point>();

            ownOuterPoints.ForEach(o =>
            {
                if (!ownPolygon.Contains(o))
                {
                    pointsAdded.Add(o);
                    PolygonPoint tempPoint;
                    tempPoint.polygon = ownOuterPoints;
                    tempPoint.point = o;
                    tempPoint.index = ownOuterPoints.IndexOf(o);
                    ownUncommonPoints.Add(tempPoint);
                }
            });
            otherOuterPoints.ForEach(o =>
            {
                if (!ownPolygon.Contains(o) && !pointsAdded.Contains(o))
                {
                    pointsAdded.Add(o);
                    PolygonPoint tempPoint;
                    tempPoint.polygon = otherOuterPoints;
                    tempPoint.point = o;
                    tempPoint.index = otherOuterPoints.IndexOf(o);
                    otherUncommonPoints.Add(tempPoint);
                }
            });
            tempo2 = otherUncommonPoints;
            return ownUncommonPoints;
        }

        private struct PolygonPoint
        {
            public List<Point> polygon;
            public Point point;
            public int index;
        }
    }
}
