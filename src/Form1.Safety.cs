/*
 * Works out laser safety figures for the form from its text boxes: the power limits for each laser
 * class, the resulting class, the installation requirements for the chosen location type, the
 * hazard distances and the times when the sun lines up with the link. Three class tables give a
 * limit from a wavelength band and a time band. CalcCond1–3 turn that limit into a power figure,
 * and GetClass takes the most restrictive one per class and compares the measured powers against
 * them. GetClass writes textBoxClass and areaRestrictions reads it, so the class must be set
 * before the requirements text is built. CalculateHazardArea and SunExposure work from their own
 * inputs and write only their own output boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;



namespace SIMFSO
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Returns the limit for class 1/1M, chosen first by wavelength band (700–1800 nm in four
        /// bands) and then by time band. Each band is open below and closed above. The flag is read
        /// back by callers as IsWatt: false values get scaled by the repetition rate, true values
        /// are used as they are. A wavelength outside 700–1800 nm, a t of 1e-13 s or less, or a t
        /// above 3e4 s falls through to a zero limit.
        /// </summary>
        private AEL GetAELForClass1or1M(CorectionParameters corectionPar,double lambda_nm, double t)
        {
            // Here the correction factor C4 scales every row except the shortest pulses, and the
            // row from 10 s also scales by C7.
            if ((lambda_nm >= 700) && (lambda_nm < 1050))
            {
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -11)))
                {
                    return new AEL(3.8 * Math.Pow(10, -8), false);
                }
                else if ((t > Math.Pow(10, -11)) && (t <= 5 * Math.Pow(10, -6)))
                {
                    return new AEL(7.7 * Math.Pow(10, -8) * corectionPar.C4 ,false);
                }
                else if ((t > 5 * Math.Pow(10, -6)) && (t <= 10))
                {
                    // The limit grows as t^0.75. For example, t = 1 s gives 7e-4·C4.
                    return new AEL(7 * Math.Pow(10, -4) * Math.Pow(t, 0.75) * corectionPar.C4, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    // From 10 s the limit no longer depends on t, and it is flagged as a power.
                    return new AEL(3.9 * Math.Pow(10, -4) * corectionPar.C4 * corectionPar.C7, true);
                }
            }
            else if ((lambda_nm >= 1050) && (lambda_nm < 1400))
            {
                // In this band C7 scales every row, and C4 enters only in the row from 10 s.
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -11)))
                {
                    return new AEL(3.8 * Math.Pow(10, -8) * corectionPar.C7, false);
                }
                else if ((t > Math.Pow(10, -11)) && (t <= 1.3 * Math.Pow(10, -5)))
                {
                    return new AEL(7.7 * Math.Pow(10, -7) * corectionPar.C7, false);
                }
                else if ((t > 1.3 * Math.Pow(10, -5)) && (t <= 10))
                    {
                    return new AEL(3.5 * Math.Pow(10, -3) * Math.Pow(t, 0.75) * corectionPar.C7, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(3.9 * Math.Pow(10, -4) * corectionPar.C4 * corectionPar.C7, true);
                }
            }
            else if ((lambda_nm >= 1400) && (lambda_nm < 1500))
            {
                // No correction factors apply from 1400 nm up. The shortest-pulse row is flagged
                // as a power, so callers return 8e5 directly without the frequency scaling.
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -9)))
                {
                    return new AEL(8 * Math.Pow(10, 5), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= Math.Pow(10, -3)))
                {
                    return new AEL(8 * Math.Pow(10, -4), false);
                }
                else if ((t > Math.Pow(10, -3)) && (t <= 0.35))
                {
                    // Quarter-power growth. For example, t = 0.01 s gives 4.4e-3 × 0.316 ≈
                    // 1.39e-3.
                    return new AEL(4.4*Math.Pow(10,-3) * Math.Pow(t,0.25), false);
                }
                else if ((t > 0.35) && (t <= 10))
                {
                    // The limit is linear in t over 0.35–10 s. At t = 1 s it is 1e-2.
                    return new AEL(Math.Pow(10,-2)*t, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(Math.Pow(10, -2), true);
                }
          
            }
            else if ((lambda_nm >= 1500) && (lambda_nm < 1800))
            {
                // This band has one flat row from 1e-9 s to 0.35 s in place of the three middle
                // rows of the 1400–1500 nm band.
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -9)))
                {
                    return new AEL(8 * Math.Pow(10, 6), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= 0.35))
                {
                    return new AEL(8 * Math.Pow(10, -3), false);
                }
                else if ((t > 0.35) && (t <= 10))
                {
                    return new AEL(1.8 * Math.Pow(10, -2)*Math.Pow(t,0.75), false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(Math.Pow(10, -2), true);
                }

            }

            // A zero limit makes every caller return 0. In GetClass any positive measured power
            // then exceeds it.
            return new AEL(0, false);

        }

        /// <summary>
        /// Uses the same wavelength bands, time edges, flags and correction factors as the class
        /// 1/1M table, but with larger constants. For example, the 700–1050 nm row for 1e-11–5e-6 s
        /// gives 3.8e-7·C4 here against 7.7e-8·C4 there.
        /// </summary>
        private AEL GetAELForClass3R(CorectionParameters corectionPar, double lambda_nm, double t)
        {
            if ((lambda_nm >= 700) && (lambda_nm < 1050))
            {
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -11)))
                {
                    return new AEL(1.9 * Math.Pow(10, -7), false);
                }
                else if ((t > Math.Pow(10, -11)) && (t <= 5 * Math.Pow(10, -6)))
                {
                    return new AEL(3.8 * Math.Pow(10, -7) * corectionPar.C4, false);
                }
                else if ((t > 5 * Math.Pow(10, -6)) && (t <= 10))
                {
                    // At t = 1 s this gives 3.5e-3·C4.
                    return new AEL(3.5 * Math.Pow(10, -3) * Math.Pow(t, 0.75) * corectionPar.C4, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(2 * Math.Pow(10, -3) * corectionPar.C4 * corectionPar.C7, true);
                }
            }
            else if ((lambda_nm >= 1050) && (lambda_nm < 1400))
            {
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -11)))
                {
                    return new AEL(1.9 * Math.Pow(10, -6) * corectionPar.C7, false);
                }
                else if ((t > Math.Pow(10, -11)) && (t <= 1.3 * Math.Pow(10, -5)))
                {
                    return new AEL(3.8 * Math.Pow(10, -6) * corectionPar.C7, false);
                }
                else if ((t > 1.3 * Math.Pow(10, -5)) && (t <= 10))
                {
                    return new AEL(1.8 * Math.Pow(10, -2) * Math.Pow(t,0.75) * corectionPar.C7, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(2 * Math.Pow(10, -3) * corectionPar.C4 * corectionPar.C7, true);
                }
            }
            else if ((lambda_nm >= 1400) && (lambda_nm < 1500))
            {
                // As in the class 1/1M table, the shortest-pulse row of this band is flagged as a
                // power and bypasses the frequency scaling.
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -9)))
                {
                    return new AEL(4 * Math.Pow(10, 6), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= Math.Pow(10, -3)))
                {
                    return new AEL(4 * Math.Pow(10, -3), false);
                }
                else if ((t > Math.Pow(10, -3)) && (t <= 0.35))
                {
                    return new AEL(2.2 * Math.Pow(10, -2) * Math.Pow(t, 0.25), false);
                }
                else if ((t > 0.35) && (t <= 10))
                {
                    return new AEL(5 * Math.Pow(10, -2) * t, false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(5 * Math.Pow(10, -2), true);
                }

            }
            else if ((lambda_nm >= 1500) && (lambda_nm < 1800))
            {
                if ((t > Math.Pow(10, -13)) && (t <= Math.Pow(10, -9)))
                {
                    return new AEL(4 * Math.Pow(10, 7), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= 0.35))
                {
                    return new AEL(4 * Math.Pow(10, -2), false);
                }
                else if ((t > 0.35) && (t <= 10))
                {
                    return new AEL(9 * Math.Pow(10, -2) * Math.Pow(t, 0.75), false);
                }
                else if ((t > 10) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(5 * Math.Pow(10, -2), true);
                }
            }

            // The zero fallback covers the same gaps as the class 1/1M table: outside 700–1800 nm,
            // t ≤ 1e-13 s or t > 3e4 s.
            return new AEL(0, false);

        }

        /// <summary>
        /// Returns the class 3B limit. Unlike the other two tables there is no lower time bound, so
        /// any t ≤ 1e-9 s, including zero, takes the first row. The last band reaches up to 1e6 nm.
        /// Every band ends in a flat 0.5 limit flagged as a power from 0.25 s to 3e4 s.
        /// </summary>
        private AEL GetAELForClass3B(CorectionParameters corectionPar, double lambda_nm, double t)
        {
            if ((lambda_nm >= 700) && (lambda_nm < 1050))
            {
                if (t <= Math.Pow(10, -9))
                {
                    return new AEL(3 * Math.Pow(10, 7) * corectionPar.C4, true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= 0.25))
                {
                    // In the 700–1050 nm band the middle time range splits at 0.06·C4 seconds.
                    // With C4 = 1, t = 0.05 s gives 0.03 (not a power) and t = 0.1 s gives 0.5 (a
                    // power).
                    if (t <= 0.06 * corectionPar.C4)
                    {
                        return new AEL(0.03 * corectionPar.C4, false);

                    }
                    else
                    {
                        return new AEL(0.5, true);
                    }                    
                }
                else if ((t > 0.25) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(0.5, true);
                }
            }
            else if ((lambda_nm >= 1050) && (lambda_nm < 1400))
            {
                if (t <= Math.Pow(10, -9))
                {
                    return new AEL(1.5 * Math.Pow(10, 8), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= 0.25))
                {
                    return new AEL(0.15, false);
                }
                else if ((t > 0.25) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(0.5, true);
                }
            }
            else if ((lambda_nm >= 1400) && (lambda_nm < Math.Pow(10, 6)))
            {
                if (t <= Math.Pow(10, -9))
                {
                    return new AEL(1.25 * Math.Pow(10, 8), true);
                }
                else if ((t > Math.Pow(10, -9)) && (t <= 0.25))
                {
                    return new AEL(0.125, false);
                }
                else if ((t > 0.25) && (t <= 3 * Math.Pow(10, 4)))
                {
                    return new AEL(0.5, true);
                }

            }


            // Reached below 700 nm, at or above 1e6 nm, or above 3e4 s.
            return new AEL(0, false);

        }

        /// <summary>
        /// Piecewise in t: 5 up to 625 µs, then 200·√t, then 100 above 0.25 s. The pieces meet at
        /// both edges: 200·√625e-6 = 5 and 200·√0.25 = 100.
        /// </summary>
        private double GetAlphaMax(double t)
        {
            if (t <= 625 * Math.Pow(10, -6))
            {
                return 5;
            }
            else if (t >= 625 * Math.Pow(10, -6) && t <= 0.25)
            {
                return 200*Math.Pow(t, 0.5);
            }
            else
            {
                return 100;
            }
        }

        private void CheckConditions(double lambda_nm)
        {
            if (lambda_nm >= 400 && lambda_nm <= 1400)
            {


            }
            
            
        }

        /// <summary>
        /// Returns a time per wavelength band, which CalcCond3 compares with the pulse duration.
        /// Outside 400–1800 nm it returns 0, so any positive pulse duration there takes CalcCond3's
        /// no-correction branch.
        /// </summary>
        private double GetTi(double lambda_nm)
        {
            if (lambda_nm >= 400 && lambda_nm < 1050)
            { 
                return 5 * Math.Pow(10, -6);

            }
            else if (lambda_nm >= 1050 && lambda_nm < 1400)
            {
                return 13 * Math.Pow(10, -6);

            }
            else if (lambda_nm >= 1400 && lambda_nm < 1500)
            {
                return  Math.Pow(10, -3);
            }
            else if (lambda_nm >= 1500 && lambda_nm < 1800)
            {
                return 10;
            }

            return 0;
        }

        /// <summary>
        /// First condition. Reads the wavelength, the repetition frequency and the duty cycle from
        /// the form, evaluates the chosen class table at the pulse duration, and turns a limit not
        /// flagged as a power into a power by the repetition rate.
        /// </summary>
        private double CalcCond1(int laserClass)
        {
            AEL result = new AEL(0, false);

            double lambda_nm = Convert.ToDouble(textBoxWavelength.Text);
            
            // The frequency box is in kHz. A zero frequency makes T infinite, the pulse duration
            // then lies outside every time band, and the limit comes back as zero.
            double f = Convert.ToDouble(textBoxFrequency.Text) * Math.Pow(10, 3);



            double T = 1 / f;

            double duty = Convert.ToDouble(textBoxDuty.Text);

            // Pulse duration is duty times period. Example: 10 kHz and duty 0.5 give T = 1e-4 s
            // and a pulse duration of 5e-5 s.
            double pulseDuration = duty * T;

            // The correction factors are taken at the pulse duration, the same time the table is
            // evaluated at.
            CorectionParameters cor = GetCorectionParameters(lambda_nm, pulseDuration, ALPHA_DEFAULT, 100);


            // A class value that matches none of the three constants keeps the zero limit created
            // above.
            if (laserClass == CLASS_1_OR_1M)
            {
                result = GetAELForClass1or1M(cor, lambda_nm, pulseDuration);
            }
            else if (laserClass == CLASS_3R)
            {
                result = GetAELForClass3R(cor, lambda_nm, pulseDuration);
            }
            else if (laserClass == CLASS_3B)
            {
                result = GetAELForClass3B(cor, lambda_nm, pulseDuration);
            }


            if (!result.IsWatt)
            {
                // A zero duty gives a zero pulse duration, and the division below would become
                // 0/0. Returning 0 avoids that.
                if (duty > 0)
                {
                    // Value·duty/(duty·T) reduces to Value·f. For example, 1e-7 per pulse at 10
                    // kHz gives 1e-3.
                    return result.Value * duty / pulseDuration;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return result.Value;
            }




        }

        /// <summary>
        /// Second condition. It has the same reads and the same conversion as CalcCond1, but both
        /// the table and the correction factors are evaluated at a fixed exposure time instead of
        /// the pulse duration.
        /// </summary>
        private double CalcCond2(int laserClass)
        {
            AEL result = new AEL(0, false);

            double lambda_nm = Convert.ToDouble(textBoxWavelength.Text);
            
            // The limits are taken at a fixed exposure time of 100 s. There every table returns a
            // limit already in W for 700–1800 nm, so the conversion below is reached only through
            // the zero fallback.
            double exposureTime = 100;
            double f = Convert.ToDouble(textBoxFrequency.Text) * Math.Pow(10, 3);


            double T = 1 / f;

            double duty = Convert.ToDouble(textBoxDuty.Text);

            // The pulse duration is still needed, because a limit not flagged as a power is scaled
            // by duty/pulseDuration below.
            double pulseDuration = duty * T;

            CorectionParameters cor = GetCorectionParameters(lambda_nm, exposureTime, ALPHA_DEFAULT, 100);


            if (laserClass == CLASS_1_OR_1M)
            {
                result = GetAELForClass1or1M(cor, lambda_nm, exposureTime);
            }
            else if (laserClass == CLASS_3R)
            {
                result = GetAELForClass3R(cor, lambda_nm, exposureTime);
            }
            else if (laserClass == CLASS_3B)
            {
                result = GetAELForClass3B(cor, lambda_nm, exposureTime);
            }

            if (!result.IsWatt)
            {
                if (duty > 0)
                {
                    return result.Value * duty / pulseDuration;
                }
                else
                {
                    return 0;
                }
            }
                else
            {
                return result.Value;

            }


        }

        /// <summary>
        /// Third condition. It evaluates the table at the pulse duration, as CalcCond1 does, then
        /// multiplies the limit by a reduction factor C5 before the usual frequency scaling.
        /// </summary>
        private double CalcCond3(int laserClass)
        {
            AEL result = new AEL(0, false);
            AEL MPE = new AEL(0, false);
            double lambda_nm = Convert.ToDouble(textBoxWavelength.Text);
            double power = Convert.ToDouble(textBoxMeasuredPowerCond3.Text)/1000;
            

            double f = Convert.ToDouble(textBoxFrequency.Text) * Math.Pow(10, 3);

            double T = 1 / f;

            double duty = Convert.ToDouble(textBoxDuty.Text);

            double pulseDuration = duty * T;

            // The alpha ratio below is this fixed 10 s divided by the band time from GetTi.
            double t_min = 10;

            CorectionParameters cor = GetCorectionParameters(lambda_nm, pulseDuration, ALPHA_DEFAULT, 100);

            if (laserClass == CLASS_1_OR_1M)
            {
                result = GetAELForClass1or1M(cor, lambda_nm, pulseDuration);
                 
            }
            else if (laserClass == CLASS_3R)
            {
                result = GetAELForClass3R(cor, lambda_nm, pulseDuration);
            }
            else if (laserClass == CLASS_3B)
            {
                result = GetAELForClass3B(cor, lambda_nm, pulseDuration);
            }


            double T_i = GetTi(lambda_nm);
            double alpha;
            // C5 is reduced only when the pulse is no longer than the band time. Longer pulses
            // keep C5 = 1.
            if (pulseDuration <= T_i)
            {

                    
                // Worked values: 1500–1800 nm gives 10/10 = 1. 1400–1500 nm gives 10/1e-3 = 1e4.
                // 700–1050 nm gives 10/5e-6 = 2e6.
                alpha = t_min/T_i;
                if (alpha <= 600)
                {
                    // bez korekce
                    cor.C5 = 1;
                }
                else
                {
                        
                    // C5 = 5·alpha^-0.25. For alpha = 1e4 this is 5/10 = 0.5. For alpha = 2e6 it
                    // is 5/37.6 ≈ 0.13, which the floor below raises to 0.4.
                    cor.C5 = 5 * Math.Pow(alpha, -0.25);
                    if (cor.C5 < 0.4)
                    {
                        //omezeni korekcniho faktoro
                        cor.C5 = 0.4;
                    }
                        
                }
            }
            else
            {
                     
                cor.C5 = 1;
            }

            if (!result.IsWatt)
            {
                // The reduced limit goes into a local AEL used only as a value holder. It is then
                // scaled as in CalcCond1, Value·C5·f.
                MPE.Value = result.Value * cor.C5;

                if (duty > 0)
                {

                    return MPE.Value * duty / pulseDuration;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // A limit already flagged as a power is reduced by C5 with no frequency scaling.
                return result.Value*cor.C5;
            }


        }

        /// <summary>
        /// Computes the three conditions and their most restrictive value for classes 1/1M, 3B and
        /// 3R, then classifies by comparing the measured average and pulse powers against those
        /// limits. The result is written to textBoxClass.
        /// </summary>
        private void GetClass()
        {
            string laserClass;
            // Both measured powers are divided by 1000 before they are compared with the limits.
            double _power = Convert.ToDouble(textBoxMeasuredPowerCond1.Text)/1000;
            double _power_pulse = Convert.ToDouble(textBoxMeasuredPowerCond3.Text) / 1000;

            double lambda_nm = Convert.ToDouble(textBoxWavelength.Text);

            // Rows are indexed by the class constants and columns 0–2 hold the three conditions.
            // Column 3 holds their most restrictive value, which is the only column the
            // comparisons below use.
            double[,] results = new double[5,4];

            results[CLASS_1_OR_1M, 0] = CalcCond1(CLASS_1_OR_1M);
            results[CLASS_1_OR_1M, 1] = CalcCond2(CLASS_1_OR_1M);
            results[CLASS_1_OR_1M, 2] = CalcCond3(CLASS_1_OR_1M);
            results[CLASS_1_OR_1M, 3] = GetMostRestricted(results[CLASS_1_OR_1M, 0], results[CLASS_1_OR_1M, 1], results[CLASS_1_OR_1M, 2], lambda_nm);

            results[CLASS_3B, 0] = CalcCond1(CLASS_3B);
            results[CLASS_3B, 1] = CalcCond2(CLASS_3B);
            results[CLASS_3B, 2] = CalcCond3(CLASS_3B);
            results[CLASS_3B, 3] = GetMostRestricted(results[CLASS_3B, 0], results[CLASS_3B, 1], results[CLASS_3B, 2], lambda_nm);

            results[CLASS_3R, 0] = CalcCond1(CLASS_3R);
            results[CLASS_3R, 1] = CalcCond2(CLASS_3R);
            results[CLASS_3R, 2] = CalcCond3(CLASS_3R);
            results[CLASS_3R, 3] = GetMostRestricted(results[CLASS_3R, 0], results[CLASS_3R, 1], results[CLASS_3R, 2], lambda_nm);

            // The branches are tried in order and the first match wins. Class 1 needs both powers
            // at or under the class 1/1M limit.
            if(_power <= results[CLASS_1_OR_1M, 3] && _power_pulse <= results[CLASS_1_OR_1M, 3])
            {
                laserClass = "1";
            }
            else if(_power > results[CLASS_1_OR_1M, 3] && _power < results[CLASS_3B, 3] && _power_pulse <= results[CLASS_1_OR_1M, 3])
            {
                laserClass = "1M";
            }
            else if(_power <= results[CLASS_3R, 3] && _power_pulse <= results[CLASS_3R, 3] && _power_pulse > results[CLASS_1_OR_1M, 3])
            {
                laserClass = "3R";
            }
            else if(_power <= results[CLASS_3B, 3] && _power_pulse <= results[CLASS_3B, 3] && (_power > results[CLASS_3R, 3] || _power_pulse > results[CLASS_3R, 3]) && _power_pulse > results[CLASS_1_OR_1M, 3])
            {
                laserClass = "3B";
            }
            else if(_power > results[CLASS_3B, 3] || _power_pulse > results[CLASS_3B, 3])
            {
                laserClass = "4";

            }
            else
            {
                laserClass = "N/A";
            }
            
            textBoxClass.Text = laserClass;

        }

        /// <summary>
        /// Builds the requirements text from the class string in textBoxClass and the location type
        /// index, and shows the matching pictures. All three pictures are hidden and the text is
        /// cleared first, so output from an earlier run never remains. A closing note is appended
        /// in every case.
        /// </summary>
        private void areaRestrictions()
        {
            pictureBoxTransmitterRoofEdge.Visible = false;
            pictureBoxIpsSystem1M2M.Visible = false;
            pictureBoxIpsSystem3R.Visible = false;
            textBoxRestriction.Text = "";


           // Only the class strings listed here enter. Anything else, including "N/A", gets the
           // error text.
           if(textBoxClass.Text == "1" || textBoxClass.Text == "1M" || textBoxClass.Text == "1M" || textBoxClass.Text == "2M" || textBoxClass.Text == "3R" || textBoxClass.Text == "3B" || textBoxClass.Text == "4")
           {
                // Location index 0: class 1 has no requirements, 1M/2M get the text and two
                // pictures, and 3R gets text only. 3B and 4 match no branch, so they get only the
                // closing note.
                if(comboBoxLocationType.SelectedIndex == 0)
                {
                    if(textBoxClass.Text == "1" || textBoxClass.Text == "2")
                    {
                        textBoxRestriction.Text = "No requirements.";
                    }
                    else if(textBoxClass.Text == "1M" || textBoxClass.Text == "2M")
                    {
                        textBoxRestriction.Text = "The following conditions must be met:"
                            + "\r\n" +"1) The transmitter must be installed and meet at least one of the following condition:"
                            + "\r\n" + " a)The use of optical aids in the NHZ-aided area is not a reasonably foreseeable event." + "\r\n" + "  -For collimated beam transmitters that do not meet condition 1 (See table 10, CSN_EN_60825-1 ed. 3.)  the installation must not allow access to the NHZ-aided area with telescopes or binoculars at a distance greater than 2 m from the transmitter (See figure below.)."
                            + "\r\n" + " b)The transmitter must be equipped with a blocking connector that is connected to the IPS at the time of installation so that the accessible energy is limited to access level 1 or 2 (See figure below.)."
                            +"\r\n" + "2) The installation must ensure that any laser energy exceeding access level 1 or 2, cannot be reflected back into the location with unrestricted access (e.g.from a window)."
                            + "\r\n" +"3) A special tool must be required to move or remove the transmitter and/or cover. A warning label must also be present to warn of the risk before and after the transmitter or cover is removed. Alternatively, the transmitter and/or cover may be equipped with an interlock." 
                            +"\r\n\r\nNominal hazard zone (NHZ) is an area in which the level of direct, reflected or diffused radiation exceeds the relevant MPE; the radiation level outside the NHZ boundary is lower than the corresponding MPE. The maximum range of this area is the nominal ocular hazard distance NOHD.";

                            
                        pictureBoxTransmitterRoofEdge.Visible = true;
                        pictureBoxIpsSystem1M2M.Visible = true;

                    }
                    else if (textBoxClass.Text == "3R")
                    {
                        textBoxRestriction.Text = "The following conditions must be met:"
                            + "\r\n" + "1) The transmitter must be installed and meet at least one of the following condition:"
                            + "\r\n" + " a) The exposure of the eye to radiation in the NHZ and the use of optical aids in the NHZ-aided area are not reasonably foreseeable events."                                       
                            + "\r\n" + " b) The transmitter must be equipped with a blocking connector that is connected to the IPS at the time of installation so that the accessible energy is limited to access level 1 or 2 (See figure below.)."
                            + "\r\n" + "2) The installation must ensure that any laser energy exceeding access level 1 or 2, cannot be reflected back into the location with unrestricted access (e.g.from a window)."
                            + "\r\n" + "3) A special tool must be required to move or remove the transmitter and/or cover. A warning label must also be present to warn of the risk before and after the transmitter or cover is removed. Alternatively, the transmitter and/or cover may be equipped with an interlock."
                            + "\r\n\r\nNominal hazard zone (NHZ) is an area in which the level of direct, reflected or diffused radiation exceeds the relevant MPE; the radiation level outside the NHZ boundary is lower than the corresponding MPE. The maximum range of this area is the nominal ocular hazard distance NOHD.";


                    }
                 }
                else if(comboBoxLocationType.SelectedIndex == 1)
                {
                    // Location index 1: classes up to 2M need nothing, and 3R gets its text and
                    // the 3R picture. 3B and 4 again get only the closing note.
                    if(textBoxClass.Text == "1" || textBoxClass.Text == "2" || textBoxClass.Text == "1M" || textBoxClass.Text == "2M")
                    {
                        textBoxRestriction.Text = "No requirements.";
                    }
                    else if(textBoxClass.Text == "3R")
                    {
                        textBoxRestriction.Text = "1) The transmitter must be installed and meet at least one of the following condition:"
                            + "\r\n" + " a)The use of optical aids in the NHZ-aided area is not a reasonably foreseeable event."
                            + "\r\n" + "  -For collimated beam transmitters that do not meet condition 1 (See table 10, CSN_EN_60825-1 ed. 3.)  the installation must not allow access to the NHZ-aided area with telescopes or binoculars at a distance greater than 2 m from the transmitter (See figure below.)."
                            + "\r\n" + " b)The transmitter must be equipped with a blocking connector that is connected to the IPS at the time of installation so that the accessible energy is limited to access level 1 or 2 (See figure below.)."
                            + "\r\n" + "2) The installation must ensure that any laser energy exceeding access level 1 or 2, cannot be reflected back into the location with unrestricted access (e.g.from a window)."
                            + "\r\n" + "3) A special tool must be required to move or remove the transmitter and/or cover. A warning label must also be present to warn of the risk before and after the transmitter or cover is removed. Alternatively, the transmitter and/or cover may be equipped with an interlock."
                            + "\r\n" + "4) Any further irradiation behind the receiving terminal in the NHZ area with the aid must be in a place with limited access, or in a place with free access under the conditions:"
                            + "\r\n" + "-For collimated beam transmitters that do not meet condition 1, the installation shall not allow access to the NHZ area with the aid of binoculars or telescopes at a distance greater than 2 m from the transmitter."                           
                            + "\r\n\r\nNominal hazard zone (NHZ) is an area in which the level of direct, reflected or diffused radiation exceeds the relevant MPE; the radiation level outside the NHZ boundary is lower than the corresponding MPE. The maximum range of this area is the nominal ocular hazard distance NOHD.";
                        pictureBoxIpsSystem3R.Visible = true;
                    }
                }
                else if(comboBoxLocationType.SelectedIndex == 2)
                {
                    // Location index 2 lists requirements only for 3B and 4. Any other index, such
                    // as -1 when nothing is selected, leaves the text empty apart from the closing
                    // note.
                    if (textBoxClass.Text == "1" || textBoxClass.Text == "1M" || textBoxClass.Text == "1M" || textBoxClass.Text == "2M" || textBoxClass.Text == "3R")
                    {
                        textBoxRestriction.Text = "No requirements.";
                    }
                    else if(textBoxClass.Text == "3B" || textBoxClass.Text == "4")
                    {
                        textBoxRestriction.Text = "The following conditions must be met:" 
                        + "\r\n" + "a) a)\tThe installed IPS system (monitoring access to an area covering the entire NHZ area extended to the boundaries of the location with controlled access) causes a laser power reduction to a specified level over a certain period of time (See CSN_EN_60825-12)."
                        + "\r\n" + "b) If the receiver is located in the NHZ area, any spillover beyond the receiving terminal inside the NHZ must be contained in the location with controlled access."
                        + "\r\n" + "c) Any spillover beyond the receiving terminal inside the NHZ-aided area must not enter the location with unrestricted access, unless some specific conditions are met (See CSN_EN_60825-12.).  "                          
                        + "\r\n\r\nNominal hazard zone (NHZ) is an area in which the level of direct, reflected or diffused radiation exceeds the relevant MPE; the radiation level outside the NHZ boundary is lower than the corresponding MPE. The maximum range of this area is the nominal ocular hazard distance NOHD.";
                    }

                }

           }
            else
            {
                textBoxRestriction.Text = "Class could not be determined!";
            }

            // AppendText adds the note after whatever the branches above left in the box,
            // including the error text.
            textBoxRestriction.AppendText("\r\n\r\nThe evaluation of the class is indicative only! The result must be verified according to the appropriate standards (CSN_EN_60825-1 ed. 3 or CSN_EN_60825-12)!");
        }


        /// <summary>
        /// Takes the smaller of the first two limits, and also the third only above 1400 nm. For
        /// example, (2e-3, 1e-3, 5e-4) gives 5e-4 at 1550 nm but 1e-3 at 850 nm. On a tie the
        /// second value is taken, which is the same number.
        /// </summary>
        private double GetMostRestricted(double value1, double value2, double value3, double lambda_nm)
        {
            double result = 0;
            if(value1 < value2)
            {
                result = value1;
            }
            else
            {
                result = value2;
            }
            if(lambda_nm > 1400)
            {
                if (value3 < result)
                {
                    result = value3;
                }
            }
            
            return result;
        }
        

        /// <summary>
        /// Returns the exposure limit used for the hazard distance. From 700 to 1400 nm it is
        /// 10·C4·C7, from 1400 to 1800 nm a flat 1000, all flagged as a power. Any other wavelength
        /// gets a zero value not flagged as a power, which CalculateHazardArea reports as ERROR.
        /// </summary>
        private AEL MPE(CorectionParameters corectionPar, double lambda_nm)
        {
            if ((lambda_nm >= 700) && (lambda_nm < 1050))
            {

                return new AEL(10 * corectionPar.C4 * corectionPar.C7, true);

            }
            else if ((lambda_nm >= 1050) && (lambda_nm < 1400))
            {

                return new AEL(10 * corectionPar.C4 * corectionPar.C7, true);
            }
            else if ((lambda_nm >= 1400) && (lambda_nm < 1500))
            {

                return  new AEL(1000, true);

            }
            else if ((lambda_nm >= 1500) && (lambda_nm < 1800))
            {

                return new AEL(1000, true);

            }

            return new AEL(0, false);

        }

        /// <summary>
        /// Computes a hazard distance W from the transmit power, the beam size, the divergence and
        /// the exposure limit, and an extended distance D for viewing through an aperture. Both
        /// distances are written to two pairs of boxes.
        /// </summary>
        private void CalculateHazardArea()
        {
            // The power box is converted with 10^(x/10)/1000. For example, 20 dBm gives 100/1000 =
            // 0.1.
            double power = Math.Pow(10, Convert.ToDouble(textBoxSafetyTxPower.Text) / 10) / 1000;
            double halfWidthBeam = Convert.ToDouble(textBoxHalfWidthBeam.Text) / 1000;
            double angularWidth = Convert.ToDouble(textBoxTXAngularWidth.Text) / 1000;
            // Works out to the entered width divided by √2. For example, 2 mrad gives about 1.414
            // mrad, which is shown back in thousandths.
            double angularWidth1e = (angularWidth / 2)*Math.Pow(2,-0.5) * 2;

            textBoxSafetyAngularWidth1e.Text = (angularWidth1e * 1000).ToString("0.##");


            double lambda_nm = Convert.ToDouble(textBoxWavelength.Text);

            double f = Convert.ToDouble(textBoxFrequency.Text) * Math.Pow(10, 3); 

            double T = 1 / f;

            double duty = Convert.ToDouble(textBoxDuty.Text);

            double pulseDuration = duty * T;



            double W, D;

            // The factors are taken at the pulse duration. MPE uses only C4 and C7.
            CorectionParameters cor = GetCorectionParameters(lambda_nm, pulseDuration, ALPHA_DEFAULT, 100);

            AEL result = new AEL(0,false);


            result = MPE(cor, lambda_nm);

            double wMPE = 0;
            if (result.IsWatt)
            {
                // Takes the diameter at which the power spread over a circle falls to the limit,
                // subtracts the initial beam diameter and divides by the divergence. For example,
                // P = 0.1, limit 1000, half-width 1e-3 and divergence 1.414e-3 give (0.01128 −
                // 0.002)/1.414e-3 ≈ 6.56.
                W = (Math.Sqrt(4 * power / (Math.PI * result.Value)) - 2 * halfWidthBeam) / angularWidth1e;
                wMPE = result.Value;
                textBoxMpe.Text = wMPE.ToString("0.##");

            }
            else
            {
                // With no usable limit W is NaN. D then becomes NaN as well, and it passes the
                // negative checks unchanged because every comparison with NaN is false.
                W = double.NaN;
                textBoxMpe.Text = "ERROR";

            }


            double e = 7 * Math.Pow(10, -3);
            double apertureDiameter = Convert.ToDouble(textBoxLensDOfTrackingDev.Text)/1000;
            // eta is the aperture diameter over a fixed 7e-3. For example, a 50 mm entry gives
            // 0.05/0.007 ≈ 7.14.
            double eta = apertureDiameter / e;


            // Continuing the example: 6.56·7.14 + 2·1e-3·6.14/1.414e-3 ≈ 46.9 + 8.7 ≈ 55.6.
            D = W * eta + 2 * halfWidthBeam * (eta - 1) / angularWidth1e;


            // W turns negative when the initial beam diameter is already larger than the limiting
            // diameter. Both distances are clamped to zero in that case.
            if (W < 0)
            {
                W = 0;
            }
            if (D < 0)
            {
                D = 0;
            }

            textBoxNOHD.Text = W.ToString("0.##");
            textBoxENOHD.Text = D.ToString("0.##");

            textBoxLocationNohd.Text = W.ToString("0.##");
            textBoxLocationEnohd.Text = D.ToString("0.##");
        }

        

        /// <summary>
        /// Returns a fixed string whatever cmd holds. Nothing is written to any connection.
        /// </summary>
        private string sendCommand(string cmd)
        {

            return "test";


        }


        /// <summary>
        /// Returns a fixed string and reads nothing.
        /// </summary>
        private string receiveData()
        {

            string response = "Receive test";

            return response;

        }



        /// <summary>
        /// Scans the year in 3-day steps, and for each day steps the hour angle after noon until
        /// the sun sets. From a fixed 49° latitude and a declination that follows a cosine in the
        /// day count, it computes the sun elevation and azimuth. When they come within viewAngle of
        /// the link elevation and azimuth, it appends a message. viewAngle must be positive, or the
        /// inner loop never advances.
        /// </summary>
        public void SunExposure(double viewAngle, double linkElevation, double linkAzimuth)
        {
            richTextBoxLocalSunIrradiation.Clear();
            double GMTHodina, clockHour, hoursAfterNoon, otoceni, omegatest, ASein, zenithAngle, Omega, pomocnnaProm1, gksi, gksirad, pomocnnaProm2, SunEleva;
            string output;
            double azimuth;
            decimal Sun;
            Sun = 0;
            double cosZenith;
            double omega;
            int iDny = 0;
            for (iDny = 0; iDny < 365; iDny += 3)
            {

                // Day of month from the day count. Counts 0–10 give 20 to 30.
                int day = iDny+20;
                // Each range subtracts the count at which its month starts. For example, a count
                // of 45 gives 45 − 41 = 4, printed with GetMonth as "4.August".
                if (iDny > 10 && iDny < 42) day = iDny - 10;
                else if (iDny > 41 && iDny < 73) day = iDny - 41;
                else if (iDny > 72 && iDny < 103) day = iDny - 72;
                else if (iDny > 102 && iDny < 134) day = iDny - 102;
                else if (iDny > 133 && iDny < 164) day = iDny - 133;
                else if (iDny > 163 && iDny < 195) day = iDny - 163;
                else if (iDny > 194 && iDny < 226) day = iDny - 194;
                else if (iDny > 225 && iDny < 254) day = iDny - 225;
                else if (iDny > 253 && iDny < 285) day = iDny - 253;
                else if (iDny > 284 && iDny < 315) day = iDny - 284;
                else if (iDny > 314 && iDny < 346) day = iDny - 314;
                else if (iDny > 345 && iDny < 366) day = iDny - 345;


                // The day count is fed in as degrees. A count of 0 gives a declination of 23.5°,
                // 90 gives 0 and 180 gives −23.5°.
                gksirad = Math.Cos(DegreesToRadians(Convert.ToDouble(iDny))) * Math.Sin(DegreesToRadians(23.5)); //prevod
                gksi = Math.Asin(gksirad);
                // The afternoon flag and the stored previous value restart for each day.
                Sun = 0;
                omegatest = 0;
                // GMTHodina counts minutes after noon, up to 10 hours, so 90 min gives a clockHour
                // of 13.5.
                for (GMTHodina = 0; GMTHodina < 600; GMTHodina += viewAngle)
                {

                    clockHour = 12 + GMTHodina / 60;
                    otoceni = GMTHodina;
                    hoursAfterNoon = otoceni / 60;
                    // The hour angle grows by 15° per hour after noon.
                    Omega = DegreesToRadians(15 * hoursAfterNoon);
                    // Cosine of the zenith angle at 49° latitude. At noon on count 0 it is cos(49°
                    // − 23.5°), which gives a zenith angle of 25.5° and an elevation of 64.5°.
                    cosZenith = Math.Sin(DegreesToRadians(49)) * Math.Sin(gksi) + Math.Cos(DegreesToRadians(49)) * Math.Cos(gksi) * Math.Cos(Omega);
                    zenithAngle = Math.Acos(cosZenith);
                    if (zenithAngle < 0)
                    {
                        zenithAngle = Math.PI + zenithAngle;
                    }
                    // Sine of the sun azimuth measured from south. At noon the hour angle is 0, so
                    // this is 0 and the azimuth comes out as 180.
                    ASein = Math.Cos(gksi) * Math.Sin(Omega) / Math.Sin(zenithAngle);

                    // If the value equals exactly 1 after conversion to decimal, the sun is due
                    // west or due east: omega is 90 and the mirror flag is set.
                    if (Convert.ToDecimal(ASein) == 1)
                    {
                        omega = 90;
                        Sun = 1;
                    }
                    else
                    {
                        // omegatest keeps the previous value rounded to a whole number by
                        // Convert.ToInt32. Once that stored number exceeds the current value, Sun
                        // stays 1 for the rest of the day and omega is mirrored to 180 − omega.
                        // For example, 0.6 is stored as 1, so a next value of 0.7 sets the flag.
                        if (omegatest > ASein)
                        {
                            Sun = 1;
                        }
                        omegatest = Convert.ToInt32(ASein);
                        pomocnnaProm1 = Math.Asin(ASein);
                        omega = RadiansToDegrees(pomocnnaProm1);
                        if (Sun == 1)
                        {
                            omega = 180 - omega;
                        }
                    }
                    // The elevation in degrees is 90° minus the zenith angle.
                    pomocnnaProm2 = RadiansToDegrees((Math.PI / 2) - zenithAngle);
                    SunEleva = pomocnnaProm2;
                    // West-side match for link azimuths from about 180°. The sun azimuth 180 +
                    // omega and the elevation must each lie within viewAngle of the link.
                    if (SunEleva < linkElevation + viewAngle && SunEleva > linkElevation - viewAngle && omega + 180 < linkAzimuth + viewAngle && omega + 180 > linkAzimuth - viewAngle && linkAzimuth > 180 - 0.01)
                    {
                        output = "There is a risk of radiation to the transmitter" + "\n" + "Sun azimuth: " + (180 + omega).ToString("0.##") + "°" + "\n" + "Date: " + day + "." + GetMonth(iDny) + "\n" + "Time" + clockHour + "o'clock" + "\nNumber of days from summer solstice:" + iDny + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    // East-side match for link azimuths below 180°. The azimuth is mirrored to 180
                    // − omega, and the reported hour is mirrored before noon.
                    if (SunEleva < linkElevation + viewAngle && SunEleva > linkElevation - viewAngle && 180 - omega < linkAzimuth + viewAngle && 180 - omega > linkAzimuth - viewAngle && linkAzimuth < 180)
                    {
                        output = "There is a risk of radiation to the transmitter" + "\n" + "Sun azimuth: " + (180 - omega).ToString("0.##") + "°" + "\n" + "Date: " + day + "." + GetMonth(iDny) + "\n" + "Time" + (12 - GMTHodina / 60) + "o'clock" + "\n" + iDny + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    // Only from a count of 184 onward, reports the sun elevation when just the
                    // azimuth lines up with the link (east side here, west side in the next
                    // check).
                    if (linkAzimuth < 180 && 180 - omega - viewAngle < linkAzimuth && linkAzimuth < 180 - omega + viewAngle && Convert.ToDouble(iDny) >= 184)
                    {
                        output = "The elevation of the Sun at a time when the azimuth of the link and the Sun coincide is: " + SunEleva.ToString("0.##°") + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    if (linkAzimuth > 180 - 0.01 && 180 + omega - viewAngle < linkAzimuth && linkAzimuth < 180 + omega + viewAngle && Convert.ToDouble(iDny) >= 184)
                    {
                        output = "The elevation of the Sun at a time when the azimuth of the link and the Sun coincide is: " + SunEleva.ToString("0.##°") + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    // Reports the sun azimuth when just the elevation lines up. The else branches
                    // compute the same azimuth without printing it.
                    if (linkAzimuth < 180 && SunEleva - viewAngle < linkElevation && linkElevation < SunEleva + viewAngle && Convert.ToDouble(iDny) >= 184)
                    {
                        azimuth = 180;
                        if (linkAzimuth < 180) azimuth = 180 - omega;
                        else if (linkAzimuth > 180) azimuth = 180 + omega;

                        output = "The azimuth of the Sun at a time when the elevation of the link and the Sun coincide is: " + azimuth.ToString("0.##°") + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    else
                    {
                        azimuth = 180;
                        if (linkAzimuth < 180) azimuth = 180 - omega;
                        else if (linkAzimuth > 180) azimuth = 180 + omega;
                    }
                    if (linkAzimuth > 180 && SunEleva - viewAngle < linkElevation && linkElevation < SunEleva + viewAngle && Convert.ToDouble(iDny) >= 184)
                    {
                        azimuth = 180;
                        if (linkAzimuth < 180) azimuth = 180 - omega;
                        else if (linkAzimuth > 180) azimuth = 180 + omega;
                        output = "The azimuth of the Sun at a time when the elevation of the link and the Sun coincide is: " + azimuth.ToString("0.##°") + "\n\n";
                        richTextBoxLocalSunIrradiation.AppendText(output);
                    }
                    else
                    {
                        azimuth = 180;
                        if (linkAzimuth < 180) azimuth = 180 - omega;
                        else if (linkAzimuth > 180) azimuth = 180 + omega;
                    }
                    // Ends the day's scan once the sun is more than 0.1° below the horizon.
                    if (SunEleva < -0.1)
                    {
                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Maps a day count to a month name, using the same ranges as the day-of-month calculation
        /// in SunExposure. Counts 0–10 and 346–365 both give June, and anything above 365 gives
        /// "Error".
        /// </summary>
        private string GetMonth(decimal day)
        {
            if (day < 11) return "June";
            else if (day > 10 && day < 42) return "July";
            else if (day > 41 && day < 73) return "August";
            else if (day > 72 && day < 103) return "September";
            else if (day > 102 && day < 134) return "October";
            else if (day > 133 && day < 164) return "November";
            else if (day > 163 && day < 195) return "December";
            else if (day > 194 && day < 226) return "January";
            else if (day > 225 && day < 254) return "February";
            else if (day > 253 && day < 285) return "March";
            else if (day > 284 && day < 315) return "April";
            else if (day > 314 && day < 346) return "May";
            else if (day > 345 && day < 366) return "June";
            else return "Error";

        }
    }





}
