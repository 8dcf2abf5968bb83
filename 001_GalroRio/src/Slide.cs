/*
 * Shows a swipeable full-screen gallery of photos whose URLs arrive in the "foto" string-array
 * extra. OnCreate first checks connectivity off the UI thread, then builds one ImageViewExt per
 * URL on a background task and asks the image helper to load each one from its URL. Only the last
 * image passes this activity as a load callback, so OnLoaded, fired when that image finishes or
 * fails, attaches a PhotoAdapter to the pager and closes the progress dialog. The adapter and
 * fragments read the shared static Images list and count, so each page's fragment hands back the
 * prebuilt view for its position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using UrlImageViewHelper;
using QuaraNix;

namespace GalroRio
{
    [Activity(Label = "Foto Gallery")]
    public class Slide : FragmentActivity, ViewPager.IOnPageChangeListener, IUrlImageViewCallback
    {
        ViewPager mPager;
        /// <summary>
        /// These fields are static so the nested PhotoAdapter and PhotoFragment can reach them
        /// without an activity reference. OnCreate resets them on each start.
        /// </summary>
        public static List<ImageViewExt> Images;
        /// <summary>
        /// Page the pager moves to in OnResume; OnCreate resets it, so a fresh gallery opens on the
        /// first photo.
        /// </summary>
        public static int POSITION = 0;
        public static Context ctx;
        /// <summary>
        /// Number of pages the adapter reports; it comes from the URL count, not from how many
        /// images have been added so far.
        /// </summary>
        public static int cont;
        public static string[] urls;
        ProgressDialog pd;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The title bar must be dropped before any content view is set, which is why this
            // comes before SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.slide);
            Images = new List<ImageViewExt>();
            ctx = this;
            POSITION = 0;
            urls = Intent.GetStringArrayExtra("foto");
            cont = urls.Length;
            mPager = FindViewById<ViewPager>(Resource.Id.AppInfoPager);
            // A test connection is opened on a pool thread, so a slow network does not hold up the
            // UI thread; the outcome is handled back on it. With no reachable network, a toast is
            // shown and the activity closes.
            Task.Run(() => hasActiveInternetConnection()).ContinueWith(t => RunOnUiThread(() => {
            // The connectivity check can finish after the user has left; a finishing activity gets
            // no dialog and starts no loading.
            if (IsFinishing)
                return;
            if(t.Result)
            {
                // The dialog is indeterminate and cancelable, and it stays up until OnLoaded
                // dismisses it.
                pd = ProgressDialog.Show(this, "Attendere", "Caricamento immagini in corso..",true,true);
                Task task = new Task(() =>
                    {
                        // Views are built in URL order, so Images[i] lines up with urls[i] and
                        // with pager position i.
                        for (int i = 0; i <= urls.Length - 1; i++)
                        {
                            ImageViewExt imm = new ImageViewExt(this);
                            imm.SetPadding(6, 6, 6, 6);
                            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.FillParent);
                            layoutParams.Gravity = GravityFlags.CenterHorizontal;
                            imm.LayoutParameters = layoutParams;
                            // Only the last URL registers this activity as the callback, so the
                            // pager is set up once, after the final image has loaded. Earlier
                            // images finish loading without notifying anyone.
                            if (i == urls.Length-1)
                            {
                                try
                                {
                                    imm.SetUrlDrawable(urls[i], this);   
                                }
                                catch(System.OutOfMemoryException)
                                {
                                    // After an out-of-memory failure the load is tried exactly
                                    // once more before falling back.
                                    try
                                    {
                                        imm.SetUrlDrawable(urls[i], this);   
                                    }
                                    catch(System.Exception)
                                    {
                                        // The image is shown empty; the pager still opens.
                                        OnLoaded(imm, null, urls[i], false);
                                    }
                                }
                                // OnLoaded may already have added this view on the UI thread, so
                                // the add is done under the lock and only if the view is absent.
                                // This keeps a single entry for the last image.
                                lock (Images)
                                if (!Images.Contains(imm))
                                {
                                    Images.Add(imm);
                                    imm.resetimage();
                                }
                            }
                            else
                            {
                                try
                                {
                                    imm.SetUrlDrawable(urls[i]);   
                                }
                                catch(System.OutOfMemoryException)
                                {
                                    try
                                    {
                                        imm.SetUrlDrawable(urls[i]);   
                                    }
                                    catch(System.Exception)
                                    {
                                        
                                    }
                                }
                                imm.resetimage();
                                Images.Add(imm);
                            }
                        }
                    }
                );
                task.Start();
            }
            else
            {
                Toast.MakeText(this, "Impossibile connettersi ad internet per scaricare le foto", ToastLength.Short).Show();
                this.Finish();
            }
            }));
        }

        /// <summary>
        /// GetItem indexes Images directly, which is why the adapter is attached only from
        /// OnLoaded, after every view has been placed in the list.
        /// </summary>
        public class PhotoAdapter : FragmentPagerAdapter
        {
            public PhotoAdapter(Android.Support.V4.App.FragmentManager fm) : base(fm)
            { }

            public override int Count
            { get { return cont; } }

            public override Android.Support.V4.App.Fragment GetItem(int position)
            { 
                
                PhotoFragment fragment = new PhotoFragment();
                fragment.img = Images[position];
                return fragment;

            }
        }

        /// <summary>
        /// Wraps one prebuilt image view. RetainInstance keeps the fragment across configuration
        /// changes instead of recreating it.
        /// </summary>
        public class PhotoFragment : Android.Support.V4.App.Fragment
        {
            public int position;
            public ImageViewExt img;
            public string url = "";

            public PhotoFragment()
            {
                base.RetainInstance = true;
            }

            public override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);

                SetHasOptionsMenu(true);
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                // A view can have only one parent. When the pager rebuilds this page, the image is
                // detached from its old container before it is returned again.
                if(img.Parent != null)
                {
                    ((ViewGroup)img.Parent).RemoveView(img);
                }
                return img;
            }

            public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
            {
                base.OnCreateOptionsMenu(menu, inflater);
            }

            public override bool OnOptionsItemSelected(IMenuItem item)
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Runs its work on the UI thread because it touches the pager and the dialog. The lock and
        /// Contains check match those in the loading task, so whichever side gets there first adds
        /// the last image.
        /// </summary>
        public void OnLoaded(ImageView imageView, Android.Graphics.Drawables.Drawable loadedDrawable, string url, bool loadedFromCache)
        {
            RunOnUiThread(() => 
                {
                    lock (Images)
                    if (!Images.Contains<ImageView>(imageView))
                    {
                        Images.Add((ImageViewExt)imageView);
                        ((ImageViewExt)imageView).resetimage();
                    }
                    // Assigning a new adapter rebuilds the pages from Images; page-change events
                    // are then routed to this activity.
                    mPager.Adapter = new PhotoAdapter(SupportFragmentManager);
                    mPager.SetOnPageChangeListener(this);
                    pd.Dismiss();
                }
            );
            
        }

        #region IOnPageChangeListener implementation

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
            // FragmentPagerAdapter tags its fragments as android:switcher:<pager id>:<position>,
            // so this finds the current page's fragment and resets its image.
            var frag = (PhotoFragment)SupportFragmentManager.FindFragmentByTag("android:switcher:" + Resource.Id.AppInfoPager + ":" + mPager.CurrentItem);
            frag.img.resetimage();
        }
        #endregion

        /// <summary>
        /// Returns true only when the system reports a connected active network and a test URL can
        /// actually be opened; IO and web errors count as offline. The call blocks on the network,
        /// which is why OnCreate runs it through Task.Run.
        /// </summary>
        public bool hasActiveInternetConnection()
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            if (activeNetwork != null && activeNetwork.IsConnected)
            {
                try
                {
                    using (var webClient = new System.Net.WebClient())
                        using(var stream = webClient.OpenRead("http://www.google.com"))
                        {
                            return true;
                        }
                }
                catch (System.IO.IOException) {
                        
                }
                catch (WebException) {

                }
            }
            return false;
    }

        /// <summary>
        /// Scrolls smoothly to POSITION each time the activity returns to the front.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            mPager.SetCurrentItem(POSITION, true);
        }

    }
}
