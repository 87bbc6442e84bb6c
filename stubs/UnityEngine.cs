// Plain stand-in for the Unity engine: only what GameManager uses.
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class WaitForSeconds
    {
        public readonly float Seconds;
        public WaitForSeconds(float seconds) => Seconds = seconds;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the routine to its end at once, blocking the thread, unlike Unity, which resumes
        /// coroutines frame by frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) Thread.Sleep(TimeSpan.FromSeconds(wait.Seconds));
        }

        public void OpenScene()
        {
            foreach (var name in new[] { "Awake", "Start" })
                GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}
