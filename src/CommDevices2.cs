namespace QuateLio
{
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

		public override void SetupCommunication( out string filter, out string fileName, out string defaultExt )
		{
			filter = Utilities.BuildFilter( QuateLio.Properties.StrResources.stReaderProbeFile, "*.CDP" );
			fileName = "*.CDP";
			defaultExt = "CDP";
		}
	}
	#endregion
}
