/*
 * Declares four aggregation kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AggregationType {
  AVERAGE = 0,
  MINIMUM,
  MAXIMUM,
  TOTAL
}

}
