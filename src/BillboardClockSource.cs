/*
 * Declares three billboard clock sources; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum BillboardClockSource {
  PLAYBACK = 0,
  USER_DEFINED,
  TALLY_VALUE
}

}
