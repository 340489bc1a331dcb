/*
 * Shows product search results for a keyword on a Xamarin.Forms page, fetched from MitavelComAPI
 * and bound to a list view. Every handler reads and writes one SearchState object, which holds the
 * keyword, the current page, the totals, the chosen facet, the categories and the product
 * collection bound to the list. The keyword constructor creates that state and starts the first
 * fetch. Scrolling to the last loaded product appends the next page. Choosing or removing a facet
 * reloads the results from page 1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Services;
using SoldaVex.Std.Models;
namespace SoldaVex.Std {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchResults : ContentPage {
		private class SearchState
		{
			public string Keyword;
			public int Page;
			public long TotalCount;
			/// <summary>
			/// Number of products already in Products; more pages are requested only while this is
			/// below TotalCount.
			/// </summary>
			public long TotalItems;

			public Categories SelectedFacet;
			public IEnumerable<Categories> Categories;
			public ObservableCollection<Models.Product> Products;
    	}

		private SearchState State { get; set; }

		public event EventHandler<IEnumerable<Categories>> FilterRequested;

		public string Keyword { get; set; }

		public SearchResults()
		{
			InitializeComponent();
		}

		public SearchResults(string keyword)
		{
			InitializeComponent();

			State = new SearchState
			{
				Keyword = keyword,
				Page = 1
			};

			// GetSearchResults is async void, so the constructor does not wait for it, and the
			// analytics calls below run before the results arrive.
			GetSearchResults();

			Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, keyword);
			Analytics.SendEvent("Search", "Product", "Desc");
		}

		protected override void OnAppearing()
		{
			try
			{

				base.OnAppearing();

				SearchKeywordLabel.Text = "Current Search: " + State.Keyword;
				StoreNumberToolbarItem.Text = string.Format("{0}", Settings.MyStore);

				// The filter bar is only hidden here; when a facet is set, HandleFilterSelected
				// has already made it visible.
				if (State.SelectedFacet == null)
				{
					FilterLayout.IsVisible = false;
				}

			}
			catch (Exception ex) { App.LogException(ex); }
		}

		private async void GetSearchResults()
		{
			var results = await MitavelComAPI.GetSearchResults(State.Keyword, State.Page);

			// A null result or a total of zero or less leaves TotalCount and TotalItems at 0, so
			// ChildView_ItemAppearing never requests another page.
			if (results == null || results.TotalCount <= 0)
			{
				NoResultsLbl.Text = State.Keyword + " cannot be found.";
				NoResults.IsVisible = true;
				SearchListViews.IsVisible = false;
			}
			else
			{
				State.TotalCount = results.TotalCount;
				// For example, a total of 120 with 20 products returned gives TotalItems 20, so
				// scrolling keeps loading pages.
				State.TotalItems = results.Products.Count();
				State.Categories = results.Categories;
				State.Products = new ObservableCollection<Models.Product>(results.Products);

				ChildView.ItemsSource = State.Products;
			}

			ItemDetailService.Instance.HideLoading();
		}

		private async void ChildView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			// For example, with TotalCount 120 and TotalItems 40, more pages remain.
			if(State.TotalCount > State.TotalItems)
			{
				var item = e.Item as Models.Product;
				// Only the appearance of the last loaded product triggers the next request.
				if(State.Products.Last() == item)
				{
					State.Page++;

					Models.SearchResults results = null;
					if(State.SelectedFacet == null)
					{
						results = await MitavelComAPI.GetSearchResults(State.Keyword, State.Page);
					}
					else
					{
						// Passing the facet's FauxTaxonomy keeps the appended pages consistent
						// with the filtered first page.
						results = await MitavelComAPI.GetSearchResults(State.Keyword, State.Page, State.SelectedFacet.FauxTaxonomy);
					}

					if (results != null)
					{
						// TotalItems grows by one for each appended product, so once it reaches
						// TotalCount no more requests are made.
						foreach(var product in results.Products)
						{
							State.Products.Add(product);
							State.TotalItems++;
						}
					}
				}
			}
		}

		void Filter_Clicked(object sender, EventArgs e)
		{
			FilterRequested?.Invoke(this, State.Categories);
		}

		void FilterRemove_Clicked(object sender, EventArgs e)
		{
			State.SelectedFacet = null;
			FilterLayout.IsVisible = false;
			FilterRemove.Text = null;
			UpdateSearchResults();
		}

		public void HandleFilterSelected(Categories facet)
		{
			State.SelectedFacet = facet;
			FilterLayout.IsVisible = true;
			
			FilterRemove.Text = facet.DisplayValue;

			UpdateSearchResults();
		}

		private async void UpdateSearchResults()
		{
			ItemDetailService.Instance.ShowLoading("Searching...");

			// A facet change starts a new result set, so paging restarts at 1 and later scroll
			// loads continue from here.
			State.Page = 1;
			
			Models.SearchResults results = null;

			if(State.SelectedFacet == null)
			{
				FilterRemove.IsEnabled = false;
				results = await MitavelComAPI.GetSearchResults(State.Keyword, State.Page);
			}
			else
			{
				FilterRemove.IsEnabled = true;
				results = await MitavelComAPI.GetSearchResults(State.Keyword, State.Page, State.SelectedFacet.FauxTaxonomy);
			}

			// An empty product list also counts as no results here, and the else branch resets the
			// totals to zero so that paging stops.
			if(results != null && results.Products != null && results.Products.Any())
			{
				
				State.TotalCount = results.TotalCount;
			
				State.TotalItems = results.Products.Count();
				State.Products = new ObservableCollection<Models.Product>(results.Products);
				ChildView.ItemsSource = State.Products;
				NoResults.IsVisible = false;
				SearchListViews.IsVisible = true;
			}
			else
			{
				State.TotalCount = 0;
				State.TotalItems = 0;
				State.Products = new ObservableCollection<Models.Product>();
				ChildView.ItemsSource = State.Products;
				NoResultsLbl.Text = State.Keyword + " cannot be found.";
				NoResults.IsVisible = true;
				SearchListViews.IsVisible = false;
			}

			ItemDetailService.Instance.HideLoading();
		}

		async void ChildView_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			var product = e.Item as Models.Product;
			// Opens the detail page for the tapped product's item code.
			await SkuSearch(product.ItemCode);
		}

		async Task SkuSearch(string sku)
        {
			Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, sku);
			Analytics.SendEvent("Search", "Product", "SearchResult");
			await Navigation.PushAsync(new ItemDetailPage(sku, true));
		}
	}
}
