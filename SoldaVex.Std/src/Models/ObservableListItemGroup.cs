/*
 * Observable collection of ListItemDto entries tagged with an action id, action title and list id.
 * Those three values are set once in the constructor and exposed read-only. A separate selection
 * flag can be changed afterward. Adding or removing items raises notifications through the
 * ObservableCollection base class.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace SoldaVex.Std.Models
{
    public class ObservableListItemGroup : ObservableCollection<ListItemDto>
    {
        #region Private members

        private string _actionTitle;

        private string _actionId;

        private string _listId;

        private bool _isGroupSelected;

        #endregion

        #region Constructors

        public ObservableListItemGroup(string actionId, string actionTitle, string listId)
        {
            _actionId = actionId;
            _actionTitle = actionTitle;
            _listId = listId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter only stores a value that differs from the current one; it raises no
        /// property-change event, so bound views are not refreshed when this flag changes.
        /// </summary>
        public bool IsGroupSelected 
        {
            get { return _isGroupSelected; }

            set
            {
                if(_isGroupSelected != value)
                {
                    _isGroupSelected = value;                    
                } 
            } 
        }

        public string ActionId 
        { 
            get { return _actionId; } 
        }

        public string ActionTitle 
        { 
            get { return _actionTitle; } 
        }

        public string ListId 
        { 
            get { return _listId; } 
        }

        #endregion
    }
}
