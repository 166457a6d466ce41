/*
 * Screen where the user answers a call, either with a general status (not responding, available,
 * delayed, to scene) or by choosing one of up to four stations or a station from a grid dialog.
 * Each choice sets StationID, ResponseStatus and the progress text ErrorMsg on the view model,
 * then runs its respond command. OnCreate wires the fixed buttons. OnResume subscribes six view
 * model event handlers and only then starts the incident load, so the load events reach this
 * activity; OnPause unsubscribes them. The handlers turn those events into a progress dialog, an
 * error dialog, station button labels and a grid dialog. Two dialog fields are shared by all
 * handlers, and each handler dismisses the current dialog before replacing it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using ActiveResponse.VM.ViewModels.Responsder;
using ActiveResponse.VM;
using ZENDATRO.Phoenix.Object.Global;
using Android.Util;


namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// Runs in fixed portrait orientation, fullscreen with no title bar, and keeps the soft
    /// keyboard hidden.
    /// </summary>
    [Activity(Label = "IxleTra.Android", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", WindowSoftInputMode = Android.Views.SoftInput.StateAlwaysHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class RespondToCallView : BaseView<RespondToCallViewModel>
    {
        /// <summary>
        /// Holds at most one non-progress dialog at a time, either the error alert or the station
        /// grid; whichever opens next dismisses it first.
        /// </summary>
        private Dialog dialog;
        /// <summary>
        /// Replaced by ProgressDialog.Show in the two started handlers; dismissed by the finished,
        /// error and coded-list handlers and by the back key.
        /// </summary>
        private ProgressDialog objProgressDialog;
        Button btn_rtcresponse, btn_rtcs1, btn_rtcs2, btn_rtcs3, btn_rtcs4, btn_rtcscene;
        ImageButton img_rtcresponow, img_rtcnotrespo, img_rtcavailable, img_rtcrespodelay;
        LinearLayout ll_resplist;
        /// <summary>
        /// Copy of the view model's station list taken when a load finishes. The station button
        /// handlers read it when tapped, not when attached, so after a later load a button responds
        /// for whichever station now sits at its index.
        /// </summary>
        private FireStationList objFireStationList;
        /// <summary>
        /// List bound to the grid dialog's adapter; CFSItemClick indexes it by row position, so it
        /// must stay the same list the adapter was given.
        /// </summary>
        private FireStationList FireListview;
        // Set once the station buttons have their Click handlers, so later loads add no more.
        private bool stationClicksSet;



        /// <summary>
        /// Nothing is set up here: views are wired in OnCreate and view model events are subscribed
        /// in OnResume.
        /// </summary>
        protected override void OnViewModelSet()
        {

        }

        /// <summary>
        /// Mirrors OnResume. Dismissing and nulling the dialogs keeps them from outliving the
        /// paused screen, and removing every handler keeps each resume at exactly one subscription
        /// per event.
        /// </summary>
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

                // Removing a handler that was never added has no effect in C#, so this also runs
                // cleanly when OnResume failed before subscribing.
                ViewModel.evtRespondIncLoadStarted -= ViewModel_evtRespondIncLoadStarted;
                ViewModel.evtRespondIncLoadFinished -= ViewModel_evtRespondIncLoadFinished;
                ViewModel.evtRespondIncErrorAlert -= ViewModel_evtRespondIncErrorAlert;
                ViewModel.evtRespondToCallStarted -= ViewModel_evtRespondToCallStarted;
                ViewModel.evtRespondToCallFinished -= ViewModel_evtRespondToCallFinished;
                ViewModel.evtRespondCodedList -= ViewModel_evtRespondCodedList;
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every return to the screen, so the incident data is reloaded each time.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Recreates both fields after OnPause set them to null, so later handlers that
                // check for null find a dialog to dismiss.
                objProgressDialog = new ProgressDialog(this);
                dialog = new Dialog(this);
                try
                {
                    ViewModel.evtRespondIncLoadStarted += ViewModel_evtRespondIncLoadStarted;
                    ViewModel.evtRespondIncLoadFinished += ViewModel_evtRespondIncLoadFinished;
                    ViewModel.evtRespondIncErrorAlert += ViewModel_evtRespondIncErrorAlert;
                    ViewModel.evtRespondToCallStarted += ViewModel_evtRespondToCallStarted;
                    ViewModel.evtRespondToCallFinished += ViewModel_evtRespondToCallFinished;
                    ViewModel.evtRespondCodedList += ViewModel_evtRespondCodedList;
                    // Executed only after the subscriptions above, so the load started and
                    // finished events it raises have handlers.
                    ViewModel.cmdLoadIncDataClicked.Execute();
                }
                catch (Exception ex)
                {
                    ViewModel.NotityErrorToUI(ex.Message);
                }
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }


        /// <summary>
        /// Finds the views and attaches the Click handlers for the response button and the four
        /// status buttons once per activity instance. The station buttons are wired later, when a
        /// load finishes.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                SetContentView(Resource.Layout.RespondToCallView);
                btn_rtcresponse = FindViewById<Button>(Resource.Id.btn_rtcresponse);
                btn_rtcs1 = FindViewById<Button>(Resource.Id.btn_rtcs1);
                btn_rtcs2 = FindViewById<Button>(Resource.Id.btn_rtcs2);

                btn_rtcs3 = FindViewById<Button>(Resource.Id.btn_rtcs3);
                btn_rtcs4 = FindViewById<Button>(Resource.Id.btn_rtcs4);
                btn_rtcscene = FindViewById<Button>(Resource.Id.btn_rtcscene);

                ll_resplist = FindViewById<LinearLayout>(Resource.Id.ll_resplist);

                img_rtcnotrespo = FindViewById<ImageButton>(Resource.Id.img_rtcnotrespo);

                img_rtcavailable = FindViewById<ImageButton>(Resource.Id.img_rtcavailable);
                img_rtcrespodelay = FindViewById<ImageButton>(Resource.Id.img_rtcrespodelay);


                // Opens the call details through the view model; no status is sent.
                btn_rtcresponse.Click += delegate
                {
                    try
                    {
                        ViewModel.cmdLoadDetailsClicked.Execute();
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                };
                // Each status button uses StationID 0 to mean no station, and sets ErrorMsg before
                // Execute because the started handler reads it for the progress text.
                img_rtcnotrespo.Click += delegate
                {
                    try
                    {
                        ViewModel.StationID = 0L;
                        ViewModel.ResponseStatus = ResponseStatus.NotResponding;
                        // The message text is shown in the progress dialog while the request runs.
                        ViewModel.ErrorMsg = "Responding NotAvailable...";
                        ViewModel.cmdRespondToCallClicked.Execute();
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                };
                // Same sequence as above, with the Available status.
                img_rtcavailable.Click += delegate
                {
                    try
                    {
                        ViewModel.StationID = 0L;
                        ViewModel.ResponseStatus = ResponseStatus.Available;
                        ViewModel.ErrorMsg = "Responding Available...";
                        ViewModel.cmdRespondToCallClicked.Execute();
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                };
                // ErrorMsg is set before ResponseStatus here; the order does not matter, since
                // both are set before Execute.
                img_rtcrespodelay.Click += delegate
                {
                    try
                    {
                        ViewModel.StationID = 0L;
                        ViewModel.ErrorMsg = "Responding Delayed...";
                        ViewModel.ResponseStatus = ResponseStatus.Delay;
                        ViewModel.cmdRespondToCallClicked.Execute();
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                };
                // Same sequence as the other status buttons, with the ToScene status.
                btn_rtcscene.Click += delegate
                {
                    try
                    {
                        ViewModel.StationID = 0L;
                        ViewModel.ResponseStatus = ResponseStatus.ToScene;
                        ViewModel.ErrorMsg = "Responding ToScene...";
                        ViewModel.cmdRespondToCallClicked.Execute();
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                };
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Ends any progress display and then builds the station grid dialog.
        /// </summary>
        void ViewModel_evtRespondCodedList()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }

                BindingCoded();
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Shows progress while a response is sent. The message comes from ViewModel.ErrorMsg, so
        /// it is the text set by the button that was tapped, for example "Responding Available...".
        /// </summary>
        void ViewModel_evtRespondToCallStarted()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
                // The last argument makes the spinner indeterminate.
                objProgressDialog = ProgressDialog.Show(this, " Fire Live ", ViewModel.ErrorMsg, true);
                // Taps outside the dialog do not close it; the finished event or the back key
                // does.
                objProgressDialog.SetCanceledOnTouchOutside(false);



            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Only dismisses; the field keeps the dismissed dialog until the next Show replaces it.
        /// </summary>
        void ViewModel_evtRespondToCallFinished()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Shows ViewModel.ErrorMsg in the shared CommonInfoView layout with only the OK row
        /// visible. It first closes any progress or other dialog so that the alert is the only one
        /// on screen.
        /// </summary>
        void ViewModel_evtRespondIncErrorAlert()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
                if (dialog != null)
                {
                    dialog.Dismiss();
                }
                dialog = new Dialog(this);
                // Window features must be requested before SetContentView, or Android throws.
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.CommonInfoView);
                dialog.SetCanceledOnTouchOutside(false);
                TextView txt_common = (TextView)dialog.FindViewById(Resource.Id.txt_common);
                txt_common.Text = ViewModel.ErrorMsg;
                LinearLayout ll_yesno = (LinearLayout)dialog.FindViewById(Resource.Id.ll_yesno);
                LinearLayout ll_ok = (LinearLayout)dialog.FindViewById(Resource.Id.ll_ok);
                ll_yesno.Visibility = ViewStates.Gone;
                ll_ok.Visibility = ViewStates.Visible;
                Button btn_commonok = (Button)dialog.FindViewById(Resource.Id.btn_commonok);

                // When the call is already closed, OK also runs the back command, so the user
                // leaves the screen instead of staying on a closed call.
                btn_commonok.Click += delegate
                {
                    if (ViewModel.CallAlreadyClosed)
                    {
                        ViewModel.cmdDoBackClicked.Execute();
                    }
                    if (dialog != null)
                    {
                        dialog.Dismiss(); 
                    }
                };

                dialog.Show();
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Replaces any current progress dialog with a fixed loading message for the incident load.
        /// </summary>
        void ViewModel_evtRespondIncLoadStarted()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
                objProgressDialog = ProgressDialog.Show(this, " Fire Live ", "loading...", true);
                objProgressDialog.SetCanceledOnTouchOutside(false);



            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Copies the loaded station list and fills the four station buttons from indexes 0 to 3.
        /// With a null or empty list the buttons keep their previous state and no handlers are
        /// attached, so stationClicksSet stays false and a later non-empty load attaches them.
        /// </summary>
        void ViewModel_evtRespondIncLoadFinished()
        {
            try
            {
                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }
                objFireStationList = null;

                objFireStationList = ViewModel.objFireStationList;
                if (objFireStationList != null && objFireStationList.Count > 0)
                {
                    try
                    {
                        // Indexes 0 to 3 are read without checking Count: the list's indexer gives
                        // null past its end, which hides that button and clears its text.
                        btn_rtcs1.Visibility = objFireStationList[0] != null ? ViewStates.Visible : ViewStates.Invisible;
                        btn_rtcs1.Text = objFireStationList[0] != null ? objFireStationList[0].FireStationRef : "";
                        // Each OnResume triggers a load, so the Click handlers are added on the
                        // first load only; one tap runs the respond command once.
                        if (!stationClicksSet) btn_rtcs1.Click += delegate
                        {
                            try
                            {
                                ViewModel.ErrorMsg = "Responding Now...";
                                ViewModel.StationID = objFireStationList[0].FireStationID;
                                ViewModel.ResponseStatus = ResponseStatus.Mobile;
                                ViewModel.cmdRespondToCallClicked.Execute();
                                // The tapped button turns dark green and the other three get the
                                // default drawable back, so only the chosen station is marked. If
                                // Execute throws, the catch skips this and the highlight is
                                // unchanged.
                                btn_rtcs1.SetBackgroundColor(Android.Graphics.Color.DarkGreen);
                                btn_rtcs2.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs3.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs4.SetBackgroundResource(Resource.Drawable.btn_respondto);
                            }
                            catch (Exception ex)
                            {
                                ViewModel.NotityErrorToUI(ex.Message);
                            }
                        };

                        // Index 1 follows the same pattern as index 0, and so do indexes 2 and 3
                        // below.
                        btn_rtcs2.Visibility = objFireStationList[1] != null ? ViewStates.Visible : ViewStates.Invisible;
                        btn_rtcs2.Text = objFireStationList[1] != null ? objFireStationList[1].FireStationRef : "";
                        if (!stationClicksSet) btn_rtcs2.Click += delegate
                        {
                            try
                            {
                                ViewModel.ErrorMsg = "Responding Now...";
                                ViewModel.StationID = objFireStationList[1].FireStationID;
                                ViewModel.ResponseStatus = ResponseStatus.Mobile;
                                ViewModel.cmdRespondToCallClicked.Execute();
                                btn_rtcs1.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs2.SetBackgroundColor(Android.Graphics.Color.DarkGreen);
                                btn_rtcs3.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs4.SetBackgroundResource(Resource.Drawable.btn_respondto);
                            }
                            catch (Exception ex)
                            {
                                ViewModel.NotityErrorToUI(ex.Message);
                            }
                        };

                        btn_rtcs3.Visibility = objFireStationList[2] != null ? ViewStates.Visible : ViewStates.Invisible;
                        btn_rtcs3.Text = objFireStationList[2] != null ? objFireStationList[2].FireStationRef : "";
                        if (!stationClicksSet) btn_rtcs3.Click += delegate
                        {
                            try
                            {
                                ViewModel.ErrorMsg = "Responding Now...";
                                ViewModel.StationID = objFireStationList[2].FireStationID;
                                ViewModel.ResponseStatus = ResponseStatus.Mobile;
                                ViewModel.cmdRespondToCallClicked.Execute();
                                btn_rtcs1.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs2.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs3.SetBackgroundColor(Android.Graphics.Color.DarkGreen);
                                btn_rtcs4.SetBackgroundResource(Resource.Drawable.btn_respondto);
                            }
                            catch (Exception ex)
                            {
                                ViewModel.NotityErrorToUI(ex.Message);
                            }
                        };

                        btn_rtcs4.Visibility = objFireStationList[3] != null ? ViewStates.Visible : ViewStates.Invisible;
                        btn_rtcs4.Text = objFireStationList[3] != null ? objFireStationList[3].FireStationRef : "";
                        if (!stationClicksSet) btn_rtcs4.Click += delegate
                        {
                            try
                            {
                                ViewModel.ErrorMsg = "Responding Now...";
                                ViewModel.StationID = objFireStationList[3].FireStationID;
                                ViewModel.ResponseStatus = ResponseStatus.Mobile;
                                ViewModel.cmdRespondToCallClicked.Execute();
                                btn_rtcs1.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs2.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs3.SetBackgroundResource(Resource.Drawable.btn_respondto);
                                btn_rtcs4.SetBackgroundColor(Android.Graphics.Color.DarkGreen);
                            }
                            catch (Exception ex)
                            {
                                ViewModel.NotityErrorToUI(ex.Message);
                            }
                        };
                        // Set after all four buttons are wired, so later loads only update
                        // visibility and text.
                        stationClicksSet = true;
                    }
                    catch (Exception ex)
                    {
                        ViewModel.NotityErrorToUI(ex.Message);
                    }
                }


            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Builds the "Respond To" grid dialog with one cell per station through
        /// CodedLookupAdapter. The dialog is shown and the coded lookup command is run only when
        /// the list has entries. With a null or empty list the previous dialog is still dismissed,
        /// and the new one is created but never shown.
        /// </summary>
        public void BindingCoded()
        {
            try
            {
                if (dialog != null)
                {
                    dialog.Dismiss();
                }
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.RespondoToGridView);
                dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.coded_grid);
                dialog.SetTitle("Respond To");
                // Window.SetLayout takes pixels, so the dialog stays 700 by 900 pixels on any
                // screen density.
                dialog.Window.SetLayout(700, 900);
                dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
                FireListview = null;
                FireListview = ViewModel.objFireStationList;
                if (FireListview != null && FireListview.Count > 0)
                {
                    GridView gv_coded = (GridView)dialog.FindViewById(Resource.Id.gv_codedlist);
                    gv_coded.Adapter = new CodedLookupAdapter(this, FireListview, CodedItems.RTCFS);
                    // Removing before adding guarantees a single ItemClick subscription even if
                    // this code runs again on the same GridView.
                    gv_coded.ItemClick -= CFSItemClick;
                    gv_coded.ItemClick += CFSItemClick;
                    dialog.Show();
                    // Runs after the dialog is visible, so anything it triggers happens with the
                    // grid already on screen.
                    ViewModel.cmdCodedLookupCallClicked.Execute();
                }
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Maps the tapped grid position to the station at the same index in FireListview. For
        /// example, position 2 selects FireListview[2]. Unlike the station buttons, it also sets
        /// StationName.
        /// </summary>
        protected void CFSItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                FireStation objStation = FireListview[e.Position];
                ViewModel.StationName = objStation.FireStationRef;
                ViewModel.StationID = objStation.FireStationID != long.MinValue ? objStation.FireStationID : long.MinValue;
                ViewModel.ResponseStatus = ResponseStatus.Mobile;
                // The grid is dismissed only after Execute returns; if Execute throws, the catch
                // skips the dismiss and the grid stays open.
                ViewModel.cmdRespondToCallClicked.Execute();

                if (dialog != null)
                    dialog.Dismiss();
            }
            catch (Exception ex)
            {
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// Handles the back key by closing any progress dialog and running the view model's back
        /// command. Returning true consumes the key, so the default finish does not run and
        /// navigation is left to the view model. Every other key goes to the base handler.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {

            if (keyCode == Keycode.Back)
            {

                if (objProgressDialog != null)
                {
                    objProgressDialog.Dismiss();
                }

                ViewModel.cmdDoBackClicked.Execute();

                return true;
            }
            return base.OnKeyDown(keyCode, e);

        }

        
    }
}
