/*
 * Declares three geometry kinds; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum GeometryTypeId {
  MESH = 0,
  POLYLINE,
  RECTANGLE
}

}
