/*
 * Declares twenty agent test kinds with explicit values zero through nineteen, so inserting a
 * member does not renumber the rest.
 */
namespace Pellenex.MassMotion {

public enum AgentTestTypeId {
  AGE = 0,
  ALL_OF = 1,
  ALWAYS_TRUE = 2,
  ANY_OF = 3,
  COMPOUND = 4,
  CREATED_BY = 5,
  ENTERED_AT = 6,
  EVENT_ACTIVE = 7,
  GATE_STATE = 8,
  IN_AREA = 9,
  INITIAL_EXIT = 10,
  NONE_OF = 11,
  NOT = 12,
  PROFILE = 13,
  RANDOM_CHANCE = 14,
  SERVER_STATE = 15,
  TIME = 16,
  TOKEN = 17,
  NAMED_TEST = 18,
  TALLY = 19
}

}
