/*
 * Lets a questionnaire answer be a photo taken with the device camera. The constructor builds a
 * 600-pixel image area above a button. When some app can handle an image-capture intent, it also
 * wires the button, the activity's permission event and an activity-result callback. A click
 * checks camera permission, asking first if needed, and then StartCamera sends the capture intent
 * with an output file in the shared pictures folder. When the result returns, SetImage checks that
 * the file decodes and stores its name as the answer's free text, and LoadImage shows it. The
 * static AppCamera fields are shared by every instance, so the last file and folder set are the
 * ones used.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;

using GalaSoft.MvvmLight.Ioc;

using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Services;
#pragma warning disable 1591

namespace CaltaTro.eCOA.Droid.Controls
{
    public class CameraControl : LinearLayout
    {
        /// <summary>
        /// Carries a permission-request result from the hosting activity; CameraPermissionsGranted
        /// reads only the request code and the first grant result.
        /// </summary>
        public class PermissionsGranted : EventArgs
        {
            public int RequestCode { get; set; }
            public string[] Permissions { get; set; }
            public Permission[] GrantResults { get; set; }
        }

        /// <summary>
        /// A name is generated on the first read while the backing field is empty: a fixed prefix
        /// plus a new GUID and ".jpg". Later reads return that same name until something assigns
        /// another.
        /// </summary>
        public string ImageFileName
        {
            get
            {
                if (string.IsNullOrEmpty(imageFileName))
                {
                    imageFileName = string.Format("CaltaTro_{0}.jpg", Guid.NewGuid().ToString());
                }

                return imageFileName;
            }
            set { imageFileName = value; }
        }

        private const int IntentRequestCode = 0;
        private const int DefaultImageHeight = 600;
        private const float DefaultButtonTextSize = 20.0f;

        private string imageFileName;
        private const int cameraControlRequestCode = 0;

        private CaltaTro.eCOA.Mobile.Shared.Controls.Base.IQuestionControl Control { get; set; }

        private ImageView MainImage { get; set; }
        private Button MainButton { get; set; }

        /// <summary>
        /// Static state shared by all camera controls: _dir is the pictures folder, _file the last
        /// capture target or loaded file, and bitmap a short-lived holder that is cleared after
        /// display.
        /// </summary>
        public static class AppCamera
        {
            public static Java.IO.File _file { get; set; } //getting main instance of file , which could be use through complete app.
            public static Java.IO.File _dir { get; set; }
            public static Bitmap bitmap { get; set; }
        }

        public CameraControl(Context context, CaltaTro.eCOA.Mobile.Shared.Controls.Base.IQuestionControl control) : base(context)
        {
            Control = control;
            ContentDescription = "CameraControl";

            Initialize();
        }

        private void Initialize()
        {
            Orientation = Orientation.Vertical;
            var linearLayout = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.HTMLInput))
            {
                Orientation = Orientation.Vertical
            };
            linearLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);

            var imageView = new ImageView(new ContextThemeWrapper(Context, Resource.Style.HTMLInput));
            MainButton = new Button(Context)
            {
                Text = ResourceHelper.GetResourceString("FACamera", Resources),
                Typeface = FontAwesomeHelper.FontFamily(Context.Assets),
                TextAlignment = TextAlignment.Center,
                TextSize = DefaultButtonTextSize
            };

            var lpView = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            linearLayout.AddView(imageView, lpView);

            // The image container is fixed at DefaultImageHeight pixels tall, and GetBitmap falls
            // back to that size while the ImageView still measures 0.
            var lpMain = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, DefaultImageHeight);
            AddView(linearLayout, lpMain);
            AddView(MainButton);

            // Without an app for the image-capture action, no click or permission handler is
            // attached, so the button does nothing; a saved answer is still shown below.
            if (IsThereAnAppToTakePictures())
            {
                CreateDirectoryForPictures();

                ((QuestionnaireActivity)Context).PermissionsGranted += CameraPermissionsGranted;

                MainButton.Click += GetImageAsync;
            }

            // MainImage must be set before SetImage below runs, because GetBitmap reads its size.
            MainImage = imageView;

            ((QuestionnaireActivity)Context).OnActivityResultCallbacks.Add(OnActivityResult);

            // A non-empty free-text answer is a file name inside AppCamera._dir from an earlier
            // capture; it is decoded again and displayed.
            var freeTextAnswer = Control.GetFreeTextAnswer();

            if (!string.IsNullOrEmpty(freeTextAnswer))
            {
                SetImage(freeTextAnswer);

                LoadImage();
            }
        }

        /// <summary>
        /// A null event fails the request-code test through ?. and does nothing. An empty
        /// GrantResults gives default(Permission), which is Granted (0), so the camera still
        /// starts.
        /// </summary>
        private void CameraPermissionsGranted(object sender, PermissionsGranted permissionsGranted)
        {
            if (permissionsGranted?.RequestCode == cameraControlRequestCode
                && permissionsGranted.GrantResults.FirstOrDefault() != Permission.Denied)
            {
                StartCamera();
            }
        }

        /// <summary>
        /// The capture intent tells the camera app to write to a content URI for ImageFileName in
        /// the pictures folder and is started for a result with IntentRequestCode.
        /// </summary>
        private void StartCamera()
        {
            var intent = new Intent(MediaStore.ActionImageCapture);
            AppCamera._file = new Java.IO.File(AppCamera._dir, ImageFileName);
            // FileProvider.GetUriForFile throws unless this authority matches a provider the app
            // declares and that provider exposes the folder.
            var outputFileUri = FileProvider.GetUriForFile(GalaSoft.MvvmLight.Views.ActivityBase.CurrentActivity.ApplicationContext, "caltatro.eCOA.Droid.provider", AppCamera._file);
            intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);
            ((Android.App.Activity)GalaSoft.MvvmLight.Views.ActivityBase.CurrentActivity).StartActivityForResult(intent, IntentRequestCode);
        }

        /// <summary>
        /// Reads the platform's images folder into the shared _dir and creates it, with any
        /// parents, when it is absent. StartCamera and SetImage both resolve file names against
        /// this folder.
        /// </summary>
        private void CreateDirectoryForPictures()
        {
            AppCamera._dir = ((AndroidPlatform)Mobile.Shared.Utilities.PlatformUtility.Platform).ImagesFolder();

            if (!AppCamera._dir.Exists())
            {
                AppCamera._dir.Mkdirs();
            }
        }

        /// <summary>
        /// True when at least one activity can handle the default image-capture intent; a null list
        /// counts as none.
        /// </summary>
        private bool IsThereAnAppToTakePictures()
        {
            var intent = new Intent(MediaStore.ActionImageCapture);

            var availableActivities = GalaSoft.MvvmLight.Views.ActivityBase.CurrentActivity.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);

            return availableActivities != null && availableActivities.Count > 0;
        }

        /// <summary>
        /// With permission already granted, the camera starts at once. Otherwise the code either
        /// shows an explanation dialog first or requests the permission directly, and the outcome
        /// arrives later through CameraPermissionsGranted.
        /// </summary>
        private async void GetImageAsync(object sender, EventArgs e)
        {
            if (ContextCompat.CheckSelfPermission(Context, Manifest.Permission.Camera) != Permission.Granted)
            {
                // Android returns true here after an earlier request was refused without "don't
                // ask again", and that case gets the explanation dialog.
                if (ActivityCompat.ShouldShowRequestPermissionRationale((Android.App.Activity)Context, Manifest.Permission.Camera))
                {
                    await AskForPermissionsAsync();
                }
                else
                {
                    ActivityCompat.RequestPermissions((Android.App.Activity)GalaSoft.MvvmLight.Views.ActivityBase.CurrentActivity,
                        new[]
                        {
                            Manifest.Permission.Camera
                        },
                        cameraControlRequestCode);
                }
            }
            else
            {
                StartCamera();
            }
        }

        /// <summary>
        /// resultCode is not checked, so any result with the capture code re-reads AppCamera._file.
        /// SetImage records nothing if that file cannot be decoded.
        /// </summary>
        private void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            if (requestCode == IntentRequestCode && AppCamera._file != null)
            {
                SetImage(BitmapHelper.GetFileNameFromPath(AppCamera._file.Path));

                LoadImage();

                GC.Collect();
            }
        }

        /// <summary>
        /// Decoding acts as the validity test: only a file that yields a bitmap updates
        /// ImageFileName, AppCamera._file and the shared control's free-text answer.
        /// </summary>
        private void SetImage(string filename)
        {
            var file = new Java.IO.File(AppCamera._dir, filename);

            var bitmap = GetBitmap(file);

            if (bitmap != null)
            {
                ImageFileName = filename;
                AppCamera._file = file;

                ((CaltaTro.eCOA.Mobile.Shared.Controls.CameraControl)Control).FreeTextAnswer = filename;
            }
        }

        /// <summary>
        /// Decodes AppCamera._file again at the view's size and shows it. The static holder is then
        /// cleared while the ImageView keeps its own reference.
        /// </summary>
        private void LoadImage()
        {
            AppCamera.bitmap = GetBitmap(AppCamera._file);

            if (AppCamera.bitmap != null)
            {
                MainImage.SetImageBitmap(AppCamera.bitmap);

                AppCamera.bitmap = null;
            }
        }

        /// <summary>
        /// Before layout the ImageView's width and height are 0, and DefaultImageHeight replaces
        /// each one. For example, width 1080 and height 0 give a decode size of 1080 by 600.
        /// </summary>
        private Bitmap GetBitmap(Java.IO.File file)
        {
            var height = MainImage.Height;
            var width = MainImage.Width;

            return BitmapHelper.LoadAndResizeBitmap(file.Path, width == 0 ? DefaultImageHeight : width, height == 0 ? DefaultImageHeight : height);
        }

        /// <summary>
        /// Shows a localized OK/Cancel dialog, and only a confirm requests the camera permission. A
        /// TaskCanceledException from the dialog is logged instead of thrown.
        /// </summary>
        private async Task AskForPermissionsAsync()
        {
            var dialogService = SimpleIoc.Default.GetInstance<IDialogService>();
            var languageService = SimpleIoc.Default.GetInstance<ILanguageService>();

            try
            {
                await dialogService.ShowMessage(
                    languageService.GetGlobalizationResource("GrantCameraPermissionToApp", ResourceType.Error),
                    languageService.GetGlobalizationResource("Warning", ResourceType.Error),
                    languageService.GetGlobalizationResource("Ok", ResourceType.Error),
                    languageService.GetGlobalizationResource("Cancel", ResourceType.Error),
                    confirm =>
                    {
                        // The callback must return a Task, which Task.Run supplies; declining
                        // completes it without any request.
                        return Task.Run(() =>
                        {
                            if (confirm)
                            {
                                ActivityCompat.RequestPermissions((Android.App.Activity)Context,
                                    new[]
                                    {
                                        Manifest.Permission.Camera
                                    },
                                    cameraControlRequestCode);
                            }
                        });
                    },
                    PopupMessageType.Error);
            }
            catch (TaskCanceledException e)
            {
                var loggingService = SimpleIoc.Default.GetInstance<ILoggingService>();
                loggingService.SendLogEvent("Task Canceled Exception", "AskForPermissionsAsync", "CameraControl", $"{e.Message} | {e.InnerException}");
            }
        }

        /// <summary>
        /// Re-adds the result callback when the view returns to a window, skipping it if it is
        /// still present so each result is handled once.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (!((QuestionnaireActivity)Context).OnActivityResultCallbacks.Contains(OnActivityResult))
            {
                ((QuestionnaireActivity)Context).OnActivityResultCallbacks.Add(OnActivityResult);
            }
        }

        /// <summary>
        /// Drops the click, permission and result handlers, so the activity no longer references
        /// this view.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            MainButton.Click -= GetImageAsync;
            ((QuestionnaireActivity)Context).PermissionsGranted -= CameraPermissionsGranted;
            ((QuestionnaireActivity)Context).OnActivityResultCallbacks.Remove(OnActivityResult);

            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// Decodes base64 image bytes, writes them under ImageFileName in the app's personal folder
        /// and shows them. It then passes the name to SetImage, which looks for the file in
        /// AppCamera._dir.
        /// </summary>
        private void SetPhoto(string base64String)
        {
            var bytes = Convert.FromBase64String(base64String);

            string pictureFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            var path = System.IO.Path.Combine(pictureFolder, ImageFileName);

            File.WriteAllBytes(path, bytes);

            MainImage.SetImageBitmap(BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length));
            AppCamera.bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);

            SetImage(ImageFileName);
        }

        /// <summary>
        /// Exported to Java under the given name. Any name that still carries the generated prefix
        /// is reported as "empty Image"; otherwise the name itself is returned.
        /// </summary>
        [Java.Interop.Export("GetCameraImageValue")]
        public string GetCameraImageValue()
        {
            if (string.IsNullOrEmpty(ImageFileName) || ImageFileName.StartsWith("CaltaTro_"))
            {
                return "empty Image";
            }

            return ImageFileName;
        }

        /// <summary>
        /// Expects "name|base64": the part before the first '|' becomes ImageFileName and the part
        /// after it is the image. The return value is always empty, and a string without '|' makes
        /// index [1] throw.
        /// </summary>
        [Java.Interop.Export("UploadSampleImage")]
        public string UploadSampleImage(Java.Lang.String arg)
        {
            var str = (string)arg;

            var filename = str.Split("|")[0];
            var base64String = str.Split("|")[1];

            ImageFileName = filename;

            SetPhoto(base64String);

            return string.Empty;
        }
    }
}
