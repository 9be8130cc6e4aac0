// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites:
// comparisons of numbers with a small absolute tolerance.
using System;

namespace cs_net_lib
{
    /// <summary>
    /// Comparisons with one absolute tolerance of 0.001: values closer than that are equal.
    /// </summary>
    public static class Compare
    {
        private const double Tolerance = 0.001;

        public static bool EQ(double first, double second)
        {
            return Math.Abs(first - second) < Tolerance;
        }

        public static bool NE(double first, double second)
        {
            return !EQ(first, second);
        }

        public static bool LT(double first, double second)
        {
            return first < second - Tolerance;
        }

        public static bool LE(double first, double second)
        {
            return first <= second + Tolerance;
        }

        public static bool GT(double first, double second)
        {
            return first > second + Tolerance;
        }

        public static bool GE(double first, double second)
        {
            return first >= second - Tolerance;
        }
    }
}
