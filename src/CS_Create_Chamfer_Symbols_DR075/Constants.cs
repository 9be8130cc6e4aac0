/*
 * Shared settings and data shapes for placing chamfer symbols on Tekla drawings: numeric
 * tolerances, symbol defaults, attribute names, resource keys, color and angle tables, and structs
 * that carry parts with their outline polygons. IsPartValidToUse is the only logic here; it
 * filters model parts by null, Brep type and material.
 */
using System.Collections.Generic;
using System.Drawing;
using Tekla.Structures.Drawing;
using ViewTypes = Tekla.Structures.Drawing.View.ViewTypes;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Drawing.UI;
using Part = Tekla.Structures.Model.Part;
using Point = Tekla.Structures.Geometry3d.Point;

namespace CS_Create_Chamfer_Symbols_DR075
{
    public static class Constants
    {
        public const double precision = 1.0;
        public const double moveYPlane=0.15;
        public const double pointTollerance = 0.85;
        public const double lineAngleTollerance = 1.5;
        public const double tollerance = 1.0;

        /// <summary>
        /// Defaults for a symbol's height, file and number, matching the height, file and number
        /// fields of DialogSymbol.
        /// </summary>
        public const double symbolHeightDefault = 4.0;
        public const string symbolFileDefault="arrows";
        public const int symbolNumDefault = 2;
        public static System.Drawing.Size COLOR_COMBOBOX_ITEM_SIZE = new System.Drawing.Size(47, 5);

        public const string applicationUDAname = "CreateChamferSymbols";
        public const string applicationUDAvalue = "CreateChamferSymbolsValue";
        public const string applicationUDAModelObjectName = "CreateChamfSymbID";

        //string resources
        public const string ConnectionToTeklaFailed = "albl_The_connection_to_the_Tekla_Structures_failed_";
        /// <summary>
        /// These are resource keys with the albl_ prefix, not finished message text.
        /// </summary>
        public const string OpenDrawingOrSelectDrawingsInDrawingList = "albl_Please_select_drawings_in_the_drawing_list_";
        public const string WarningCaption = "albl_WARNING";
        public const char degree = '°';

        public const double chamferDefaultDist = 1.0;

        /// <summary>
        /// A row index of -1 stands for no row chosen, since valid indexes start at 0.
        /// </summary>
        public const int defaultSymbolRow = -1;

        public static readonly string[] sectionNames = { "App", "Symbol" };

        public const string MaterialUDAName = "MATERIAL_TYPE";
        /// <summary>
        /// Entries must be upper case, because IsPartValidToUse upper-cases the material before the
        /// lookup.
        /// </summary>
        public static List<string> MaterialUnwanted = new List<string> { "ALUMINIUM", "COLDROLL II", "GLASS" };

        /// <summary>
        /// Each entry pairs a label resource key with a ViewTypes value, and the same enum value is
        /// never used twice.
        /// </summary>
        public static System.Tuple<string, ViewTypes>[] drawingTypes = new System.Tuple<string,ViewTypes>[]{
            new System.Tuple<string, ViewTypes>("albl_Cast_Unit_Typs", ViewTypes.UnknownViewType),
            new System.Tuple<string, ViewTypes>("albl_Cast_unit_bottom_Assembly", ViewTypes.ModelView),
            new System.Tuple<string, ViewTypes>("albl_General_Arrangement", ViewTypes.BackView),
            new System.Tuple<string, ViewTypes>("albl_Multi_Drawing", ViewTypes.DetailView),
            new System.Tuple<string, ViewTypes>("albl_Cast_Unit_Assembly", ViewTypes.EndView),
            new System.Tuple<string, ViewTypes>("albl_Single_Part_Drawing", ViewTypes.FrontView),
            new System.Tuple<string, ViewTypes>("albl_Cast_Unit_Typs_Alternative", ViewTypes._3DView),
            new System.Tuple<string, ViewTypes>("albl_Example",ViewTypes.SectionView),
            new System.Tuple<string, ViewTypes>("albl_Annex",ViewTypes.TopView)
        };

        /// <summary>
        /// Returns false for null and for Brep parts. Otherwise it returns true unless the part's
        /// MATERIAL_TYPE report value, in upper case, is in MaterialUnwanted.
        /// </summary>
        public static bool IsPartValidToUse(Part modelPart)
        {
            if (modelPart == null)
                return false;
            // Select is called before the report property is read, and it also runs for Brep parts
            // that are rejected just after.
            modelPart.Select();

            string material = string.Empty;
            // material starts as an empty string, so an empty value is not in the unwanted list
            // and does not exclude the part.
            modelPart.GetReportProperty(MaterialUDAName, ref material);
            
            if (modelPart is Brep)
                return false;
            
                // Example: a part with material "glass" becomes "GLASS", matches the list and gets
                // false; "STEEL" gets true.
                return !MaterialUnwanted.Contains(material.ToUpper());
        }

        public struct DialogSymbol
        {
            public string file;
            public int number;
            public int color;
            public double height;
            public double angle;
        }

        /// <summary>
        /// Each index matches the name at the same index in SymbolColorComboboxColorNames, and both
        /// arrays hold 14 entries.
        /// </summary>
        public static Color[] SymbolColorComboboxColors = new Color[]
            {
                Color.FromArgb(231, 231, 231),
                Color.Black,
                Color.Red,
                Color.FromArgb(0,255,0),
                Color.FromArgb(0,0,255),
                Color.FromArgb(0,255,255),
                Color.FromArgb(224,224,0),
                Color.FromArgb(255,0,255),
                Color.FromArgb(128,64,64),
                Color.FromArgb(0,143,0),
                Color.FromArgb(51, 51, 153),
                Color.FromArgb(0, 128, 128),
                Color.FromArgb(255,102,0),
                Color.FromArgb(150, 150, 150)
            };

        //set colornames for comboboxentries
        public static string[] SymbolColorComboboxColorNames = { "White", "Black", "Red", "Green", "Blue", "Turquoise", "Yellow", "Pink",
                                         "Blowen", "Dark green", "Violet", "Petrol", "Orange", "Grey" };

        /// <summary>
        /// Selects which edges get chamfer symbols; Chamfering.edgeList and symbolList carry the
        /// chosen edges and symbols.
        /// </summary>
        public enum ChamferApplyOptions
        {
            APPLY_ON_ALL,
            APPLY_ON_ALL_OUTER,
            APPLY_ON_OUTER_NUMBERED,
            APPLY_ON_SELECTED,
            APPLY_ON_NONE,
            APPLY_ON_ONLY_OUTER
        };

        /// <summary>
        /// Eight rotation choices in 45-degree steps, from 0 up to 315.
        /// </summary>
        public static double[] symbolAngleRotationValues = new double[] { 0d, 45d, 90d, 135d, 180d, 225d, 270d, 315d };

        public struct Chamfering
        {
            public Constants.ChamferApplyOptions chamferApplyOn;
            public List<int> edgeList;
            public List<int> symbolList;
        }
        /// <summary>
        /// Holds the drawing part and its model part together, with isMainPart marking the main
        /// part.
        /// </summary>
        public struct PartItem
        {
            public Tekla.Structures.Drawing.Part drawingPart;
            public Part modelPart;
            public bool isMainPart;
        }
        /// <summary>
        /// Holds a part's outline polygons and the outlines of its openings, each polygon stored as
        /// a list of points.
        /// </summary>
        public struct PartProperties
        {
            public Part modelPart;
            public List<List<Point>> partPolygonList;
            public List<Point> offBoundsPointsList;
            public bool isMainPart;
            public List<List<Point>> openingPolygonList;
            public List<List<Point>> openingOffBoundsPointList;
        }

        /// <summary>
        /// Tells which selection the action works on: parts, views or whole drawings.
        /// </summary>
        public enum ButtonClickedOptions
        {
            SELECTED_PARTS,
            SELECTED_VIEWS,
            SELECTED_DRAWINGS
        }
    }
}
