/*
 * A plain holder of row widget references; because it derives from Java.Lang.Object, an instance
 * can be attached to Android views as a tag.
 */
using System;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;

namespace ActiveResponse.MonoAndroid
{
    public class CDLViewHolder : Java.Lang.Object
    {
        public TextView[] txt_et, txt_status, txt_cfs, txt_location, txt_callnbr, txt_unitref;
        public Button[] btn_respose;
        public LinearLayout[] list_row, list_row1, list_row2, list_row3;
        public TableLayout list_si;
        public TableRow linerow;
        
    }

}
