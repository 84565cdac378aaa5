/*
 * Declares twenty-three agent filter kinds, including combinators such as NOT and ANY_OF; values
 * count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentFilterTypeId {
  CREATED_BY = 0,
  ENTERED_AT,
  EXITED_AT,
  FROM_PROFILE,
  END_STATE,
  ACTIVITY,
  AT_SERVER,
  CURRENT_SPEED,
  HOLDING_TOKEN,
  IN_AREA,
  IN_PROXIMITY,
  IN_TRIP,
  LOCAL_DENSITY,
  IS_EVER,
  NOT,
  COMPOUND,
  ALL_OF,
  ANY_OF,
  NONE_OF,
  NAMED_FILTER,
  AT_TRANSITION,
  ALL_AGENTS,
  UNKNOWN
}

}
