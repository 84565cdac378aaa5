/*
 * Declares two traversal kinds, numbered zero and one in declared order.
 */
namespace Pellenex.MassMotion {

public enum AgentTraversalType {
  STANDARD_WALK = 0,
  TELEPORT
}

}
