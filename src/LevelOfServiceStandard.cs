/*
 * Declares four level-of-service standards; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum LevelOfServiceStandard {
  FRUIN_WALKWAY = 0,
  FRUIN_STAIR,
  FRUIN_PLATFORM,
  IATA_WAIT_CIRCULATE
}

}
