/*
 * Builds a read-only privacy screen with three sections: analytics, bug reporting and permissions.
 * Each section gets a titled divider and one row per entry from the matching Disclaimers list.
 * OnCreate sets the layout and title, then awaits InitializeViews through RunTaskAsync under a
 * descriptive label. No listeners are attached, so both event overrides are empty.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Other;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;
using System;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Activities
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	class PrivacyActivity : BaseActivity
	{
		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_privacy, Resource.Id.toolbar);
			SetToolbarTitle(Resource.String.privacy);
			// InitializeViews() is called here, so its synchronous part, the two bullet sections,
			// runs before RunTaskAsync receives the task.
			await RunTaskAsync("Create Privacy Activity", InitializeViews());
		}

		protected override void RegisterEvents()
		{
		}

		protected override void UnregisterEvents()
		{
		}

		// Methods

		private async Task InitializeViews()
		{
			#region Analytics

			FindViewById<View>(Resource.Id.title_analytics).SetTitleDivider("Analytics");

			var analyticsContainer = FindViewById<ViewGroup>(Resource.Id.container_analytics_disclaimer);

			var analyticsBullets = Disclaimers.AnalyticsDisclaimer;

			// Bullets are appended in list order; an empty list leaves the container without rows.
			for (int i = 0; i < analyticsBullets.Count; i++)
			{
				string text = analyticsBullets[i];
				analyticsContainer.SetBulletText(text, true);
			}

			#endregion

			#region Bug reporting

			FindViewById<View>(Resource.Id.title_bug_reporting).SetTitleDivider("Bug Reporting");

			var bugReportingContainer = FindViewById<ViewGroup>(Resource.Id.container_bug_reporting_disclaimer);

			var bugReportingBullets = Disclaimers.BugReportingDisclaimer;

			for (int i = 0; i < bugReportingBullets.Count; i++)
			{
				string text = bugReportingBullets[i];
				bugReportingContainer.SetBulletText(text, true);
			}

			#endregion

			#region Permissions

			FindViewById<View>(Resource.Id.title_permissions).SetTitleDivider("Permissions Explained");

			var containerPermissions = FindViewById<ViewGroup>(Resource.Id.container_permissions_required);

			var permissions = Disclaimers.PermissionsExplained;

			// Each permission entry is awaited before the next starts, so the entries are added to
			// the container one after another in list order.
			for (int i = 0; i < permissions.Count; i++)
			{
				await permissions[i].FormatTextAsync(containerPermissions);
			}

			#endregion
		}
	}
}
