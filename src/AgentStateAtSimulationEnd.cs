/*
 * Declares three end states with explicit values zero, one and two.
 */
namespace Pellenex.MassMotion {

public enum AgentStateAtSimulationEnd {
  IN_SIMULATION = 0,
  EXITED_WITH_SUCCESS = 1,
  EXITED_WITH_ERROR = 2
}

}
