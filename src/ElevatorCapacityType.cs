/*
 * Declares three elevator capacity kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorCapacityType {
  AGENT_COUNT = 0,
  AUTO_AREA,
  CUSTOM_AREA
}

}
