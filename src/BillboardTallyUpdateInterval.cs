/*
 * Declares six tally update intervals; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum BillboardTallyUpdateInterval {
  EVERY_FRAME = 0,
  EVERY_SECOND,
  EVERY_FIVE_SECONDS,
  EVERY_TEN_SECONDS,
  EVERY_THIRTY_SECONDS,
  EVERY_MINUTE
}

}
