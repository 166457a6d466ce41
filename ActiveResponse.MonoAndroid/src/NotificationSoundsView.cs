/*
 * Lets the user pick, preview and save two notification sounds, one for dispatch and one for
 * clear, from the raw sound ids listed in GCMStart.ResourceID. OnCreate fills the two text fields
 * from stored names and maps each id to its field name in Resource.Raw. A select button sets
 * ISNotificationCalled and calls binding, which opens a radio-list dialog; tapping a row previews
 * it, and OK writes that row's name to the matching field and its index to DispatchSoundCount or
 * ClearSoundCount at once. The names are stored only by the transmit button, while the two play
 * buttons read the stored indexes.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

using ActiveResponse.VM;
using Android.Webkit;
using Android.Media;
using Android.Provider;
using Android.Net;
using Android.Preferences;

namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "NotificationSoundsView", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class NotificationSoundsView : BaseView<NotificationSoundsViewModel>
    {
        /// <summary>
        /// The one player shared by picker previews and both play buttons; each new sound releases
        /// it and replaces it with one made by MediaPlayer.Create, so only one sound plays at a
        /// time.
        /// </summary>
        private MediaPlayer mp;
        private Button btn_selectsound;
        private Button btn_clearsound;

        /// <summary>
        /// Parallel to ResourceID: entry j of each array is the label and radio button of picker
        /// row j, rebuilt on every binding call.
        /// </summary>
        public TextView[] txt_inspecttype;
        public RadioButton[] select_chk;
        private TableLayout list_si;
        private TableRow list_row;
        private TableRow line_row;
        private LinearLayout linear_bindvalues;
        private Android.App.Dialog dialog;
        /// <summary>
        /// ResourceName[j] is the Resource.Raw field name of ResourceID[j]; these names are what
        /// the text fields show and what binding compares to choose the checked row.
        /// </summary>
        private int[] ResourceID;
        private string[] ResourceName;
        private EditText txt_dispatchsound;
        private EditText txt_callnotify;
        private Button btn_mlok;
        private Button btn_mlcancel;
        private Button btn_SettingReset;
        private Button btn_SettingsXmit;
        private Button btn_playdispatch;
        private Button btn_playclear;
        private int ISNotificationCalled = 0; //1-DispatchSound, 2-CallNotify
        /// <summary>
        /// Index into ResourceID and ResourceName of the row picked last; 0 also means nothing
        /// playable, since index 0 is never played, and int.MinValue that the open picker has no
        /// row picked yet.
        /// </summary>
        private int PlayNotificationID = 0;
        private ISharedPreferences _preferences;



        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.NotificationSounds);
            // Four keys are used here: DispatchSound and ClearSound hold names, DispatchSoundCount
            // and ClearSoundCount hold indexes into ResourceID.
            _preferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);
            mp = new MediaPlayer();
            btn_selectsound = FindViewById<Button>(Resource.Id.btn_selectsound);
            btn_clearsound = FindViewById<Button>(Resource.Id.btn_clearsound);
            btn_SettingReset = FindViewById<Button>(Resource.Id.btn_SettingReset);
            btn_SettingsXmit = FindViewById<Button>(Resource.Id.btn_SettingsXmit);
            btn_playdispatch = FindViewById<Button>(Resource.Id.btn_playdispatch);
            btn_playclear = FindViewById<Button>(Resource.Id.btn_playclear);
            txt_dispatchsound = FindViewById<EditText>(Resource.Id.txt_dispatchsound);
            txt_callnotify = FindViewById<EditText>(Resource.Id.txt_callnotify);
            // A missing key shows None, the same text the play buttons treat as no sound.
            txt_dispatchsound.Text = _preferences.GetString("DispatchSound", "None");
            txt_callnotify.Text = _preferences.GetString("ClearSound", "None");
            btn_selectsound.Click += btn_selectdispatch;
            btn_clearsound.Click += btn_selectcalnotify;
            btn_SettingReset.Click += btn_setttingreset;
            btn_SettingsXmit.Click += btn_xmit;
            btn_playdispatch.Click += btn_playdispatch_click;
            btn_playclear.Click += btn_playclear_click;
            // The sounds GCMStart plays, by the index saved; slot 0 is "None".
            ResourceID = Services.GCMStart.ResourceID;
            // Each id is compared with the integer value of every Resource.Raw field, and the
            // first field with that value gives the name; an id that matches no field becomes
            // None. For ids {7, 9} where only 9 belongs to a field named chime, the names are
            // {None, chime}.
            ResourceName = ResourceID.Select(id => typeof(Resource.Raw).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id)?.Name ?? "None").ToArray();
        }

        protected override void OnViewModelSet()
        {
        }

        /// <summary>
        /// Stops a playing preview when the screen leaves the foreground; the player is kept, and
        /// later taps replace it.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                if (mp != null && mp.IsPlaying)
                {
                    mp.Stop();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the picker dialog anew each time, with one row per entry in ResourceID, and
        /// checks the row whose name matches the current field text. No choice is made until a
        /// row is tapped.
        /// </summary>
        public void binding()
        {
            try
            {
                // Marker that btn_mlok_click reads; it stays until a row is tapped.
                PlayNotificationID = int.MinValue;

                try
                {
                    // A previous picker is dismissed before the field is replaced, so only one is
                    // on screen.
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                    dialog = new Dialog(this);
                    dialog.Window.SetSoftInputMode(SoftInput.StateHidden);
                    // RequestFeature has to come before SetContentView, or Android throws and the
                    // catch below leaves no dialog shown.
                    dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                    // Outside taps do not close the picker, so it is normally closed through OK or
                    // Cancel, which also stop the preview.
                    dialog.SetCanceledOnTouchOutside(false);
                    dialog.SetContentView(Resource.Layout.SelectMultipleView);
                    dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.popup_frame_up);
                    list_si = dialog.FindViewById<TableLayout>(Resource.Id.List_items);
                    list_si.SetBackgroundColor(Android.Graphics.Color.White);

                    int lengths = 0;
                    btn_mlok = dialog.FindViewById<Button>(Resource.Id.btn_mlok);
                    btn_mlcancel = dialog.FindViewById<Button>(Resource.Id.btn_mlcancel);
                    {
                        // With no ids the dialog still opens, showing only OK and Cancel.
                        if (ResourceID != null && ResourceID.Length != 0)

                        {
                            lengths = ResourceID.Length;
                            txt_inspecttype = new TextView[lengths];
                            select_chk = new RadioButton[lengths];

                            // The label gets the screen width less 150 pixels and the radio button
                            // wraps its content (-2 is WRAP_CONTENT).
                            int width = Resources.DisplayMetrics.WidthPixels;
                            for (int j = 0; j < lengths; j++)
                            {
                                list_row = new TableRow(list_si.Context);
                                line_row = new TableRow(list_si.Context);

                                linear_bindvalues = new LinearLayout(list_row.Context);

                                list_row.SetBackgroundColor(Android.Graphics.Color.White);
                                select_chk[j] = new RadioButton(list_row.Context);
                                txt_inspecttype[j] = new TextView(list_row.Context);


                                txt_inspecttype[j].TextSize = 18;
                                txt_inspecttype[j].SetTextColor(Android.Graphics.Color.Black);
                                select_chk[j].TextSize = 18;
                                txt_inspecttype[j].SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                                select_chk[j].SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                                txt_inspecttype[j].Text = ResourceName[j];
                                // The row whose name equals the field of the sound being picked
                                // starts checked: the dispatch field for 1, the clear field for 2,
                                // none otherwise. Two ids that both map to None would both be
                                // checked when the field reads None.
                                if (ISNotificationCalled == 1)
                                {
                                    if (txt_inspecttype[j].Text == txt_dispatchsound.Text)
                                    {
                                        select_chk[j].Checked = true;
                                    }

                                    else
                                    {
                                        select_chk[j].Checked = false;

                                    }
                                }
                                else if (ISNotificationCalled == 2)
                                {
                                    if (txt_inspecttype[j].Text == txt_callnotify.Text)
                                    {
                                        select_chk[j].Checked = true;
                                    }

                                    else
                                    {
                                        select_chk[j].Checked = false;

                                    }
                                }
                                else
                                {
                                    select_chk[j].Checked = false;
                                }



                                select_chk[j].SetX(5);
                                txt_inspecttype[j].SetX(5);
                                linear_bindvalues.AddView(txt_inspecttype[j], width - 150, -2);

                                linear_bindvalues.AddView(select_chk[j], -2, -2);
                                // A separate 1-pixel light gray row follows each item as a
                                // divider.
                                line_row.SetBackgroundColor(Android.Graphics.Color.LightGray);
                                line_row.SetPadding(0, 1, 0, 0);
                                list_row.AddView(linear_bindvalues, width, -2);
                                list_si.AddView(list_row, width, -2);
                                list_si.AddView(line_row, width, 1);
                                // These radio buttons are not in a RadioGroup, so the click
                                // handler unchecks the others itself.
                                select_chk[j].Click += CompoundButtonOnCheckedChange;

                            }




                        }
                    }
                    // Each call builds new OK and Cancel buttons, so their handlers are attached
                    // once per dialog.
                    btn_mlok.Click += btn_mlok_click;
                    btn_mlcancel.Click += btn_mlcancel_click;
                    dialog.Show();

                }
                catch (Exception ex)
                {
                }
                finally
                {
                    linear_bindvalues = null;
                    list_row = null;
                    list_si?.Dispose();
                }
            }
            catch (Exception ex)
            {
            }
        }

        void CompoundButtonOnCheckedChange(object sender, EventArgs e)
        {
            try
            {
                // Keeps one row checked and previews it: only the sender stays checked, any
                // playing sound is stopped, the row index goes to PlayNotificationID and, for any
                // row but 0, ResourceID[j] plays.
                PlayNotificationID = 0;
                if (ResourceID != null && ResourceID.Length != 0)
                {

                    for (int j = 0; j < ResourceID.Length; j++)
                    {
                        {

                            select_chk[j].Checked = select_chk[j] == sender;
                            if (select_chk[j].Checked)
                            {

                                if (mp != null && mp.IsPlaying)
                                {
                                    mp.Stop();
                                    mp.Release();
                                    mp = new MediaPlayer();
                                }
                                PlayNotificationID = j;
                                // Example: tapping row 3 while row 1 plays stops row 1 and starts
                                // ResourceID[3], and OK would then store 3; tapping row 0 stores 0
                                // and plays nothing.
                                if (PlayNotificationID != 0)
                                {
                                    if (mp != null) mp.Release();
                                    mp = MediaPlayer.Create(this, ResourceID[j]);
                                    mp.Start();
                                }


                            }



                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_selectdispatch(object sender, EventArgs e)
        {
            try
            {
                // Set before binding, since both binding and OK read it to know which field is
                // being picked.
                ISNotificationCalled = 1;
                binding();
            }
            catch (Exception ex)
            {
            }
        }
        private void btn_selectcalnotify(object sender, EventArgs e)
        {
            try
            {
                // Same as the dispatch button, but marks the clear sound.
                ISNotificationCalled = 2;
                binding();
            }
            catch (Exception ex)
            {
            }
        }
        private void btn_setttingreset(object sender, EventArgs e)
        {
            try
            {
                // Only the two fields change; stored names and indexes stay until transmit and OK
                // write them. A field reading None makes its play button do nothing.
                txt_dispatchsound.Text = "None";
                txt_callnotify.Text = "None";
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_xmit(object sender, EventArgs e)
        {
            try
            {
                // The field texts are stored as names here; the matching indexes were already
                // stored by OK.
                _preferences.Edit().PutString("DispatchSound", txt_dispatchsound.Text).Commit();
                _preferences.Edit().PutString("ClearSound", txt_callnotify.Text).Commit();

                ViewModel.cmdXmitClicked.Execute();
            }
            catch (Exception ex)
            {
            }
        }   
        private void btn_playdispatch_click(object sender, EventArgs e)
        {
            try
            {                
                // Toggles the dispatch sound: if anything is playing, including the clear sound,
                // it stops; otherwise ResourceID at the stored index plays. Index 0 or a field
                // reading None plays nothing; an index of 2 plays ResourceID[2].
                int dispatchsoundvalue = _preferences.GetInt("DispatchSoundCount",0);
                if (txt_dispatchsound.Text != "None" && dispatchsoundvalue > 0)
                {
                    if (mp != null && mp.IsPlaying)
                    {
                        mp.Stop();
                    }
                    else
                    {
                        if (mp != null) mp.Release();
                        mp = MediaPlayer.Create(this, ResourceID[dispatchsoundvalue]);
                        mp.Start();
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }


        private void btn_playclear_click(object sender, EventArgs e)
        {
            try
            {
                
                // Same toggle as the dispatch play button, using ClearSoundCount and the clear
                // field.
                int clearsoundvalue = _preferences.GetInt("ClearSoundCount",0);
                if(txt_callnotify.Text !="None" && clearsoundvalue > 0)
                {
                    if (mp != null && mp.IsPlaying)
                    {
                        mp.Stop();
                    }
                    else
                    {
                        if (mp != null) mp.Release();
                        mp = MediaPlayer.Create(this, ResourceID[clearsoundvalue]);
                        mp.Start();
                    }
                }               
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_mlok_click(object sender, EventArgs e)
        {
            try
            {
                // Closes the picker and stops any preview, then, if a row was tapped, copies that
                // row's name into the field being picked and stores its index at once.
                if (dialog != null)
                {
                    dialog.Dismiss();
                }
                if (mp != null && mp.IsPlaying)
                {
                    mp.Stop();
                    mp.Release();
                    mp = new MediaPlayer();
                }
                if (ISNotificationCalled == 1)
                {
                    // int.MinValue means no row was tapped in this picker: the field and index stay.
                    if(PlayNotificationID!=int.MinValue)
                    {
                        txt_dispatchsound.Text = ResourceName[PlayNotificationID];
                        _preferences.Edit().PutInt("DispatchSoundCount", PlayNotificationID).Commit();
                    }
                }
                else if (ISNotificationCalled == 2)
                {
                    if (PlayNotificationID != int.MinValue)
                    {
                        txt_callnotify.Text = ResourceName[PlayNotificationID];
                        _preferences.Edit().PutInt("ClearSoundCount", PlayNotificationID).Commit();
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }
        private void btn_mlcancel_click(object sender, EventArgs e)
        {
            try
            {
                // Closes the picker and stops a preview; the field and stored index stay as they
                // were.
                if (dialog != null)
                {
                    dialog.Dismiss();
                }
                if (mp != null && mp.IsPlaying)
                {
                    mp.Stop();
                    mp.Release();
                    mp = new MediaPlayer();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
