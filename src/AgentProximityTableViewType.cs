/*
 * Declares five proximity table views; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentProximityTableViewType {
  AGENT_LIST = 0,
  FLOOR_LIST,
  INTERACTION_LIST,
  ONE_WAY_INTERACTION_LIST,
  AGENT_SUMMARY
}

}
