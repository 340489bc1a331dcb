// Stand-in for android.content.ContentResolver: queries the content providers installed on the device.
using Android.Database;
using Android.Host;
using Android.Util;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        static readonly string[] Columns = { "_id", "path", "value" };

        /// <summary>The provider's rows for the uri's path; null when no provider has the uri's authority.</summary>
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var rows = HostDevice.QueryProvider(uri.Authority, uri.Path.TrimStart('/'));
            if (rows == null)
            {
                Log.Error("ActivityThread", "Failed to find provider info for " + uri.Authority);
                return null;
            }
            var cursor = new MatrixCursor(Columns);
            foreach (var row in rows)
            {
                cursor.AddRow(row);
            }
            return cursor;
        }
    }
}
