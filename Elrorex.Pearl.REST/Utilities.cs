/*
 * Compares doubles within a tolerance, either scaled to the larger magnitude or given by the
 * caller.
 */
using System;

namespace Elrorex.Pearl.REST
{
    internal static class Utilities
    {
        public static bool AboutEqual(double x, double y)
        {
            // For x = 1e6 the tolerance is 1e-9; if either value is zero, only exact equality
            // passes.
            double epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * 1E-15;
            return Math.Abs(x - y) <= epsilon;
        }

        public static bool AboutEqual(double x, double y, double epsilon)
        {
            return Math.Abs(x - y) <= epsilon;
        }
    }
}
