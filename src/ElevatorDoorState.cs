/*
 * Declares four elevator door states; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorDoorState {
  OPEN = 0,
  OPENING,
  CLOSED,
  CLOSING
}

}
