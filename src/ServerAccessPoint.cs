/*
 * Declares four server access points; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum ServerAccessPoint {
  ENTRANCE_AND_EXIT = 0,
  ENTRANCE_OR_EXIT,
  ENTRANCE,
  EXIT
}

}
