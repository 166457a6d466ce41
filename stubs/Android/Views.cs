// Stand-in of the Android device for running the app on Mono, written from the app's calls: Android.Views,
// Android.Widget and Android.Webkit. Views are plain objects; LayoutInflater builds them from the app's
// Resources/layout/<Name>.axml (Android.Host.Device.Inflate). Nothing is drawn: the device's console prints them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Host;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1 }
    [Flags] public enum GravityFlags { Center = 17 }
    [Flags] public enum SoftInput { StateHidden = 2, StateAlwaysHidden = 3 }
    public enum Keycode { Back = 4 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(int action, Keycode code) { }
    }

    public class View : Java.Lang.Object
    {
        private readonly Dictionary<int, Java.Lang.Object> _tags = new Dictionary<int, Java.Lang.Object>();

        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public ViewGroup Parent { get; internal set; }
        /// <summary>Stand-in: the layout XML attributes of the view by local name (MvxBind for the binder).</summary>
        public IDictionary<string, string> LayoutAttributes { get; } = new Dictionary<string, string>();

        public event EventHandler Click;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public void SetTag(int key, Java.Lang.Object tag) { _tags[key] = tag; }
        public Java.Lang.Object GetTag(int key) { return _tags.TryGetValue(key, out var tag) ? tag : null; }
        /// <summary>
        /// These background, position and padding setters ignore their values here, while real
        /// views keep and draw them.
        /// </summary>
        public void SetBackgroundColor(Color color) { }
        public void SetBackgroundResource(int resid) { }
        public void SetX(float x) { }
        public void SetPadding(int left, int top, int right, int bottom) { }

        public virtual View FindViewById(int id) { return id == Id && id != 0 ? this : null; }
        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount { get { return Children.Count; } }
        public View GetChildAt(int index) { return Children[index]; }
        public void AddView(View child) { child.Parent = this; Children.Add(child); }
        /// <summary>
        /// Width and height are dropped in this stub, while the real AddView gives the child layout
        /// params with them.
        /// </summary>
        public void AddView(View child, int width, int height) { AddView(child); }

        public override View FindViewById(int id)
        {
            View found = base.FindViewById(id);
            for (int i = 0; found == null && i < Children.Count; i++) found = Children[i].FindViewById(id);
            return found;
        }
    }

    public class Window : Java.Lang.Object
    {
        /// <summary>
        /// Always true here, while Android throws if a feature is requested after content has been
        /// added.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) { return true; }
        public void SetLayout(int width, int height) { }
        public void SetGravity(GravityFlags gravity) { }
        public void SetSoftInputMode(SoftInput mode) { }
        public void SetBackgroundDrawableResource(int resid) { }
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics)
        {
            var m = Device.Current.Resources.DisplayMetrics;
            // Only size and dpi are copied, and density and scaled density are left untouched,
            // while the real GetMetrics fills them as well.
            outMetrics.WidthPixels = m.WidthPixels; outMetrics.HeightPixels = m.HeightPixels;
            outMetrics.Xdpi = m.Xdpi; outMetrics.Ydpi = m.Ydpi;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        private readonly Context _context;
        private LayoutInflater(Context context) { _context = context; }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        public View Inflate(int resource, ViewGroup root)
        {
            View view = Device.Current.Inflate(_context, resource);
            if (root == null) return view;
            root.AddView(view);
            return root;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        private string _text = "";

        public TextView(Context context) : base(context) { }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public string Text
        {
            get { return _text; }
            set
            {
                value = value ?? "";
                if (value == _text) return;
                _text = value;
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Error { get; set; }
        public float TextSize { get; set; }
        /// <summary>Raised when Text changes (the binding's two-way Text).</summary>
        public event EventHandler TextChanged;

        public void SetText(string text, BufferType type) { Text = text; }
        /// <summary>
        /// Color and typeface are ignored here, while a real TextView applies them.
        /// </summary>
        public void SetTextColor(Color color) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }

    public class CompoundButton : Button
    {
        private bool _checked;

        public CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (value == _checked) return;
                _checked = value;
                CheckedChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Raised when Checked changes (the binding's two-way Checked).</summary>
        public event EventHandler CheckedChange;

        /// <summary>As on Android: a tap toggles first, then the click listeners run.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        protected virtual void Toggle() { Checked = !Checked; }
    }

    public class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
    public class ToggleButton : CompoundButton { public ToggleButton(Context context) : base(context) { } }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        protected override void Toggle() { Checked = true; }
    }

    public class ImageView : View { public ImageView(Context context) : base(context) { } }
    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }
    public class TableLayout : LinearLayout { public TableLayout(Context context) : base(context) { } }
    public class TableRow : LinearLayout { public TableRow(Context context) : base(context) { } }

    public interface IListAdapter
    {
        int Count { get; }
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    /// <summary>A list of rows from its adapter; the device gets each row's view when it shows or taps it.</summary>
    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context) : base(context) { }

        public IListAdapter Adapter { get; set; }
        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal void PerformItemClick(View view, int position)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, Adapter.GetItemId(position)));
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class GridView : AdapterView { public GridView(Context context) : base(context) { } }
    public class ListView : AdapterView { public ListView(Context context) : base(context) { } }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        private string _text;
        /// <summary>
        /// The duration is ignored, and Show only records the text as a device event, while Android
        /// displays the toast for a short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast { _text = text }; }
        public void Show() { Device.Current.Event("toast: " + _text); }
    }
}

namespace Android.Webkit
{
    using Android.Views;

    /// <summary>No browser engine: the page last loaded is kept and printed.</summary>
    public class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        internal string Data;

        public void LoadUrl(string url) { Url = url; Data = null; }
        /// <summary>
        /// The MIME type and encoding are ignored here and nothing is rendered, while Android's
        /// WebView renders the data with them.
        /// </summary>
        public void LoadData(string data, string mimeType, string encoding) { Data = data; Url = null; }
        /// <summary>
        /// The client is dropped, so none of its callbacks run, while a real WebView calls it as
        /// pages load.
        /// </summary>
        public void SetWebViewClient(WebViewClient client) { }
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object { }
}
