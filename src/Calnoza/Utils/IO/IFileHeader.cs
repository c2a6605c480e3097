using System;

namespace Calnoza.Utils.IO
{
	/// <summary>
	/// Marks a class that writes and reads itself through IXmlSerializable with the
	/// XmlExtendedWriter and XmlExtendedReader.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class XSerializableAttribute : Attribute
	{
	}

	/// <summary>
	/// The descriptive header stored in a project file.
	/// </summary>
	public interface IFileHeader
	{
		string FileVersion { get; set; }
		string Title { get; set; }
		string Author { get; set; }
		string Description { get; set; }
		/// <summary>
		/// "name/version" of the program that wrote the file.
		/// </summary>
		string ApplicationName { get; set; }
		string ApplicationVersion { get; }
		int Revision { get; set; }
		byte[] Thumbnail { get; set; }
	}
}
