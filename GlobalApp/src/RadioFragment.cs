/*
 * Shows today's radio schedule and a play/pause button for the streaming service. The schedule
 * array is chosen from resources by the current local weekday. The button toggles playback by
 * starting the service with an action intent. At setup the icon follows
 * RadioStreamingService.IsPlaying; after that it is switched locally on each tap.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.Res;
using Android.Support.V7.Widget;
using Android.Views;
using Microsoft.AppCenter.Analytics;
using Global.App.Services;
using Global.App.Adapters;

namespace Global.App
{
	public class RadioFragment : Android.Support.V4.App.Fragment
	{
		RecyclerView recyclerView;
		ImageView playbackButton;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.Radio, container, false);
			recyclerView = view.FindViewById<RecyclerView>(Resource.Id.scheduleLister);
			playbackButton = view.FindViewById<ImageView>(Resource.Id.playButton);
			return view;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			var llManager = new LinearLayoutManager(Activity);
			recyclerView.SetLayoutManager(llManager);
			DividerItemDecoration divider = new DividerItemDecoration(recyclerView.Context, llManager.Orientation);
			recyclerView.AddItemDecoration(divider);

			string[] schedule;
			// Monday to Thursday share one schedule.
			var day = DateTime.Now.DayOfWeek;
			// DateTime.Now uses the device's local time, so the chosen schedule changes at local
			// midnight.
			if (day == DayOfWeek.Sunday)
			{
				schedule = Resources.GetStringArray(Resource.Array.radioSchedulesSun);
			}
			else if(day == DayOfWeek.Friday)
            {
				schedule = Resources.GetStringArray(Resource.Array.radioSchedulesFri);
			}
			else if(day == DayOfWeek.Saturday)
            {
				schedule = Resources.GetStringArray(Resource.Array.radioSchedulesSat);
			}
			else
            {
				schedule = Resources.GetStringArray(Resource.Array.radioSchedules);
			}
			
			var adapter = new RadioScheduleAdapter(schedule);
			recyclerView.SetAdapter(adapter);

			// Only the pause icon is set here; when nothing is playing, the icon from the layout
			// is kept.
			if (RadioStreamingService.IsPlaying)
			{
				playbackButton.SetImageResource(Resource.Drawable.ic_pause_circle_outline_white_48dp);
			}

			playbackButton.Click += (sender, e) =>
			{
				// IsPlaying is read on every tap, so the action follows the service's current
				// state. The icon changes right after the intent is sent, without waiting for the
				// service to respond.
				if (!RadioStreamingService.IsPlaying)
				{
					// SetPackage makes this action intent explicit, as service intents must be. An
					// analytics event is recorded only when playback starts.
					var intent = new Intent("com.lorrovel.action.INITIALIZERADIO");
					intent.SetPackage("com.lorrovel.mainapp");
					Activity.StartService (intent);
					playbackButton.SetImageResource(Resource.Drawable.ic_pause_circle_outline_white_48dp);
					Analytics.TrackEvent("Listening to radio");
				}
				else
				{
					var intent = new Intent("com.lorrovel.action.PAUSERADIO");
					intent.SetPackage("com.lorrovel.mainapp");
					Activity.StartService(intent);
					playbackButton.SetImageResource(Resource.Drawable.ic_play_circle_outline_white_48dp);
				}
			};
		}
	}
}
