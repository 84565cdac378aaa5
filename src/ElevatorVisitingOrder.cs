/*
 * Declares three elevator visiting orders; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorVisitingOrder {
  BOTTOM_TO_TOP = 0,
  IN_SPECIFIED_ORDER,
  TOP_TO_BOTTOM
}

}
