/*
 * Presents Promozioni records in rows built from the ListItemPreferiti layout, reusing convertView
 * when the list hands one back.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;

using QuaraNix;

namespace GalroRio.Adapters
{
    class PromozioniAdapter : BaseAdapter<Promozioni>
    {
        List<Promozioni> items;
        Android.App.Activity context;

        public PromozioniAdapter(Android.App.Activity context, List<Promozioni> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Promozioni this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Promozioni item = items[position];
            View view = convertView;
            if (view == null)
            { // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemPreferiti, null);
            }
            // The title shows the promotion's titoloPuntov in upper case and the description shows
            // its own titolo. titoloPuntov has to be non-null, because ToUpper is called on it
            // directly. Both fields are overwritten on each call, so recycled rows show the
            // current item.
            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.titoloPuntov.ToUpper();
            view.FindViewById<TextView>(Resource.Id.txtDesc).Text = item.titolo;
            return view;
        }
    }

}
