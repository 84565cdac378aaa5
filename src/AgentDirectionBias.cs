/*
 * Declares five direction bias settings; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentDirectionBias {
  LEFT_STRONG = 0,
  LEFT_WEAK,
  NO_BIAS,
  RIGHT_STRONG,
  RIGHT_WEAK
}

}
