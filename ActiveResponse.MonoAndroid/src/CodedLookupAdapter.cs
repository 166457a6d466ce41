/*
 * Adapts a FireStationList to a ListView, inflating Codedrow rows through the MvvmCross view and
 * caching their two TextViews in a ViewHolder tag for recycled rows. The TypeCount given at
 * construction chooses the row shape. With 2, the first field shows the station reference and the
 * second the station name. Any other value hides the first field and shows only the reference in
 * the second.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using ZENDATRO.Phoenix.Object.Global;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;

namespace ActiveResponse.MonoAndroid
{
    public class CodedLookupAdapter : BaseAdapter<FireStation>
    {
        public class ViewHolder : Java.Lang.Object
        {
            public TextView txt_inspecttype, txt_dueDttm;
        }
                
        private FireStationList items;
        /// <summary>
        /// Fixed for the adapter's lifetime, so every row takes the same branch in GetView and a
        /// field hidden there never has to be made visible again.
        /// </summary>
        private int TypeCount;
        private IMvxAndroidView objactivity;

        public CodedLookupAdapter(IMvxAndroidView objactivity, FireStationList items,int TypeCount)
        {
            this.objactivity = objactivity;
            this.items = items;
            this.TypeCount = TypeCount;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override FireStation this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder = null;
            var view = convertView;
            if (view == null) // no view to re-cycle, create one
            {
                holder = new ViewHolder();
                view = objactivity.BindingInflate(Resource.Layout.Codedrow, null);
                holder.txt_inspecttype = view.FindViewById<TextView>(Resource.Id.txt_inspecttype);
                holder.txt_dueDttm = view.FindViewById<TextView>(Resource.Id.txt_dueDttm);
                view.SetTag(Resource.Layout.Codedrow, holder);
            }
            else
            {
                // Reads back the holder stored under the same layout-id key used by SetTag above.
                holder = (ViewHolder)convertView.GetTag(Resource.Layout.Codedrow);
            }

            if (TypeCount == 2)
            {
                holder.txt_inspecttype.Text = item.FireStationRef;
                holder.txt_dueDttm.Text = item.StationName;
            }
            else
            {
                // Looks the field up again instead of using holder.txt_inspecttype; both refer to
                // the same view in this row.
                view.FindViewById<TextView>(Resource.Id.txt_inspecttype).Visibility = ViewStates.Gone;
                holder.txt_dueDttm.Text = item.FireStationRef;
            }
            
            return view;
        }
    }
}
