// Stand-in for the CAD host's model view graphics (namespace Tekla.Structures.Model.UI), written from
// the program's call sites. There is no model view here, so the drawer keeps what it is asked to draw.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    /// <summary>
    /// A colour with red, green and blue from 0 to 1.
    /// </summary>
    public class Color
    {
        public double Red { get; private set; }
        public double Green { get; private set; }
        public double Blue { get; private set; }

        public Color(double red, double green, double blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }
    }

    public class GraphicsDrawer
    {
        /// <summary>
        /// The temporary lines drawn so far, with their colours.
        /// </summary>
        public static readonly List<KeyValuePair<LineSegment, Color>> DrawnSegments = new List<KeyValuePair<LineSegment, Color>>();

        public bool DrawLineSegment(LineSegment segment, Color color)
        {
            DrawnSegments.Add(new KeyValuePair<LineSegment, Color>(segment, color));
            return true;
        }
    }
}
