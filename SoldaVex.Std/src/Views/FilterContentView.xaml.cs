/*
 * Shows each active list filter as a removable button, and removes a filter when its button is
 * tapped. Setting ViewType triggers OnViewChanged, which rebuilds the button row from the DTO's
 * ad, aisle, display and department values. Each button stores its filter kind and text as its
 * CommandParameter. A click maps that kind to the matching remove command on the parent's
 * StoreListDetailViewModel, then rebuilds the row from the current ViewType.
 */
using SoldaVex.Std.Models.Lists;
using SoldaVex.Std.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FilterContentView : ContentView
{
    public FilterContentView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Bindable so the DTO can be set from XAML bindings; any change, including to null, rebuilds
    /// the buttons through OnViewChanged.
    /// </summary>
    public static readonly BindableProperty ViewTypeProperty =
        BindableProperty.Create(
            propertyName: "ViewType",
            returnType: typeof(ListItemsFilterDto),
            declaringType: typeof(FilterContentView),
            propertyChanged: OnViewChanged);

    public ListItemsFilterDto ViewType
    {
        get => GetValue(ViewTypeProperty) as ListItemsFilterDto;
        set => SetValue(ViewTypeProperty, value);
    }

    private static void OnViewChanged(BindableObject bindable, object oldvalue, object newValue)
    {
        (bindable as FilterContentView)?.ChangeView(newValue as ListItemsFilterDto);
    }

    /// <summary>
    /// Read from the parent element's binding context, not this view's own. It is null when that
    /// context is another type, and then clicks do nothing.
    /// </summary>
    public StoreListDetailViewModel FilterParent
    {
        get
        {
            return Parent.BindingContext as StoreListDetailViewModel;
        }
    }

    private void ChangeView(ListItemsFilterDto viewType)
    {
        // Clearing first means a null DTO or ShowFilters not true leaves an empty row instead of
        // stale buttons.
        FiltersLayout.Children.Clear();
        if (viewType?.ShowFilters != true)
            return;

		if (ViewType.ShowAd)
		{
			foreach (string filter in ViewType.Ad)
				FiltersLayout.Children.Add(CreateButton(filter, "AD"));
		}

		if (viewType.ShowAisle)
        {
            foreach (string filter in ViewType.Aisle)
                FiltersLayout.Children.Add(CreateButton(filter, "AISLE"));
        }

        if (viewType.ShowDisplay)
        {
            foreach (string filter in ViewType.DisplayLocation)
                FiltersLayout.Children.Add(CreateButton(filter, "DISPLAY"));
        }

        if (viewType.ShowDepartment)
        {
            // Departments are objects rather than strings, so their FilterName is both the button
            // label and the value later passed to the remove command.
            foreach (var filter in ViewType.Department)
                FiltersLayout.Children.Add(CreateButton(filter.FilterName, "DEPT"));
        }
    }

    private Button CreateButton(string text, string cmd)
    {
		var filter = FilterParent?.Filter;
        Button filterButton = new Button
        {
            Text = $"{text}   X",
            StyleClass = new System.Collections.Generic.List<string> { "FilterButton" },
            CommandParameter = new Tuple<string, string>(cmd, text)
        };
        filterButton.Clicked += (sender, args) => { ButtonClicked(sender, args); };
        return filterButton;
    }

    private void ButtonClicked(object sender, EventArgs args)
    {
        if (FilterParent == null)
            return;
        Tuple<string, string> data = (sender as Button).CommandParameter as Tuple<string, string>;
        // An unknown tag or a missing tuple executes no command, but the row is still rebuilt
        // below.
        switch (data?.Item1)
        {
            case "AISLE":
                FilterParent.RemoveAisleFilterCommand.Execute(data == null ? null : data.Item2);
                break;
            case "DISPLAY":
                FilterParent.RemoveDisplayLocationFilterCommand.Execute(data == null ? null : data.Item2);
                break;
            case "DEPT":
                FilterParent.RemoveDepartmentFilterCommand.Execute(data == null ? null : data.Item2);
                break;
			case "AD":
				FilterParent.RemoveAdFilterCommand.Execute(data == null ? null : data.Item2);
				break;
		}
        // Rebuilds from the current ViewType, so the buttons reflect the DTO's lists as they stand
        // after the command ran.
        ChangeView(ViewType);
    }
}
