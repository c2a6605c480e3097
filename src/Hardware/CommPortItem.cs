namespace QuateLio.Hardware
{
	/// <summary>
	/// A port in the port list: Data is the name SerialPort opens ("COM3", "/dev/ttyS0"), Payload
	/// the number at its end (3, 0), under which the chosen port is saved.
	/// </summary>
	public class CommPortItem : Calnoza.WinForms.ListItemHelperBase<string, int>
	{
		public CommPortItem( string name ) : base( name, PortNumber( name ) )
		{
		}

		/// <summary>
		/// The number the name ends with; -1 when it ends with no digit.
		/// </summary>
		private static int PortNumber( string name )
		{
			int start = name.Length;
			while( start > 0 && char.IsDigit( name[start - 1] ) )
			{
				start--;
			}
			return start < name.Length ? int.Parse( name.Substring( start ) ) : -1;
		}
	}
}
