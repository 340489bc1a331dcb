// Stand-in for android.database.Cursor: rows of string columns, read from the first row on.
using System;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        bool MoveToFirst();
        string GetString(int columnIndex);
        void Close();
    }
}
