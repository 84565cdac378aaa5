/*
 * Declares six circulation commands; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum CirculationCommand {
  FOREVER = 0,
  FOR_COUNT,
  FOR_DURATION,
  UNTIL_TIME,
  FOR_COUNT_OR_DURATION,
  FOR_COUNT_OR_UNTIL_TIME
}

}
