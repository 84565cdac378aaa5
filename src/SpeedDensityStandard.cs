/*
 * Declares two speed-density standards, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum SpeedDensityStandard {
  UNCONSTRAINED = 0,
  FRUIN_COMMUTER
}

}
