/*
 * Declares three logic quantifiers; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum LogicQuantifier {
  ALL = 0,
  ANY,
  NONE
}

}
