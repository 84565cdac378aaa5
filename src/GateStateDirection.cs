/*
 * Declares four gate state directions; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum GateStateDirection {
  BOTH_DIRECTIONS = 0,
  EITHER_DIRECTION,
  BALL_TO_BOX,
  BOX_TO_BALL
}

}
