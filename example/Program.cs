// Plays the host's part for TimeField: as the designer it prints TimeField's toolbox entry, and as
// the engine it renders a TimeField for each command-line argument and prints what it shows.
using System;
using System.Reflection;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Services;
using Stimulsoft.Report;
using talreVel;

if (typeof(TimeField).GetCustomAttribute<StiToolboxAttribute>()?.IsToolbox == true)
{
    var tool = new TimeField();
    var icon = typeof(TimeField).GetCustomAttribute<StiServiceBitmapAttribute>();
    using var stream = icon.Type.Assembly.GetManifestResourceStream(icon.BitmapName);
    Console.WriteLine($"Toolbox: {tool.LocalizedName} at {tool.ToolboxPosition}, icon {icon.BitmapName} ({stream.Length} bytes)");
}

foreach (var text in args)
{
    var field = new TimeField(new RectangleD(0, 0, 100, 20), text);
    Console.WriteLine(field.ProcessText(field.Text));
}
