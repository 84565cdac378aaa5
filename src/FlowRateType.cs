/*
 * Declares two flow rate units, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum FlowRateType {
  PEOPLE_PER_MINUTE = 0,
  PEOPLE_PER_MINUTE_PER_METER
}

}
