/*
 * Builds the list-row cell for the store list detail page in code. The cell is an optional aisle
 * header above a two-row, three-column grid holding status badges, a title, a completion checkbox,
 * an item image and two text lines. Each element binds to a property of the row's binding context,
 * so one cell template can show any item the list assigns to it. Text badges come from CreateBadge
 * and icon flags from CreateFlagImage. The checkbox tap binds its command to the element named
 * "StoreListDetail" rather than to the row, and passes the row item as the parameter.
 */
using System.Collections.Generic;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Abstractions.Websocket;
using Newtonsoft.Json;
using SoldaVex.Std.CustomControls;
using SoldaVex.Std.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Svg;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    public partial class StoreListDetailView : ContentPage
    {
        private ViewCell CreateItemCell()
        {
            var aisleLabel = new Label();
            // The format string wraps the bound value, so a DefaultAisle of 7 displays as "Aisle:
            // 7".
            aisleLabel.SetBinding(Label.TextProperty, new Binding("DefaultAisle", stringFormat: "Aisle: {0}"));
            aisleLabel.StyleClass = new List<string> { "NewAisle" };

            var aisleLayout = new StackLayout { Padding = new Thickness(10, 5, 10, 0) };
            // The whole header, not only its label, is hidden unless NewAisle is true, so rows
            // that continue the same aisle take up no header space.
            aisleLayout.SetBinding(VisualElement.IsVisibleProperty, "NewAisle");
            aisleLayout.Children.Add(aisleLabel);

            var grid = new Grid
            {
                Padding = new Thickness(5, 5, 10, 10),
                RowSpacing = 0
            };
            // Columns are 60 wide for badges and image, star for text, and 50 for the checkbox.
            // Rows are a fixed 20 for badges and title, then auto-sized.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var badgeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 1
            };
            Grid.SetRow(badgeLayout, 0);
            Grid.SetColumn(badgeLayout, 0);

            // Each badge is added in this order and is independently shown or hidden by its own
            // boolean path, so the visible badges pack left with no gaps.
            badgeLayout.Children.Add(CreateBadge("IsOnAdvertisement", "Ad", Color.Red, Color.White));
            badgeLayout.Children.Add(CreateBadge("ShowLowStock", "Low", Color.Yellow, Color.Black));
            // This badge uses an orange fill given as RGBA fractions instead of a named color.
            badgeLayout.Children.Add(CreateBadge("IsAddedFromOmni", "IC", new Color(1, 0.5098039507865906, 0, 1), Color.Black));
            badgeLayout.Children.Add(CreateFlagImage("fire.svg", "BohIncreased"));
            badgeLayout.Children.Add(CreateFlagImage("fire_red.svg", "IsAddedFromHotList"));
            grid.Children.Add(badgeLayout);

            var titleLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(titleLabel, 0);
            Grid.SetColumn(titleLabel, 1);
            // The title spans the checkbox column as well, so it overlaps checkLayout in row 0.
            // checkLayout is added later and is therefore drawn on top.
            Grid.SetColumnSpan(titleLabel, 2);
            titleLabel.SetBinding(Label.TextProperty, "DisplayField1");
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "bold-field-green-label-text");
            grid.Children.Add(titleLabel);

            var checkLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(10, 10, 0, 10)
            };
            Grid.SetRow(checkLayout, 0);
            Grid.SetColumn(checkLayout, 2);
            // Spanning both rows and adding padding gives the tap a larger target than the 30x30
            // checkbox itself.
            Grid.SetRowSpan(checkLayout, 2);

            var tapRecognizer = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            tapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.CheckItemCompleteCommand", source: this.FindByName<object>("StoreListDetail")));
            // "." binds the parameter to the row's own binding context, which is the item the
            // command receives.
            tapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            checkLayout.GestureRecognizers.Add(tapRecognizer);

            var completedCheckBox = new CustomCheckBoxGreen
            {
                WidthRequest = 30,
                HeightRequest = 30
            };
            completedCheckBox.SetBinding(VisualElement.IsEnabledProperty, "CompletedCheckboxIsEnabled");
            // Checked only mirrors IsCompleted. Completing an item goes through the tap command,
            // and the check updates once the item's IsCompleted changes.
            completedCheckBox.SetBinding(CustomCheckBoxGreen.CheckedProperty, "IsCompleted");
            checkLayout.Children.Add(completedCheckBox);
            grid.Children.Add(checkLayout);

            var itemImage = new Image { HeightRequest = 50 };
            Grid.SetRow(itemImage, 1);
            Grid.SetColumn(itemImage, 0);
            itemImage.SetBinding(Image.SourceProperty, "SmallImageUrl");
            grid.Children.Add(itemImage);

            var listTextLabel = new Label();
            Grid.SetRow(listTextLabel, 1);
            Grid.SetColumn(listTextLabel, 1);
            listTextLabel.SetBinding(Label.TextProperty, "ListText");
            listTextLabel.SetDynamicResource(VisualElement.StyleProperty, "field-label-text-for-item-list");
            grid.Children.Add(listTextLabel);

            var detailLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(detailLabel, 1);
            // detailLabel shares this cell with listTextLabel. Its End alignment on both axes puts
            // it at the bottom right, while the list text starts at the left.
            Grid.SetColumn(detailLabel, 1);
            Grid.SetColumnSpan(detailLabel, 2);
            detailLabel.SetBinding(Label.TextProperty, "DisplayField5");
            detailLabel.SetDynamicResource(VisualElement.StyleProperty, "field-label-text-for-item-list");
            grid.Children.Add(detailLabel);

            var rootLayout = new StackLayout();
            rootLayout.Children.Add(aisleLayout);
            rootLayout.Children.Add(grid);

            return new ViewCell { View = rootLayout };
        }

        /// <summary>
        /// Creates a small text button styled with the "Notification" class, whose visibility
        /// follows the boolean at visibilityPath on the row's context.
        /// </summary>
        private static Button CreateBadge(string visibilityPath, string text, Color backgroundColor, Color textColor)
        {
            var badge = new Button
            {
                Text = text,
                BackgroundColor = backgroundColor,
                TextColor = textColor
            };
            badge.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            badge.StyleClass = new List<string> { "Notification" };
            return badge;
        }

        /// <summary>
        /// Creates a 20x20 SVG icon that starts hidden. A DataTrigger shows it while the value at
        /// triggerPath matches "True". When the condition stops holding, the trigger's setter is
        /// undone and the image returns to hidden.
        /// </summary>
        private static Image CreateFlagImage(string svgFile, string triggerPath)
        {
            var svgSource = new SvgImageSource();
            svgSource.SetValue(SvgImageSource.SourceProperty, svgFile);
            svgSource.SetValue(SvgImageSource.WidthProperty, 20d);
            svgSource.SetValue(SvgImageSource.HeightProperty, 20d);

            var image = new Image
            {
                IsVisible = false,
                Source = svgSource
            };

            var trigger = new DataTrigger(typeof(Image))
            {
                Binding = new Binding(triggerPath),
                Value = "True"
            };
            trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            image.Triggers.Add(trigger);

            return image;
        }
    }
}
