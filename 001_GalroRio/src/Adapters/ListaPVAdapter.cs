/*
 * Shows PuntoVendita records as list rows with the title and a one-line address followed by the
 * distance. Recycled rows from convertView are reused, and ListItemPreferiti is inflated only when
 * none is given. Both texts are set on every call, so a reused row never keeps the previous
 * record's values.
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
    class ListaPVAdapter : BaseAdapter<PuntoVendita>
    {
        List<PuntoVendita> items;
        Android.App.Activity context;

        public ListaPVAdapter(Android.App.Activity context, List<PuntoVendita> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override PuntoVendita this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PuntoVendita item = items[position];
            View view = convertView;
            if (view == null)
            { // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemPreferiti, null);
            }
            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.titolo;
            string indirizzo = item.IndirizzoCompletoUnariga();
            // Zero means no distance is shown. Values of 1 or more print as whole km (1.2 gives "1
            // Km") and smaller ones as metres (0.08 gives "80 m"), with Convert.ToInt32 rounding
            // to the nearest integer.
            if (item.distanza != 0)
            {
                if (item.distanza >= 1)
                {
                    indirizzo += " - " + Convert.ToInt32(item.distanza).ToString() + " Km";
                }
                else
                {
                    indirizzo += " - " + Convert.ToInt32(item.distanza * 1000).ToString() + " m";
                }

            }
            view.FindViewById<TextView>(Resource.Id.txtDesc).Text = indirizzo;

            return view;
        }
    }

}
