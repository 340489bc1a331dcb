using System.Collections.ObjectModel;

namespace SoldaVex.Std.Models
{
    /// <summary>
    /// Group of published lists under one created-on label, which is display text only and never
    /// parsed.
    /// </summary>
    public class ObservablePublishedListGroup : ObservableCollection<PublishedListDto>
    {
        #region Fields

        private string _createdOn;

        #endregion

        #region Construcotrs

        public ObservablePublishedListGroup(string createdOn)
        {
            _createdOn = createdOn;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Created on value of the group, only used for display purposes
        /// </summary>
        public string CreatedOn
        {
            get { return _createdOn; }
        }

        #endregion
    }
}
