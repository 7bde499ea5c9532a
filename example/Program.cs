// Does the Unity player's part: a game script starts the permissions request.
AndroidPermissionsUsage.Instance.InitiatePermissionsUsage();
