// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// editor buttons, radio group items and the style enums the designers set.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Combo }

	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	public enum BorderStyles { Default, Simple }

	public enum CheckStyles { Standard, Radio }

	/// <summary>
	/// A button of an editor; its kind says what it does (Combo drops the list down).
	/// </summary>
	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Glyph)
		{
		}

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
		}

		public ButtonPredefines Kind { get; }
	}

	/// <summary>
	/// One choice of a RadioGroup: its value and the text shown.
	/// </summary>
	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Value = value;
			Description = description;
		}

		public object Value { get; }

		public string Description { get; }
	}

	/// <summary>
	/// The items of a RadioGroup; each item added gets its radio button on the group.
	/// </summary>
	public class RadioGroupItemCollection
	{
		readonly List<RadioGroupItem> _Items = new List<RadioGroupItem>();
		readonly Action<RadioGroupItem> _Added;

		internal RadioGroupItemCollection(Action<RadioGroupItem> added)
		{
			_Added = added;
		}

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem item in items)
			{
				_Items.Add(item);
				_Added(item);
			}
		}
	}
}
