using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Calnoza.Utils
{
	/// <summary>
	/// Compares objects by a public property named in text: "Name ASC" or "Name DESC" (ASC when
	/// the direction is left out).
	/// </summary>
	public class DynamicComparer<T> : IComparer<T>
	{
		private readonly PropertyInfo _Property;
		private readonly bool _Descending;

		public DynamicComparer(string orderBy)
		{
			string[] parts = orderBy.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			_Property = typeof(T).GetProperty(parts[0]);
			if (_Property == null)
				throw new ArgumentException(typeof(T).Name + " has no property " + parts[0]);
			_Descending = parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
		}

		public int Compare(T x, T y)
		{
			int result = Comparer.Default.Compare(_Property.GetValue(x, null), _Property.GetValue(y, null));
			return _Descending ? -result : result;
		}
	}
}
