// Stand-in for UnityEngine, the game's engine: the clamp that the mod uses.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public static int Clamp(int value, int min, int max) => Math.Clamp(value, min, max);
    }
}
