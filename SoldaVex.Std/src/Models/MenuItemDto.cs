/*
 * Describes one menu entry: a title, an icon given as an image source or a font value, the page it
 * opens, and boolean flags marking which kind of entry it is, such as search, scan, lists or
 * profile.
 */
namespace SoldaVex.Std.Models
{
    public class MenuItemDto
    {
        #region Properties

        public string Title { get; set; }

        public string IconSource { get; set; }

        public string TargetPage { get; set; }

        public string IconFontValue { get; set; }

        public bool IsSearchMenuItem { get; set; }

        public bool IsScanMenuItem { get; set; }

        public bool IsListsMenuItem { get; set; }

        public bool IsActionsMenuItem { get; set; }

        public bool IsStoresMenuItem { get; set; }

        public bool IsIssueReportingMenuItem { get; set; }

        public bool IsProfileMenuItem { get; set; }

        #endregion
    }
}
