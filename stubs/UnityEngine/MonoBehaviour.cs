// Stand-in for the Unity engine's MonoBehaviour, with only what the project calls: InvokeRepeating
// runs the named method on a timer in place of the engine's frame loop.
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Kept so that the timers are not collected while they run.
        private readonly List<Timer> timers = new List<Timer>();

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            timers.Add(new Timer(_ => method?.Invoke(this, null), null, (int)(time * 1000), (int)(repeatRate * 1000)));
        }
    }
}
