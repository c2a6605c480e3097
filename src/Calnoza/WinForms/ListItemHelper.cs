using System;
using System.Collections;

namespace Calnoza.WinForms
{
	/// <summary>
	/// A list entry that shows Data and carries Payload.
	/// </summary>
	public class ListItemHelperBase<TData, TPayload>
	{
		public ListItemHelperBase(TData data, TPayload payload)
		{
			Data = data;
			Payload = payload;
		}

		public TData Data { get; private set; }
		public TPayload Payload { get; private set; }

		public override string ToString()
		{
			return Data == null ? "" : Data.ToString();
		}

		/// <summary>
		/// Index of the first entry of items whose Payload equals payload, -1 when none.
		/// </summary>
		public static int FindInList(IEnumerable items, TPayload payload)
		{
			int index = 0;
			foreach (object item in items)
			{
				ListItemHelperBase<TData, TPayload> entry = item as ListItemHelperBase<TData, TPayload>;
				if (entry != null && Equals(entry.Payload, payload))
					return index;
				index++;
			}
			return -1;
		}
	}

	/// <summary>
	/// A list entry that shows a text and carries a T.
	/// </summary>
	public class ListItemHelper<T> : ListItemHelperBase<string, T>
	{
		public ListItemHelper(string data, T payload)
			: base(data, payload)
		{
		}
	}
}
