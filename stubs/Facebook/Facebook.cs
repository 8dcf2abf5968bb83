// Stand-in for the Facebook SDK (sign-in and the user's wall), which can't be had here. The login
// button signs in a test user at once; the wall keeps the posts it is sent.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Xamarin.Facebook
{
    public class SessionOpenedEventArgs : EventArgs
    {
        public SessionOpenedEventArgs(string accessToken) { AccessToken = accessToken; }
        public string AccessToken { get; }
    }

    /// <summary>The sign-in button: a tap opens a session and hands on its access token.</summary>
    public class LoginButton : Android.Widget.Button
    {
        public LoginButton(Context context) : base(context) { Click += (s, e) => Login(); }
        public LoginButton(Context context, IAttributeSet attrs) : this(context) { }

        public event EventHandler<SessionOpenedEventArgs> SessionOpened;

        void Login()
        {
            var token = Wall.SignIn();
            Text = "Esci";
            SessionOpened?.Invoke(this, new SessionOpenedEventArgs(token));
        }
    }

    public class Post
    {
        public string AccessToken, Message, Link;
    }

    /// <summary>The signed-in user's wall.</summary>
    public static class Wall
    {
        static readonly List<Post> posts = new List<Post>();
        static readonly HashSet<string> tokens = new HashSet<string>();

        public static IReadOnlyList<Post> Posts { get { lock (posts) return posts.ToArray(); } }

        internal static string SignIn()
        {
            var token = Guid.NewGuid().ToString("N");
            lock (posts) tokens.Add(token);
            return token;
        }

        /// <summary>Posts to the wall of the user the token was given to; a token from no sign-in is refused.</summary>
        public static void Publish(string accessToken, string message, string link)
        {
            lock (posts)
            {
                if (!tokens.Contains(accessToken ?? "")) throw new UnauthorizedAccessException("Invalid OAuth access token");
                posts.Add(new Post { AccessToken = accessToken, Message = message, Link = link });
            }
        }
    }
}
