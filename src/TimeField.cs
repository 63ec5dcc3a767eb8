/*
 * Displays a count of seconds as zero-padded hours, minutes and seconds inside a Stimulsoft text
 * component. ProcessText passes each incoming text through GetTimeString before the base text
 * processing, so the formatting applies to whatever value the component receives.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Base.Services;
using System.Drawing.Design;

namespace talreVel
{
    [StiToolbox(true)]
    [StiServiceBitmap(typeof(TimeField), "talreVel.TimeField.bmp")]
    [StiContextTool(typeof(IStiShift))]
    [StiContextTool(typeof(IStiGrowToHeight))]
    public class TimeField : StiText
    {
        public TimeField()
            : base()
        { }

        public TimeField(RectangleD rect)
            : base(rect)
        {
        }
        public TimeField(RectangleD rect, string text)
            : base(rect, text)
        {
        }

        public override int ToolboxPosition
        {
            get
            {
                return 500;
            }
        }


        public override string LocalizedName
        {
            get
            {
                return "TimeField";
            }
        }

        public static string GetTimeString(object value)
        {
            string retVal = string.Empty;
            try
            {
                long rawValue;
                // Null, DBNull and empty strings count as zero seconds.
                if (value == null || value == DBNull.Value || (value is string && (string)value == string.Empty))
                    rawValue = 0;
                else
                {
                    try
                    {
                        // Strings go through decimal first, so "90.6" parses and rounds to 91;
                        // values that fail conversion fall back to zero.
                        rawValue = Convert.ToInt64(value is string ? Convert.ToDecimal(value) : value);
                    }
                    catch
                    {
                        Console.Write(value.GetType());
                        rawValue = 0;
                    }
                }

                if (rawValue < 0)
                    rawValue = 0;

                // Hours are not wrapped at 24: 90061 gives 25 hours, leaving 61 seconds, then 1
                // minute and 1 second.
                long hourPart = rawValue / 3600;
                rawValue -= hourPart * 3600;
                long minutePart = rawValue / 60;
                rawValue -= minutePart * 60;
                long secondPart = rawValue;

                string separator = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;

                // With ":" that yields "25:01:01"; "00" only sets a minimum width, so 100 or more
                // hours print all digits.
                retVal = hourPart.ToString("00") + separator + minutePart.ToString("00") + separator + secondPart.ToString("00");
            }
            catch
            {
                // Any other failure gives an empty string.
                retVal = string.Empty;
            }

            return retVal;
        }

        public override string ProcessText(string value)
        {
            return base.ProcessText(GetTimeString(value));
        }

    }
}
