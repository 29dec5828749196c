/*
 * Static unit conversions built in pairs, where one method multiplies by a factor and its partner
 * divides by the same factor, so a round trip returns the input up to floating-point rounding.
 */
using System;

namespace Ralsabex.Wrapper
{
    //===============================================================
    // - Class overview
    //===============================================================
    /// <summary>  ChangeUnit
    /// <para> - Class detail</para>
    /// <para>   The ChangeUnit is utility class </para>
    /// </summary>
    internal class ChangeUnit
    {
        //===============================================================
        // - public function
        //===============================================================
        public static double changeToRadian(double value)
        {
            // Example: 180 gives π, and 90 gives about 1.5708.
            return (value * Math.PI) / 180;
        }
        public static double changeRadianToDegree(double value)
        {
            return value * 180 / Math.PI;
        }
        public static double changeNauticalMileToMeter(double value)
        {
            // 1852 metres per nautical mile. Example: 2 gives 3704.
            return value * 1852;
        }
        public static double changeMeterToNauticalMile(double value)
        {
            return value / 1852;
        }
        public static double changeNauticalMileToKMeter(double value)
        {
            // Example: 10 gives 18.52.
            return value * 1.852;
        }
        public static double changeKMeterToNauticalMile(double value)
        {
            return value / 1.852;
        }
        public static double changeNauticalMileToStatuteMile(double value)
        {
            // Example: 10 gives 11.50810912.
            return value * 1.150810912;
        }
        public static double changeStatuteMileToNauticalMile(double value)
        {
            return value / 1.150810912;
        }
        public static double changeNauticalMileToKyd(double value)
        {
            // Example: 2 gives 4.050743656.
            return value * 2.025371828;
        }
        public static double changeKydToNauticalMile(double value)
        {
            return value / 2.025371828;
        }
        public static double changeMeterToFeet(double value)
        {
            // Example: 10 gives about 32.808.
            return value * 3.280839895013123;
        }
        public static double changeFeetToMeter(double value)
        {
            return value / 3.280839895013123;
        }
        public static double changeMeterToFathom(double value)
        {
            // Uses the same factor, 0.546807, as changeMeterToHiro, so the two always return equal
            // results. Example: 100 gives 54.6807.
            return value * 0.546807;
        }
        public static double changeFathomToMeter(double value)
        {
            return value / 0.546807;
        }
        public static double changeMeterToHiro(double value)
        {
            // Example: 10 gives 5.46807.
            return value * 0.546807;
        }
        public static double changeHiroToMeter(double value)
        {
            return value / 0.546807;
        }
        public static double changeMeterToPB(double value)
        {
            // Example: 100 gives about 60.606.
            return value * 0.606060606;
        }
        public static double changePBToMeter(double value)
        {
            // Example: 60.6060606 gives 100.
            return value / 0.606060606;
        }
    }
}
