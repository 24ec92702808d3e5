// Stand-in for the Unity engine, which is not rebuilt here: only what src/ uses. MonoBehaviour is
// an empty base class and Debug.Log writes its message as one line to standard output.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

// src/PleaseW.cs names these namespaces in its usings; it uses none of their types.
namespace UnityEngine.Networking
{
}

namespace UnityEngine.UI
{
}
