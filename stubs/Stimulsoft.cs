// A plain stand-in for the report engine and designer that load TimeField as a plug-in: only the
// types and members that TimeField uses, so that it builds and runs without that host.
using System;

namespace Stimulsoft.Base.Drawing
{
    /// <summary>
    /// Minimal types for TimeField to build against: StiText stores the rectangle and text, reports
    /// toolbox position 0 and its type name, and ProcessText returns its input unchanged.
    /// </summary>
    public struct RectangleD(double x, double y, double width, double height)
    {
        public double X = x, Y = y, Width = width, Height = height;
    }
}

namespace Stimulsoft.Report.Components
{
    using Stimulsoft.Base.Drawing;

    public interface IStiShift
    { }

    public interface IStiGrowToHeight
    { }

    public class StiText : IStiShift, IStiGrowToHeight
    {
        public StiText()
        { }

        public StiText(RectangleD rect)
        {
            Rectangle = rect;
        }

        public StiText(RectangleD rect, string text)
            : this(rect)
        {
            Text = text;
        }

        public RectangleD Rectangle { get; set; }

        public string Text { get; set; }

        public virtual int ToolboxPosition => 0;

        public virtual string LocalizedName => GetType().Name;

        public virtual string ProcessText(string value) => value;
    }
}

namespace Stimulsoft.Report
{
    public class StiToolboxAttribute(bool isToolbox) : Attribute
    {
        public bool IsToolbox { get; } = isToolbox;
    }
}

namespace Stimulsoft.Report.Design
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class StiContextToolAttribute(Type tool) : Attribute
    {
        public Type Tool { get; } = tool;
    }
}

namespace Stimulsoft.Base.Services
{
    public class StiServiceBitmapAttribute(Type type, string bitmapName) : Attribute
    {
        public Type Type { get; } = type;

        public string BitmapName { get; } = bitmapName;
    }
}
