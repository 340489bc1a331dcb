/*
 * Modal page that collects a short action title, trims and checks it, passes it to subscribers of
 * ActionTitleSubmitted and then closes itself.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SoldaVex.Std.Helpers;

namespace SoldaVex.Std
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SaveActionPopup : ContentPage
	{
		/// <summary>
		/// Shared by the typing guard and the submit check, so a title of up to 20 characters is
		/// accepted.
		/// </summary>
		const int MAX_LENGTH = 20;

		public event Action<string> ActionTitleSubmitted;
		public SaveActionPopup()
		{
			InitializeComponent();

			Analytics.SendView("SaveAction");
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			actionTitleEntry.Focus();
		}

		async void OnClose(object sender, EventArgs e)
		{
			await Navigation.PopModalAsync();
		}

		async void OnSubmit(object sender, EventArgs e)
		{
			string actionTitle = actionTitleEntry.Text.Trim();

			// The length is checked after trimming, so surrounding spaces do not count toward the
			// limit.
			if (actionTitle.Length > MAX_LENGTH)
			{
				await DisplayAlert("Invalid Action", $"Action name can have a maximum length of {MAX_LENGTH} characters.", "OK");
				return;
			}
			if (string.IsNullOrWhiteSpace(actionTitle))
			{
				await DisplayAlert("Invalid Action", "Please enter a valid action name.", "OK");
				return;
			}

			// Subscribers receive the title before the modal is popped.
			ActionTitleSubmitted?.Invoke(actionTitle);

			await Navigation.PopModalAsync();
		}

		void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
		{
			if (actionTitleEntry.Text.Length > MAX_LENGTH)
			{
				// The whole edit is rejected rather than cut short, so pasting text that would go
				// past the limit leaves the earlier text unchanged.
				actionTitleEntry.Text = e.OldTextValue;
			}
		}
	}
}
