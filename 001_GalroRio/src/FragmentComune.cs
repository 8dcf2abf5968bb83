/*
 * Fragment that shows one of six local HTML pages in a WebView with JavaScript enabled, choosing
 * the page by the public idpag field. Any idpag value outside 1 to 6 leaves the WebView empty.
 */
using System.IO;

using Android.Content;
using Android.Webkit;
using Android.Views;
using Android.Support.V4.App;
using Android.Util;
using QuaraNix;

namespace GalroRio
{
    public class FragmentComune : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Read only in OnCreateView, so it must be assigned before the fragment's view is created.
        /// It is not saved with the instance state.
        /// </summary>
        public int idpag;

        
        // The onCreateView method is called when the Fragment instance is ready to create its view hierarchy
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            View view = inflater.Inflate(Resource.Layout.FragmentComune, container, false);
            WebView wv = view.FindViewById<WebView>(Resource.Id.webPromo);
            wv.Settings.JavaScriptEnabled = true;
            // Page navigation events go to mywebclient instead of the default handling.
            wv.SetWebViewClient(new mywebclient());
            switch (idpag)
            {
                case 1:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "amministrazione.html"));
                    break;
                case 2:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "elvavo.html"));
                    break;
                case 3:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "contatti.html"));
                    break;
                case 4:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "meteo.html"));
                    break;
                case 5:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "storia.html"));
                    break;
                case 6:
                    wv.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "uffici.html"));
                    break;
            } 
            return view;
        }

        // This method is called when the fragment is first created.
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
