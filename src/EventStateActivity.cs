/*
 * Declares seven event state activities; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum EventStateActivity {
  ANY_ACTIVITY = 0,
  CREATING_AGENTS,
  EXECUTING_ACTION,
  OPENING_GATE,
  CLOSING_GATE,
  OPENING_SERVER,
  CLOSING_SERVER
}

}
