// Stand-in for android.content.CursorLoader (the framework loader): queries on the calling thread.
namespace Android.Content
{
    public class CursorLoader : Java.Lang.Object
    {
        readonly Context context;
        readonly Android.Net.Uri uri;
        readonly string[] projection;
        readonly string selection;
        readonly string[] selectionArgs;
        readonly string sortOrder;

        public CursorLoader(Context context, Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Stored as given, unlike Android's Loader, which keeps the context's application
            // context instead.
            this.context = context;
            this.uri = uri;
            this.projection = projection;
            this.selection = selection;
            this.selectionArgs = selectionArgs;
            this.sortOrder = sortOrder;
        }

        public Java.Lang.Object LoadInBackground()
        {
            return (Java.Lang.Object)context.ContentResolver.Query(uri, projection, selection, selectionArgs, sortOrder);
        }
    }
}
