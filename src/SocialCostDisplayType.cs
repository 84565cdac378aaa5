/*
 * Declares seven social cost displays, from journey time to annualized cost; values count up from
 * zero.
 */
namespace Pellenex.MassMotion {

public enum SocialCostDisplayType {
  GENERALIZED_JOURNEY_TIME = 0,
  CONGESTION,
  GENERALIZED_JOURNEY_TIME_AND_CONGESTION,
  JOURNEY_COST,
  CONGESTION_COST,
  JOURNEY_AND_CONGESTION_COST,
  ANNUALIZED_JOURNEY_AND_CONGESTION_COST
}

}
