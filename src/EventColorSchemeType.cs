/*
 * Declares five event color schemes; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum EventColorSchemeType {
  EVENT_COLOR = 0,
  LIGHTENED_EVENT_COLOR,
  DARKENED_EVENT_COLOR,
  RULE_BASED,
  SPECIFIED
}

}
