/*
 * Feeds a ListView with one row per CADStack call record, showing its report time, call
 * description, location and latest response status. Rows are inflated through the MvvmCross view
 * so bindings in the NotifyAlertsRow layout work. Each row caches its TextViews in a ViewHolder
 * stored as a tag, so recycled rows skip the FindViewById lookups. Status codes map to a label and
 * background colour, and the status strip is hidden when no label applies.
 */
using System;
using ZENDATRO.Phoenix.Object.CAD;
using ActiveResponse.VM.ViewModels.Responsder;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

namespace ActiveResponse.MonoAndroid
{
    public class CallNotificationAdapter : BaseAdapter<CADStack>
    {
        /// <summary>
        /// Derives from Java.Lang.Object so it can be attached to the row view with SetTag and read
        /// back with GetTag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView txt_dttm, txt_cfs, txt_address, txt_status;
        }

        private CADStackList items;
        private IMvxAndroidView objactivity;

        public CallNotificationAdapter(IMvxAndroidView objactivity, CADStackList items)
        {
            this.objactivity = objactivity;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override CADStack this[int position]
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
                view = objactivity.BindingInflate(Resource.Layout.NotifyAlertsRow, null);
                holder.txt_dttm = view.FindViewById<TextView>(Resource.Id.txt_dttm);
                holder.txt_cfs = view.FindViewById<TextView>(Resource.Id.txt_cfs);
                holder.txt_address = view.FindViewById<TextView>(Resource.Id.txt_address);
                holder.txt_status = view.FindViewById<TextView>(Resource.Id.txt_status);
                // The tag is keyed by the layout resource id, and GetTag in the recycle branch
                // must use the same key to get the holder back.
                view.SetTag(Resource.Layout.NotifyAlertsRow, holder);
            }
            else
            {
                holder = (ViewHolder)convertView.GetTag(Resource.Layout.NotifyAlertsRow);
            }

            // Shows only 24-hour hours and minutes, e.g. 14:05; the date part is dropped.
            holder.txt_dttm.Text = item.RptDttm.ToString("HH:mm");
            holder.txt_cfs.Text = item.CFSDescr;
            holder.txt_address.Text = item.Location;

            // Cleared first so a recycled row does not keep the previous item's label when this
            // item has no matching status.
            holder.txt_status.Text = "";
            if (!string.IsNullOrEmpty(item.LastRespondedStatus))
            {
                // Each branch converts the string to a short to compare with ResponseStatus
                // values. A non-numeric status makes Convert.ToInt16 throw, so the comparison with
                // "8" is reached only for numeric codes that match none of the earlier values.
                if (System.Convert.ToInt16(item.LastRespondedStatus) == ResponseStatus.Mobile)
                {
                    holder.txt_status.Text = "Responding Now";
                    holder.txt_status.SetBackgroundColor(Color.YellowGreen);
                }
                else if (System.Convert.ToInt16(item.LastRespondedStatus) == ResponseStatus.Available)
                {
                    holder.txt_status.Text = "Available";
                    holder.txt_status.SetBackgroundColor(Color.YellowGreen);
                }
                else if (System.Convert.ToInt16(item.LastRespondedStatus) == ResponseStatus.NotResponding)
                {
                    holder.txt_status.Text = "Not Available";
                    holder.txt_status.SetBackgroundColor(Color.Red);
                }
                else if (System.Convert.ToInt16(item.LastRespondedStatus) == ResponseStatus.Delay)
                {
                    holder.txt_status.Text = "Responding Delayed";
                    holder.txt_status.SetBackgroundColor(Color.Yellow);
                }
                else if (item.LastRespondedStatus == "8")
                {
                    holder.txt_status.Text = "To Scene";
                    holder.txt_status.SetBackgroundColor(Color.YellowGreen);
                }
            }
            // Collapsed when no branch set a label, e.g. for an empty status or an unmatched code
            // such as "9", so the strip takes no space in the row.
            view.FindViewById<LinearLayout>(Resource.Id.status_ll).Visibility = string.IsNullOrEmpty(holder.txt_status.Text) ? ViewStates.Gone : ViewStates.Visible;
            return view;
        }
    }
}
