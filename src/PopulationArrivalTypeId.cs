/*
 * Declares four population arrival kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum PopulationArrivalTypeId {
  ARRIVAL_INSTANT = 0,
  ARRIVAL_EVENLY_SPACED,
  ARRIVAL_RANDOM,
  ARRIVAL_POPULATION_SCHEDULE
}

}
