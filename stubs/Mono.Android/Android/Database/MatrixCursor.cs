// Stand-in for android.database.MatrixCursor: a cursor over rows held in memory.
using System;
using System.Collections.Generic;

namespace Android.Database
{
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columnNames;
        readonly List<string[]> rows = new List<string[]>();
        int position = -1;

        public MatrixCursor(string[] columnNames)
        {
            this.columnNames = columnNames;
        }

        public void AddRow(string[] columnValues)
        {
            rows.Add(columnValues);
        }

        public int Count => rows.Count;

        public bool MoveToFirst()
        {
            position = 0;
            return rows.Count > 0;
        }

        public string GetString(int columnIndex)
        {
            if (position < 0 || position >= rows.Count)
            {
                throw new InvalidOperationException("Index " + position + " requested, with a size of " + rows.Count);
            }
            return rows[position][columnIndex];
        }

        public void Close()
        {
            // Close empties the rows, so Count drops to zero; Android's MatrixCursor keeps its
            // data after closing.
            rows.Clear();
        }
    }
}
