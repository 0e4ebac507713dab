/*
 * Gives each Autodetector State a background colour and a foreground colour through two extension
 * methods, so a caller can write state.GetBackgroundColor(). The six colours are public static
 * fields that are not readonly, so assigning one changes what every later call returns.
 */
using static DataProcess.Autodetector;
using System.Drawing;

namespace DataProcess
{
    public static class AutodetectorStateExtend
    {
        public static Color Background_Error = ColorTranslator.FromHtml("#ff8080");
        public static Color Background_Warning = ColorTranslator.FromHtml("#ffd29d");
        public static Color Background_Normal = ColorTranslator.FromHtml("#99d3ff");

        public static Color Foreground_Error = Color.Red;
        public static Color Foreground_Warning = Color.Orange;
        public static Color Foreground_Normal = Color.SkyBlue;

        /// <summary>
        /// A value other than Normal, Warning or Error, such as an integer cast to State, falls
        /// back to the Normal colour. GetForegroundColor below follows the same rule.
        /// </summary>
        public static Color GetBackgroundColor(this State self)
        {
            switch (self)
            {
                case State.Normal:
                    return Background_Normal;
                case State.Warning:
                    return Background_Warning;
                case State.Error:
                    return Background_Error;
                default:
                    return Background_Normal;
            }
        }
        public static Color GetForegroundColor(this State self)
        {
            switch (self)
            {
                case State.Normal:
                    return Foreground_Normal;
                case State.Warning:
                    return Foreground_Warning;
                case State.Error:
                    return Foreground_Error;
                default:
                    return Foreground_Normal;
            }
        }
    }
}
