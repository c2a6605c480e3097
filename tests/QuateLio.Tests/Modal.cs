using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace QuateLio.Tests
{
	/// <summary>
	/// Answers the modal windows (message boxes, dialogs) that an action opens, so a test can go
	/// through a path that asks the user something.
	/// </summary>
	static class Modal
	{
		/// <summary>
		/// Runs action; each modal window opened meanwhile is closed with result, after answer (when
		/// given) has been called on it. Returns the texts of the closed windows and their labels.
		/// </summary>
		public static List<string> Answer( Action action, DialogResult result, Action<Form> answer = null )
		{
			List<string> seen = new List<string>();
			using( Timer timer = new Timer { Interval = 50 } )
			{
				timer.Tick += delegate
				{
					foreach( Form form in new List<Form>( EnumerateOpenForms() ) )
					{
						if( !form.Modal || !form.Visible )
							continue;
						seen.Add( form.Text + "|" + ControlTexts( form ) + FieldTexts( form ) );
						if( answer != null )
							answer( form );
						form.DialogResult = result;
					}
				};
				timer.Start();
				action();
			}
			return seen;
		}

		static IEnumerable<Form> EnumerateOpenForms()
		{
			foreach( Form form in Application.OpenForms )
				yield return form;
		}

		/// <summary>
		/// Mono's message box draws its text rather than holding it in a control: its own string
		/// fields give it.
		/// </summary>
		static string FieldTexts( Form form )
		{
			string text = "";
			foreach( FieldInfo field in form.GetType().GetFields( BindingFlags.NonPublic | BindingFlags.Instance ) )
				if( field.FieldType == typeof( string ) && field.DeclaringType.Assembly == typeof( Form ).Assembly )
					text += field.GetValue( form ) + "|";
			return text;
		}

		static string ControlTexts( Control parent )
		{
			string text = "";
			foreach( Control control in parent.Controls )
				text += control.Text + "|" + ControlTexts( control );
			return text;
		}
	}
}
