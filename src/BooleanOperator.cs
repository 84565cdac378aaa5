/*
 * Declares six boolean operators; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum BooleanOperator {
  AND = 0,
  OR,
  XOR,
  NAND,
  NOR,
  XNOR
}

}
