/*
 * Shows a question's main image inside an Android layout and overlays one image per choice on it,
 * so that tapping the picture selects choices and writes the result into the wrapped control's
 * CheckBoxes dictionary. The constructor builds the main image at once, but the choice overlays
 * are created on the first global layout, because their margins are fractions of the main image's
 * measured size. A touch-down hit-tests every overlay, toggles the hit ones through SetHotSpots,
 * then raises Changed. Every bitmap fetched is kept in one list and recycled when the view
 * detaches. The exported methods let Java callers read the displayed image and the selection, and
 * simulate a tap by file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Interop;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Interfaces;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class HotSpotControl : LinearLayout, IYPrimeEventControl
    {
        #region Properties
        public FrameLayout Wrapper { get; private set; }
        public SelectCheckBoxControl Control { get; private set; }
        public HotSpotType HotSpotType { get; private set; }
        public FrameLayout MainImageWrapper { get; private set; }
        public ImageView MainImage { get; private set; }
        public bool HotSpotsInitialized { get; private set; }
        public Dictionary<Guid, ImageView> HotSpotImages { get; private set; }
        /// <summary>
        /// Holds every bitmap this control fetched (the main image and each overlay), so
        /// OnDetachedFromWindow can recycle them after the views let go of them.
        /// </summary>
        List<Bitmap> _loadedBitmaps {get; set; } = new List<Bitmap>();
        #endregion

        #region Constructor
        public HotSpotControl(Context context, IQuestionControl control, HotSpotType hotSpotType)
            : base(context)
        {
            // The direct cast throws InvalidCastException if the supplied control is not a
            // SelectCheckBoxControl.
            this.Control = (SelectCheckBoxControl)control;
            this.ContentDescription = "HotSpotControl";
            this.HotSpotType = hotSpotType;
            this.Initialize();
        }
        #endregion

        #region Methods
        void Initialize()
        {
            this.Orientation = Android.Widget.Orientation.Vertical;
            this.Wrapper = new FrameLayout(this.Context);
            this.MainImageWrapper = new FrameLayout(this.Context);

            LoadMainImage();

            var mediaParams = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            mediaParams.Gravity = GravityFlags.Center;
            this.Wrapper.AddView(this.MainImageWrapper, mediaParams);

            var layoutParams = new FrameLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            this.AddView(this.Wrapper, layoutParams);
        }

        void LoadMainImage()
        {
            var layoutParams = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

            // With no StudyFileName, MainImage stays null and no layout or touch handler is
            // attached, so overlays are never built and HotSpotImages stays null.
            if (Control.StudyFileName != null)
            {
                MainImage = new ImageView(Context);
                MainImage.Touch += MainImage_Touch;
                // GlobalLayout fires on every layout pass; the HotSpotsInitialized guard in the
                // handler makes the overlays load once, at the first pass where MainImage has a
                // measured Width and Height.
                MainImage.ViewTreeObserver.GlobalLayout += ViewTreeObserver_GlobalLayout;
                MainImage.SetScaleType(ImageView.ScaleType.FitCenter);
                MainImage.SetAdjustViewBounds(true);
                var bitmap = (Bitmap)PlatformUtility.Platform.GetResourceImage(Control.StudyFileName);
                _loadedBitmaps.Add(bitmap);
                MainImage.SetImageBitmap(bitmap);
                MainImageWrapper.AddView(MainImage, layoutParams);
            }
            else
            {
                var fallback = new TextView(this.Context);
                fallback.SetText("No hotspot image found. Please verify a Study File is selected for this question in Study Builder.", TextView.BufferType.Normal);
                fallback.SetTextColor(ResourceHelper.GetResourceColor(this.Resources, Resource.Color.error));
                MainImageWrapper.AddView(fallback, layoutParams);
            }
        }

        void ViewTreeObserver_GlobalLayout(object sender, EventArgs e)
        {
            if (!HotSpotsInitialized)
            {
                LoadHotSpotImages();
            }
        }

        void LoadHotSpotImages()
        {
            HotSpotImages = new Dictionary<Guid, ImageView>();

            // Adding overlays in Sequence order means later choices are drawn above earlier ones
            // in the FrameLayout.
            foreach (var choice in Control.CheckBoxes.Select(r => r.Key).OrderBy(r => r.Sequence))
            {
                var imageView = new ImageView(Context);
                // Starting visibility mirrors the stored answer, so choices that are already
                // selected show their overlay.
                imageView.Visibility = Control.CheckBoxes.Single(r => r.Key == choice).Value == true ? ViewStates.Visible : ViewStates.Invisible;

                // A choice without its own StudyFileName gets no entry in HotSpotImages, so it
                // cannot be hit by a touch.
                if (choice.StudyFileName != null)
                {
                    var bitmap = (Bitmap)PlatformUtility.Platform.GetResourceImage(choice.StudyFileName);
                    _loadedBitmaps.Add(bitmap);
                    imageView.SetImageBitmap(bitmap);
                    var layoutParams = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
                    {
                        TopMargin = GetTopValue(choice.TopPosition),
                        LeftMargin = GetLeftValue(choice.LeftPosition)
                    };

                    // Add throws ArgumentException if two choices share an Id.
                    HotSpotImages.Add(choice.Id, imageView);
                    MainImageWrapper.AddView(imageView, layoutParams);
                }    
            }

            HotSpotsInitialized = true;
        }

        void MainImage_Touch(object sender, View.TouchEventArgs e)
        {
            if (e.Event.Action == MotionEventActions.Down)
            {
                // Touch coordinates are relative to MainImage and hit rects are in
                // MainImageWrapper coordinates; these agree because MainImage sits at the
                // wrapper's top-left. Every overlay whose rect contains the point toggles, so
                // overlapping overlays all change together.
                foreach (var hotspot in HotSpotImages)
                {
                    var choiceId = hotspot.Key;
                    var choiceImageView = hotspot.Value;
                    var hitTestRect = new Rect();
                    choiceImageView.GetHitRect(hitTestRect);
                    if (hitTestRect.Contains((int)e.Event.GetX(), (int)e.Event.GetY()))
                    {
                        SetHotSpots(choiceImageView, choiceId);
                    }
                }
                // Changed is raised on every touch-down, even when no overlay was hit.
                Changed?.Invoke(sender, e);
            }
        }

        void SetHotSpots(ImageView imageView, Guid choiceId)
        {
            // An invisible overlay means the choice is currently unselected, so the tap selects
            // it; a visible one is deselected.
            var hotspotSelected = imageView.Visibility == ViewStates.Invisible;
            imageView.Visibility = (hotspotSelected) ? ViewStates.Visible : ViewStates.Invisible;

            if (HotSpotType == HotSpotType.SingleSelect)
            {
                // For single select, every other overlay is hidden and the tapped one takes its
                // new visibility; tapping the selected choice again leaves nothing selected.
                HotSpotImages.Keys.ToList().ForEach(k => { HotSpotImages[k].Visibility = k == choiceId ? imageView.Visibility : ViewStates.Invisible; });
                // All answers are reset to false except the tapped choice, which gets the toggled
                // state.
                foreach (var choice in Control.CheckBoxes.Keys.ToList())
                {
                    Control.CheckBoxes[choice] = choice.Id == choiceId ? hotspotSelected : false;
                }
                var selectedChoice = Control.CheckBoxes.SingleOrDefault(r => r.Key.Id == choiceId).Key;
                Control.CheckBoxes[selectedChoice] = hotspotSelected;
            }
            else
            {
                // For multi select, only the tapped choice changes and the other answers are kept.
                var choice = Control.CheckBoxes.SingleOrDefault(r => r.Key.Id == choiceId).Key;
                Control.CheckBoxes[choice] = hotspotSelected;
            }
        }

        /// <summary>
        /// Turns a fractional position into a pixel margin from MainImage's measured width. For
        /// example, a width of 800 and leftPosition 0.25 give 200. A null, zero or negative
        /// position gives 0, because the lifted comparison with null is false.
        /// </summary>
        int GetLeftValue(float? leftPosition)
        {
            var leftMargin = 0f;
            var leftOffset = MainImage.Width;

            if (leftPosition > 0)
            {
                leftMargin = leftOffset * (float)leftPosition;
            }

            return (int)leftMargin;
        }

        /// <summary>
        /// Same rule against the height. For example, a height of 600 and topPosition 0.5 give 300.
        /// </summary>
        int GetTopValue(float? topPosition)
        {
            var topMargin = 0f;
            var topOffset = MainImage.Height;

            if (topPosition > 0)
            {
                topMargin = topOffset * (float)topPosition;
            }

            return (int)topMargin;
        }
        #endregion

        #region Interface Members
        public event EventHandler Changed;
        #endregion

        #region IView Method Overrides
        /// <summary>
        /// The handlers are removed only when they were attached, that is when a main image was
        /// loaded. Views drop their bitmap references before the bitmaps are recycled, since a view
        /// drawing a recycled bitmap fails on Android.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            if(Control.StudyFileName != null)
            {
                MainImage.ViewTreeObserver.GlobalLayout -= ViewTreeObserver_GlobalLayout;
                MainImage.Touch -= MainImage_Touch;
            }
            MainImage?.SetImageBitmap(null);
            MainImage?.Dispose();
            if (HotSpotImages != null)
            {
                foreach(var hotspot in HotSpotImages)
                {
                    hotspot.Value.SetImageBitmap(null);
                    hotspot.Value.Dispose();
                }
                HotSpotImages.Clear();
            }
            foreach(var bitmap in _loadedBitmaps)
            {
                bitmap.Recycle();
                bitmap.Dispose();
            }
            _loadedBitmaps.Clear();
            base.OnDetachedFromWindow();
        }
        #endregion

        #region IYPrimeEventControl
        /// <summary>
        /// Export makes the method callable from Java under the given name.
        /// </summary>
        [Export("DisplayedImage")]
        public string DisplayedImage()
        {
            return this.Control.StudyFileName;
        }

        [Export("SelectedChoices")]
        public string SelectedChoices()
        {
            // Returns the StudyFileName of each choice whose answer is true, joined with commas in
            // dictionary order, or an empty string when nothing is selected.
            return string.Join(',',this.Control.CheckBoxes.Where(a=>a.Value).Select(a=>a.Key.StudyFileName).ToList());
        }

        [Export("PerformTapOnChoice")]
        public string PerformTapOnChoice(Java.Lang.String arg)
        {
            // The choice is matched by substring of its StudyFileName. Single throws if no choice
            // matches or if more than one does. The HotSpotImages lookup throws if that choice has
            // no overlay or if the overlays are not loaded yet.
            var choice = this.Control.CheckBoxes.Single(a => a.Key.StudyFileName.Contains(arg.ToString()));
            var control = HotSpotImages[choice.Key.Id];
            this.SetHotSpots(control, choice.Key.Id);
            Changed?.Invoke(control,new EventArgs());
            return $"Tapped on {arg}";
        }
        #endregion
    }
}
