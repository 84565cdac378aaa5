/*
 * Declares five comparison operators; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ComparisonType {
  EQUAL = 0,
  GREATER_OR_EQUAL,
  GREATER,
  LESS_OR_EQUAL,
  LESS
}

}
