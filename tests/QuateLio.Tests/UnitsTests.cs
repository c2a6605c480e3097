/*
 * Runs the hole angle calculator modally. Run wraps the static Execute in Modal.Answer, lets a
 * callback set offsets and read labels on the open form, closes it with the given result and
 * copies the angle and bearing back. Angles and bearings pass in radians, and UnitsMgr.Convert
 * shows them in degrees; metric offsets are in millimetres. Because units are global state, every
 * test starts and ends metric. The units settings page is checked too: Cancel keeps metric, while
 * OK switches to imperial and stores it.
 */
using System;
using System.Windows.Forms;
using Calnoza.Utils.IO;
using Calnoza.WinForms;
using DevExpress.XtraEditors;
using QuateLio.Forms;
using QuateLio.Properties;
using Xunit;
using static QuateLio.Tests.SettingsTests;

namespace QuateLio.Tests
{
	/// <summary>
	/// Units and the hole angle calculator, run as Tools > Hole angle calculator runs it.
	/// </summary>
	public class UnitsTests : IDisposable
	{
		public UnitsTests()
		{
			UnitsMgr.SetUnits(true);
		}

		public void Dispose()
		{
			UnitsMgr.SetUnits(true);
		}

		/// <summary>
		/// Runs the calculator on a hole; act works on the open form, which then closes with result.
		/// </summary>
		static bool Run(double length, ref double angle, ref double bearing, DialogResult result, Action<Form> act)
		{
			bool ok = false;
			// A lambda cannot capture ref parameters, so the values go through locals and back.
			double a = angle, b = bearing;
			Modal.Answer(() => ok = frmHoleAngleCalculator.Execute(null, false, length, ref a, ref b, false, false), result, act);
			angle = a;
			bearing = b;
			return ok;
		}

		static void Calculate(Form form, decimal x, decimal y)
		{
			Find<SpinEdit>(form, "editOffsetX").Value = x;
			Find<SpinEdit>(form, "editOffsetY").Value = y;
			Find<SimpleButton>(form, "btnCalculate").PerformClick();
		}

		[Fact]
		public void OffsetsGiveAngleAndBearingAndReopenShowsThem()
		{
			double angle = 0, bearing = 0;
			string shownAngle = null, shownBearing = null;
			Assert.True(Run(10.0, ref angle, ref bearing, DialogResult.OK, form =>
			{
				// 3000 mm and 4000 mm make 5 m across a 10 m hole: asin(5/10) gives 30°, and
				// atan2(3000, 4000) gives a bearing of 36.87°.
				Calculate(form, 3000, 4000);
				shownAngle = Find<LabelControl>(form, "labelAngle").Text;
				shownBearing = Find<LabelControl>(form, "labelBearing").Text;
			}));
			Assert.Equal("30.0", shownAngle);
			Assert.Equal("36.9", shownBearing);
			Assert.Equal(30.0, UnitsMgr.Convert(angle, UnitType.Angle), 6);
			Assert.Equal(36.87, UnitsMgr.Convert(bearing, UnitType.Angle), 2);

			decimal x = 0, y = 0;
			// Reopened with that angle and bearing, the form recomputes 10·sin 30° = 5 m, split by
			// the bearing into 3000 mm and 4000 mm.
			Run(10.0, ref angle, ref bearing, DialogResult.Cancel, form =>
			{
				x = Find<SpinEdit>(form, "editOffsetX").Value;
				y = Find<SpinEdit>(form, "editOffsetY").Value;
			});
			Assert.Equal(3000.0, (double)x, 3);
			Assert.Equal(4000.0, (double)y, 3);
		}

		[Fact]
		public void ImperialShowsOffsetsInInches()
		{
			double angle = Math.PI / 6, bearing = Math.Atan2(3, 4);
			decimal x = 0;
			string caption = null;
			Run(10.0, ref angle, ref bearing, DialogResult.Cancel, form =>
			{
				Find<CheckEdit>(form, "checkImperial").Checked = true;
				x = Find<SpinEdit>(form, "editOffsetX").Value;
				caption = Find<GroupControl>(form, "groupControl1").Text;
			});
			// Ticking Imperial in the calculator switched the program's units, not just the
			// form's.
			Assert.False(UnitsMgr.IsMetric);
			// The 3 m X offset from the given angle and bearing shows as 3 / 0.0254 ≈ 118.11
			// inches.
			Assert.Equal(3.0 / 0.0254, (double)x, 3);
			Assert.EndsWith("(in)", caption);
		}

		[Fact]
		public void ZeroHoleLengthKeepsAngleAndBearing()
		{
			double angle = 0.2, bearing = 0.4;
			string shownAngle = null;
			Assert.True(Run(0.0, ref angle, ref bearing, DialogResult.OK, form =>
			{
				Calculate(form, 3000, 4000);
				shownAngle = Find<LabelControl>(form, "labelAngle").Text;
			}));
			// With no length, no angle is computed, and the given angle and bearing come back
			// untouched.
			Assert.Equal("0", shownAngle);
			Assert.Equal(0.2, angle);
			Assert.Equal(0.4, bearing);
		}

		[Fact]
		public void OffsetsBeyondTheHoleLengthGiveAFlatHole()
		{
			double angle = 0, bearing = 0;
			Assert.True(Run(1.0, ref angle, ref bearing, DialogResult.OK, form =>
			{
				// A 5 m offset on a 1 m hole exceeds the length and gives a flat 90° hole;
				// switching to imperial afterwards does not change the result.
				Calculate(form, 3000, 4000);
				Find<CheckEdit>(form, "checkImperial").Checked = true;
			}));
			Assert.Equal(90.0, UnitsMgr.Convert(angle, UnitType.Angle), 6);
		}

		[Fact]
		public void UnitsPageOkChangesAndStoresUnitsCancelDoesNot()
		{
			using (frmAppSettings frm = OpenOn(StrResources.stUnits))
			{
				Find<RadioGroup>(frm, "rgrpUnits").SelectedIndex = 1;
				// Cancel discards the imperial choice, so the units stay metric.
				Find<Button>(frm, "btnCancel").PerformClick();
			}
			Assert.True(UnitsMgr.IsMetric);

			using (frmAppSettings frm = OpenOn(StrResources.stUnits))
			{
				Find<RadioGroup>(frm, "rgrpUnits").SelectedIndex = 1;
				Find<Button>(frm, "btnOK").PerformClick();
				Assert.Equal(DialogResult.OK, frm.DialogResult);
			}
			Assert.False(UnitsMgr.IsMetric);
			Assert.Equal("ft", UnitsMgr.UnitStr(UnitType.Length));
			// The flag under the Utilities node is false once imperial is stored; true is the
			// default when the flag is missing.
			Assert.False(PreferenceMgr.UserData.NavigatePath(Utilities.PREF_NODENAME).asBool(UnitsMgr.PREF_UNITS, true));
		}
	}
}
