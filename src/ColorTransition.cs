/*
 * Declares two color transitions, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum ColorTransition {
  CONTOURS = 0,
  GRADIENT
}

}
