namespace QuateLio.Hardware
{
	using System.Collections.Generic;
	using System.IO.Ports;

	/// <summary>
	/// The serial port lists the serial reader offers.
	/// </summary>
	public static class CommPort
	{
		/// <summary>
		/// Number of ports in the fixed list: COM1 to COM32.
		/// </summary>
		private const int FIXED_PORT_COUNT = 32;

		/// <summary>
		/// The serial ports on this machine, ordered by number.
		/// </summary>
		public static List<CommPortItem> FindCommPorts()
		{
			List<CommPortItem> list = new List<CommPortItem>();
			foreach( string name in SerialPort.GetPortNames() )
			{
				list.Add( new CommPortItem( name ) );
			}
			list.Sort( delegate( CommPortItem a, CommPortItem b ) { return a.Payload.CompareTo( b.Payload ); } );
			return list;
		}

		/// <summary>
		/// COM1 to COM32, whether or not the machine has them.
		/// </summary>
		public static List<CommPortItem> FixedComPortList()
		{
			List<CommPortItem> list = new List<CommPortItem>();
			for( int i = 1; i <= FIXED_PORT_COUNT; i++ )
			{
				list.Add( new CommPortItem( "COM" + i ) );
			}
			return list;
		}
	}
}
