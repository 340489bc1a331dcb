/*
 * Shows one item's large image with a text description in a modal page, and lets the user close it
 * or report the image as wrong. Setting Item fills ItemDescription and ImageUrl and raises change
 * events for both. Reporting asks for confirmation, sends the item's numbers and image URL to the
 * item detail service, then closes the modal.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using Acr.UserDialogs;

using SoldaVex.Std.ViewModels.Base;
using SoldaVex.Std.Models;

namespace SoldaVex.Std.ViewModels
{
    public class ItemImageViewModal : ViewModelBase
    {
        Item item;
        public Item Item
        {
            set
            {
                // A null item is ignored, so the last shown item stays in place.
                if (value == null)
                    return;
                item = value;
                // If the URL is not a valid absolute URI, imageUrl stays null and no image is
                // shown.
                System.Uri.TryCreate(item.LargeImageUrlDisplay, UriKind.Absolute, out Uri imageUrl);
                // For example "123 - Milk - 1L" from Sku, Description and Size.
                ItemDescription = $"{item.Sku} - {item.Description} - {item.Size}";
                ImageUrl = imageUrl;
                RaisePropertyChanged(() => ItemDescription);
                RaisePropertyChanged(() => ImageUrl);
            }
        }
        public string ItemDescription { get; set; }
        public Uri ImageUrl { get; set; }
        /// <summary>
        /// With no Navigation, the command finishes without doing anything.
        /// </summary>
        public ICommand CloseCommand { get { return new Command(async () => await (Navigation?.PopModalAsync() ?? System.Threading.Tasks.Task.CompletedTask)); } }

        public ICommand ReportImageCommand { get { return new Command(async () => await ReportImage()); } }

        private async System.Threading.Tasks.Task ReportImage()
        {
            // With no item there is nothing to report, so the modal just closes.
            if (item == null)
            {
                await (Navigation?.PopModalAsync() ?? System.Threading.Tasks.Task.CompletedTask);
                return;
            }

            bool report = await UserDialogs.Instance.ConfirmAsync("Please confirm that you wish to report that this image is incorrect?", "Confirm", "Yes", "No");

            // If the user declines, the modal stays open.
            if (report)
            {
                // A value that does not parse is sent as 0.
                int.TryParse(item.Sku, out int sku);
                long.TryParse(item.Gtin, out long gtin);
                int.TryParse(item.StoreNumber, out int storeNumber);

                await ItemDetailService.ReportInvalidImage(new ImageReportDto
                {
                    Gtin = gtin,
                    Sku = sku,
                    StoreNumber = storeNumber,
                    ImageUrl = item.LargeImageUrlDisplay
                });
                // The toast shows for 5 seconds and the modal closes at once, not after it.
                UserDialogs.Instance.Toast("Thank you for reporting this image!", TimeSpan.FromSeconds(5));
                await (Navigation?.PopModalAsync() ?? System.Threading.Tasks.Task.CompletedTask);
            }
        }
    }
}
