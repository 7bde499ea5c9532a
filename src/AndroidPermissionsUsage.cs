/*
 * Requests Android external-storage read and write permissions at runtime through one lazily
 * created shared instance. InitiatePermissionsUsage checks only the write permission and, if it is
 * missing, requests both and logs the outcome; off Android the check reports granted, so nothing
 * is requested.
 */
using UnityEngine;

public class AndroidPermissionsUsage
{
    
    private string[] permissionNames = new string[] { WRITE_STORAGE_PERMISSION, READ_STORAGE_PERMISSION};
    
    
    private AndroidPermissionsUsage() { }
    
    private const string WRITE_STORAGE_PERMISSION = "android.permission.WRITE_EXTERNAL_STORAGE";
    private const string READ_STORAGE_PERMISSION = "android.permission.READ_EXTERNAL_STORAGE";
    

    private static AndroidPermissionsUsage _instance;
    /// <summary>
    /// Creates the instance on first access and returns that same one afterwards.
    /// </summary>
    public static AndroidPermissionsUsage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AndroidPermissionsUsage();
            }
            return _instance;
        }
    }

    public void InitiatePermissionsUsage()
    {
        if (!CheckPermissions())
        {
            AskForGrantPermissions();
        }
    }

    private bool CheckPermissions()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidPermissionsManager.IsPermissionGranted(WRITE_STORAGE_PERMISSION);
        }
        return true;
    }

    private void AskForGrantPermissions()
    {
        // Both callbacks only log, so no state changes whether the permissions are granted or
        // denied.
        AndroidPermissionsManager.RequestPermission(permissionNames, new AndroidPermissionCallback(
            grantedPermission => { Debug.Log("permissions granted"); }
            , deniedPermission => { Debug.Log("permissions denied"); }
        ));
    }
}
