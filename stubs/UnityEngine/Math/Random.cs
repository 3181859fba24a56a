// Stand-in for the Unity engine: Random, the engine's seeded generator. Range(int, int) excludes
// the maximum, Range(float, float) includes it.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Draws everything from one shared System.Random, so a seed repeats this stub's sequence but
    /// not Unity's, whose generator differs.
    /// </summary>
    public static class Random
    {
        static System.Random s_Generator = new System.Random();
        static int s_Seed = Environment.TickCount;

        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Generator = new System.Random(seed);
        }

        public static int seed
        {
            get { return s_Seed; }
            set { InitState(value); }
        }

        /// <summary>
        /// NextDouble never reaches 1, so value stays below 1, while Unity's value can return 1.
        /// </summary>
        public static float value { get { return (float)s_Generator.NextDouble(); } }

        public static float Range(float min, float max)
        {
            float t = (float)(s_Generator.Next(0, 16777217) / 16777216.0);
            return min + (max - min) * t;
        }

        public static int Range(int min, int max)
        {
            if (min >= max) return min;
            return s_Generator.Next(min, max);
        }

        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = s_Generator.NextDouble() * Math.PI * 2.0;
                double radius = Math.Sqrt(s_Generator.NextDouble());
                return new Vector2((float)(Math.Cos(angle) * radius), (float)(Math.Sin(angle) * radius));
            }
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                double z = s_Generator.NextDouble() * 2.0 - 1.0;
                double angle = s_Generator.NextDouble() * Math.PI * 2.0;
                double r = Math.Sqrt(1.0 - z * z);
                return new Vector3((float)(r * Math.Cos(angle)), (float)(r * Math.Sin(angle)), (float)z);
            }
        }

        public static Vector3 insideUnitSphere
        {
            get { return onUnitSphere * (float)Math.Pow(s_Generator.NextDouble(), 1.0 / 3.0); }
        }
    }
}
