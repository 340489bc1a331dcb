/*
 * Groups ListItemDto rows under one header: the collection holds the rows, and the group carries
 * the action and list identifiers, a note, and selection and collapse state. Selection and
 * collapse changes raise PropertyChanged through SetProperty. Setting IsCollapsed also swaps the
 * ExpandCollapse glyph string, so the indicator follows the collapse state without the caller
 * setting both.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SoldaVex.Std.Models
{
    public class ListItemGroup : ObservableCollection<ListItemDto>, INotifyPropertyChanged
    {
        private string _actionNote;
        public ListItemGroup(string actionId, string actionTitle, string listId, string actionNote)
        {
            ActionId = actionId;
            ActionTitle = actionTitle;
            ListId = listId;
            _actionNote = actionNote;
        }
        private bool isSelected;
        public bool IsSelected
        {
            get => this.isSelected;

            set => this.SetProperty(ref this.isSelected, value);
        }
        private bool isCollapsed;
        public bool IsCollapsed
        {
            get => this.isCollapsed;
            set
            {
                // SetProperty returns true only when the value differs, so the glyph is swapped
                // only on a real change, and setting the same value raises no events.
                if (this.SetProperty(ref this.isCollapsed, value))
                {
                    if (value)
                        this.ExpandCollapse = "\uF196";
                    else
                        this.ExpandCollapse = "\uF147";
                }
            }
        }
        /// <summary>
        /// Starts at the same string that the not-collapsed branch assigns, which matches
        /// IsCollapsed starting as false.
        /// </summary>
        private string expandCollapse = "\uF147";

        public string ExpandCollapse { get => this.expandCollapse; set => this.SetProperty(ref this.expandCollapse, value); }

        public string ActionId { get; }

        public string ActionTitle { get; }

        public string ListId { get; }
        /// <summary>
        /// _actionNote is assigned only in the constructor, so HasNotes and ActionNote never change
        /// and need no notifications; a null, empty or whitespace note counts as no note.
        /// </summary>
        public bool HasNotes
        {
            get
            {
                return !string.IsNullOrWhiteSpace(_actionNote);
            }
        }
        public string ActionNote
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_actionNote))
                {
                    return $"Notes: {_actionNote}";
                }

                return string.Empty;
            }
        }

        public ListItemDto[] SavedList { get; set; }

        /// <summary>
        /// Compares with object.Equals, so null to null is not a change and raises nothing;
        /// CallerMemberName supplies the calling property's name.
        /// </summary>
        private bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value))
                return false;

            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
