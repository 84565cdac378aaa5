/*
 * Declares three agent access levels; values count up from zero.
 */
namespace Pellenex.MassMotion {

public enum AgentAccess {
  CLOSED = 0,
  OPEN_TO_SOME,
  OPEN_TO_ALL
}

}
