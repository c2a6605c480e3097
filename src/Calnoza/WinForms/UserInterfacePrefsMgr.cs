using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Calnoza.Utils.IO;

namespace Calnoza.WinForms
{
	/// <summary>
	/// What UserInterfacePrefsMgr restores of a form's placement.
	/// </summary>
	public enum UIPrefsFormResize
	{
		/// <summary>
		/// Location, size and the maximized state (main windows).
		/// </summary>
		PositionAndSize,
		/// <summary>
		/// Nothing: the form keeps its designed location and size.
		/// </summary>
		Fix,
		/// <summary>
		/// Location and size.
		/// </summary>
		FormResize,
		/// <summary>
		/// Location; the size is the one the form is given when it loads (e.g. sized to a hosted
		/// control).
		/// </summary>
		LoadSize,
		/// <summary>
		/// Location only.
		/// </summary>
		LocationOnly
	}

	/// <summary>
	/// Remembers a form's placement and chosen control properties in the user's preferences,
	/// under "UIPrefs/&lt;form type&gt;".
	/// </summary>
	public class UserInterfacePrefsMgr
	{
		private readonly Form _Form;
		private UIPrefsFormResize _Resize = UIPrefsFormResize.Fix;
		private readonly List<KeyValuePair<Control, string>> _Properties = new List<KeyValuePair<Control, string>>();

		public UserInterfacePrefsMgr(Form form)
		{
			_Form = form;
		}

		private IPreferenceNode Node
		{
			get { return AppUtils.UserData.NavigatePath("UIPrefs/" + _Form.GetType().FullName); }
		}

		/// <summary>
		/// Restores the stored placement as resize says, at once when the form has loaded (the
		/// callers call this from their Load handler), otherwise when it loads. Save stores it.
		/// </summary>
		public void RememberForm(UIPrefsFormResize resize)
		{
			_Resize = resize;
			if (_Form.IsHandleCreated)
				RestoreForm();
			else
				_Form.Load += delegate { RestoreForm(); };
		}

		/// <summary>
		/// Sets the control's property to its stored value and stores it again on Save. A stored
		/// value the control no longer accepts (e.g. an index past its items) leaves it as it is.
		/// </summary>
		public void RememberProperty(Control control, string name)
		{
			_Properties.Add(new KeyValuePair<Control, string>(control, name));
			string stored = Node.asString(control.Name + "." + name, null);
			if (stored == null)
				return;
			PropertyInfo property = control.GetType().GetProperty(name);
			try
			{
				property.SetValue(control, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(stored), null);
			}
			catch (TargetInvocationException)
			{
			}
		}

		/// <summary>
		/// Stores the form's placement (for any mode but Fix) and the remembered properties in
		/// the user's preferences.
		/// </summary>
		public void Save()
		{
			IPreferenceNode node = Node;
			if (_Resize != UIPrefsFormResize.Fix)
			{
				Rectangle bounds = _Form.WindowState == FormWindowState.Normal ? _Form.Bounds : _Form.RestoreBounds;
				node.SetValue("Left", bounds.Left);
				node.SetValue("Top", bounds.Top);
				node.SetValue("Width", bounds.Width);
				node.SetValue("Height", bounds.Height);
				node.SetValue("Maximized", _Form.WindowState == FormWindowState.Maximized);
			}
			foreach (KeyValuePair<Control, string> p in _Properties)
			{
				PropertyInfo property = p.Key.GetType().GetProperty(p.Value);
				node.SetValue(p.Key.Name + "." + p.Value, TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(property.GetValue(p.Key, null)));
			}
		}

		private void RestoreForm()
		{
			IPreferenceNode node = Node;
			if (_Resize == UIPrefsFormResize.Fix || node.asString("Left", null) == null)
				return;
			_Form.StartPosition = FormStartPosition.Manual;
			_Form.Location = new Point(node.asInteger("Left"), node.asInteger("Top"));
			if (_Resize == UIPrefsFormResize.PositionAndSize || _Resize == UIPrefsFormResize.FormResize)
				_Form.Size = new Size(node.asInteger("Width"), node.asInteger("Height"));
			if (_Resize == UIPrefsFormResize.PositionAndSize && node.asBool("Maximized"))
				_Form.WindowState = FormWindowState.Maximized;
		}
	}
}
