/*
 * Cleans up when the item detail page is left: a back press drops its "ByStoreNumber"
 * subscription, and on Android, disappearing removes the earliest stack page sharing this page's
 * title when more than one exists.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using SoldaVex.Std.ViewModels;

namespace SoldaVex.Std
{
    public partial class ItemDetailPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            MessagingCenter.Unsubscribe<CheckOtherStoresViewModel, string>(this, "ByStoreNumber");
            return base.OnBackButtonPressed();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (Device.RuntimePlatform == "Android")
            {

                // Matches on Title alone, so any page with the same title counts.
                var pagestoPop = Navigation.NavigationStack.Where(o => o.Title == this.Title);
                //If there is more than one such page in the stack, remove the first one
                if (pagestoPop != null ? pagestoPop.Count() > 1 : false)
                {
                    // The lowest matching page in the navigation stack.
                    var pagetoRemove = pagestoPop.First();
                    Navigation.RemovePage(pagetoRemove);

                }
            }
        }
    }
}
