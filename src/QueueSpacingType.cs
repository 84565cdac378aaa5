/*
 * Declares five queue spacing rules; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum QueueSpacingType {
  NONE = 0,
  SPECIFIED_DISTANCE,
  AGENT_PERSONAL_SPACE,
  ADD_SPECIFIED_DISTANCE_AND_AGENT_PERSONAL_SPACE,
  MAX_OF_SPECIFIED_DISTANCE_AND_AGENT_PERSONAL_SPACE
}

}
