/*
 * Shows the list of stacked CAD calls in a grid and keeps it current. OnResume attaches view-model
 * and static database-refresh handlers, then fetches calls again or loads them from the local
 * database, depending on how old the HH:mm stamp stored in preferences under "Time" is. OnPause
 * detaches the same handlers. A refresh raises a started event that shows a progress dialog and a
 * finished event that binds the grid. Tapping a call with a positive incident ID hands it to the
 * view model to open its details. Errors from every step go through the view model's error alert,
 * which this activity shows as a one-button dialog.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ActiveResponse.VM;
using Android.Preferences;
using System;
using ZENDATRO.Phoenix.Object.CAD;
namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "CallNotification", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CallNotificationView : BaseView<CallNotificationLogViewModel>
    {
        /// <summary>
        /// The stack calls.
        /// </summary>
        CADStackList allStackCalls;
        /// <summary>
        /// The dialog.
        /// </summary>
        Dialog dialog;
        /// <summary>
        /// The Prograss dialog.
        /// </summary>
        ProgressDialog objProgressDialog;
        /// <summary>
        /// The txt_callstatusmsg.
        /// </summary>
        TextView txt_callstatusmsg;
        /// <summary>
        /// Holds "Time", the last refresh stamp stored as HH:mm text only, with no date.
        /// </summary>
        ISharedPreferences _preferences;
        string UpdatedDttm=string.Empty;
        TimeSpan Difference;
        GridView lv_calldtls;
        Button btn_refresh;
        protected override void OnViewModelSet()
        {
        }
        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog = null;
                }


                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                    objProgressDialog = null;
                }
                // Removes exactly the handlers OnResume adds; because OnResume adds them on every
                // resume, a skipped removal would make a handler run once more per pause and
                // resume cycle. evtDBRefreshed is static, so a skipped removal would also keep
                // this activity referenced.
                ViewModel.evtLoadCallNotificatinFinished -= ViewModel_evtLoadCallNotificatinFinished;
                ViewModel.evtCallNotificatioErrorAlert -= ViewModel_evtCallNotificatioErrorAlert; ;
                ViewModel.evtLoadCallNotificatinStarted -= ViewModel_evtLoadCallNotificatinStarted;
                NotificationViewModel.evtDBRefreshed -= NotificationViewModel_evtDBRefreshed;
                ViewModel.RemoveWSEvents();
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }

        }

        void NotificationViewModel_evtDBRefreshed()
        {
            try
            {
                // AppGlobal.IsRefresh gates refreshes: database-refresh events that arrive while a
                // refresh runs are ignored until the finished handler clears the flag.
                if (!AppGlobal.IsRefresh)
                {
                    AppGlobal.IsRefresh = true;
                    ViewModel.DoRefresh();
                }
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
        }


        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Built again on every resume, since OnPause dismisses and nulls it.
                objProgressDialog = new ProgressDialog(this);
                // Handlers are attached before any refresh command below runs, so the started and
                // finished events from those commands reach this activity.
                ViewModel.InitializeWSEvents();
                ViewModel.evtLoadCallNotificatinFinished += ViewModel_evtLoadCallNotificatinFinished;
                ViewModel.evtCallNotificatioErrorAlert += ViewModel_evtCallNotificatioErrorAlert; ;
                ViewModel.evtLoadCallNotificatinStarted += ViewModel_evtLoadCallNotificatinStarted;
                NotificationViewModel.evtDBRefreshed += NotificationViewModel_evtDBRefreshed;

                // With no stored stamp, the current time is stored and a full refresh runs.
                if (!string.IsNullOrEmpty(_preferences.GetString("Time", "")))
                {
                    txt_callstatusmsg.Text = "Call Status as of " + _preferences.GetString("Time", "");
                }
                else
                {
                    txt_callstatusmsg.Text = "Call Status as of " + DateTime.Now.ToString("HH:mm");
                    var editor = _preferences.Edit();
                    editor.PutString("Time", DateTime.Now.ToString("HH:mm"));
                    editor.Commit();
                    ViewModel.cmdDoRefreshClicked.Execute();
                }

                // Coming from a notification always forces a refresh, even when the block above
                // has just started one.
                if (AppGlobal.IsFromNotification)
                {
                    ViewModel.cmdDoRefreshClicked.Execute();
                    txt_callstatusmsg.Text = "Call Status as of " + DateTime.Now.ToString("HH:mm");
                    var editor = _preferences.Edit();
                    editor.PutString("Time", DateTime.Now.ToString("HH:mm"));
                    editor.Commit();
                }
                else
                {
                    // The stamp is read back from the label, which here always holds the prefix
                    // plus an HH:mm value; Convert.ToDateTime reads "09:50" as today at 09:50.
                    // Example: stamp 09:50, now 10:05, difference 15 minutes, so a refresh runs.
                    // When the first block has just stamped the current time, the difference is
                    // under a minute, so the database load also runs after that refresh.
                    UpdatedDttm = txt_callstatusmsg.Text.Replace("Call Status as of ", "");
                     Difference = DateTime.Now.Subtract(Convert.ToDateTime(UpdatedDttm.Trim()));
                    // A list older than 10 minutes, or from an earlier day (a negative
                    // difference), is fetched again; otherwise the cached calls are loaded from
                    // the local database.
                    if (Difference.TotalMinutes > 10 || Difference.TotalMinutes < 0)
                    {
                        txt_callstatusmsg.Text = "Call Status as of " + DateTime.Now.ToString("HH:mm");
                        var editor = _preferences.Edit();
                        editor.PutString("Time", DateTime.Now.ToString("HH:mm"));
                        editor.Commit();
                        ViewModel.cmdDoRefreshClicked.Execute();
                    }
                    else
                        ViewModel.cmdRetriveStackCallsFromDB.Execute();
                    }


            }
            catch (Exception ex)
            {
                ViewModel.CallNotificationErrorAlert(ex.Message);
            }
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                // Assigned here so that OnResume, which runs after OnCreate, can read the stored
                // stamp.
                _preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                SetContentView(Resource.Layout.CallNotification);
                txt_callstatusmsg = (TextView)FindViewById(Resource.Id.txt_cln_callstatusmsg);
                lv_calldtls = (GridView)FindViewById(Resource.Id.lv_cln_calldtls);
                btn_refresh = (Button)FindViewById(Resource.Id.btn_refresh);
                // This handler only restamps the label and "Time"; it runs no command itself.
                btn_refresh.Click += delegate {
                    try
                    {
                        txt_callstatusmsg.Text = "Call Status as of " + DateTime.Now.ToString("HH:mm");
                        var editor = _preferences.Edit();
                        editor.PutString("Time", DateTime.Now.ToString("HH:mm"));
                        editor.Commit();
                    }
                    catch(Exception ex)
                    {
                        ViewModel.CallNotificationErrorAlert(ex.Message);
                    }

                        };
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
        }

        void ViewModel_evtLoadCallNotificatinFinished()
        {
            try
            {
                // Dismissed but kept; only OnPause sets it to null.
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
                BindingStackDatainGrid();
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
            finally
            {
                // Runs even if binding throws; this is the only place the refresh flag is cleared.
                AppGlobal.IsRefresh = false;
            }

        }

        void ViewModel_evtLoadCallNotificatinStarted()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    // The previous dialog is dismissed first, so only one progress dialog shows at
                    // a time.
                    objProgressDialog.Dismiss();
                }
                // true makes the dialog an indeterminate spinner; its message comes from
                // NavagationErrorMsg.
                objProgressDialog = ProgressDialog.Show(
                                                        this,
                                                        " CallNotification  ",
                                                        ViewModel.NavagationErrorMsg,
                                                        true);
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }

        }

        void ViewModel_evtCallNotificatioErrorAlert()
        {
            try
            {
                if (objProgressDialog != null)
                    objProgressDialog.Dismiss();
                if (dialog != null)
                    dialog.Dismiss();
                // A fresh dialog is built for each alert after the old one is dismissed.
                dialog = new Dialog(this);
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.Phoenix_Error_Popup);
                dialog.SetCanceledOnTouchOutside(false);
                TextView text = (TextView)dialog.FindViewById(Resource.Id.txt_Label_message);
                text.Text = ViewModel.NavagationErrorMsg;
                LinearLayout laybutYes = (LinearLayout)dialog.FindViewById(Resource.Id.laybutYes);
                LinearLayout laybutno = (LinearLayout)dialog.FindViewById(Resource.Id.laybutno);
                // Only the "No" row shows; its button dismisses the dialog, and touches outside it
                // are ignored.
                laybutYes.Visibility = ViewStates.Gone;
                laybutno.Visibility = ViewStates.Visible;
                Button btnNo = (Button)dialog.FindViewById(Resource.Id.btn_Error_No);
                btnNo.Click += delegate
                {
                    if (dialog != null)
                        dialog.Dismiss();
                };
                dialog.Show();
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
        }
        private void BindingStackDatainGrid()
        {
            try
            {
                allStackCalls = null;
                // The list is kept in a field, so item clicks index the same list the adapter
                // shows.
                allStackCalls = ViewModel.allStackCalls;
                // A null or empty list clears the grid by removing its adapter.
                if (allStackCalls != null && allStackCalls.Count > 0)
                {
                    lv_calldtls.Adapter = new CallNotificationAdapter(this, allStackCalls);
                    // Removing before adding keeps exactly one click handler across repeated
                    // binds.
                    lv_calldtls.ItemClick -= lv_calldtls_ItemClick;
                    lv_calldtls.ItemClick += lv_calldtls_ItemClick;
                }
                else
                    lv_calldtls.Adapter = null;
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
        }

        void lv_calldtls_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Rows whose IncidentID is zero or negative do nothing when tapped.
                if (allStackCalls[e.Position].IncidentID > 0)
                {
                    ViewModel.SelectedIncidentID = allStackCalls[e.Position].IncidentID;
                    AppGlobal.curCADStack = allStackCalls[e.Position];
                    // The selection is stored in the view model and in AppGlobal.curCADStack
                    // before the command runs.
                    ViewModel.cmdShowCallDetails.Execute();
                }
            }
            catch (Exception Ex)
            {
                ViewModel.CallNotificationErrorAlert(Ex.Message);
            }
        }
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back is consumed and routed to the view model's back command, so the default finish
            // does not run.
            if (keyCode == Keycode.Back)
            {
                ViewModel.cmdDoBackClicked.Execute();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
