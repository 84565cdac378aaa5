/*
 * Declares six service grades A to F; values count up from zero.
 */
namespace Pellenex.MassMotion {

public enum LevelOfServiceValue {
  A = 0,
  B,
  C,
  D,
  E,
  F
}

}
