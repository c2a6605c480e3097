// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// editor buttons, radio group items and the style enums the designers set.
using System;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Combo }

	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	public enum BorderStyles { Default, Simple }

	public enum CheckStyles { Standard, Radio }

	/// <summary>
	/// A button of an editor. The WinForms control under each editor draws its own buttons (a combo box's
	/// drop-down arrow, a spin edit's arrows), so nothing is kept of the kind the designer gives.
	/// </summary>
	public class EditorButton
	{
		public EditorButton()
		{
		}

		public EditorButton(ButtonPredefines kind)
		{
		}
	}

	/// <summary>
	/// One choice of a RadioGroup: the text shown (the program tells the choices apart by index, so the
	/// value is not kept).
	/// </summary>
	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Description = description;
		}

		public string Description { get; }
	}

	/// <summary>
	/// The items of a RadioGroup; each item added gets its radio button on the group.
	/// </summary>
	public class RadioGroupItemCollection
	{
		readonly Action<RadioGroupItem> _Added;

		internal RadioGroupItemCollection(Action<RadioGroupItem> added)
		{
			_Added = added;
		}

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem item in items)
				_Added(item);
		}
	}
}
