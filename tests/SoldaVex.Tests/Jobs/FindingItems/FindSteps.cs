// Test support for the finding-items jobs: what a user types, taps and reads on the search and item pages.
using System.Collections.Generic;
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.FindingItems
{
    static class FindSteps
    {
        /// <summary>Types the text into the Search tab's entry and presses the magnifier (or the keyboard's Enter).</summary>
        public static void SearchFor(AndroidApp app, string text, bool enter = false)
        {
            var page = app.WaitForPage<ProductSearchPage>();
            app.OnMain(() =>
            {
                var entry = AndroidApp.Find<Entry>(page);
                entry.Text = text;
                if (enter)
                {
                    entry.SendCompleted();
                }
                else
                {
                    AndroidApp.FindByAutomationId<Button>(page, "searchButton").SendClicked();
                }
            });
        }

        /// <summary>Opens the item page for a typed SKU or GTIN and waits until it shows the item's SKU.</summary>
        public static ItemDetailPage OpenItem(AndroidApp app, string number, string sku, bool enter = false)
        {
            SearchFor(app, number, enter);
            var page = app.WaitForPage<ItemDetailPage>();
            app.WaitUntil(() => Texts(page).Contains("SKU: " + sku), "the details of " + sku);
            return page;
        }

        /// <summary>The texts of the visible labels, buttons and list rows under root, in order (main thread).</summary>
        public static List<string> Texts(Element root)
        {
            var texts = new List<string>();
            if (root is VisualElement visual && !visual.IsVisible)
            {
                return texts;
            }
            if (root is Label label && !string.IsNullOrEmpty(label.Text ?? label.FormattedText?.ToString()))
            {
                texts.Add(label.Text ?? label.FormattedText.ToString());
            }
            if (root is Button button && !string.IsNullOrEmpty(button.Text))
            {
                texts.Add(button.Text);
            }
            if (root is ListView list)
            {
                for (var i = 0; i < Rows(list).Count; i++)
                {
                    texts.AddRange(Texts(list.TemplatedItems[i]));
                }
            }
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                texts.AddRange(Texts(child));
            }
            return texts;
        }

        public static List<object> Rows(ListView list)
        {
            return list.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
        }

        public static void TapRow(AndroidApp app, ListView list, int index)
        {
            app.OnMain(() => list.NotifyRowTapped(index, list.TemplatedItems[index]));
        }

        public static Button ButtonNamed(Element root, string text)
        {
            return AndroidApp.Find<Button>(root, o => o.Text == text);
        }

        /// <summary>Taps the label (or a span of it) that shows the text.</summary>
        public static void TapText(AndroidApp app, Element root, string text)
        {
            app.OnMain(() =>
            {
                var label = AndroidApp.Find<Label>(root, o => o.Text == text || o.FormattedText?.ToString() == text);
                var recognizers = label.GestureRecognizers.Concat(label.FormattedText?.Spans.SelectMany(o => o.GestureRecognizers) ?? Enumerable.Empty<IGestureRecognizer>());
                foreach (var tap in recognizers.OfType<TapGestureRecognizer>().ToList())
                {
                    tap.SendTapped(label);
                }
            });
        }
    }
}
