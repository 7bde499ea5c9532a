// Stand-in for Unity on Android. Its permission dialog is answered on standard input:
// "y" allows, anything else denies.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform { Android }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.Android
{
    public class PermissionCallbacks
    {
        public Action<string> PermissionGranted;
        public Action<string> PermissionDenied;
    }

    public static class Permission
    {
        private static HashSet<string> granted = new();

        public static bool HasUserAuthorizedPermission(string permission)
        {
            return granted.Contains(permission);
        }

        /// <summary>
        /// Asks on the console and runs each callback before returning, unlike Unity, whose request
        /// is answered asynchronously through the Android dialog.
        /// </summary>
        public static void RequestUserPermissions(string[] permissions, PermissionCallbacks callbacks)
        {
            foreach (string permission in permissions)
            {
                Console.Write("Allow " + permission + "? [y/n] ");
                if (Console.ReadLine() == "y")
                {
                    granted.Add(permission);
                    callbacks.PermissionGranted?.Invoke(permission);
                }
                else
                {
                    callbacks.PermissionDenied?.Invoke(permission);
                }
            }
        }
    }
}
