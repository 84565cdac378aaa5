/*
 * Declares three agent activities; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentActivity {
  WALKING = 0,
  QUEUING_OR_PROCESSING,
  WAITING
}

}
