/*
 * Declares four elevator control styles; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorControlStyle {
  AUTOMATED = 0,
  ON_DEMAND_DIRECTION,
  ON_DEMAND_DESTINATION,
  ON_DEMAND_CALLER
}

}
