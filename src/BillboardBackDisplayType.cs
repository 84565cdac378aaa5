/*
 * Declares three billboard back displays; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum BillboardBackDisplayType {
  BLANK = 0,
  COPY,
  REVERSE
}

}
