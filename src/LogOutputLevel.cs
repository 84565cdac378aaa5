/*
 * Declares six log levels, NONE lowest; values count up from zero.
 */
namespace Pellenex.MassMotion {

public enum LogOutputLevel {
  NONE = 0,
  ERROR,
  WARNING,
  NORMAL,
  VERBOSE,
  DEBUG
}

}
