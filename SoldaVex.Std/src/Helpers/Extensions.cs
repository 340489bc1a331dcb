/*
 * Copies a sequence into a new ObservableCollection in enumeration order; a null source gives an
 * empty collection rather than throwing.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SoldaVex.Std.Helpers
{
	public static class Extensions
	{
		public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerableList)
		{
			var collection = new ObservableCollection<T>();

			if (enumerableList != null)
			{
				foreach (var item in enumerableList)
				{
					collection.Add(item);
				}
				return collection;
			}
			return collection;
		}

	}
}
