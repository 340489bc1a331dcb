// Stand-in for android.database.Cursor: rows of string columns, read from the first row on.
using System;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        int ColumnCount { get; }
        bool MoveToFirst();
        bool MoveToNext();
        string GetString(int columnIndex);
        int GetColumnIndex(string columnName);
        void Close();
    }
}
