/*
 * Declares two elevator query views, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum ElevatorQueryViewType {
  SUMMARY = 0,
  LIST
}

}
