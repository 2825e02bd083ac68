/*
 * Declares two event delegates: a date change passes only the sender, and a status change also
 * passes StatusChangedEventArgs.
 */
namespace CydeRex.Shared;

public delegate void DateChangedEventHandler(object sender);
public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);
