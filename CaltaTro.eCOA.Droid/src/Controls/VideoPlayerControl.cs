/*
 * Plays the question's study video inline and records that it was watched. With a study file,
 * Initialize builds a VideoView with a full-screen media controller and starts playback; without
 * one, it shows a red error message. Finishing playback, either inline or in the full-screen
 * VideoActivity, sets the answer's free text to "1". The full-screen button records the current
 * position and hands it to VideoActivity. That activity's result either marks completion or
 * resumes inline playback at the returned position.
 */
using System;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controllers;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class VideoPlayerControl : LinearLayout
    {
        public CaltaTro.eCOA.Mobile.Shared.Controls.VideoPlayerControl Control { get; set; }

        public VideoView VideoView { get; set; }
        /// <summary>
        /// Set only when VideoView raises an Info event, so it can be null early in playback.
        /// </summary>
        public MediaPlayer MediaPlayer { get; set; }
        public string VideoPath { get; set; }
        public int VideoPosition { get; set; }

        private FullScreenMediaController MediaController { get; set; }

        private bool IsFullScreen;

        private const int IntentRequestCode = 1;
        /// <summary>
        /// -1 is LayoutParams.MatchParent, so the video fills the parent's width at 600 pixels
        /// tall.
        /// </summary>
        private const int DefaultVideoWidth = -1;
        private const int DefaultVideoHeight = 600;

        public VideoPlayerControl(Context context, IQuestionControl control) : base(context)
        {
            Control = (CaltaTro.eCOA.Mobile.Shared.Controls.VideoPlayerControl)control;

            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Vertical;

            var linearLayout = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.HTMLDiv))
            {
                Orientation = Orientation.Vertical
            };
            linearLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            // With no study file, VideoView and MediaController stay null; OnDetachedFromWindow
            // checks the same condition before unsubscribing.
            if (Control.StudyFileName != null)
            {
                VideoPath = PlatformUtility.Platform.GetResourceVideoPath(Control.StudyFileName);

                VideoView = new VideoView(Context);
                VideoView.SetVideoURI(Android.Net.Uri.Parse(VideoPath));

                VideoView.Info += VideoView_Info;

                var videoParams = new LinearLayout.LayoutParams(DefaultVideoWidth, DefaultVideoHeight);
                linearLayout.AddView(VideoView, videoParams);

                var fullScreenMediaController = new FullScreenMediaController(Context);
                fullScreenMediaController.SetAnchorView(VideoView);
                MediaController = fullScreenMediaController;

                fullScreenMediaController.FullScreenClicked += FullScreenClicked;

                VideoView.SetMediaController(fullScreenMediaController);
                VideoView.Completion += VideoView_Completion;
                // Playback starts at once, and the controller anchored to the view supplies the
                // full-screen button.
                VideoView.Start();
            }
            else
            {
                var errorText = new TextView(Context);
                errorText.SetText("No video found. Please verify a Study File is selected for this question in Study Builder.", TextView.BufferType.Normal);
                errorText.SetTextColor(Helpers.ResourceHelper.GetResourceColor(Resources, Resource.Color.Red));

                linearLayout.AddView(errorText);
            }

            var lpView = new LinearLayout.LayoutParams(-1, DefaultVideoHeight);
            AddView(linearLayout, lpView);

            ((QuestionnaireActivity)Context).OnActivityResultCallbacks.Add(OnActivityResult);
        }

        private void VideoView_Info(object sender, MediaPlayer.InfoEventArgs e)
        {
            MediaPlayer = e.Mp;
        }

        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // MediaPlayer is only set once VideoView raises Info, so a configuration change before
            // the first info event reads the position from VideoView, if there is one.
            VideoPosition = MediaPlayer?.CurrentPosition ?? VideoView?.CurrentPosition ?? VideoPosition;

            base.OnConfigurationChanged(newConfig);
        }

        private void VideoView_Completion(object sender, EventArgs e)
        {
            SetFreeTextAnswer();
        }

        /// <summary>
        /// Only results with request code 1 are handled. VideoActivity reports either
        /// VideoCompleted or a VideoPosition in milliseconds to resume from; a missing position
        /// means the start.
        /// </summary>
        private void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent intent)
        {
            if (requestCode == IntentRequestCode)
            {
                if (intent.GetBooleanExtra("VideoCompleted", false))
                {
                    SetFreeTextAnswer();
                }
                else
                {
                    VideoView.SeekTo(intent.GetIntExtra("VideoPosition", 0));
                    VideoView.Start();
                }
            }
        }

        /// <summary>
        /// Takes the position from the MediaPlayer when it is known, else from the VideoView, and
        /// passes it with the path so VideoActivity continues where the inline view stopped.
        /// </summary>
        private void FullScreenClicked(object sender, EventArgs e)
        {
            VideoPosition = MediaPlayer?.CurrentPosition ?? VideoView.CurrentPosition;

            IsFullScreen = !IsFullScreen;
            var intent = new Intent(Context, typeof(VideoActivity));
            intent.PutExtra("VideoPath", VideoPath);
            intent.PutExtra("VideoPosition", VideoPosition);

            ((Android.App.Activity)GalaSoft.MvvmLight.Views.ActivityBase.CurrentActivity).StartActivityForResult(intent, IntentRequestCode);
        }

        private void SetFreeTextAnswer()
        {
            // As of now VideoPlayerQuestion does not have a free text answer so using '1' to indicate that answer has been seen
            Control.FreeTextAnswer = "1";
        }

        /// <summary>
        /// Handlers are removed only when a study file exists, matching Initialize, which attached
        /// them only in that case.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            if (Control.StudyFileName != null)
            {
                MediaController.FullScreenClicked -= FullScreenClicked;
                VideoView.Info -= VideoView_Info;
                VideoView.Completion -= VideoView_Completion;
            }

            ((QuestionnaireActivity)Context).OnActivityResultCallbacks.Remove(OnActivityResult);

            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// Removing before adding leaves exactly one registration of the result callback after the
        /// view is attached again.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            var callbacks = ((QuestionnaireActivity)Context).OnActivityResultCallbacks;
            callbacks.Remove(OnActivityResult);
            callbacks.Add(OnActivityResult);
        }
    }
}
