/*
 * Declares eight graph query kinds with UNKNOWN as zero; the rest count up from one.
 */
namespace Pellenex.MassMotion {

public enum GraphQueryTypeId {
  UNKNOWN = 0,
  AGENT_DENSITY_GRAPH_QUERY,
  AGENT_SPEED_RATIO_GRAPH_QUERY,
  CUMULATIVE_FLOW_COUNT_GRAPH_QUERY,
  FLOW_COUNT_GRAPH_QUERY,
  POPULATION_COUNT_GRAPH_QUERY,
  TALLY_GRAPH_QUERY,
  VOLUME_DENSITY_GRAPH_QUERY
}

}
