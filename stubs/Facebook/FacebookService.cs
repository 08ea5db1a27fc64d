// Stand-in for the game's Facebook service over the Facebook SDK: no one can sign in here, so each
// request answers through its ErrorCallback.
using System;

public class F_Request
{
    public Action SuccessCallback { get; set; }

    public Action<string> ErrorCallback { get; set; }
}

public class F_AppInvite : F_Request
{
}

public class F_ShareLink : F_Request
{
}

public class FacebookService
{
    private static readonly FacebookService instance = new FacebookService();

    public static FacebookService Instance
    {
        get { return instance; }
    }

    public void Publish(F_Request request)
    {
        if (request.ErrorCallback != null)
        {
            request.ErrorCallback("not signed in to Facebook");
        }
    }
}
