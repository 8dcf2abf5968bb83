using Android.OS;
using Android.Content;
using Android.Views;
using Android.Support.V4.App;
using Android.Util;

namespace GalroRio
{
    /// <summary>
    /// Tablet pane shown beside the category list; it only inflates its layout.
    /// </summary>
    public class FragmentCommercio : Android.Support.V4.App.Fragment
    {
        View view;

        // The onCreateView method is called when the Fragment instance is ready to create its view hierarchy
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            view = inflater.Inflate(Resource.Layout.FragmentCommercio, container, false);
            return view;
        }

        // This method is called when the fragment is first created.
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
