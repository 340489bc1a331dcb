/*
 * Lists the user's actions, lets the user pick one as the current action, and adds or deletes
 * user-defined actions through ItemDetailService. Each appearance reloads the list from
 * Settings.Actions, and every add or delete writes the whole list back there, so the cached list
 * and AllActions stay matched. Any failure or duplicate goes through ShowMessage, which clears the
 * cache and reloads the list. The add button shows only while fewer than five user-defined actions
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Settings = SoldaVex.Std.Helpers.Settings;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageActionPage : ContentPage
    {
        /// <summary>
        /// Set to true just before the page pops after a selection.
        /// </summary>
        public bool HasReturnCode;
        /// <summary>
        /// Stays null until LoadActions finds at least one cached action.
        /// </summary>
        public ObservableCollection<ActionDto> AllActions { get; set; }


        public ManageActionPage(bool displayFooter = true)
        {
            InitializeComponent();
        }

        private ActionDto _selectedAction;

        public ActionDto SelectedAction
        {
            get { return _selectedAction; ; }
            set { _selectedAction = value; }
        }

        /// <summary>
        /// Reloads on every appearance, so changes made elsewhere show up. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                LoadActions();
                StoreNumberToolbarItem.Text = $"{Settings.MyStore}";
                Analytics.SendView("ManageAction");
            }
            catch (Exception ex)
            {
                App.LogException(ex);
            }
        }

        protected void Handle_lvActionsOnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            }
            // On a pushed page a tap selects and returns. On the root page the highlight is
            // cleared instead. Clearing it raises this handler again with a null item, which the
            // check above ignores.
            if (Navigation.NavigationStack.Count > 1)
            {
                Helpers.Settings.CurrentAction = e.SelectedItem as ActionDto;
                HasReturnCode = true;
                Navigation.PopAsync();
            }
            else
            {
                lvActions.SelectedItem = null;
            }
        }

        protected async void Handle_AddMyActionBtnClicked(object sender, EventArgs e)
        {
            var popup = new SaveActionPopup();
            popup.ActionTitleSubmitted += AddAction;
            await Navigation.PushModalAsync(popup);
        }
        /// <summary>
        /// The tap gesture's parameter carries the action id as a string.
        /// </summary>
        private async void Handle_OnMyActionItemDeleteBtnTapped(object sender, EventArgs e)
        {
            TappedEventArgs args = e as TappedEventArgs;
            var id = args.Parameter as string;
            var answer = await DisplayAlert("Alert", "Are you sure you want to delete the action?", "Yes", "No");
            if (answer)
            {
                var isDeleted = await ItemDetailService.Instance.DeleteAction(id);
                if (isDeleted)
                {
                    // First throws if no action in AllActions has this id.
                    var selectedAction = AllActions.Where(o => o.Id.Equals(id)).First();
                    AllActions.Remove(selectedAction);
                    Settings.Actions = AllActions.ToList();
                    if (Settings.CurrentAction != null)
                    {
                        if (Settings.CurrentAction.Id == selectedAction.Id)
                        {
                            await Settings.SetDefaultAction();
                        }
                    }
                    // Deleting can only lower the user-defined count, so the button is only ever
                    // shown here, never hidden.
                    if (AddActionsAllowed())
                    {
                        addActionBtn.IsVisible = true;
                    }
                }
                else
                {
                    await ShowMessage("There was a problem deleting this action");
                }
            }
        }
        /// <summary>
        /// Unlike the handler above, this always pops, whatever the navigation stack depth.
        /// </summary>
        protected void Handle_lvMyActionsOnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            }
            Helpers.Settings.CurrentAction = e.SelectedItem as ActionDto;
            lvActions.SelectedItem = null;
            HasReturnCode = true;
            Navigation.PopAsync();
        }
        /// <summary>
        /// When the cache is null or empty, nothing changes: AllActions, the list source and the
        /// button keep their previous state.
        /// </summary>
        private void LoadActions()
        {
            var actions = Settings.Actions;
            if (actions != null && actions.Any())
            {
                // OrderByDescending on a bool puts system-defined actions (true) first, then each
                // group is sorted by title.
                actions = actions.OrderByDescending(o => o.SystemDefined).ThenBy(o => o.Title).ToList();
                AllActions = actions.ToObservableCollection();
                lvActions.ItemsSource = AllActions;
                ActionDto sapCurrentAction = null;
                if (Settings.CurrentAction != null)
                {
                    // Only each action's title is upper-cased. For example, "Pick" becomes "PICK"
                    // and matches a current title of "PICK", but not "Pick".
                    sapCurrentAction = actions.Where(obj => obj.Title.ToUpper().Equals(Settings.CurrentAction.Title)).FirstOrDefault();
                }
                if (sapCurrentAction != null)
                {
                    _selectedAction = sapCurrentAction;
                }
                if (AddActionsAllowed())
                {
                    addActionBtn.IsVisible = true;
                }
                else
                {
                    addActionBtn.IsVisible = false;
                }
            }
        }
        /// <summary>
        /// Subscribed to each new popup's ActionTitleSubmitted event.
        /// </summary>
        private async void AddAction(string title)
        {
            if (Settings.Actions != null)
            {
                // The duplicate check ignores case, so "pick" is refused when "Pick" is cached.
                var found = Settings.Actions.Where(f => string.Compare(f.Title, title, StringComparison.OrdinalIgnoreCase) == 0).Any();
                if (found)
                {
                    await ShowMessage("Action already exists!");
                    return;
                }
            }
            var dtoAction = new ActionDto
            {
                Title = title
            };
            dtoAction.Id = await ItemDetailService.Instance.PostAction(dtoAction);
            // A null or blank id from the service counts as a failed save.
            if (string.IsNullOrWhiteSpace(dtoAction.Id))
            {
                await ShowMessage($"There was a problem saving {title}");
            }
            else
            {
                AllActions.Add(dtoAction);
                Settings.Actions = AllActions.ToList();
                // Adding can reach the limit, so visibility is recomputed both ways here.
                if (AddActionsAllowed())
                {
                    addActionBtn.IsVisible = true;
                }
                else
                {
                    addActionBtn.IsVisible = false;
                }
            }
        }
        private bool AddActionsAllowed()
        {
            if (AllActions != null)
            {
                // Only user-defined actions count: four gives true, five gives false. A null list
                // gives false.
                return (AllActions.Where(o => !o.SystemDefined).Count() < 5);
            }
            else
                return false;
        }
        async Task ShowMessage(string message)
        {
            Acr.UserDialogs.UserDialogs.Instance.Toast(message, TimeSpan.FromSeconds(5));
            // Clearing the cached list makes SetDefaultAction fetch the actions from the server
            // again, so after any failed save, delete or duplicate add the list shows what the
            // server holds.
            Settings.Actions = null;
            await Helpers.Settings.SetDefaultAction();
            LoadActions();
        }
    }
}
