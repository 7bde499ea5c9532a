/*
 * Wraps Unity's Android permission check and request; a request reports each permission's outcome
 * by name through an AndroidPermissionCallback built from two handlers.
 */
using System;
using UnityEngine.Android;

public static class AndroidPermissionsManager
{
    public static bool IsPermissionGranted(string permissionName)
    {
        return Permission.HasUserAuthorizedPermission(permissionName);
    }

    public static void RequestPermission(string[] permissionNames, AndroidPermissionCallback callback)
    {
        Permission.RequestUserPermissions(permissionNames, callback);
    }
}

public class AndroidPermissionCallback : PermissionCallbacks
{
    public AndroidPermissionCallback(Action<string> onGranted, Action<string> onDenied)
    {
        // A null handler adds nothing to the delegate field.
        PermissionGranted += onGranted;
        PermissionDenied += onDenied;
    }
}
