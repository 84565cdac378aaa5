/*
 * Declares two map kinds, numbered zero and one in declared order.
 */
namespace Pellenex.MassMotion {

public enum MapTypeId {
  COLOR_MAP_2D = 0,
  VALUE_MAP_2D
}

}
