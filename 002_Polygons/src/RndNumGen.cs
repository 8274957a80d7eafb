/*
 * One Random shared by every caller; Next(min, max) excludes max, and Next(max) gives 0..max-1.
 */
using System;

namespace Polygons
{
    public static class RndNumGen
    {
        private static readonly Random random = new Random();
        public static int Next(int minValue, int maxValue)
        {
            return random.Next(minValue, maxValue);
        }

        public static int Next(int maxValue)
        {
            return random.Next(maxValue);
        }
    }
}
