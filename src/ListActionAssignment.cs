/*
 * Declares two list action orders, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum ListActionAssignment {
  GIVEN_ORDER = 0,
  RANDOM_ORDER
}

}
