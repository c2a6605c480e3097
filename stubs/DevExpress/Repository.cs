// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// the Properties objects of the editors; each setting goes to the WinForms control that owns it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>
	/// Settings of an editor. The owner's layout waits between BeginInit and EndInit.
	/// </summary>
	public class RepositoryItem : ISupportInitialize
	{
		internal RepositoryItem(Control owner)
		{
			Owner = owner;
		}

		internal Control Owner { get; }

		void ISupportInitialize.BeginInit()
		{
			Owner.SuspendLayout();
		}

		void ISupportInitialize.EndInit()
		{
			Owner.ResumeLayout();
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		internal RepositoryItemTextEdit(TextBox owner) : base(owner)
		{
		}

		/// <summary>
		/// The character shown for each typed one (a password box).
		/// </summary>
		public char PasswordChar
		{
			get { return ((TextBox)Owner).PasswordChar; }
			set { ((TextBox)Owner).PasswordChar = value; }
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		CheckStyles _CheckStyle;

		internal RepositoryItemCheckEdit(CheckBox owner) : base(owner)
		{
		}

		/// <summary>
		/// The text beside the check box.
		/// </summary>
		public string Caption
		{
			get { return Owner.Text; }
			set { Owner.Text = value; }
		}

		/// <summary>
		/// Radio: drawn as a radio button, a click only checks it, and checking it unchecks the others of its
		/// RadioGroupIndex in the same parent.
		/// </summary>
		public CheckStyles CheckStyle
		{
			get { return _CheckStyle; }
			set
			{
				_CheckStyle = value;
				((CheckBox)Owner).AutoCheck = value != CheckStyles.Radio;
				Owner.Invalidate();
			}
		}

		public int RadioGroupIndex { get; set; } = -1;
	}

	public class RepositoryItemComboBox : RepositoryItem
	{
		TextEditStyles _TextEditStyle;

		internal RepositoryItemComboBox(ComboBox owner) : base(owner)
		{
		}

		/// <summary>
		/// The items of the list.
		/// </summary>
		public ComboBox.ObjectCollection Items
		{
			get { return ((ComboBox)Owner).Items; }
		}

		public List<EditorButton> Buttons { get; } = new List<EditorButton>();

		/// <summary>
		/// Standard lets the text be typed; the other styles only pick from the list.
		/// </summary>
		public TextEditStyles TextEditStyle
		{
			get { return _TextEditStyle; }
			set
			{
				_TextEditStyle = value;
				((ComboBox)Owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
			}
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItem
	{
		internal RepositoryItemSpinEdit(NumericUpDown owner) : base(owner)
		{
			DisplayFormat = new FormatInfo(SetDecimals);
			EditFormat = new FormatInfo(SetDecimals);
			Mask = new MaskProperties(SetDecimals);
		}

		public List<EditorButton> Buttons { get; } = new List<EditorButton>();

		public FormatInfo DisplayFormat { get; }

		public FormatInfo EditFormat { get; }

		public MaskProperties Mask { get; }

		public string EditMask
		{
			get { return Mask.EditMask; }
			set { Mask.EditMask = value; }
		}

		/// <summary>
		/// The step of the spin buttons.
		/// </summary>
		public decimal Increment
		{
			get { return ((NumericUpDown)Owner).Increment; }
			set { ((NumericUpDown)Owner).Increment = value; }
		}

		void SetDecimals(int decimals)
		{
			((NumericUpDown)Owner).DecimalPlaces = decimals;
		}
	}

	/// <summary>
	/// The edit mask of a numeric editor; "F&lt;n&gt;" edits with n decimal places.
	/// </summary>
	public class MaskProperties
	{
		readonly Action<int> _SetDecimals;
		string _EditMask;

		internal MaskProperties(Action<int> setDecimals)
		{
			_SetDecimals = setDecimals;
		}

		public string EditMask
		{
			get { return _EditMask; }
			set
			{
				_EditMask = value;
				int decimals;
				if (FormatInfo.TryGetDecimals(value, out decimals))
					_SetDecimals(decimals);
			}
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		BorderStyles _BorderStyle;

		internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
		{
			Appearance = new AppearanceObject(owner);
			Items = new RadioGroupItemCollection(owner.AddButton);
		}

		public AppearanceObject Appearance { get; }

		public RadioGroupItemCollection Items { get; }

		/// <summary>
		/// Simple draws a single line round the group.
		/// </summary>
		public BorderStyles BorderStyle
		{
			get { return _BorderStyle; }
			set
			{
				_BorderStyle = value;
				((RadioGroup)Owner).BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
			}
		}
	}
}
