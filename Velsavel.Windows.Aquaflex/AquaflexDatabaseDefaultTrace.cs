/*
 * Trace listener whose Write and WriteLine ignore every message, so attached trace output is
 * discarded.
 */
namespace Velsavel.Windows.Aquaflex
{
public class AquaflexDatabaseDefaultTrace : System.Diagnostics.TraceListener
{
    public override void Write(string message)
    {
    }
    public override void WriteLine(string message)
    {
    }
}// class AquaflexDatabaseDefaultTrace
}
