/*
 * Declares three personal space selections; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum PersonalSpaceSelection {
  OF_FOLLOWER = 0,
  OF_LEADER,
  MAX_OF_LEADER_AND_FOLLOWER
}

}
