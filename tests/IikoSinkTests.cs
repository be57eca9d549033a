/*
 * Checks how the iiko sink maps Serilog levels and renders messages, by capturing the host log's
 * console lines. Error and Information keep their level, other levels arrive as warnings, and a
 * passed format provider shapes values.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            write(logger);
        // Splitting on newlines with empty entries removed turns each host log line into one array
        // item.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ErrorAndInformationKeepTheirLevel()
    {
        var lines = HostLog(null, log =>
        {
            // The exception follows the message, printed as its type and text.
            log.Error(new InvalidOperationException("closed"), "Order {Order} failed", 7);
            log.Error("Order {Order} lost", 8);
            log.Information("Order {Order} paid", 9);
        });
        Assert.Equal(new[]
        {
            "ERROR Order 7 failed System.InvalidOperationException: closed",
            "ERROR Order 8 lost",
            "INFO Order 9 paid",
        }, lines);
    }

    [Fact]
    public void OtherLevelsReachTheHostAsWarnings()
    {
        var lines = HostLog(null, log =>
        {
            log.Warning("a");
            log.Fatal(new Exception("x"), "b");
            log.Debug("c");
        });
        Assert.Equal(new[] { "WARN a", "WARN b", "WARN c" }, lines);
    }

    [Fact]
    public void FormatProviderRendersTheMessage()
    {
        // ru-RU uses a comma as decimal separator, so 1.5m renders as 1,5.
        var lines = HostLog(new CultureInfo("ru-RU"), log => log.Information("Sum {Sum}", 1.5m));
        Assert.Equal(new[] { "INFO Sum 1,5" }, lines);
    }
}
