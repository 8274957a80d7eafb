/*
 * Wraps one shared Random so every caller draws from a single generator; maxValue is exclusive in
 * both overloads.
 */
using System;

namespace Selection
{
    public static class RndNumGen // we only need one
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
