/*
 * Defines the devices the serial reader dialog can download from. Each is a BaseCommDevice
 * subclass whose constructor sets a display name and a type code, and sometimes a baud rate or a
 * second extension. SetupCommunication returns the save dialog's filter, initial file name and
 * default extension; types that do not override it use the base class version. Three of the probe
 * types also override EndOfTran and DataProgress. MDLComm calls EndOfTran for each received
 * character, so for these types a download ends only at the second ':'. It then calls DataProgress
 * with the running character count, which is rebased after the first ':'.
 */
namespace QuateLio
{
	using System.IO.Ports;


	using QuateLio;

	using DevExpress.XtraEditors;


	#region Quarryman MDL MK2

	/// <summary>
	/// The three MDL subclasses further down change only the name and type code, so this
	/// SetupCommunication sets the save dialog for all four types.
	/// </summary>
	internal class MDLType : BaseCommDevice
	{
		public MDLType( IMainForm mainForm )
			: base( mainForm )
		{
			_Name = "Quarryman MK2";
			_DevType = "MDLMK2";
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt)
		{
			// Two description-and-pattern pairs go to BuildFilter, so the dialog offers the .DAT
			// pattern first and the .CDU pattern second; the initial file name and default
			// extension match the first pair.
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderDataFile, "*.DAT",  QuateLio.Properties.StrResources.stReaderQuarrymanFile, "*.CDU" );
			fileName = "*.DAT";
			defaultExt = "DAT";
		}
	}
	#endregion

	#region Boretrak MK II

	/// <summary>
	/// Adds nothing to BaseCommDevice. It is the shared base of the six probe types below, each of
	/// which sets its own name and type code plus a baud rate, a second extension, or both.
	/// </summary>
	internal class BoreTrakMk2Type : BaseCommDevice 
	{
		public BoreTrakMk2Type( IMainForm mainForm ) : base( mainForm ) {}
	}

	internal class BoretrakMK22mClType : BoreTrakMk2Type 
	{
		/// <summary>
		/// Number of ':' characters seen since the last completed download. EndOfTran raises it,
		/// and DataProgress reads it to tell the first part of the stream from the second.
		/// </summary>
		private int ColonCount;

		public BoretrakMK22mClType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak MK2 (2m Cableless)";
			_DevType = "BtMK22mCl";
			_SecondExtension = "CDL";	// processed file
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt) 
		{
			_MainForm.Downloader.FlushComm();
			_MainForm.Downloader.WriteComm( "9VA" );	// tell the MDL to put the via command to pc 

			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderProbeFile, "*.CDP" );
			fileName = "*.CDP";		
			defaultExt = "CDP";
		}

		/// <summary>
		/// MDLComm calls this for every character of each chunk and stops at the first true. Trace:
		/// the first ':' moves the count to 1 and returns false; the second moves it to 2, sets the
		/// status, resets the count to 0 and returns true. Only a second colon ever resets the
		/// count.
		/// </summary>
		public override bool EndOfTran(char TestChar) 
		{
			// Boretrak needs to recieve two CDU's before ending
			if (TestChar == ':') 
			{
				ColonCount++;
				if (ColonCount > 1) 
				{
					ColonCount = 0;
					_MainForm.Status = QuateLio.Properties.StrResources.stReaderCDUReceived;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// MDLComm calls this with the total number of characters received, after EndOfTran has
		/// scanned the chunk. While exactly one colon has been seen, the first call stores that
		/// total and returns -1, which the form shows as waiting for the second part. Later calls
		/// return the count since that point; for example, totals of 40 and then 540 give -1 and
		/// then 500. With no colon, or after a reset, the total passes through unchanged.
		/// </summary>
		public override int DataProgress(int progress) 
		{
			if (ColonCount == 1) { // the first ":" was the XXX:CDU1
				// the progress includes the CDU string, subtract this off
				if (_FirstPassCount == 0) 
				{
					_FirstPassCount = progress;
					return -1;
				} 
				else if (_FirstPassCount > 0) 
				{
					return progress - _FirstPassCount;
				}
			}
			return progress;
		}
	}

	internal class Boretrak1mCdCSSType : BoreTrakMk2Type 
	{
		public Boretrak1mCdCSSType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak (1m Cabled, CSS format)";
			_DevType = "Bt1mCdCSS";
			// The cabled types set the port speed in their constructors instead of keeping the
			// inherited value; this type and the 1m MDL-format type use 9600.
			_Baud = 9600;
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt ) 
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderBoreTrakFile, "*.RHD" );
			fileName = "*.RHD";		
			defaultExt = "RHD";
		}
	}

	internal class Boretrak1mCdMDLType : BoreTrakMk2Type 
	{
		public Boretrak1mCdMDLType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak (1m Cabled, MDL format)";
			_DevType = "Bt1mCdMDL";
			_Baud = 9600;
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt ) 
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderBoreTrakFile, "*.RHD" );
			fileName = "*.RHD";		
			defaultExt = "RHD";
		}
	}

	internal class Boretrak2mCdType : BoreTrakMk2Type 
	{
		public Boretrak2mCdType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak (2m Cabled)";
			_DevType = "Bt2mCd";
			// 1200, the same speed as the 2m cableless type.
			_Baud = 1200;
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt ) 
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderBoreTrakFile, "*.CDC" );
			fileName = "*.CDC";		
			defaultExt = "CDC";
		}
	}

	internal class Boretrak2mClType : BoreTrakMk2Type 
	{
		private int ColonCount;

		public Boretrak2mClType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak (2m Cableless)";
			_DevType = "Bt2mCl";
			_Baud = 1200;
			_SecondExtension = "CDL";
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt) 
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderProbeFile, "*.CDP" );
			fileName = "*.CDP";		
			defaultExt = "CDP";
		}

		/// <summary>
		/// Same two-colon rule as in BoretrakMK22mClType, with a count kept separately on each
		/// instance.
		/// </summary>
		public override bool EndOfTran(char TestChar) 
		{
			// Boretrak needs to recieve two CDU's before ending
			if (TestChar == ':') 
			{
				ColonCount++;
				if (ColonCount > 1) 
				{
					ColonCount = 0;
					_MainForm.Status = QuateLio.Properties.StrResources.stReaderCDUReceived;
					return true;
				}
			}
			return false;
		}

		public override int DataProgress(int progress) 
		{
			if (ColonCount == 1) 
			{ // the first ":" was the XXX:CDU1
				// the progress includes the CDU string, subtract this off
				if (_FirstPassCount == 0) 
				{
					_FirstPassCount = progress;
					return -1;
				} 
				else if (_FirstPassCount > 0) 
				{
					return progress - _FirstPassCount;
				}
			}
			return progress;
		}
	}

	internal class BoretrakMK21mCdType : BoreTrakMk2Type 
	{
		private int ColonCount;

		public BoretrakMK21mCdType( IMainForm mainForm ) : base( mainForm ) 
		{
			_Name = "Boretrak MK2 (1m Cabled)";
			_DevType = "BtMK21mCd";
			_SecondExtension = "CDC";
		}

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt ) 
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderProbeFile, "*.CDP" );
			fileName = "*.CDP";		
			defaultExt = "CDP";
		}

		/// <summary>
		/// Same two-colon end rule as the cableless types, applied to a cabled type.
		/// </summary>
		public override bool EndOfTran( char TestChar ) 
		{
			// Boretrak needs to recieve two CDU's before ending
			if (TestChar == ':') 
			{
				ColonCount++;
				if (ColonCount > 1) 
				{
					ColonCount = 0;
					_MainForm.Status = QuateLio.Properties.StrResources.stReaderCDUReceived;
					return true;
				}
			}
			return false;
		}

		public override int DataProgress(int progress) 
		{
			if (ColonCount == 1) 
			{ // the first ":" was the XXX:CDU1
				// the progress includes the CDU string, subtract this off
				if (_FirstPassCount == 0) 
				{
					_FirstPassCount = progress;
					return -1;
				} 
				else if (_FirstPassCount > 0) 
				{
					return progress - _FirstPassCount;
				}
			}
			return progress;
		}
	}
	#endregion

	#region Quarryman MDL MK3 and MK1

	/// <summary>
	/// Saves the same files as the MK2 (MDLType); only the name and type code differ.
	/// </summary>
	internal class MDLMK3Type : MDLType
	{
		public MDLMK3Type( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "Quarryman MK3";
			_DevType = "MDLMK3";
		}
	}

	internal class MDLMK3SwitchType : MDLType
	{
		public MDLMK3SwitchType( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "Quarryman MK3 (Switch)";
			_DevType = "MDLMK3Sw";
		}
	}

	internal class MDLMk1Type : MDLType
	{
		public MDLMk1Type( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "Quarryman MK1";
			_DevType = "MDLMK1";
		}
	}
	#endregion

	#region Other devices

	/// <summary>
	/// Uses the base class's settings and data file (*.DAT).
	/// </summary>
	internal class PowerProfiler : BaseCommDevice
	{
		public PowerProfiler( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "Power Profiler";
			_DevType = "PowerProfiler";
		}
	}

	/// <summary>
	/// Uses the base class's settings and data file (*.DAT).
	/// </summary>
	internal class EasyRangerType : BaseCommDevice
	{
		public EasyRangerType( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "EasyRanger";
			_DevType = "EasyRanger";
		}
	}

	/// <summary>
	/// A probe: its download is saved as a probe file (*.CDP), ending at the first ':'.
	/// </summary>
	internal class PulsarProbe : BaseCommDevice
	{
		public PulsarProbe( IMainForm mainForm ) : base( mainForm )
		{
			_Name = "Pulsar Probe";
			_DevType = "Pulsar";
		}

		/// <summary>
		/// Same probe-file dialog settings as the cableless types, but with no EndOfTran or
		/// DataProgress override of its own.
		/// </summary>
		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt )
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderProbeFile, "*.CDP" );
			fileName = "*.CDP";
			defaultExt = "CDP";
		}
	}
	#endregion
}
