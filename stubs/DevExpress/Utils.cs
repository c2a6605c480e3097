// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// appearance settings applied to the WinForms control that owns them, display formats and an image collection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Far }

	public enum VertAlignment { Default, Top }

	public enum WordWrap { Default, Wrap, NoWrap }

	public enum FormatType { None, Numeric }

	/// <summary>
	/// Font, back colour and text options of a control. Setting a value turns its Use flag on; each change is
	/// applied to the owner at once (a flag turned off gives the owner back its ambient value).
	/// </summary>
	public class AppearanceObject
	{
		readonly Control _Owner;
		Font _Font;
		Color _BackColor;

		internal AppearanceObject(Control owner)
		{
			_Owner = owner;
			Options = new AppearanceOptions(this);
			TextOptions = new TextOptions(this);
		}

		public AppearanceOptions Options { get; }

		public TextOptions TextOptions { get; }

		public Font Font
		{
			get { return _Font; }
			set { _Font = value; Options.UseFont = true; }
		}

		public Color BackColor
		{
			get { return _BackColor; }
			set { _BackColor = value; Options.UseBackColor = true; }
		}

		/// <summary>
		/// Text options go to a Label: alignment to TextAlign (vertical default is the middle), NoWrap keeps the
		/// text on its lines by sizing the label to it.
		/// </summary>
		internal void Apply()
		{
			_Owner.Font = Options.UseFont ? _Font : null;
			_Owner.BackColor = Options.UseBackColor ? _BackColor : Color.Empty;
			Label label = _Owner as Label;
			if (label != null && Options.UseTextOptions)
			{
				int row = TextOptions.VAlignment == VertAlignment.Top ? 0 : 1;
				int col = TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
				label.TextAlign = (ContentAlignment)(1 << (row * 4 + col));
				if (TextOptions.WordWrap != WordWrap.Default)
					label.AutoSize = TextOptions.WordWrap == WordWrap.NoWrap;
			}
		}
	}

	/// <summary>
	/// Which values of an AppearanceObject are in use.
	/// </summary>
	public class AppearanceOptions
	{
		readonly AppearanceObject _Appearance;
		bool _UseFont, _UseBackColor, _UseTextOptions;

		internal AppearanceOptions(AppearanceObject appearance)
		{
			_Appearance = appearance;
		}

		public bool UseFont
		{
			get { return _UseFont; }
			set { _UseFont = value; _Appearance.Apply(); }
		}

		public bool UseBackColor
		{
			get { return _UseBackColor; }
			set { _UseBackColor = value; _Appearance.Apply(); }
		}

		public bool UseTextOptions
		{
			get { return _UseTextOptions; }
			set { _UseTextOptions = value; _Appearance.Apply(); }
		}
	}

	/// <summary>
	/// Alignment and wrapping of a control's text.
	/// </summary>
	public class TextOptions
	{
		readonly AppearanceObject _Appearance;
		HorzAlignment _HAlignment;
		VertAlignment _VAlignment;
		WordWrap _WordWrap;

		internal TextOptions(AppearanceObject appearance)
		{
			_Appearance = appearance;
		}

		public HorzAlignment HAlignment
		{
			get { return _HAlignment; }
			set { _HAlignment = value; _Appearance.Options.UseTextOptions = true; }
		}

		public VertAlignment VAlignment
		{
			get { return _VAlignment; }
			set { _VAlignment = value; _Appearance.Options.UseTextOptions = true; }
		}

		public WordWrap WordWrap
		{
			get { return _WordWrap; }
			set { _WordWrap = value; _Appearance.Options.UseTextOptions = true; }
		}
	}

	/// <summary>
	/// A display or edit format; a numeric "F&lt;n&gt;"/"N&lt;n&gt;" format gives the owner n decimal places.
	/// </summary>
	public class FormatInfo
	{
		readonly Action<int> _SetDecimals;
		FormatType _FormatType;
		string _FormatString;

		internal FormatInfo(Action<int> setDecimals)
		{
			_SetDecimals = setDecimals;
		}

		public FormatType FormatType
		{
			get { return _FormatType; }
			set { _FormatType = value; Apply(); }
		}

		public string FormatString
		{
			get { return _FormatString; }
			set { _FormatString = value; Apply(); }
		}

		void Apply()
		{
			int decimals;
			if (_FormatType == FormatType.Numeric && TryGetDecimals(_FormatString, out decimals))
				_SetDecimals(decimals);
		}

		internal static bool TryGetDecimals(string format, out int decimals)
		{
			decimals = 0;
			return !string.IsNullOrEmpty(format) && "FfNn".IndexOf(format[0]) >= 0
				&& int.TryParse(format.Substring(1), out decimals);
		}
	}

	/// <summary>
	/// The images of an ImageCollection as a resource holds them.
	/// </summary>
	[Serializable]
	public class ImageCollectionStreamer
	{
		public List<Image> Images = new List<Image>();
	}

	/// <summary>
	/// Images by index for buttons. Between BeginInit and EndInit a change is told to the users at EndInit.
	/// </summary>
	public class ImageCollection : Component, ISupportInitialize
	{
		bool _Initializing;
		ImageCollectionStreamer _ImageStream;

		public ImageCollection(IContainer container)
		{
			container.Add(this);
		}

		public ImageCollectionImages Images { get; } = new ImageCollectionImages();

		/// <summary>
		/// Loads the streamed images in place of the current ones; null (art missing) leaves none.
		/// </summary>
		public ImageCollectionStreamer ImageStream
		{
			get { return _ImageStream; }
			set
			{
				_ImageStream = value;
				Images.Clear();
				if (value != null)
					Images.AddRange(value.Images);
				if (!_Initializing)
					Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		internal event EventHandler Changed;

		void ISupportInitialize.BeginInit()
		{
			_Initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			_Initializing = false;
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The images of an ImageCollection. Naming an index past the end adds blank images up to it, so a missing
	/// image shows blank; the program finds images by index, so the names are not kept.
	/// </summary>
	public class ImageCollectionImages : List<Image>
	{
		public void SetKeyName(int index, string name)
		{
			while (Count <= index)
				Add(null);
		}
	}
}
