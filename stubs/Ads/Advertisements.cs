// Stand-in for Unity Ads (UnityEngine.Advertisements): there is no ad network here, so no ad is
// ever ready and nothing is shown.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static string version
        {
            get { return "stand-in"; }
        }

        public static bool IsReady()
        {
            return false;
        }

        public static void Show()
        {
        }

        /// <summary>
        /// With no ad ready the result is Failed, as Unity Ads answers.
        /// </summary>
        public static void Show(ShowOptions options)
        {
            if (options != null && options.resultCallback != null)
            {
                options.resultCallback(ShowResult.Failed);
            }
        }
    }
}
