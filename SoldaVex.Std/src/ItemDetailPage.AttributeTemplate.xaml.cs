/*
 * Builds the list-cell template that shows one key/value attribute as a bordered box, with the key
 * on top and the value in bold below, inside a white frame. The template factory lays out a 5×5
 * grid: its 1-unit outer rows and columns hold border lines, and the two labels sit in the inner
 * rows. Both labels take their style from FindAttributeLabelStyle, which searches the page
 * resources first and then the application resources under one key.
 */
using Xamarin.Forms;

namespace SoldaVex.Std
{
    public partial class ItemDetailPage
    {
        /// <summary>
        /// Resource key looked up by FindAttributeLabelStyle, first in the page's resources and
        /// then in the application's.
        /// </summary>
        private const string AttributeLabelStyleKey = "ItemDetailAttributeLabel";

        /// <summary>
        /// One colour shared by all five border lines, so changing it restyles the whole box.
        /// </summary>
        private static readonly Color AttributeBorderColor = new Color(0.2666666805744171, 0.2666666805744171, 0.2666666805744171, 1d);

        /// <summary>
        /// The delegate runs once per cell the list creates, so each cell gets its own grid, lines
        /// and labels; nothing is shared between cells except the colour and the looked-up style.
        /// </summary>
        private DataTemplate CreateAttributeTemplate()
        {
            return new DataTemplate(delegate
            {
                Grid grid = new Grid
                {
                    BackgroundColor = Color.White
                };
                // Rows 0, 2 and 4 are 1 unit tall and hold the border lines; row 1 (20) holds the
                // key and row 3 (35) holds the value. In the columns, 0 and 4 are the 1-unit side
                // borders. Every label spans all five columns, so the 130 and 5 widths do not
                // split the labels.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(130) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });

                BoxView topLine = new BoxView
                {
                    BackgroundColor = AttributeBorderColor,
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(topLine, 0);
                Grid.SetColumn(topLine, 0);
                // Spanning all five columns stretches each horizontal line across the full box
                // width, borders included.
                Grid.SetColumnSpan(topLine, 5);
                grid.Children.Add(topLine);

                Label keyLabel = new Label();
                Grid.SetRow(keyLabel, 1);
                Grid.SetColumn(keyLabel, 0);
                Grid.SetColumnSpan(keyLabel, 5);
                // "Key" and "Value" are resolved against each item's binding context, so items
                // must expose properties with these names.
                keyLabel.SetBinding(Label.TextProperty, "Key");
                keyLabel.Style = FindAttributeLabelStyle();
                // Values set directly on a control take precedence over the style's setters, so
                // alignment, background and bold hold whatever the style says.
                keyLabel.HorizontalTextAlignment = TextAlignment.Center;
                keyLabel.BackgroundColor = Color.White;
                grid.Children.Add(keyLabel);

                BoxView middleLine = new BoxView
                {
                    BackgroundColor = AttributeBorderColor,
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(middleLine, 2);
                Grid.SetColumn(middleLine, 0);
                Grid.SetColumnSpan(middleLine, 5);
                grid.Children.Add(middleLine);

                Label valueLabel = new Label();
                Grid.SetRow(valueLabel, 3);
                Grid.SetColumn(valueLabel, 0);
                Grid.SetColumnSpan(valueLabel, 5);
                valueLabel.SetBinding(Label.TextProperty, "Value");
                valueLabel.Style = FindAttributeLabelStyle();
                valueLabel.HorizontalTextAlignment = TextAlignment.Center;
                valueLabel.FontAttributes = FontAttributes.Bold;
                grid.Children.Add(valueLabel);

                BoxView bottomLine = new BoxView
                {
                    BackgroundColor = AttributeBorderColor,
                    HeightRequest = 1d,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(bottomLine, 4);
                Grid.SetColumn(bottomLine, 0);
                Grid.SetColumnSpan(bottomLine, 5);
                grid.Children.Add(bottomLine);

                BoxView leftLine = new BoxView
                {
                    BackgroundColor = AttributeBorderColor,
                    WidthRequest = 1d,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(leftLine, 0);
                Grid.SetRow(leftLine, 0);
                // Spanning all five rows runs each side line the full box height, so it meets the
                // top and bottom lines.
                Grid.SetRowSpan(leftLine, 5);
                grid.Children.Add(leftLine);

                BoxView rightLine = new BoxView
                {
                    BackgroundColor = AttributeBorderColor,
                    WidthRequest = 1d,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.End
                };
                // Column 4 is only 1 unit wide, so the right line is confined to the right edge.
                Grid.SetColumn(rightLine, 4);
                Grid.SetRow(rightLine, 0);
                Grid.SetRowSpan(rightLine, 5);
                grid.Children.Add(rightLine);

                Frame frame = new Frame
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HasShadow = false,
                    BackgroundColor = Color.White,
                    Padding = new Thickness(15d, 10d, 10d, 10d),
                    Content = grid
                };

                ViewCell viewCell = new ViewCell
                {
                    View = frame
                };
                return viewCell;
            });
        }

        /// <summary>
        /// Returns the first resource found under the key, page level before application level.
        /// </summary>
        private Style FindAttributeLabelStyle()
        {
            object style;
            if (Resources != null && Resources.TryGetValue(AttributeLabelStyleKey, out style))
            {
                // If the page resource under this key is not a Style, the result is null and the
                // application level is not searched.
                return style as Style;
            }
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(AttributeLabelStyleKey, out style))
            {
                return style as Style;
            }
            // Null leaves each label with its default appearance.
            return null;
        }
    }
}
