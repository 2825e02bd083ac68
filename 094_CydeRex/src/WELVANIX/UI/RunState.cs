/*
 * Run states of an operation; Idle is zero and therefore the default.
 */
namespace WELVANIX.UI
{
    public enum RunState { Idle, Running, Cancelling }
;
}
