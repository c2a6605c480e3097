using System;

namespace Calnoza.Utils.IO
{
	/// <summary>
	/// One node of a preference tree. Keys are paths relative to the node: "Recovery/Interval" is
	/// the value Interval of the child node Recovery. A value that is missing or does not parse
	/// gives the default.
	/// </summary>
	public interface IPreferenceNode
	{
		/// <summary>
		/// Path of this node from the root, parts joined with '/'; the root gives "".
		/// </summary>
		string PathString { get; }

		bool asBool(string key, bool defaultValue = false);
		int asInteger(string key, int defaultValue = 0);
		string asString(string key, string defaultValue = "");

		/// <summary>
		/// Stores the value as invariant text, creating the nodes on the path.
		/// </summary>
		void SetValue(string key, object value);

		/// <summary>
		/// Stores the value only when the key has none yet.
		/// </summary>
		void SetDefault(string key, object value);

		/// <summary>
		/// The node at the path below this one, created when missing.
		/// </summary>
		IPreferenceNode NavigatePath(string path);
	}
}
