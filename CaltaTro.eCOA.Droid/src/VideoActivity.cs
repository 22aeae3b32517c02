using System;
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controllers;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Full-screen playback for VideoPlayerControl. It starts at the position handed over and
    /// returns either VideoCompleted or the position it stopped at, so inline playback resumes
    /// there.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "VideoActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VideoActivity : CaltaTroActivity
    {
        private VideoView _FullScreenVideoView;
        private MediaPlayer mediaPlayer;
        private int startPosition;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Video);

            startPosition = Intent.GetIntExtra("VideoPosition", 0);

            // The full-screen button of this controller leaves full screen; it must be subscribed
            // before SetAnchorView adds the button.
            var mediaController = new FullScreenMediaController(this);
            mediaController.FullScreenClicked += FullScreenClicked;
            mediaController.SetAnchorView(FullScreenVideoView);

            FullScreenVideoView.SetMediaController(mediaController);
            FullScreenVideoView.SetVideoURI(Android.Net.Uri.Parse(Intent.GetStringExtra("VideoPath")));
            FullScreenVideoView.Info += VideoView_Info;
            FullScreenVideoView.Completion += VideoView_Completion;
            FullScreenVideoView.SeekTo(startPosition);
            FullScreenVideoView.Start();
        }

        private void VideoView_Info(object sender, MediaPlayer.InfoEventArgs e)
        {
            mediaPlayer = e.Mp;
        }

        private void VideoView_Completion(object sender, EventArgs e)
        {
            ReturnResult(new Intent().PutExtra("VideoCompleted", true));
        }

        private void FullScreenClicked(object sender, EventArgs e)
        {
            ReturnPosition();
        }

        public override void OnBackPressed()
        {
            ReturnPosition();
        }

        private void ReturnPosition()
        {
            // Before the player reports its first info event the start position is returned.
            ReturnResult(new Intent().PutExtra("VideoPosition", mediaPlayer?.CurrentPosition ?? startPosition));
        }

        private void ReturnResult(Intent data)
        {
            SetResult(Result.Ok, data);
            Finish();
        }

        protected override void OnDestroy()
        {
            FullScreenVideoView.Info -= VideoView_Info;
            FullScreenVideoView.Completion -= VideoView_Completion;
            base.OnDestroy();
        }

        public VideoView FullScreenVideoView => _FullScreenVideoView ?? (_FullScreenVideoView = FindViewById<VideoView>(Resource.Id.FullScreenVideoView));
    }
}
