// Stand-in for the Facebook SDK for Unity (Facebook.Unity): no network, no real accounts. Init succeeds,
// a login gives a user with the permissions asked for, share and invite dialogs succeed; the host can
// make the next dialog cancelled or failed.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
    }

    public interface ILoginResult : IResult { }
    public interface IAppRequestResult : IResult { }

    public interface IShareResult : IResult
    {
        string PostId { get; }
    }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; }
        public IEnumerable<string> Permissions { get; }

        internal AccessToken(string userId, IEnumerable<string> permissions)
        {
            UserId = userId;
            Permissions = new List<string>(permissions);
        }
    }

    public static class FB
    {
        static int dialogs;

        /// <summary>Set by the host: the next dialog is cancelled, or fails with this error.</summary>
        public static bool CancelNextDialog;
        public static string FailNextDialog;

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        /// <summary>
        /// Empty here, while the real SDK logs an app activation event.
        /// </summary>
        public static void ActivateApp() { }

        /// <summary>
        /// Finishes at once with no login dialog, unlike the real SDK. The user id is "user" plus
        /// the dialog count so far, and every permission asked for is granted.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            Result result = Dialog();
            if (result.Succeeded) AccessToken.CurrentAccessToken = new AccessToken("user" + dialogs, permissions);
            callback?.Invoke(result);
        }

        public static void LogOut() => AccessToken.CurrentAccessToken = null;

        public static void FeedShare(string toId, Uri link, string linkName, string linkCaption, string linkDescription,
            Uri picture, string mediaSource, FacebookDelegate<IShareResult> callback)
        {
            Result result = Dialog();
            if (result.Succeeded) result.PostId = "post" + dialogs;
            callback?.Invoke(result);
        }

        public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters, IEnumerable<string> excludeIds,
            int? maxRecipients, string data, string title, FacebookDelegate<IAppRequestResult> callback) => callback?.Invoke(Dialog());

        static Result Dialog()
        {
            dialogs++;
            var result = new Result { Cancelled = CancelNextDialog, Error = FailNextDialog };
            result.RawResult = result.Cancelled ? "{\"cancelled\":true}" : result.Error != null ? "{\"error\":\"" + result.Error + "\"}" : "{\"dialog\":" + dialogs + "}";
            CancelNextDialog = false;
            FailNextDialog = null;
            return result;
        }

        sealed class Result : ILoginResult, IShareResult, IAppRequestResult
        {
            public string Error { get; set; }
            public bool Cancelled { get; set; }
            public string PostId { get; set; }
            public string RawResult { get; set; }
            public bool Succeeded => !Cancelled && string.IsNullOrEmpty(Error);
        }
    }
}
