// Stand-in for the Unity engine's Random, with only what the project calls.
namespace UnityEngine
{
    public static class Random
    {
        // A whole number from min up to, not including, max; thread-safe, as timers call it.
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
