/*
 * Lets the user record how a published list item was completed. The choice is written onto the
 * item, the caller is notified through CompletedTypeSelected, and the modal closes. The byte
 * properties expose the completion-type constants so the view can pass them as the submit
 * command's parameter.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;
using SoldaVex.Std.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
	public class CompletedTypeViewModel : ViewModelBase
	{
		public CompletedTypeViewModel()
		{
		}

		#region Parameters

		public PublishedListItemDto ListItem { get; set; }

		#endregion

		#region BindableProperties

		public byte Replenished => Settings.PublishListItems_CompletedType.REPLENISHED;

		public byte OnShelf => Settings.PublishListItems_CompletedType.ONSHELF;

		public byte NoBoh => Settings.PublishListItems_CompletedType.NOBOH;

		public byte AutoList => Settings.PublishListItems_CompletedType.AUTOLIST;

		public byte HotList => Settings.PublishListItems_CompletedType.HOTLIST;

		#endregion

		#region Commands

		public ICommand SubmitCommand => new Command<byte>(async (byte type) =>
		{
			await SubmitAsync(type);
		});

		public ICommand CancelCommand => new Command(async () =>
		{
			await Navigation?.PopModalAsync();
		});
		#endregion

		#region Methods

		async Task SubmitAsync(byte type)
		{
			// When there is no item, the callback still runs and receives null.
			if (ListItem != null)
				ListItem.CompletedType = type;

			// Awaited, so the list below reloads only after the choice is saved.
			await Device.InvokeOnMainThreadAsync(async () =>
			{
				await CompletedTypeSelected?.Invoke(ListItem);
			});

			await Navigation?.PopModalAsync();
		}

		public Func<PublishedListItemDto, Task> CompletedTypeSelected;

		#endregion

		public override async Task InitializeAsync()
		{
			// When no item is set, no view is reported to analytics.
			if (ListItem == null)
				return;

			Analytics.SendView("CompletedTypeViewModel");

		}
	}
}
