/*
 * Declares seven distribution kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum DistributionType {
  CONSTANT = 0,
  UNIFORM,
  NORMAL,
  TRIANGULAR,
  LOGNORMAL,
  EXPONENTIAL,
  DISCRETE
}

}
