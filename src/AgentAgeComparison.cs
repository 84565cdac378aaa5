/*
 * Declares two age comparison directions, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum AgentAgeComparison {
  YOUNGER_THAN = 0,
  OLDER_THAN
}

}
