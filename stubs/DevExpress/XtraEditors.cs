// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// the editors and containers, each the WinForms control of its kind with the settings the program makes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, MiddleLeft }

	public class XtraForm : Form
	{
	}

	public class XtraUserControl : UserControl
	{
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text)
		{
			return MessageBox.Show(text);
		}
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			Appearance = new AppearanceObject(this);
		}

		public AppearanceObject Appearance { get; }
	}

	/// <summary>
	/// A button showing the image at ImageIndex of its ImageCollection (shown again when the collection loads);
	/// without an image the text stays centred.
	/// </summary>
	public class SimpleButton : Button
	{
		ImageCollection _ImageList;
		int _ImageIndex = -1;
		ImageLocation _ImageLocation;

		public new ImageCollection ImageList
		{
			get { return _ImageList; }
			set
			{
				if (_ImageList != null)
					_ImageList.Changed -= ImageList_Changed;
				_ImageList = value;
				if (_ImageList != null)
					_ImageList.Changed += ImageList_Changed;
				UpdateImage();
			}
		}

		public new int ImageIndex
		{
			get { return _ImageIndex; }
			set { _ImageIndex = value; UpdateImage(); }
		}

		/// <summary>
		/// MiddleLeft puts the image left of the text.
		/// </summary>
		public ImageLocation ImageLocation
		{
			get { return _ImageLocation; }
			set { _ImageLocation = value; UpdateImage(); }
		}

		void ImageList_Changed(object sender, EventArgs e)
		{
			UpdateImage();
		}

		void UpdateImage()
		{
			bool found = _ImageList != null && _ImageIndex >= 0 && _ImageIndex < _ImageList.Images.Count;
			Image = found ? _ImageList.Images[_ImageIndex] : null;
			bool left = Image != null && _ImageLocation == ImageLocation.MiddleLeft;
			ImageAlign = left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
			TextImageRelation = left ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
		}
	}

	public class TextEdit : TextBox
	{
		public TextEdit()
		{
			Properties = new RepositoryItemTextEdit(this);
		}

		public RepositoryItemTextEdit Properties { get; }
	}

	/// <summary>
	/// A check box; with CheckStyle Radio it is drawn and behaves as a radio button of its RadioGroupIndex
	/// among the CheckEdits of the same parent.
	/// </summary>
	public class CheckEdit : CheckBox
	{
		public CheckEdit()
		{
			Properties = new RepositoryItemCheckEdit(this);
		}

		public RepositoryItemCheckEdit Properties { get; }

		bool IsRadio
		{
			get { return Properties.CheckStyle == CheckStyles.Radio; }
		}

		protected override void OnClick(EventArgs e)
		{
			if (IsRadio)
				Checked = true;
			base.OnClick(e);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (IsRadio && Checked && Parent != null)
			{
				foreach (Control control in Parent.Controls)
				{
					CheckEdit other = control as CheckEdit;
					if (other != null && other != this && other.IsRadio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
						other.Checked = false;
				}
			}
			base.OnCheckedChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!IsRadio)
			{
				base.OnPaint(e);
				return;
			}
			const int glyph = 13;
			e.Graphics.Clear(BackColor);
			ControlPaint.DrawRadioButton(e.Graphics, 0, (Height - glyph) / 2, glyph, glyph,
				(Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive));
			TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(glyph + 4, 0, Width - glyph - 4, Height),
				Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}
	}

	public class ComboBoxEdit : ComboBox
	{
		public ComboBoxEdit()
		{
			Properties = new RepositoryItemComboBox(this);
		}

		public RepositoryItemComboBox Properties { get; }
	}

	/// <summary>
	/// A numeric up-down without bounds; its formats set the decimal places shown.
	/// </summary>
	public class SpinEdit : NumericUpDown
	{
		public SpinEdit()
		{
			Minimum = decimal.MinValue;
			Maximum = decimal.MaxValue;
			Properties = new RepositoryItemSpinEdit(this);
		}

		public RepositoryItemSpinEdit Properties { get; }
	}

	/// <summary>
	/// A panel of radio buttons, one per item; they are stacked when the height gives each a line, else set
	/// side by side.
	/// </summary>
	public class RadioGroup : Panel
	{
		readonly List<RadioButton> _Buttons = new List<RadioButton>();

		public RadioGroup()
		{
			Properties = new RepositoryItemRadioGroup(this);
		}

		public RepositoryItemRadioGroup Properties { get; }

		public event EventHandler SelectedIndexChanged;

		/// <summary>
		/// The index of the checked item, -1 where none is.
		/// </summary>
		public int SelectedIndex
		{
			get { return _Buttons.FindIndex(b => b.Checked); }
			set
			{
				for (int i = 0; i < _Buttons.Count; i++)
					_Buttons[i].Checked = i == value;
			}
		}

		internal void AddButton(RadioGroupItem item)
		{
			RadioButton button = new RadioButton();
			button.Text = item.Description;
			button.CheckedChanged += Button_CheckedChanged;
			_Buttons.Add(button);
			Controls.Add(button);
		}

		void Button_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int n = _Buttons.Count;
			if (n == 0)
				return;
			Rectangle r = DisplayRectangle;
			bool stacked = r.Height / n >= Font.Height + 4;
			for (int i = 0; i < n; i++)
			{
				_Buttons[i].Bounds = stacked
					? new Rectangle(r.X + 2, r.Y + i * r.Height / n, r.Width - 4, r.Height / n)
					: new Rectangle(r.X + 2 + i * r.Width / n, r.Y, r.Width / n - 4, r.Height);
			}
		}
	}

	/// <summary>
	/// A group box; its layout waits between BeginInit and EndInit.
	/// </summary>
	public class GroupControl : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit()
		{
			SuspendLayout();
		}

		void ISupportInitialize.EndInit()
		{
			ResumeLayout();
		}
	}

	/// <summary>
	/// A list box; it is not redrawn between BeginInit and EndInit.
	/// </summary>
	public class ListBoxControl : ListBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit()
		{
			BeginUpdate();
		}

		void ISupportInitialize.EndInit()
		{
			EndUpdate();
		}
	}
}
