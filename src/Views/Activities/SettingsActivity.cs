/*
 * Settings screen covering haptic feedback, dark mode, a font choice with live preview quotes, and
 * exporting a data backup. InitializeViews seeds every control from AppSettings and only then
 * calls RegisterEvents, so the seeding does not trigger the handlers. Switch and radio changes are
 * written through AppSettings and saved; a display mode change restarts this activity. The backup
 * flow asks the system to create a document and, when the result comes back under request code 5,
 * writes the JSON backup to the returned URI.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using Google.Android.Material.Button;
using Google.Android.Material.SwitchMaterial;
using System;
using System.IO;
using System.Text;

namespace GenshinAssistant.Views.Activities
{
	/// <summary>
	/// Keyboard configuration changes are delivered to the running activity instead of recreating
	/// it.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Keyboard)]
	class SettingsActivity : BaseActivity
	{
		// Theme UI Components
		private SwitchMaterial _switchDarkMode;
		private SwitchMaterial _switchHapticFeedback;

		// Font UI Components
		private RadioButton _radioFontDefault;
		private RadioButton _radioFontTrebuc;

		private TextView _textviewDefaultFontPreview;
		private TextView _textviewTrebucFontPreview;

		private MaterialButton _buttonBackupData;

		private ImageView _imageviewDisplayMode;

		private View _buttonNextPreview;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_settings, Resource.Id.toolbar);
			SetToolbarTitle(Resource.String.settings);
			InitializeViews();
		}

		private void InitializeViews()
		{
			// General

			FindViewById<View>(Resource.Id.title_general).SetTitleDivider("General");

			// The switch starts from the stored setting; no handler is attached yet, so this
			// assignment does not save anything.
			_switchHapticFeedback = FindViewById<SwitchMaterial>(Resource.Id.setting_haptic_feedback).SetChecked(AppSettings.IsHapticFeedbackEnabled());
			FindViewById<TextView>(Resource.Id.about_haptic_feedback).ToFont();
			FindViewById<TextView>(Resource.Id.about_tts).ToFont();

			FindViewById<View>(Resource.Id.title_theme).SetTitleDivider("Theme");

			// Dark Mode
			_switchDarkMode = FindViewById<SwitchMaterial>(Resource.Id.setting_display_mode).SetChecked(AppSettings.IsUsingDarkMode());
			_imageviewDisplayMode = FindViewById<ImageView>(Resource.Id.imageview_display_mode);

			// Fonts Style
			_radioFontDefault = FindViewById<RadioButton>(Resource.Id.radio_font_default).ToFont(App.FontDefault).SetChecked(AppSettings.GetFont() == Enums.Font.Default);
			_radioFontTrebuc = FindViewById<RadioButton>(Resource.Id.radio_font_trebuc).ToFont(App.FontTrebuc).SetChecked(AppSettings.GetFont() == Enums.Font.Trebuc);
			FindViewById<TextView>(Resource.Id.textview_label_fonts).ToFont();
			FindViewById<TextView>(Resource.Id.textview_label_default).ToFont();
			FindViewById<TextView>(Resource.Id.textview_label_trebuc).ToFont();
			_textviewDefaultFontPreview = FindViewById<TextView>(Resource.Id.textview_font_preview_quote_one).ToFont(App.FontDefault);
			_textviewTrebucFontPreview = FindViewById<TextView>(Resource.Id.textview_font_preview_quote_two).ToFont(App.FontTrebuc);
			_buttonNextPreview = FindViewById<View>(Resource.Id.button_next_preview);
			// This needs `_textviewDefaultFontPreview` assigned first, because the quote loop
			// compares against its current text.
			SetFontPreviewQuote();

			// Data

			FindViewById<View>(Resource.Id.title_userdata).SetTitleDivider("Data");
			FindViewById<TextView>(Resource.Id.textview_label_create_backup).ToFont();

			_buttonBackupData = FindViewById<MaterialButton>(Resource.Id.button_data_backup).ToFont();

			// Called here, after every control has its initial state, for the reason given above.
			RegisterEvents();
			UpdateView();
		}

		private void SetFontPreviewQuote()
		{
			// Get a quote from a random character
			AppDomain.Models.Entities.Character character;
			// Keeps drawing random characters until one is non-null, has a non-empty MiniQuote,
			// and that quote is not the preview's current text.
			do { character = Database.GetRandomEntity<AppDomain.Models.Entities.Character>(); }
			while (character == null || character.MiniQuote.IsEmpty() || _textviewDefaultFontPreview.Text == character.MiniQuote);

			// Set quote
			_textviewDefaultFontPreview.SetText($"{character.Name}: \"{character.MiniQuote}\"");
			// Both previews show the same line, each in its own font, so the two fonts can be
			// compared directly.
			_textviewTrebucFontPreview.SetText($"{character.Name}: \"{character.MiniQuote}\"");
		}

		protected override void RegisterEvents()
		{
			_switchDarkMode.CheckedChange += Switch_OnCheckedChanged;
			_switchHapticFeedback.CheckedChange += Switch_OnCheckedChanged;

			_radioFontDefault.CheckedChange += Radio_OnCheckedChanged;
			_radioFontTrebuc.CheckedChange += Radio_OnCheckedChanged;

			_buttonNextPreview.Click += ButtonNextPreview_OnClick;

			_buttonBackupData.Click += ButtonBackupData_OnClick;
		}

		protected override void UnregisterEvents()
		{
			_switchDarkMode.CheckedChange -= Switch_OnCheckedChanged;
			_switchHapticFeedback.CheckedChange -= Switch_OnCheckedChanged;

			_radioFontDefault.CheckedChange -= Radio_OnCheckedChanged;
			_radioFontTrebuc.CheckedChange -= Radio_OnCheckedChanged;

			_buttonNextPreview.Click -= ButtonNextPreview_OnClick;

			_buttonBackupData.Click -= ButtonBackupData_OnClick;
		}

		private void UpdateView()
		{
			// Change display mode icon depending on mode (light/dark).
			_imageviewDisplayMode.SetImageResource(AppSettings.IsUsingDarkMode() ? Resource.Drawable.round_nightlight_24 : Resource.Drawable.round_wb_sunny_24);
		}

		#region Events

		// Preview

		private void ButtonNextPreview_OnClick(object sender, EventArgs e) => SetFontPreviewQuote();

		// Change Display Mode

		private void Switch_OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			// Ids outside the two cases return early and skip the save.
			switch ((sender as SwitchMaterial).Id)
			{
				case Resource.Id.setting_display_mode: ChangeDisplayMode(); break;
				case Resource.Id.setting_haptic_feedback: AppSettings.SetHapticFeedback(e.IsChecked); break;
				default: return;
			}

			AppSettings.SaveChanges();
		}

		private void ChangeDisplayMode()
		{
			// The new mode is flipped from the app's current night state rather than read from the
			// switch's checked value.
			if (App.IsNightMode()) App.SetMode(Android.Content.Res.UiMode.NightNo);
			else App.SetMode(Android.Content.Res.UiMode.NightYes);

			// The activity then closes and relaunches itself with the same intent under a slide
			// animation, so it is rebuilt in the new mode.
			App.SetDefaultMode();
			Finish();
			OverridePendingTransition(Resource.Animation.slide_from_left, Resource.Animation.slide_to_right);
			StartActivity(Intent);
		}

		// Change Font

		private void Radio_OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			// Both radio buttons fire on a change, one unchecking and one checking; only the
			// checked one passes, so each selection saves once.
			if (!e.IsChecked) return;

			var radioButton = sender as View;
			radioButton.HapticFeedback();

			if (radioButton.Id == Resource.Id.radio_font_trebuc)
			{
				AppSettings.SetFont(Enums.Font.Trebuc);
				// The font choice is stored twice: in AppSettings and as a plain string under the
				// Font preference key.
				Singleton<Prefs>.Instance.StoreString(Prefs.Key.Font, "Trebuc");
			}
			else
			{
				AppSettings.SetFont(Enums.Font.Default);
				Singleton<Prefs>.Instance.StoreString(Prefs.Key.Font, "Default");
			}

			AppSettings.SaveChanges();
			Toast.MakeText(this, "Font style changed and will take effect the next time you launch the app.", ToastLength.Long).Show();
		}

		// Create Backup

		private void ButtonBackupData_OnClick(object sender, EventArgs e)
		{
			try
			{
				// The system picker lets the user choose where the backup goes and its final name;
				// ExtraTitle only suggests the name.
				var documentExportIntent = new Intent(Intent.ActionCreateDocument);
				documentExportIntent.AddCategory(Intent.CategoryOpenable);
				documentExportIntent.SetType("application/text"); // MIME type
				documentExportIntent.PutExtra(Intent.ExtraTitle, "genshin_assistant_backup.txt"); // file name
				// Request code 5 is what OnActivityResult checks to recognise this export.
				StartActivityForResult(documentExportIntent, 5); // arbitrary result code
			}
			catch (Exception)
			{
				Toast.MakeText(this, "An error occured", ToastLength.Long).Show();
			}
		}

		protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum()] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			try
			{
				// The backup JSON is built before the request code is checked, so it is produced
				// for any activity result that reaches this method.
				var json = FileSystem.GetJsonBackup();

				// A cancelled picker normally returns null data, so nothing is written in that
				// case.
				if (requestCode == 5 && data != null)
				{
					// The document selected by the user won't be returned in the intent.
					// Instead, a URI to that document will be contained in the return intent
					// provided to this method as a parameter.  It will be opened with:
					var uri = data.Data;
					// The stream is opened through the content resolver for the chosen URI, and
					// the JSON is written as UTF-8 bytes; `using` closes the stream afterwards.
					using (Stream stream = ContentResolver.OpenOutputStream(uri))
						stream.Write(Encoding.UTF8.GetBytes(json));

					Toast.MakeText(this, "Backup created successfully.", ToastLength.Long).Show();
				}
			}
			catch (Exception)
			{
				// Any failure, whether building the JSON, opening the URI or writing to it, ends
				// in this same generic toast.
				Toast.MakeText(this, "An error occured", ToastLength.Long).Show();
			}
		}

		#endregion
	}
}
