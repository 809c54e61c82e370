/*
 * Checks with xUnit the log events each library's SetMessage emits. Logged captures them in a
 * log4net memory appender, and Expected builds the matching level, logger and message lines.
 */
using System;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using Xunit;

public class MessageLoggerTests
{
    /// <summary>
    /// Puts the logger and prefix after each level, so "DEBUG debug" becomes "DEBUG
    /// ClassLibrary1.MessageSender class1 debug".
    /// </summary>
    static string[] Expected(string logger, string prefix) =>
        new[] { "DEBUG debug", "WARN warn", "ERROR eror", "FATAL fatal" }
            .Select(line => line.Replace(" ", $" {logger} {prefix} ")).ToArray();

    static string[] Logged(Action setMessage)
    {
        var memory = new MemoryAppender();
        BasicConfigurator.Configure(memory);
        setMessage();
        // Formats each event as Expected does, so the arrays compare element by element, in order.
        return memory.GetEvents().Select(e => $"{e.Level} {e.LoggerName} {e.RenderedMessage}").ToArray();
    }

    [Fact]
    public void SenderLogsEachLevel() =>
        Assert.Equal(Expected("ClassLibrary1.MessageSender", "class1"),
            Logged(new ClassLibrary1.MessageSender().SetMessage));

    [Fact]
    public void LoggerLogsEachLevelThenCallsSender() =>
        Assert.Equal(Expected("ClassLibrary2.MessageLogger", "class2")
            .Concat(Expected("ClassLibrary1.MessageSender", "class1")),
            Logged(new ClassLibrary2.MessageLogger().SetMessage));
}
