/*
 * Wraps one shared Random, so every caller draws from a single sequence; upper bounds are
 * exclusive.
 */
using System;

namespace Scoring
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
