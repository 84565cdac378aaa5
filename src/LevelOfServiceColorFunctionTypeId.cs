/*
 * Declares six level-of-service color functions; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum LevelOfServiceColorFunctionTypeId {
  FRUIN_AUTO = 0,
  FRUIN_WALKWAY,
  FRUIN_STAIRWAY,
  FRUIN_PLATFORM,
  IATA_WAIT_CIRCULATE,
  CUSTOM
}

}
