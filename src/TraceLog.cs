using System.Diagnostics;

/// <summary>
/// Trace of the USB steps: a step is started with its text and closed as done, skipped or failed.
/// </summary>
internal static class TraceLog
{
    public static void AddBlank()
    {
        Trace.WriteLine(string.Empty);
    }

    public static void AddSeparator()
    {
        Trace.WriteLine(new string('-', 60));
    }

    public static void WriteLine(string text)
    {
        Trace.WriteLine(text);
    }

    /// <summary>
    /// Starts a step.
    /// </summary>
    public static void eyi(string text)
    {
        Trace.Write(text + " ... ");
    }

    /// <summary>
    /// Closes the step as done, or as skipped.
    /// </summary>
    public static void eyj(bool skipped)
    {
        Trace.WriteLine(skipped ? "skipped" : "done");
    }

    /// <summary>
    /// Closes the step as failed.
    /// </summary>
    public static void eyq()
    {
        Trace.WriteLine("failed");
    }

    public static void eyk(string text)
    {
        Trace.WriteLine("error: " + text);
    }

    /// <summary>
    /// All steps are done.
    /// </summary>
    public static void eyn()
    {
        Trace.WriteLine("finished");
    }
}
