/*
 * Places chamfer symbols at the corners of part and opening outlines in one drawing view. Parts
 * are queued with AddPartItem. The public CreateSymbols then builds polygon data for each part
 * through ChamferGeometry into partPropertiesById, keyed by model ID, and walks that map, choosing
 * a Chamfering setting for each part and for its openings. Depending on the apply mode, vertices
 * are handled one polygon at a time, or overlapping polygons are grouped and merged so that edge
 * numbers follow the merged outline. Every placed symbol goes through CreateSymbol, and a
 * placedPoints list kept per part stops a corner from getting two symbols. Progress is reported
 * through the BackgroundWorker in two halves of maxSize.
 */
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
        /// <summary>
        /// Parts queued by AddPartItem. SelectParts divides its share of the progress range by this
        /// count, so CreateSymbols expects at least one queued item.
        /// </summary>
        private List<Constants.PartItem> partItems;
        /// <summary>
        /// Built anew by each SelectParts run and holds only parts for which GetChamferPolygons
        /// returned at least one polygon. The whole map is handed to GetNeighbourCrossingPoints, so
        /// the neighbour lookup gets the data of every selected part.
        /// </summary>
        private Dictionary<int, Constants.PartProperties> partPropertiesById;

        /// <summary>
        /// Stores the drawing and view and starts with an empty part queue; partPropertiesById
        /// stays null until CreateSymbols runs SelectParts.
        /// </summary>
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

        /// <summary>
        /// Fills partPropertiesById with polygon data for each queued part and reports progress as
        /// it goes. It returns true if at least one part yielded polygons. maxSize here is only
        /// this phase's share of the progress range.
        /// </summary>
        private bool SelectParts(Tekla.Structures.Model.Model model, List<Constants.Chamfering> chamferList, ref int progressBarValue, BackgroundWorker backgroundWorker, int maxSize)
        {
            partPropertiesById = new Dictionary<int, Constants.PartProperties>();

            // Integer division: with maxSize 50 and 3 parts the step is 16, so this phase moves
            // the bar by 48 rather than 50.
            int progressStep = maxSize / partItems.Count;

            for (int i = 0; i < partItems.Count; i++)
            {
                Tekla.Structures.Model.Part currentPart = partItems[i].modelPart;
                // Select loads the part's current data from the model before its geometry is read.
                currentPart.Select();
                List<List<Point>> openingPolygonList;
                List<Point> offBoundsPointList;
                List<List<Point>> openingOffBoundsPointList;
                // Besides the outline polygons, the call returns the off-bounds points of the
                // outline and, for each opening, its polygon and its own off-bounds points. The
                // bool tells whether the drawing is a GADrawing.
                List<List<Point>> partPolygons = ChamferGeometry.GetChamferPolygons(currentPart, model, drawingView, (drawing as GADrawing != null), chamferList, out offBoundsPointList, out openingPolygonList, out openingOffBoundsPointList);

                // Parts without polygons are left out of the map, so the later phase and the
                // neighbour lookups never see them.
                if (partPolygons.Count > 0)
                {
                    Constants.PartProperties partProperties = new Constants.PartProperties
                    {
                        partPolygonList = partPolygons,
                        offBoundsPointsList = offBoundsPointList,
                        modelPart = currentPart,
                        isMainPart = partItems[i].isMainPart,
                        openingPolygonList = openingPolygonList,
                        openingOffBoundsPointList = openingOffBoundsPointList
                    };
                    // Dictionary.Add throws on a repeated key, so each part ID may appear only
                    // once among the queued items.
                    partPropertiesById.Add(currentPart.Identifier.ID, partProperties);
                }
                // Progress advances for every queued part, including those left out of the map.
                progressBarValue += progressStep;
                backgroundWorker.ReportProgress(progressBarValue);
            }

            return partPropertiesById.Count > 0;
        }

        /// <summary>
        /// Selects the parts, then places opening symbols and part symbols for each selected part.
        /// chamferList is read by position: 0 for main parts, 1 for other parts, 2 for openings.
        /// Entries 3 and 4 replace the part setting and the opening setting when the view type
        /// matches the custom combo items. The list therefore needs at least three entries, and
        /// five when a custom item matches.
        /// </summary>
        public void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultPartSymbol, Constants.DialogSymbol defaultOpeningSymbol, Tekla.Structures.Model.Model model, List<Constants.Chamfering> chamferList, ref int progressBarValue, BackgroundWorker backgroundWorker, int maxSize, double chamferDistance, double chamferOpenDistance, bool createMainOnly, ComboboxItem customViewComboBoxItem, ComboboxItem customViewOpenComboBoxItem)
        {
            // Distances are scaled by the view scale: a distance of 5 at scale 20 gives an offset
            // of 100. A negative distance falls back to one unit, which is 20 at that scale.
            double partOffset = chamferDistance * drawingView.Attributes.Scale;
            if (Compare.LT(chamferDistance, 0)) partOffset = drawingView.Attributes.Scale * 1.0;
            double openingOffset = chamferOpenDistance * drawingView.Attributes.Scale;
            if (Compare.LT(chamferOpenDistance, 0)) openingOffset = drawingView.Attributes.Scale * 1.0;

            // The first half of maxSize goes to selection. If no part produced polygons, nothing
            // is drawn.
            if (!SelectParts(model, chamferList, ref progressBarValue, backgroundWorker, maxSize / 2)) return;

            // The view's objects are fetched once, and the same enumerator is handed to every
            // neighbour lookup below.
            DrawingObjectEnumerator enumerateAllObjects = drawingView.GetAllObjects();

            // Floating division before the cast: maxSize 100 and 3 parts give (int)16.67, so 16
            // per part.
            int progressStep = (int)(maxSize / 2.0 / partPropertiesById.Count);

            foreach (KeyValuePair<int, Constants.PartProperties> item in partPropertiesById)
            {
                Constants.PartProperties currentPart = item.Value;
                bool isMainPart = currentPart.isMainPart;
                Constants.Chamfering currentChamfering = chamferList[0];
                Constants.Chamfering currentOpeningChamfering = chamferList[2];
                // Starts empty for each part and is shared by the opening pass and the part pass.
                // In the per-polygon part pass, a corner already marked by an opening is skipped.
                List<Point> placedPoints = new List<Point>();
                
                // The custom-view check below runs after this, so a matching view type overrides
                // both the main and the secondary setting.
                if (!isMainPart) currentChamfering = chamferList[1];
               
                // if view is custom or GA view custom
                if (customViewComboBoxItem != null && drawingView.ViewType == (View.ViewTypes)customViewComboBoxItem.Value) currentChamfering = chamferList[3];
                if (customViewOpenComboBoxItem != null && drawingView.ViewType == (View.ViewTypes)customViewOpenComboBoxItem.Value) currentOpeningChamfering = chamferList[4];

                // Openings are skipped when the opening setting is APPLY_ON_NONE. Each opening
                // polygon is paired by index with its own off-bounds point list.
                if (currentPart.openingPolygonList.Count > 0 && currentOpeningChamfering.chamferApplyOn != Constants.ChamferApplyOptions.APPLY_ON_NONE)
                {
                    List<List<Point>> openingPolygons = currentPart.openingPolygonList;

                    for (int i = 0; i < openingPolygons.Count; i++)
                    {
                        CreateSymbols(dialogSymbolList, defaultOpeningSymbol, currentPart, currentOpeningChamfering, openingPolygons[i], openingOffset, model, true, createMainOnly, currentPart.openingOffBoundsPointList[i], ref placedPoints);
                    }
                }

                // Selected and only-outer modes number edges across the whole part, so they use
                // the grouped overload, which merges overlapping polygons. The other modes work
                // one polygon at a time.
                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER)
                {
                    // Clearing the list here means that opening corners do not block part corners
                    // in these two modes.
                    placedPoints.Clear();
                    CreateSymbols(dialogSymbolList, defaultPartSymbol, currentPart, currentChamfering, partOffset, model, false, createMainOnly, currentPart.offBoundsPointsList, ref placedPoints, enumerateAllObjects);
                }
                else
                {
                    for (int i = 0; i < currentPart.partPolygonList.Count; i++)
                    {
                        // All polygons of the part share placedPoints, so a vertex common to two
                        // polygons gets one symbol.
                        CreateSymbols(dialogSymbolList, defaultPartSymbol, currentPart, currentChamfering, currentPart.partPolygonList[i], partOffset, model, false, createMainOnly, currentPart.offBoundsPointsList, ref placedPoints, enumerateAllObjects);
                    }
                }

                progressBarValue = progressStep + progressBarValue;
                backgroundWorker.ReportProgress(progressBarValue);
            }
        }

        /// <summary>
        /// Places symbols on one polygon's vertices. A vertex's position after reordering serves as
        /// its edge number for edgeList. A vertex is skipped if it is already placed, shared with a
        /// neighbouring part (parts only) or rejected by the apply mode. Each placed vertex is
        /// added to placedPoints, where later calls will see it.
        /// </summary>
        private void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.PartProperties currentPart, Constants.Chamfering currentChamfering, List<Point> pointList, double safetyDistance, Tekla.Structures.Model.Model model, bool isOpening, bool createMainOnly, List<Point> offBoundsPointsList, ref List<Point> placedPoints, DrawingObjectEnumerator drawingObjects = null)
        {
            int partId = currentPart.modelPart.Identifier.ID;
            int first = 0, placedSymbolCount = 0;

            // The corner found here becomes index 0, so edgeList numbers count from that corner;
            // the reordered list comes back through ref.
            Point origin = ChamferGeometry.FindCornerPointInList(pointList, ref first, out _);

            ChamferGeometry.NormalizePointOrder(ref pointList, first);
            
            // Openings skip the neighbour lookup, and the test at the loop head does not read this
            // list for them.
            List<Point> pointsInOtherParts = new List<Point>();
            List<Point> handledPoints = new List<Point>();
            if (!isOpening)
            {
                pointsInOtherParts = ChamferGeometry.GetNeighbourCrossingPoints(partId, currentPart, partPropertiesById, model, drawingView, createMainOnly, drawingObjects, (drawing as GADrawing != null));
            }

            Constants.DialogSymbol symbol = defaultSymbol;
            for (first = 0; first < pointList.Count; first++)
            {
                // handledPoints stops a vertex that occurs twice in the list from being judged
                // twice.
                if (placedPoints.Contains(pointList[first]) || handledPoints.Contains(pointList[first]) || (!isOpening && pointsInOtherParts.Contains(pointList[first]))) continue;

                // An empty branch means the vertex passes. ALL_OUTER and OUTER_NUMBERED need a
                // vertex that is not off-bounds, SELECTED and ONLY_OUTER need its index in
                // edgeList, and ALL takes every vertex. Every other case marks the vertex handled
                // and moves on.
                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER && !offBoundsPointsList.Contains(pointList[first])) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED && currentChamfering.edgeList.Contains(first)) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER && currentChamfering.edgeList.Contains(first)) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED && !offBoundsPointsList.Contains(pointList[first])) { }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL) { }
                else
                {
                    handledPoints.Add(pointList[first]);
                    continue;
                }

                Point labelPoint;
                int valuedSymbolIndex;
                double valuedSymbolAngle;
               
                if (!isOpening)
                {
                    // Parts and openings use different label placement. Both return the offset
                    // label point plus a suggested symbol index and angle.
                    labelPoint = ChamferGeometry.GetChamferLabelPoint(pointList, first, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }
                else
                {
                    labelPoint = ChamferGeometry.GetOpeningLabelPoint(pointList, first, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }

                // ALL and ALL_OUTER use the default symbol. SELECTED and ONLY_OUTER take the next
                // symbolList entry by placed count, using the default for a missing or
                // out-of-range index. Any other mode that gets here uses the index suggested by
                // the geometry.
                if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER)
                {
                    symbol = defaultSymbol;
                }
                else if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED || currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER)
                {
                    if (currentChamfering.symbolList.Count > placedSymbolCount)
                    {
                        int symbolIndex = currentChamfering.symbolList[placedSymbolCount];
                        if (symbolIndex < 0 || symbolIndex >= dialogSymbolList.Count)
                        {
                            symbol = defaultSymbol;
                        }
                        else
                        {
                            symbol = dialogSymbolList[symbolIndex];
                        }
                    }
                    else
                    {
                        symbol = defaultSymbol;
                    }
                }
                else
                {
                    // This index comes from the label-point call and is used as is, so it must be
                    // a valid position in dialogSymbolList.
                    symbol = dialogSymbolList[valuedSymbolIndex];
                }

                // A negative angle on the dialog symbol means automatic: the angle computed with
                // the label point is used instead.
                if (symbol.angle < 0)
                {
                    // automatic
                    CreateSymbol(drawingView, labelPoint, symbol, valuedSymbolAngle, partId);
                }
                else
                {
                    CreateSymbol(drawingView, labelPoint, symbol, symbol.angle, partId);
                }
                
                // The count covers this call only, so symbolList entries restart from the first
                // for each polygon.
                placedSymbolCount++;

                placedPoints.Add(pointList[first]);
                handledPoints.Add(pointList[first]);
            }
        }

        /// <summary>
        /// Places symbols for all polygons of a part, or of its openings, taken together. Polygons
        /// are reordered from their corner, overlapping ones are grouped, and each group is merged
        /// before its vertices are numbered. This keeps edgeList numbers in SELECTED and ONLY_OUTER
        /// modes tied to the merged numbering.
        /// </summary>
        private void CreateSymbols(List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.PartProperties currentPart, Constants.Chamfering currentChamfering, double safetyDistance, Tekla.Structures.Model.Model model, bool isOpening, bool createMainOnly, List<Point> offBoundsPointsList, ref List<Point> placedPoints, DrawingObjectEnumerator drawingObjects = null)
        {
            int partId = currentPart.modelPart.Identifier.ID;

            int chamferIndex = 0;
            List<Point> pointsInOtherParts = new List<Point>();
            List<List<Point>> polygons;

            if (isOpening)
            {
                polygons = currentPart.openingPolygonList;
            }
            else
            {
                // Only parts need the crossing points of neighbouring parts, which mark vertices
                // to leave without a symbol.
                polygons = currentPart.partPolygonList;
                pointsInOtherParts = ChamferGeometry.GetNeighbourCrossingPoints(partId, currentPart, partPropertiesById, model, drawingView, createMainOnly, drawingObjects, (drawing as GADrawing != null));
            }

            #region Adjustment
            // polygons refers to the list stored in currentPart, so the reordered polygons are
            // written back into the stored part data.
            for (int i = 0; i < polygons.Count; i++)
            {
                List<Point> polygon = polygons[i];
                ChamferGeometry.FindCornerPointInList(polygon, ref chamferIndex, out _);
                ChamferGeometry.NormalizePointOrder(ref polygon, chamferIndex);
                polygons[i] = polygon;
            }
            #endregion

            List<int> groupedIndices = new List<int>();
            List<List<List<Point>>> groupedPoints = new List<List<List<Point>>>();
            
            #region Grouping separate polygons
            // Greedy grouping: each ungrouped polygon starts a group and pulls in later ungrouped
            // polygons that cross it at more than two points. Only the group's first polygon is
            // tested against the others, so two polygons joined only through a third stay in
            // separate groups.
            for (int i = 0; i < polygons.Count; i++)
            {
                if (!groupedIndices.Contains(i))
                {
                    groupedIndices.Add(i);
                    List<List<Point>> group = new List<List<Point>>();
                    group.Add(polygons[i]);
                    for (int j = i + 1; j < polygons.Count; j++)
                    {
                        if (!groupedIndices.Contains(j))
                        {
                            if (ChamferGeometry.GetSegmentIntersections(polygons[i], polygons[j], out List<Point> intersections))
                            {
                                if (intersections.Count > 2)
                                {
                                    group.Add(polygons[j]);
                                    groupedIndices.Add(j);
                                }
                            }
                        }
                    }

                    groupedPoints.Add(group);
                }
            }
            #endregion
            
            for (int h = 0; h < groupedPoints.Count; h++)
            {
                // Restarted for each group, so symbolList entries count from the first symbol of
                // each group.
                int chamferCounter = 0;
                List<List<Point>> group = groupedPoints[h];
                if (group.Count > 1)
                {
                    // SELECTED groups go to Union, which numbers the merged outline together with
                    // the inner vertices lying on it. The other mode keeps only the merged
                    // outline.
                    if (currentChamfering.chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_SELECTED)
                    {
                        Union(group, ref placedPoints, isOpening, safetyDistance, pointsInOtherParts, dialogSymbolList, defaultSymbol, currentChamfering, partId);
                        continue;
                    }
                    else
                    {
                        // Only group[0] and group[1] are merged. If the union is empty, the group
                        // keeps more than one polygon and the Count == 1 test below places nothing
                        // for it.
                        List<PolygonWithHoles> unionResult = group[0].Union2D(group[1]);
                        if (unionResult.Count > 0)
                        {
                            // Only the contour of the first union result is read; its holes are
                            // not used.
                            List<Point> outline = Geo.ConvertPolygon(unionResult[0].contourPolygon);
                            int cornerIndex = 0;
                            ChamferGeometry.FindCornerPointInList(outline, ref cornerIndex, out _);
                            ChamferGeometry.NormalizePointOrder(ref outline, cornerIndex);

                            group.Clear();
                            group.Add(outline);
                        }
                    }
                }
                
                if (group.Count == 1)
                {
                    List<Point> points = group[0];
                    for (int i = 0; i < points.Count; i++)
                    {
                        // Here a vertex's position in the merged or single polygon doubles as its
                        // edge index.
                        CreateChamferSymbols(points, i, ref placedPoints, isOpening, safetyDistance, pointsInOtherParts, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref chamferCounter, i);
                    }
                }
            }
        }

        /// <summary>
        /// Merges the first two polygons, then walks the merged outline. Each outline vertex gets a
        /// number, and so does each vertex of either polygon that lies on the edge to the next
        /// outline vertex without being on the outline. Example: with a square outline and one
        /// inner vertex on the edge from vertex 0 to vertex 1, vertex 0 gets 0, the inner vertex 1
        /// and vertex 1 gets 2. Inner vertices that lie on no outline edge get no number and no
        /// symbol.
        /// </summary>
        private void Union(List<List<Point>> polygons, ref List<Point> placedPoints, bool isOpening, double safetyDistance, List<Point> pointsInOtherParts, List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.Chamfering currentChamfering, int partId)
        {
            int symbolCounter = 0;
            List<PolygonWithHoles> unionResult = polygons[0].Union2D(polygons[1]);
            // An empty union places nothing for this group.
            if (unionResult.Count <= 0) return;

            List<Point> outline = Geo.ConvertPolygon(unionResult[0].contourPolygon);
            int cornerIndex = 0;
            ChamferGeometry.FindCornerPointInList(outline, ref cornerIndex, out _);
            ChamferGeometry.NormalizePointOrder(ref outline, cornerIndex);

            List<PolygonPoint> secondUniquePoints;
            List<PolygonPoint> firstUniquePoints = GetPointsOffOutline(outline, polygons[0], polygons[1], out secondUniquePoints);

            int edgeIndex = 0;
            for (int i = 0; i < outline.Count; i++)
            {
                CreateChamferSymbols(outline, i, ref placedPoints, isOpening, safetyDistance, pointsInOtherParts, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                edgeIndex++;

                // Wraps around, so the last vertex's edge leads back to vertex 0.
                int next = i + 1;
                if (next >= outline.Count) next = 0;

                // Matched points are removed from their lists, so a point lying on two edges is
                // assigned only to the first edge that contains it.
                List<PolygonPoint> pointsOnEdge = new List<PolygonPoint>();
                for (int j = 0; j < firstUniquePoints.Count; j++)
                {
                    if (Geo.IsPointInLineSegment2D(outline[i], outline[next], firstUniquePoints[j].point))
                    {
                        pointsOnEdge.Add(firstUniquePoints[j]);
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
                    // The inner vertex is passed with its own polygon and index, so its label is
                    // computed on that polygon rather than on the outline.
                    CreateChamferSymbols(pointsOnEdge[0].polygon, pointsOnEdge[0].index, ref placedPoints, isOpening, safetyDistance, pointsInOtherParts, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                    edgeIndex++;
                }
                else if (pointsOnEdge.Count > 1)
                {
                    // order the points by their distance along the edge
                    List<double> distances = new List<double>();
                    LineSegment segment = new LineSegment(outline[i], outline[next]);
                    // Each point's projection onto the edge direction, measured from the edge
                    // start; a smaller value means closer to outline[i].
                    pointsOnEdge.ForEach(x => distances.Add(segment.GetDirectionVector().Dot(new Vector(x.point - segment.Point1))));

                    while (distances.Count > 0)
                    {
                        // Taking the minimum each time gives the start-to-end order along the
                        // edge, and the edge indices follow that order.
                        int nearest = distances.IndexOf(distances.Min());
                        CreateChamferSymbols(pointsOnEdge[nearest].polygon, pointsOnEdge[nearest].index, ref placedPoints, isOpening, safetyDistance, pointsInOtherParts, dialogSymbolList, defaultSymbol, currentChamfering, partId, ref symbolCounter, edgeIndex);
                        edgeIndex++;
                        pointsOnEdge.RemoveAt(nearest);
                        distances.RemoveAt(nearest);
                    }
                }
            }
        }

        /// <summary>
        /// Places one symbol at points[i] when it is not yet placed, is not shared with a
        /// neighbouring part (parts only) and edgeIndex is listed in edgeList. symbolList is read
        /// by placed count, not by edge: with edgeList {1, 3} and symbolList {5, 2}, edge 1 gets
        /// dialog symbol 5 and edge 3 gets symbol 2. A missing or out-of-range entry falls back to
        /// the default.
        /// </summary>
        private void CreateChamferSymbols(List<Point> points, int i, ref List<Point> placedPoints, bool isOpening, double safetyDistance, List<Point> pointsInOtherParts, List<Constants.DialogSymbol> dialogSymbolList, Constants.DialogSymbol defaultSymbol, Constants.Chamfering currentChamfering, int partId, ref int placedSymbolCount, int edgeIndex)
        {
            if (!placedPoints.Contains(points[i]) && (isOpening || !pointsInOtherParts.Contains(points[i])) && currentChamfering.edgeList.Contains(edgeIndex))
            {
                Point labelPoint; 
                int valuedSymbolIndex;
                double valuedSymbolAngle;
                if (!isOpening)
                {
                    labelPoint = ChamferGeometry.GetChamferLabelPoint(points, i, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }
                else
                {
                    labelPoint = ChamferGeometry.GetOpeningLabelPoint(points, i, drawingView, safetyDistance, out valuedSymbolIndex, out valuedSymbolAngle);
                }

                Constants.DialogSymbol symbol;
                if (currentChamfering.symbolList.Count > placedSymbolCount)
                {
                    int symbolIndex = currentChamfering.symbolList[placedSymbolCount];
                    if (symbolIndex < 0 || symbolIndex >= dialogSymbolList.Count)
                    {
                        symbol = defaultSymbol;
                    }
                    else
                    {
                        symbol = dialogSymbolList[symbolIndex];
                    }
                }
                else
                {
                    symbol = defaultSymbol;
                }

                if (symbol.angle < 0)
                {
                    // automatic
                    CreateSymbol(drawingView, labelPoint, symbol, valuedSymbolAngle, partId);
                }
                else
                {
                    CreateSymbol(drawingView, labelPoint, symbol, symbol.angle, partId);
                }

                // The counter and placedPoints advance only when a symbol was created.
                placedSymbolCount++;
                placedPoints.Add(points[i]);
            }
        }

        /// <summary>
        /// Builds a point-placed symbol from the dialog settings at labelPoint with the given angle
        /// and inserts it. A dialog symbol whose file name is empty creates nothing.
        /// </summary>
        private static void CreateSymbol(View drawingView, Point labelPoint, Constants.DialogSymbol symbol, double symbolAngle, int partId)
        {
            Symbol chamferSymbol = null;
            if (symbol.file != "")
            {
                SymbolInfo symbolInfo = new SymbolInfo(symbol.file, symbol.number);
                Symbol.SymbolAttributes symbolAttributes = new Symbol.SymbolAttributes();

                symbolAttributes.Height = symbol.height;

                symbolAttributes.Color = GetColor(symbol.color);
                symbolAttributes.Angle = symbolAngle;
                symbolAttributes.PreferredPlacing = Tekla.Structures.Drawing.PreferredSymbolPlacingTypes.PointPlacingType();

                chamferSymbol = new Symbol(drawingView, labelPoint, symbolInfo, symbolAttributes);
            }

            // User properties are set only on a symbol that was inserted. The first property's
            // name and value come from ResourceStrings, the second stores the part's model ID, and
            // Modify then writes them to the drawing.
            if (chamferSymbol != null && chamferSymbol.Insert())
            {
                chamferSymbol.SetUserProperty(ResourceStrings.aro(16701), ResourceStrings.aro(16726));
                chamferSymbol.SetUserProperty(ResourceStrings.aro(16748), partId);

                chamferSymbol.Modify();
            }
        }

        /// <summary>
        /// color is used directly as an index into SymbolColorComboboxColorNames, so it must lie
        /// within that list.
        /// </summary>
        private static DrawingColors GetColor(int color)
        {
            DrawingColors drawingColor = DrawingColors.Black;
            // Enum.GetValues and Enum.GetNames list members in the same order, so a name's index
            // also picks its value.
            Array colorArray = Enum.GetValues(typeof(DrawingColors));
            // The color index chooses a name from the combo box list, and that name is looked up
            // among the enum names. Black is the default, also for a name the enum does not hold.
            int nameIndex = Array.FindIndex(Enum.GetNames(typeof(DrawingColors)), a => a.Equals(Constants.SymbolColorComboboxColorNames[color]));
            if (nameIndex >= 0 && Enum.IsDefined(typeof(DrawingColors), colorArray.GetValue(nameIndex)))
            {
                drawingColor = (DrawingColors)colorArray.GetValue(nameIndex);
            }
            return drawingColor;
        }

        /// <summary>
        /// Returns the vertices of the first polygon that are not on the outline. Through
        /// secondPoints it returns those of the second polygon that are neither on the outline nor
        /// already picked from the first. Each entry records its polygon and its index found with
        /// IndexOf, so a repeated point maps to its first occurrence.
        /// </summary>
        private static List<PolygonPoint> GetPointsOffOutline(List<Point> outline, List<Point> firstPolygon, List<Point> secondPolygon, out List<PolygonPoint> secondPoints)
        {
            List<PolygonPoint> firstUncommonPoints = new List<PolygonPoint>(), secondUncommonPoints = new List<PolygonPoint>();
            List<Point> pointsAdded = new List<Point>();

            firstPolygon.ForEach(o =>
            {
                if (!outline.Contains(o))
                {
                    pointsAdded.Add(o);
                    PolygonPoint polygonPoint;
                    polygonPoint.polygon = firstPolygon;
                    polygonPoint.point = o;
                    polygonPoint.index = firstPolygon.IndexOf(o);
                    firstUncommonPoints.Add(polygonPoint);
                }
            });
            secondPolygon.ForEach(o =>
            {
                // pointsAdded keeps a vertex shared by both polygons in the first list only.
                if (!outline.Contains(o) && !pointsAdded.Contains(o))
                {
                    pointsAdded.Add(o);
                    PolygonPoint polygonPoint;
                    polygonPoint.polygon = secondPolygon;
                    polygonPoint.point = o;
                    polygonPoint.index = secondPolygon.IndexOf(o);
                    secondUncommonPoints.Add(polygonPoint);
                }
            });
            secondPoints = secondUncommonPoints;
            return firstUncommonPoints;
        }

        /// <summary>
        /// Pairs a vertex with its source polygon and its position there, so label placement can
        /// run on that polygon at that index.
        /// </summary>
        private struct PolygonPoint
        {
            public List<Point> polygon;
            public Point point;
            public int index;
        }
    }
}
