using System;
using System.Collections;

namespace Calnoza.Utils
{
	/// <summary>
	/// Undo bookkeeping shared by the data objects.
	/// </summary>
	public class UndoManager
	{
		/// <summary>
		/// Why IUndoDataObject.AssignData copies: for a clone.
		/// </summary>
		public enum AssignDataType
		{
			Clone
		}
	}

	public class UndoOperation
	{
		/// <summary>
		/// What an undo step did to an object.
		/// </summary>
		public enum UndoOperationType
		{
			Add,
			Delete,
			Edit
		}
	}

	/// <summary>
	/// A data object whose state the undo system can copy and restore.
	/// </summary>
	public interface IUndoDataObject
	{
		/// <summary>
		/// The collection holding the object, null when it stands alone.
		/// </summary>
		IList Collection { get; }
		/// <summary>
		/// Copies the state of anObj into this object.
		/// </summary>
		void AssignData(object anObj, UndoManager.AssignDataType assignType);
		void Link();
		void Unlink();
		void MarkEdit();
		void Invalidate(UndoOperation.UndoOperationType utype);
		/// <summary>
		/// The weight of the object in the undo buffer.
		/// </summary>
		int UndoSize();
	}
}
