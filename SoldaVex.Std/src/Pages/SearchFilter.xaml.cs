/*
 * Shows a list of categories, hands the selected one to FilterSelected subscribers, then returns
 * to the previous page. The constructor that takes facets fills the list. The parameterless
 * constructor only builds the layout and calls Analytics.SendView, which leaves the list empty.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchFilter : ContentPage
	{
        public event Action<Categories> FilterSelected;

        private IEnumerable<Categories> Facets { get; set; }

          
		public SearchFilter ()
		{
			InitializeComponent ();
            Analytics.SendView("SearchFilter");
        }

        public SearchFilter(IEnumerable<Categories> facets)
        {
            InitializeComponent();
            Facets = facets;
            PopulateList();
        }

        private void PopulateList()
        {
            FilterView.ItemsSource = Facets;
        }

        /// <summary>
        /// A selected item that is not a Categories reaches subscribers as null.
        /// </summary>
        private void Filter_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            FilterSelected?.Invoke(e.SelectedItem as Categories);
            Navigation.PopAsync();
        }
	}
}
