/*
 * Derives temperature thresholds from measured temperatures, using Celsius constants or, for any
 * other unit kind, Fahrenheit ones. The unit kind stored at construction selects a fresh Const set
 * on every calculation call. CalcSeg moves a shifted maximum temperature part of the way toward a
 * ceiling and also returns each threshold's margin above tas. CalcSensor adds fixed offsets to tas
 * and caps the results.
 */
using BravoLin.Utility;

namespace BravoLin.Views.Controls.Perts
{
public class AutoCalcThreshold
{
    public struct Const
    {
        private const double TWS_UNIT_C = 100;
        private const double TCS_UNIT_C = 100;
        private const double TAW_OFF_UNIT_C = 10;
        private const double TAC_OFF_UNIT_C = 5;
        private const double AW_UNIT_C = 0.5;
        private const double AC_UNIT_C = 0.1;
        private const double TS_LIMIT_UNIT_C = 55.0;

        private const double TWS_UNIT_F = 212;
        private const double TCS_UNIT_F = 212;
        private const double TAW_OFF_UNIT_F = 18;
        private const double TAC_OFF_UNIT_F = 9;
        private const double AW_UNIT_F = 0.5;
        private const double AC_UNIT_F = 0.1;
        private const double TS_LIMIT_UNIT_F = 131;

        // t alert surface
        public double Tws;
        // t critical surface
        public double Tcs;
        // t alert air
        public double Taw_off;
        // t critical air
        public double Tac_off;
        // alert surface °/°
        public double Aw;
        public double Ac;
        // t limit
        public double Ts_limit;

        public Const(Constants.TmpUnitKind kind)
        {
            switch (kind)
            {
                case Constants.TmpUnitKind.Celsius:
                {
                    this.Tws = TWS_UNIT_C;
                    this.Tcs = TCS_UNIT_C;
                    Taw_off = TAW_OFF_UNIT_C;
                    Tac_off = TAC_OFF_UNIT_C;
                    Aw = AW_UNIT_C;
                    Ac = AC_UNIT_C;
                    Ts_limit = TS_LIMIT_UNIT_C;
                    break;
                }
                // Every kind other than Celsius falls here, so it gets the Fahrenheit values.
                default:
                {
                    this.Tws = TWS_UNIT_F;
                    this.Tcs = TCS_UNIT_F;
                    Taw_off = TAW_OFF_UNIT_F;
                    Tac_off = TAC_OFF_UNIT_F;
                    Aw = AW_UNIT_F;
                    Ac = AC_UNIT_F;
                    Ts_limit = TS_LIMIT_UNIT_F;
                    break;
                }
            }
        }
    }
    private Constants.TmpUnitKind unitType;
    public AutoCalcThreshold(Constants.TmpUnitKind kind)
    {
        unitType = kind;
    }

    /// <summary>
    /// Both thresholds start from base = tmax + (tas - tamax). Each is clamped to the range from 0
    /// to its ceiling. Each margin is the threshold minus tas, with a floor of 0.1.
    /// </summary>
    public void CalcSeg(double tas, double tmax, double tamax, out double tth_wt, out double tth_ct, out double tth_wd, out double tth_cd)
    {
        Const konst = new Const(unitType);
        // For a Celsius example, take tas=25, tmax=40 and tamax=20, so base=45. Then tth_wt is
        // (100-45)*0.5+45=72.5 and tth_ct is (100-45)*0.1+45=50.5.
        tth_wt = (konst.Tws - (tmax + (tas - tamax))) * konst.Aw + (tmax + (tas - tamax));
        if (tth_wt > konst.Tws) { tth_wt = konst.Tws; }
        else if(tth_wt < 0) { tth_wt = 0;  }
            
        tth_ct = (konst.Tcs - (tmax + (tas - tamax))) * konst.Ac + (tmax + (tas - tamax));
        if (tth_ct > konst.Tcs) { tth_ct = konst.Tcs; }
        else if (tth_ct < 0) { tth_ct = 0; }

        // Continuing the example, the margins are 47.5 and 25.5. A threshold at or below tas
        // yields 0.1 rather than zero or a negative value.
        tth_wd = tth_wt - tas;
        if (tth_wd <= 0) { tth_wd = 0.1; }

        tth_cd = tth_ct - tas;
        if (tth_cd <= 0) { tth_cd = 0.1; }
    }

    /// <summary>
    /// For a Celsius example with tas=50, tth_wa is 50+10=60, which is capped to 55, while tth_ca
    /// is 55 and stays as it is.
    /// </summary>
    public void CalcSensor(double tas, out double tth_wa, out double tth_ca)
    {
        Const konst = new Const(unitType);
        // t alert air
        tth_wa = tas + konst.Taw_off;
        // limit t alert air as are air temp. can not exceed 55 °C/ 131 °F
        if (tth_wa > konst.Ts_limit) { tth_wa = konst.Ts_limit; }
        else if (tth_wa < 0) { tth_wa = 0; }

        // t critical air
        tth_ca = tas + konst.Tac_off;
        // limit t critical air as are air temp. can not exceed 55 °C/ 131 °F
        if (tth_ca > konst.Ts_limit) { tth_ca = konst.Ts_limit; }
        else if (tth_ca < 0) { tth_ca = 0; }
    }
}
}
