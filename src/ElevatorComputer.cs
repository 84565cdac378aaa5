/*
 * Declares two elevator computer kinds, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorComputer {
  LIST = 0,
  SCAN
}

}
