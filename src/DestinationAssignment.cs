/*
 * Declares three destination assignment rules; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum DestinationAssignment {
  LOWEST_COST = 0,
  IN_SEQUENCE,
  BY_CHANCE
}

}
