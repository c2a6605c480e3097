// Stand-in for the DevExpress library (not served on this machine), written from the program's callers:
// the text alignments AviRecorder places its frame caption by.
namespace DevExpress.XtraPrinting
{
	/// <summary>
	/// Where a caption sits in a rectangle: row (top, middle, bottom) and column.
	/// </summary>
	public enum TextAlignment
	{
		TopLeft,
		TopCenter,
		TopRight,
		TopJustify,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		MiddleJustify,
		BottomLeft,
		BottomCenter,
		BottomRight
	}
}
