/*
 * Declares eight elevator operation kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorOperationTypeId {
  CALL_ANSWER = 0,
  MANUAL_AUTOMATED,
  MANUAL_CALLER,
  MANUAL_DESTINATION,
  MANUAL_DIRECTION,
  ORDERED_LIST,
  SABBATH,
  SHUTTLE
}

}
