/*
 * Declares four range-matching modes; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentCountIfInRangeType {
  START_IN_RANGE = 0,
  END_IN_RANGE,
  START_AND_END_IN_RANGE,
  OVERLAP_RANGE
}

}
