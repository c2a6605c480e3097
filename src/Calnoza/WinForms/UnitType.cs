namespace Calnoza.WinForms
{
	/// <summary>
	/// Kind of quantity UnitsMgr converts: lengths are kept in metres, angles in radians.
	/// </summary>
	public enum UnitType
	{
		Length,
		Angle
	}
}
