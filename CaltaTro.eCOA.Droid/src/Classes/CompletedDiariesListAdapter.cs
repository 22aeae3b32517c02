/*
 * Draws each completed diary entry as a list row: a translated date and label, then a horizontal
 * strip with one cell per question holding that entry's answers. GetView reuses or inflates the
 * row, clears the strip and calls CreateAnswer for each question in collection order. Row 0 also
 * gets a header strip from CreateAnswerHeader over the same questions, so headings line up with
 * cells. Both helpers give their text the pixel width computed in GetView.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Support.V4.App;
using CaltaTro.eCOA.Droid.Extensions;

namespace CaltaTro.eCOA.Droid.Classes
{
	public class CompletedDiariesListAdapter : BaseAdapter
	{
		private const int ItemDpiWidth = 200;
		private const float DpiFactor = 0.5f;
		private const float TableWeight = 0.15f;
		private const float ItemWeight = 1f;
		private const int ItemTextSize = 14;

		public int? SelectedPosition { get; set; }
		private ObservableCollection<DiaryEntry> _diaryEntries;
		private ObservableCollection<Question> _questions;
		private CaltaTroActivity _activity;

		public override int Count
		{
			get
			{
				return _diaryEntries.Count();
			}
		}

		public CompletedDiariesListAdapter(CaltaTroActivity activity, ObservableCollection<DiaryEntry> diaryEntries,
			ObservableCollection<Question> questions)
		{
			_activity = activity;
			_diaryEntries = diaryEntries;
			_questions = questions;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null; // Not needed
		}

		public DiaryEntry GetSelectedDiaryEntry()
		{
			if (SelectedPosition == null)
			{
				return null;
			}
			// Indexes the live collection, so a position left over after entries were removed
			// throws ArgumentOutOfRangeException.
			return _diaryEntries[SelectedPosition.Value];
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		// Replicates XML's form to create a scrollable set of UI code elements within a ScrollView.
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// Recycled rows keep the views added by earlier calls, which is why both strips are
			// cleared before they are refilled.
			View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.CompletedDiaryListItem, parent, false);
			var diaryEntry = _diaryEntries[position];

			var headerLayout = view.FindViewById<LinearLayout>(Resource.Id.HeaderLayout);
			var dateLayout = view.FindViewById<LinearLayout>(Resource.Id.DateLayout);
			var dateLabel = view.FindViewById<TextView>(Resource.Id.DateLabel);
			var dateTextView = view.FindViewById<TextView>(Resource.Id.DateTextView);
			var scrollLayout = view.FindViewById<LinearLayout>(Resource.Id.ScrollLayout);

			// Resolved from the container on every call, so ILanguageService must be registered
			// before the first row is drawn.
			var languageService = SimpleIoc.Default.GetInstance<ILanguageService>();

			dateTextView.Text = languageService
				.GetTranslatedDateString(diaryEntry.DiaryDate, withDayOfTheWeek: false);
			dateLabel.Text = diaryEntry.DiaryDateSummaryTitleText;

			scrollLayout.RemoveAllViews();

			float density = view.Context.Resources.DisplayMetrics.Density;
			// Converts 200 dp to pixels, rounding to nearest by adding 0.5 before truncating: at
			// density 1.333, 266.6 + 0.5 = 267.1 gives 267 px.
			int perItemPixelWidth = (int)((float)(200 * density) + 0.5f);

			// Width 0 and height -2 (wrap content) with weight 0.15; one instance is shared by
			// every cell in both strips.
			TableLayout.LayoutParams itemLayoutParams = new TableLayout.LayoutParams(0, -2, TableWeight);

			foreach (var question in _questions)
			{
				// Deferred query: a question may match several answers, shown on separate lines,
				// or none, giving an empty cell. Cells keep the order of _questions.
				var answer = diaryEntry.Answers.Where(a => a.QuestionId == question.Id);
				scrollLayout.AddView(CreateAnswer(view, answer, perItemPixelWidth), itemLayoutParams);
			}

			// Only the first row carries the column header; other rows hide it so a recycled
			// first-row view does not show it a second time.
			if (position == 0)
			{
				headerLayout.Visibility = ViewStates.Visible;
				headerLayout.RemoveAllViews();
				foreach (var question in _questions)
				{
					headerLayout.AddView(CreateAnswerHeader(view, question.TranslatedSummaryDisplay, perItemPixelWidth), itemLayoutParams);
				}
			}
			else
			{
				headerLayout.Visibility = ViewStates.Gone;
			}

			view.PostInvalidate();

			return view;
		}

		private RelativeLayout CreateAnswer(View view, IEnumerable<Answer> answers, int perItemPixelWidth)
		{
			var linearLayoutParams = new LinearLayout.LayoutParams(-2, -2)
			{
				Width = perItemPixelWidth
			};

			var answerLayout = new RelativeLayout(new Android.Views.ContextThemeWrapper(view.Context, Resource.Style.CompletedDiaryScrollLayoutStyle))
			{
				LayoutParameters = new TableLayout.LayoutParams(0, -2, 1f)
			};

			var answerText = string.Empty;
			foreach (var answer in answers)
			{
				// Choice answers show the choice's display text, and free-text answers show their
				// typed text.
				var answerValue = answer.ChoiceId != null ? answer.Choice.ChoiceDisplayText : answer.FreeTextAnswer;
				// Compares by reference with the last answer, re-running the filter each time;
				// answers Yes and No give "Yes <br>No ", two lines.
				var multiAnswerDelimiter = answer != answers.Last() ? "<br>" : "";
				answerText += $"{answerValue} {multiAnswerDelimiter}";
			}

			var textView = new TextView(new ContextThemeWrapper(view.Context, Resource.Style.CompletedDiaryListItemTextStyle));
			// Legacy HTML mode turns the <br> separators into line breaks; the answer text itself
			// is parsed as HTML too.
			textView.SetText(Html.FromHtml(answerText, FromHtmlOptions.ModeLegacy), TextView.BufferType.Normal);
			textView.TextSize = ItemTextSize;
			textView.Gravity = GravityFlags.Center;
			textView.LayoutParameters = linearLayoutParams;
			answerLayout.AddView(textView, linearLayoutParams);

			return answerLayout;
		}

		private RelativeLayout CreateAnswerHeader(View view, string title, int perItemPixelWidth)
		{
			var linearLayoutParams = new LinearLayout.LayoutParams(-2, -2)
			{
				Width = perItemPixelWidth
			};

			var itemLayout = new RelativeLayout(new Android.Views.ContextThemeWrapper(view.Context, Resource.Style.CompletedDiaryHeaderLayoutStyle))
			{
				LayoutParameters = new TableLayout.LayoutParams(0, -2, 1f)
			};

			var titleText = title;

			var textView = new TextView(new ContextThemeWrapper(view.Context, Resource.Style.CompletedDiaryListItemTextStyle));
			textView.SetTextViewProperties(titleText, ItemTextSize, false);
			textView.SetTextColor(ResourceHelper.GetResourceColor(view.Context.Resources, Resource.Color.black));
			textView.Gravity = GravityFlags.Center;
			textView.LayoutParameters = linearLayoutParams;
			itemLayout.AddView(textView, linearLayoutParams);
			
			return itemLayout;
		}
	}
}
