/*
 * A modal dialog that converts between a hole's vertical angle and bearing and the horizontal toe
 * offsets those imply. Execute copies the caller's values into private fields and shows the form.
 * Load fills the offset editors from those fields through BackCalculate. The user then edits
 * offset magnitudes, flips their direction with the arrow buttons and presses Calculate, which
 * rewrites _Angle and _Bearing. Execute hands those two fields back only when the dialog closes
 * with OK. Angles are held in radians and converted through UnitsMgr only for display.
 */
using System;
using System.Windows.Forms;
using Calnoza.WinForms;

namespace QuateLio.Forms
{
    public partial class frmHoleAngleCalculator : DevExpress.XtraEditors.XtraForm, IFormTranslationCheck
    {
        /// <summary>
        /// When set, the horizontal (X) offset controls are disabled; _OutOnly does the same for
        /// the vertical (Y) controls.
        /// </summary>
        private bool _UpOnly;
        private bool _OutOnly;
        /// <summary>
        /// When true, _HoleLength is the component along the angle's cosine axis, so the toe
        /// projection is length × tan(angle) rather than length × sin(angle).
        /// </summary>
        private bool _MaxAdvance;
        private double _HoleLength;
        private double _Bearing;
        private double _Angle;


        private UserInterfacePrefsMgr _UIPrefs;
        /// <summary>
        /// The ref arguments are overwritten only when the dialog returns OK; on Cancel they keep
        /// the caller's values and the method returns false. The form is disposed when the using
        /// block ends.
        /// </summary>
        public static bool Execute(IWin32Window owner, bool maxAdvance, double holeLength, ref double holeAngle, ref double holeBearing, bool upOnly, bool outOnly)
        {
            using (frmHoleAngleCalculator form = new frmHoleAngleCalculator())
            {
                form._MaxAdvance = maxAdvance;
                form._HoleLength = holeLength;
                form._Bearing = holeBearing;
                form._Angle = holeAngle;
                form._UpOnly = upOnly;
                form._OutOnly = outOnly;

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    holeBearing = form._Bearing;
                    holeAngle = form._Angle;
                    return true;
                }
                else
                    return false;
            }
        }

         public frmHoleAngleCalculator()
        {
            InitializeComponent();
            _UIPrefs = new UserInterfacePrefsMgr(this);
        }

        /// <summary>
        /// These hold the offset signs, since the editors hold only magnitudes: _GoLeft means X is
        /// negative and _GoUp means Y is zero or positive.
        /// </summary>
        bool _GoUp = true;
        bool _GoLeft = true;

        /// <summary>
        /// While true, checkMetric_CheckedChanged returns at once, so Load can match the check box
        /// to the current units without calling SetUnits or back-calculating.
        /// </summary>
        bool _FormLoading = true;

        private void frmHoleAngleCalculator_Load(object sender, EventArgs e)
        {
            _UIPrefs.RememberForm(UIPrefsFormResize.Fix);

            _FormLoading = true;
            checkMetric.Checked = UnitsMgr.IsMetric;
            _FormLoading = false;

            // Load fills the offsets from the caller's angle and bearing before anything is
            // calculated, so the editors open consistent with the incoming values.
            BackCalculate();

            UpdateScreenData();

            UpdateEnableState();
        }

        /// <summary>
        /// Metric shows whole millimetres stepping by 1, imperial shows inches to one decimal
        /// stepping by 0.1. The result labels use the stored fields, not the editors.
        /// </summary>
        private void UpdateScreenData()
        {
            if (UnitsMgr.IsMetric)
            { 
                groupControl1.Text = Properties.StrResources.stToeOffsets + " (mm)";
                editOffsetX.Properties.EditMask = "F0";
                editOffsetX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetX.Properties.DisplayFormat.FormatString = "F0";
                editOffsetX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetX.Properties.EditFormat.FormatString = "F0";
                editOffsetX.Properties.Increment = 1.0M;
                editOffsetY.Properties.EditMask = "F0";
                editOffsetY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetY.Properties.DisplayFormat.FormatString = "F0";
                editOffsetY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetY.Properties.EditFormat.FormatString = "F0";
                editOffsetY.Properties.Increment = 1.0M;
            }
            else
            { 
                groupControl1.Text = Properties.StrResources.stToeOffsets + " (in)";
                editOffsetX.Properties.EditMask = "F1";
                editOffsetX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetX.Properties.DisplayFormat.FormatString = "F1";
                editOffsetX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetX.Properties.EditFormat.FormatString = "F1";
                editOffsetX.Properties.Increment = (decimal)0.1;
                editOffsetY.Properties.EditMask = "F1";
                editOffsetY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetY.Properties.DisplayFormat.FormatString = "F1";
                editOffsetY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                editOffsetY.Properties.EditFormat.FormatString = "F1";
                editOffsetY.Properties.Increment = (decimal)0.1;
            }
            labelUnitStr1.Text = UnitsMgr.UnitStr(UnitType.Length);
            labelUnitStr2.Text = UnitsMgr.UnitStr(UnitType.Angle);
            labelUnitStr3.Text = UnitsMgr.UnitStr(UnitType.Angle);

            labelHoleLengthLabel.Text = _MaxAdvance ? Properties.StrResources.stHoleAdvance : Properties.StrResources.stHoleLength;
            labelHoleLength.Text = UnitsMgr.Convert(_HoleLength, UnitType.Length).ToString("F1");
            labelBearing.Text = UnitsMgr.Convert(_Bearing, UnitType.Angle).ToString("f0");
            labelAngle.Text = UnitsMgr.Convert(_Angle, UnitType.Angle).ToString("f0");
        }

        /// <summary>
        /// Calculate offsets based on hole parameters
        /// </summary>
        private void BackCalculate()
        {
            // Example at 30° with length 10: in max-advance mode len = 10 / 0.866 ≈ 11.547, giving
            // a projection of about 5.774 (10·tan 30°); otherwise the projection is 5.
            double len = _MaxAdvance ? _HoleLength / Math.Cos(_Angle) : _HoleLength;

            // The toe projection is the horizontal distance between the collar and the toe
            double projection = len * Math.Sin(_Angle);
            double toeX = projection * Math.Sin(_Bearing); // To get the X component, we need to take the sin of the bearing
            double toeY = projection * Math.Cos(_Bearing); // To get the Y component, we need to take the cos of the bearing

            // Zero X counts as right and zero Y counts as up, matching the sign choices in
            // btnCalculate_Click.
            _GoLeft = (toeX < 0);
            _GoUp = (toeY >= 0);

            if (UnitsMgr.IsMetric)
            {
                editOffsetX.Value = Convert.ToDecimal(Math.Abs(toeX * 1000.0));
                editOffsetY.Value = Convert.ToDecimal(Math.Abs(toeY * 1000.0));
            }
            else
            {
                // The UnitsMgr.Convert result is multiplied by 12 to fill the inch editors, and
                // btnCalculate_Click divides by 12 before ConvertExternal to reverse this.
                editOffsetX.Value = Convert.ToDecimal(Math.Abs(UnitsMgr.Convert(toeX, UnitType.Length) * 12.0));
                editOffsetY.Value = Convert.ToDecimal(Math.Abs(UnitsMgr.Convert(toeY, UnitType.Length) * 12.0));
            }

            UpdateEnableState();
        }

        private void UpdateEnableState()
        {
            // These indices select images from imageCollection1: 2 left, 4 right, 6 up, 0 down.
            btnHorizontal.ImageIndex = _GoLeft ? 2 : 4;
            btnVertical.ImageIndex = _GoUp ? 6 : 0;

            labelControl2.Enabled = ! _UpOnly;
            editOffsetX.Enabled = !_UpOnly;
            btnHorizontal.Enabled = ! _UpOnly;

            labelControl3.Enabled = ! _OutOnly;
            editOffsetY.Enabled = !_OutOnly;
            btnVertical.Enabled = !_OutOnly;
        }

        /// <summary>
        /// Only the sign flag and its arrow change here; the angle and bearing are not recomputed
        /// until Calculate is pressed.
        /// </summary>
        private void btnHorizontal_Click(object sender, EventArgs e)
        {
            _GoLeft = ! _GoLeft;
            UpdateEnableState();
        }

        private void btnVertical_Click(object sender, EventArgs e)
        {
            _GoUp = ! _GoUp;
            UpdateEnableState();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            double xInput, yInput;

            // Get horizontal and vertical offsets
            if (UnitsMgr.IsMetric)
            {
                xInput = Convert.ToDouble(editOffsetX.Value) / 1000.0;
                yInput = Convert.ToDouble(editOffsetY.Value) / 1000.0;
            }
            else
            {
                xInput = UnitsMgr.ConvertExternal(Convert.ToDouble(editOffsetX.Value) / 12.0, UnitType.Length);
                yInput = UnitsMgr.ConvertExternal(Convert.ToDouble(editOffsetY.Value) / 12.0, UnitType.Length);
            }
            // This also avoids dividing by zero below. The labels show 0, but _Angle and _Bearing
            // keep their previous values for Execute.
            if (_HoleLength == 0)
            { 
                labelAngle.Text = "0";
                labelBearing.Text = "0";
                return;
            }

            // Use signs to get direction right.
            if (_GoLeft)
                xInput = -xInput;
            if (! _GoUp)
                yInput = -yInput;

            // Get hole toe projection
            double holeProjection = Math.Sqrt(xInput * xInput + yInput * yInput);

            // Compute a bearing
            if (xInput == 0)
            {
                // With both offsets zero the bearing falls back to 0.
                if (yInput == 0)
                    _Bearing = 0;
                else if (yInput > 0)
                    _Bearing = 0;
                else
                    _Bearing = Math.PI;
            }
            else
                _Bearing = Math.PI / 2.0 - Math.Atan2(yInput, xInput);

            // Compute vertical angle
            if (_MaxAdvance)
                _Angle = Math.Atan(holeProjection / _HoleLength);
            else
                // A projection beyond the hole's length gives the flattest hole, 90 degrees.
                _Angle = Math.Asin(Math.Min(holeProjection / _HoleLength, 1.0));

            // The results show one decimal here, while UpdateScreenData shows whole units.
            labelAngle.Text = UnitsMgr.Convert(_Angle, UnitType.Angle).ToString("f1");
            labelBearing.Text = UnitsMgr.Convert(_Bearing, UnitType.Angle).ToString("f1");
        }

        /// <summary>
        /// This changes the global units and reformats the editors. It then refills the offsets
        /// from the stored angle and bearing, which replaces any offsets typed but not yet
        /// calculated.
        /// </summary>
        private void checkMetric_CheckedChanged(object sender, EventArgs e)
        {
            if (_FormLoading)
                return;
            UnitsMgr.SetUnits(checkMetric.Checked);
            UpdateScreenData();
            BackCalculate();
        }

        /// <summary>
        /// Both check boxes share radio group 0, so choosing imperial unchecks metric and
        /// checkMetric_CheckedChanged handles the change.
        /// </summary>
        private void checkImperial_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void frmHoleAngleCalculator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This saves the form placement recorded by RememberForm in Load.
            _UIPrefs.Save();
        }


        #region IFormTranslationCheck Members

        /// <summary>
        /// Only a single translation view exists, so ShowTranslationView ignores its index and
        /// shows the form non-modally.
        /// </summary>
        public int GetNumTranslationViews()
        {
            return 1;
        }

        public void ShowTranslationView(int view)
        {
            this.Show();
        }

        void IFormTranslationCheck.Hide()
        {
            this.Hide();
        }

        /// <summary>
        /// The explicit interface members forward straight to the form's own Location, Hide and
        /// Close.
        /// </summary>
        System.Drawing.Point IFormTranslationCheck.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        void IFormTranslationCheck.Close()
        {
            this.Close();
        }
        #endregion
    }
}
