/*
 * Declares the delegate signature for handlers of command-run events.
 */
namespace PririRix
{
    public delegate void CommandRunEventHandler(object sender, CommandRunEventArgs e);
}
