/*
 * Lists sub-categories as single-line rows, reusing the ListItemPreferiti layout with its
 * description line removed and only the Categoria description shown as the title.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using QuaraNix;

namespace GalroRio.Adapters
{
    class SottoCategorieAdapter : BaseAdapter<Categoria>
    {
        List<Categoria> items;
        Android.App.Activity context;

        public SottoCategorieAdapter(Android.App.Activity context, List<Categoria> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Categoria this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Categoria item = items[position];
            View view = convertView;
            // A recycled row already carries the hidden description and stretched title from an
            // earlier call. Repeating those settings below is harmless, because they write the
            // same values each time.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemPreferiti, null);
            }
            // The text is hidden and the title is stretched to full height and centred vertically,
            // so the row reads as one line.
            view.FindViewById<TextView>(Resource.Id.txtDesc).Visibility = ViewStates.Gone;
            TextView tt = view.FindViewById<TextView>(Resource.Id.txtTitle);
            tt.Text = item.Desc;
            // MatchParent makes the title fill the row's height, and CenterVertical then places
            // its text in the middle of that height.
            tt.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
            tt.Gravity =  GravityFlags.CenterVertical;
            return view;
        }
    }

}
