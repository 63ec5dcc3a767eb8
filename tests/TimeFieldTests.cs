/*
 * Tests TimeField with xUnit: GetTimeString turns a count of seconds into hours, minutes and
 * seconds joined by the current culture's time separator, and ProcessText shows the field's text
 * that way.
 */
using System;
using System.Globalization;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Services;
using talreVel;
using Xunit;

public class TimeFieldTests
{
    public TimeFieldTests()
    {
        // xUnit builds a new instance per test, so every test starts with the invariant culture's
        // colon separator.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
    }

    [Fact]
    public void GetTimeStringJoinsThePartsWithTheCulturesTimeSeparator()
    {
        // InvariantCulture is read-only, so a clone is needed to change its separator.
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.DateTimeFormat.TimeSeparator = ".";
        CultureInfo.CurrentCulture = culture;
        // 3723 seconds is 1 hour, 2 minutes, 3 seconds.
        Assert.Equal("01.02.03", TimeField.GetTimeString(3723));
    }

    [Fact]
    public void ProcessTextShowsTheFieldsTextAsATime()
    {
        var field = new TimeField(new RectangleD(0, 0, 100, 20), "3723");
        Assert.Equal("01:02:03", field.ProcessText(field.Text));
    }

    /// <summary>
    /// Hours pass 24 uncapped; halves round to even (2.5 gives 2, 3.5 gives 4); negative, missing
    /// or unparsable input gives zero.
    /// </summary>
    public static TheoryData<object, string> Rules => new TheoryData<object, string>
    {
        { 90061, "25:01:01" },
        { 360000, "100:00:00" },
        { 2.5, "00:00:02" },
        { 3.5, "00:00:04" },
        { "3.5", "00:00:04" },
        { -5, "00:00:00" },
        { null, "00:00:00" },
        { DBNull.Value, "00:00:00" },
        { "", "00:00:00" },
        { "abc", "00:00:00" },
    };

    [Theory]
    [MemberData(nameof(Rules))]
    public void GetTimeStringFollowsItsRules(object value, string expected)
    {
        Assert.Equal(expected, TimeField.GetTimeString(value));
    }

    [Fact]
    public void ToolboxIconIsABitmapInTimeFieldsAssembly()
    {
        var icon = (StiServiceBitmapAttribute)Attribute.GetCustomAttribute(typeof(TimeField), typeof(StiServiceBitmapAttribute));
        using var stream = icon.Type.Assembly.GetManifestResourceStream(icon.BitmapName);
        // Bitmap files begin with the bytes "BM".
        Assert.Equal((int)'B', stream.ReadByte());
        Assert.Equal((int)'M', stream.ReadByte());
    }
}
