/*
 * Declares seven event population kinds, from plain counts to matrices; values count up from zero.
 */
namespace Pellenex.MassMotion {

public enum EventPopulationTypeId {
  POPULATION_COUNT = 0,
  POPULATION_SCHEDULE,
  POPULATION_BY_ORIGIN,
  POPULATION_BY_DESTINATION,
  POPULATION_ORIGIN_TABLE,
  POPULATION_DESTINATION_TABLE,
  POPULATION_ORIGIN_DESTINATION_MATRIX
}

}
