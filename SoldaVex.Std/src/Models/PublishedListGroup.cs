/*
 * Holds published lists that share a CreatedOn label, which the constructor sets once and which is
 * exposed read-only.
 */
using System.Collections.ObjectModel;

namespace SoldaVex.Std.Models
{
    public class PublishedListGroup : ObservableCollection<PublishedListDto>
    {

        private string _createdOn;
        public PublishedListGroup(string createdOn)
        {
            _createdOn = createdOn;
        }

        public string CreatedOn
        {
            get
            {
                return _createdOn;
            }
        }
    }
}
