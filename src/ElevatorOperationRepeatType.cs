/*
 * Declares two operation repeat kinds, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorOperationRepeatType {
  BOUNCE = 0,
  LOOP
}

}
