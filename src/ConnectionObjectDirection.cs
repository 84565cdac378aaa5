/*
 * Declares three connection directions; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ConnectionObjectDirection {
  TWO_WAY = 0,
  BALL_TO_BOX,
  BOX_TO_BALL
}

}
