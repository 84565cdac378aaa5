/*
 * Declares three elevator directions, NONE first; values count up from zero.
 */
namespace Pellenex.MassMotion {

public enum ElevatorDirection {
  NONE = 0,
  DOWN,
  UP
}

}
