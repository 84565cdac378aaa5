/*
 * Declares two movement states, numbered zero and one in declared order.
 */
namespace Pellenex.MassMotion {

public enum AgentMovement {
  WALKING = 0,
  STANDING
}

}
