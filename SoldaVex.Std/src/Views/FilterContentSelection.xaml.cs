/*
 * Shows one toggle button per string in ViewType and keeps each button's look in step with the
 * filter held by the parent's ListItemsFilterViewModel. ViewTypeSelection names which filter list
 * the buttons edit (aisle, display, department or ad). It is parsed into ViewTypes on each use.
 * When ViewType changes the buttons are rebuilt, and each starts selected if its text is already
 * in that list. A click flips the button's style and passes the new state to the matching update
 * method on the view model.
 */
using SoldaVex.Std.Models;
using SoldaVex.Std.Models.Lists;
using SoldaVex.Std.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilterContentSelection : ContentView
    {
        /// <summary>
        /// Aisle
        /// Display
        /// Dept
        /// </summary>
        enum ViewTypes
        {
            /// <summary>
            /// Enum.Parse matches these names case-sensitively against ViewTypeSelection, so
            /// renaming a member stops the matching string from parsing.
            /// </summary>
            AISLE,
            DISPLAY,
            DEPT,
            AD
        }

        public static readonly BindableProperty ViewTypeProperty = BindableProperty.Create(
            propertyName: "ViewType",
            returnType: typeof(IEnumerable<string>),
            declaringType: typeof(FilterContentSelection),
            defaultValue: null,
            propertyChanged: OnViewChanged);

        /// <summary>
        /// Changing this value does not rebuild or restyle the buttons, so set it before ViewType
        /// for CreateButton to check the right list.
        /// </summary>
        public static readonly BindableProperty ViewTypeSelectionProperty = BindableProperty.Create(
            propertyName: "ViewTypeSelection",
            returnType: typeof(string),
            declaringType: typeof(FilterContentSelection),
            defaultValue: null,
            propertyChanged: OnViewSelectionChanged);

        public IEnumerable<string> ViewType
        {
            get { return (IEnumerable<string>)GetValue(ViewTypeProperty); }
            set { SetValue(ViewTypeProperty, value); }
        }

        public string ViewTypeSelection
        {
            get { return (string)GetValue(ViewTypeSelectionProperty); }
            set { SetValue(ViewTypeSelectionProperty, value); }
        }

        /// <summary>
        /// Read from Parent on every access, so Parent must be set. If its BindingContext is some
        /// other type, the result is null: buttons then start unselected and clicks are not
        /// recorded.
        /// </summary>
        public ListItemsFilterViewModel FilterParent => Parent.BindingContext as ListItemsFilterViewModel;

        public FilterContentSelection()
        {
            InitializeComponent();
        }

        private static void OnViewChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var view = bindable as FilterContentSelection;
            if (view != null)
            {
                view.ChangeView((IEnumerable<string>)newValue);
            }
        }

        private static void OnViewSelectionChanged(BindableObject bindable, object oldvalue, object newValue)
        {
        }

        private void ChangeView(IEnumerable<string> viewType)
        {
            FiltersLayout.Children.Clear();
            // The property already holds newValue when the change callback runs. A null list
            // leaves the layout empty.
            foreach (var type in ViewType ?? Enumerable.Empty<string>())
            {
                FiltersLayout.Children.Add(CreateButton(type));
            }
        }

        private Button CreateButton(string text)
        {
            var filter = FilterParent?.Filter;
            var hasSelected = IsSelected(text);
            var button = new Button()
            {
                Text = text,
                StyleClass = new List<string>()
                {
                    hasSelected ? "FilterButtonSelected" : "FilterButton"
                }
            };
            button.Clicked += (sender, args) => ButtonClicked(sender, args);
            return button;
        }

        private bool IsSelected(string text)
        {
            var filter = FilterParent?.Filter;
            if(filter == null)
            {
                return false;
            }

            // When a filter exists, a null or unknown ViewTypeSelection makes Enum.Parse throw
            // here.
            switch ((ViewTypes)Enum.Parse(typeof(ViewTypes), ViewTypeSelection))
            {
                case ViewTypes.AISLE:
                    return filter.Aisle.Contains(text);
                case ViewTypes.DISPLAY:
                    return filter.DisplayLocation.Contains(text);
                case ViewTypes.DEPT:
                    // Departments are matched on FilterName, while the other lists hold the
                    // strings themselves.
                    var deptSelection = filter.Department.Where(f => f.FilterName == text);
                    return deptSelection.Any();
                case ViewTypes.AD:                    
                    return filter.Ad.Contains(text);
                default:
                    return false;
            }
        }

        private void ButtonClicked(Object sender, System.EventArgs args)
        {
            var selected = false;
            var button = sender as Button;
            // The first style class holds the toggle state, and anything other than "FilterButton"
            // counts as selected. For example, clicking a "FilterButtonSelected" button turns it
            // into "FilterButton" and reports false.
            if (button.StyleClass.FirstOrDefault() == "FilterButton")
            {
                button.StyleClass = new List<string>() { "FilterButtonSelected" };
                selected = true;
            }
            else
            {
                button.StyleClass = new List<string>() { "FilterButton" };
            }

            // With no parent view model the style still flips, but no update call is made.
            switch ((ViewTypes)Enum.Parse(typeof(ViewTypes), ViewTypeSelection))
            {
                case ViewTypes.AISLE:
                    FilterParent?.UpdateSelectedAisles(button.Text, selected);
                    break;
                case ViewTypes.DISPLAY:
                    FilterParent?.UpdateSelectedDisplays(button.Text, selected);
                    break;
                case ViewTypes.DEPT:
                    FilterParent?.UpdateSelectedDepartment(button.Text, selected);
                    break;
                case ViewTypes.AD:
                    FilterParent?.UpdateSelectedAd(button.Text, selected);
                    break;
            }
        }

    }
}
